/*
 * Renders the second page of a result sheet. It chooses page-template file names for the paper
 * setting and unit mode, then loads the page-2 background through m_UCOM. Onto the graphics object
 * that call returns, it draws measured values, range text, two impedance tables, grade images and
 * footer comments. Values come from m_UCOM.GetInterData by string key and labels from
 * m_LANG.GetMsgValue. m_UCOM.sngCurrentX and sngCurrentY are shared offsets set before each group
 * of draw calls, with separate values for the non-zero paper setting. Any exception is logged and
 * becomes a false result, and the finally block disposes the graphics objects and, for a real
 * print, reloads imgMain.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;

using TALVITEC;
using CPLI_DEVICE;
using ZENNENIX;
using PRIRENOR;
namespace CPLU_BCA_XSP970_EN_3_1_00 {
    public sealed partial class uBCA_XSP970_EN_3_1_00 : iDEVICE {
        #region "Page2"
        /// <summary>
        /// Returns true when the drawing path finished or was skipped because bKmax was true, and
        /// false when any step threw. bIsReal goes to the background loader and also decides
        /// whether imgMain is reloaded from print.wmf at the end.
        /// </summary>
        public bool GetPrintInterfaceData_Page2(bool bIsReal, ref Image imgMain, string strTempQRFilePath) {
            #region " VA1.00 - Methods of Declaration "

            // Layout cursor for the table blocks. sngLeft and sngTop anchor a block, sngFell is
            // the vertical step between its five rows, and sngLine is the horizontal gap from the
            // centered value to its range text. Each block reassigns all four before drawing.
            float sngTop;
            float sngLeft;
            float sngLine;
            float sngFell;

            // Stays false until the whole try body has run; the catch block forces it back to
            // false.
            bool bRet = false;

            bool bKmax;
            string sMsg;
            // g, gTemp and mf start null and are filled by reference in the background call. The
            // finally block disposes only those that fuIsAssigned reports as set, so a failure
            // before the background loads leaves nothing of these to dispose.
            Graphics g = null;
            Graphics gTemp = null;
            Metafile mf = null;

            IntPtr hMetaFile = IntPtr.Zero;
            Font font_Bold = new Font(m_UCOM.gs_FontName, 9F, FontStyle.Bold);
            Font font_Normal = new Font(m_UCOM.gs_FontName, 9F);
            Font font_meta = new Font(m_UCOM.gs_FontName, 8F);
            Font bmrfont = new Font(m_UCOM.gs_FontName, 7F);
            // Disposed in the finally block together with the graphics objects.
            PictureBox pb = new PictureBox();

            #endregion

            try {
                // Offsets are cleared before any other work, so this page starts from zero
                // whatever a previous call left in m_UCOM.
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                bKmax = false;

                // The kiko_kids_state_ext value is mapped through
                // GetProtocolKikoBodyResultSheetState and then converted with CBool. A true result
                // skips all page-2 drawing below.
                string ls_KidsStateExt = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));
                bKmax = m_UCOM.CBool(ls_KidsStateExt);

                // Called with the same flag before any drawing, so it runs on both the skip path
                // and the drawing path.
                GetGraphDivideData(bKmax);

                // A zero gnu_result_paper_a4_letter uses the plain names and any other value the
                // LETTER-prefixed names. Inside each branch, a zero gnu_SYS_UnitMode picks the
                // plain set and any other value the LB set. For example, paper 1 with unit mode 1
                // gives LETTER LB X SCAN 970 SECOND.wmf as the colour page-2 template. All nine
                // page fields are assigned here, but this method passes only the three page-2
                // names on.
                if (m_UCOM.gnu_result_paper_a4_letter == 0) {
                    if (m_UCOM.gnu_SYS_UnitMode == 0) {
                        sPrintColorPage1 = "X SCAN 970 MAIN.wmf";
                        sPrintBlackPage1 = "X SCAN 970 MAIN BLACK.wmf";
                        sPrintPreviewPage1 = "X SCAN 970 MAIN.jpg";
                        sPrintColorPage2 = "X SCAN 970 SECOND.wmf";
                        sPrintBlackPage2 = "X SCAN 970 SECOND BLACK.wmf";
                        sPrintPreviewPage2 = "X SCAN 970 SECOND.jpg";
                        sPrintColorPage3 = "X SCAN 970 KID.wmf";
                        sPrintBlackPage3 = "X SCAN 970 KID BLACK.wmf";
                        sPrintPreviewPage3 = "X SCAN 970 KID.jpg";
                    }
                    else {
                        sPrintColorPage1 = "LB X SCAN 970 MAIN.wmf";
                        sPrintBlackPage1 = "LB X SCAN 970 MAIN BLACK.wmf";
                        sPrintPreviewPage1 = "LB X SCAN 970 MAIN.jpg";
                        sPrintColorPage2 = "LB X SCAN 970 SECOND.wmf";
                        sPrintBlackPage2 = "LB X SCAN 970 SECOND BLACK.wmf";
                        sPrintPreviewPage2 = "LB X SCAN 970 SECOND.jpg";
                        sPrintColorPage3 = "LB X SCAN 970 KID.wmf";
                        sPrintBlackPage3 = "LB X SCAN 970 KID BLACK.wmf";
                        sPrintPreviewPage3 = "LB X SCAN 970 KID.jpg";
                    }
                }
                else {
                    if (m_UCOM.gnu_SYS_UnitMode == 0) {
                        sPrintColorPage1 = "LETTER X SCAN 970 MAIN.wmf";
                        sPrintBlackPage1 = "LETTER X SCAN 970 MAIN BLACK.wmf";
                        sPrintPreviewPage1 = "LETTER X SCAN 970 MAIN.jpg";
                        sPrintColorPage2 = "LETTER X SCAN 970 SECOND.wmf";
                        sPrintBlackPage2 = "LETTER X SCAN 970 SECOND BLACK.wmf";
                        sPrintPreviewPage2 = "LETTER X SCAN 970 SECOND.jpg";
                        sPrintColorPage3 = "LETTER X SCAN 970 KID.wmf";
                        sPrintBlackPage3 = "LETTER X SCAN 970 KID BLACK.wmf";
                        sPrintPreviewPage3 = "LETTER X SCAN 970 KID.jpg";
                    }
                    else {
                        sPrintColorPage1 = "LETTER LB X SCAN 970 MAIN.wmf";
                        sPrintBlackPage1 = "LETTER LB X SCAN 970 MAIN BLACK.wmf";
                        sPrintPreviewPage1 = "LETTER LB X SCAN 970 MAIN.jpg";
                        sPrintColorPage2 = "LETTER LB X SCAN 970 SECOND.wmf";
                        sPrintBlackPage2 = "LETTER LB X SCAN 970 SECOND BLACK.wmf";
                        sPrintPreviewPage2 = "LETTER LB X SCAN 970 SECOND.jpg";
                        sPrintColorPage3 = "LETTER LB X SCAN 970 KID.wmf";
                        sPrintBlackPage3 = "LETTER LB X SCAN 970 KID BLACK.wmf";
                        sPrintPreviewPage3 = "LETTER LB X SCAN 970 KID.jpg";
                    }
                }

                // Page-2 content is drawn only when bKmax is false. When it is true, control goes
                // straight to bRet = true without loading a background, so gTemp stays null.
                if (bKmax) {

                }
                else {
                    // Trimmed once here and prefixed to every range string in the blocks below.
                    string unitType = m_UCOM.fuGetUnitType().Trim();    //임피던스 단위 추가
                    #region "Background"

                    // Must run before any drawing. It fills hMetaFile, g, gTemp, mf and imgMain by
                    // reference from the page-2 colour, black and preview names, and every later
                    // draw call targets gTemp. A false return becomes an ArgumentException, so the
                    // catch block logs it and the method returns false.
                    bRet = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage2, sPrintBlackPage2, sPrintPreviewPage2, ref hMetaFile, ref g, ref gTemp, ref mf, ref imgMain);
                    if (!bRet) throw (new ArgumentException("background image load error"));
                    #endregion

                    #region "Company Information Insert"
                    // A 1x1 bitmap with the configured resolution is what gets drawn when no file
                    // exists at gsu_ImageLogo24FullName, so DrawImage below always has an image to
                    // draw.
                    Bitmap bmImgCompany = new Bitmap(1, 1);

                    try {
                        bmImgCompany.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                        if (System.IO.File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                            bmImgCompany = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);

                        // The PictureBox only carries the image. DrawImage gets an explicit 51 by
                        // 12 rectangle, which scales the logo to that size, at (146, 20.5) for
                        // paper setting 0 or at (152.5, 19) otherwise. The using block disposes
                        // the box, and the finally below disposes whichever bitmap bmImgCompany
                        // last referred to.
                        using (PictureBox pbUnitImage = new PictureBox()) {
                            int rectPbUnitWidth = 51;
                            int rectPbUnitHeight = 12;

                            pbUnitImage.SizeMode = PictureBoxSizeMode.StretchImage;
                            pbUnitImage.Size = new Size(rectPbUnitWidth, rectPbUnitHeight);
                            pbUnitImage.Image = bmImgCompany;

                            if (m_UCOM.gnu_result_paper_a4_letter == 0)
                                gTemp.DrawImage(pbUnitImage.Image, 146, 20.5F, rectPbUnitWidth, rectPbUnitHeight);
                            else
                                gTemp.DrawImage(pbUnitImage.Image, 152.5F, 19, rectPbUnitWidth, rectPbUnitHeight);
                        }

                    }
                    finally {
                        bmImgCompany.Dispose();

                    }
                    #endregion

                    #region "data print"
                    // One black brush serves all text in this page. penT, a 0.01-wide pen built on
                    // that brush, draws the impedance table rules.
                    SolidBrush txtBrush = new SolidBrush(Color.Black);
                    Pen penT = new Pen(txtBrush, (float)0.01);

                    // Both paper settings use zero offsets for the header fields.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0) {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else {
                        m_UCOM.sngCurrentX = (float)0;
                        m_UCOM.sngCurrentY = (float)0;
                    }

                    // Header fields in bold with the default alignment of fuDrawTxtData: the date
                    // at y 15.4, and the ID and name on the higher line at y 9.7.
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(27.8F, 15.4F), font_Bold, txtBrush, m_UCOM.GetInterData("received_date"));
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(19, 9.7F), font_Bold, txtBrush, m_UCOM.GetInterData("id_number"));
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(90, 9.7F), font_Bold, txtBrush, m_UCOM.GetInterData("mname"));

                    // In unit mode 1, fuGetUnitForInchToFtIn splits the height into feet and inch
                    // strings, written into the two locals by reference. They are right-aligned at
                    // x 89.4 and x 101. Any other mode prints the height value as stored,
                    // right-aligned at x 96.5.
                    if (m_UCOM.gnu_SYS_UnitMode == 1) {
                        string sConvert_feet = string.Empty;
                        string sConvert_Inch = string.Empty;
                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref sConvert_feet, ref sConvert_Inch);
                        m_UCOM.fuDrawTxtData(gTemp, new PointF(89.4F, 15.4F), font_Bold, txtBrush, sConvert_feet, enm_Align.Right);
                        m_UCOM.fuDrawTxtData(gTemp, new PointF(101F, 15.4F), font_Bold, txtBrush, sConvert_Inch, enm_Align.Right);
                    }
                    else {
                        m_UCOM.fuDrawTxtData(gTemp, new PointF(96.5F, 15.4F), font_Bold, txtBrush, m_UCOM.GetInterData("height"), enm_Align.Right);
                    }

                    // Age and weight are right-aligned on the same line. The sex value is
                    // converted with CInt and turned into display text by GetMemberGender using
                    // m_LANG.
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(157.1F, 15.4F), font_Bold, txtBrush, m_UCOM.GetInterData("age"), enm_Align.Right);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(130.6F, 15.4F), font_Bold, txtBrush, m_UCOM.GetInterData("weight"), enm_Align.Right);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(188, 15.4F), font_Bold, txtBrush, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))));

                    // The letter layout shifts the age comment 40 to the right and 5.5 up
                    // (negative Y) before fuKidPerComment_Draw runs; A4 uses no shift.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0) {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else {
                        m_UCOM.sngCurrentX = 40;
                        m_UCOM.sngCurrentY = -5.5F;
                    }

                    // Receives man_age converted with CInt, the literal 2, and the shared graphics
                    // and brush.
                    m_UCOM.fuKidPerComment_Draw(m_LANG, gTemp, txtBrush, m_UCOM.CInt(m_UCOM.GetInterData("man_age")), 2);

                    // Offsets for all measurement blocks. On A4, Chinese language moves everything
                    // 3 units right and any other language uses no shift. The letter layout leaves
                    // X at 0 and moves everything 18.3 up.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0) {
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CHN)
                            m_UCOM.sngCurrentX = 3;
                        else m_UCOM.sngCurrentX = 0;

                        m_UCOM.sngCurrentY = 0;
                    }
                    else {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -18.3f;
                    }

                    #region "BodyWater"

                    // Body water block with five rows at y = 62 + 4.8k, giving 62, 66.8, 71.6,
                    // 76.4 and 81.2 for left hand, right hand, left foot, right foot and trunk.
                    // Each row draws the bold value centered on x 39, then the range text in
                    // regular type from x 39.5. For example, a low of 1.2 and a top of 1.6 print
                    // the unit, two spaces and [1.2 ~ 1.6].
                    sngLeft = 39;
                    sngTop = 62;
                    sngFell = 4.8f;
                    sngLine = 0.5f;

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 0), font_Bold, txtBrush, m_UCOM.GetInterData("left_hand_water"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 0), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_left_hand_tbw_low") + " ~ " + m_UCOM.GetInterData("part_left_hand_tbw_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 1), font_Bold, txtBrush, m_UCOM.GetInterData("rigth_hand_water"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 1), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_right_hand_tbw_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_tbw_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 2), font_Bold, txtBrush, m_UCOM.GetInterData("left_foot_water"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 2), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_left_foot_tbw_low") + " ~ " + m_UCOM.GetInterData("part_left_foot_tbw_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 3), font_Bold, txtBrush, m_UCOM.GetInterData("right_foot_water"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 3), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_right_foot_tbw_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_tbw_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 4), font_Bold, txtBrush, m_UCOM.GetInterData("trunk_water"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 4), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_trunk_tbw_low") + " ~ " + m_UCOM.GetInterData("part_trunk_tbw_top") + "]");
                    #endregion

                    #region "Body ICV"

                    // Same layout as the water block, one section lower. It uses x 39, pitch 4.8
                    // and the same value-then-range pattern, with rows from y 94 to 113.2.
                    sngLeft = 39;
                    sngTop = 94;
                    sngFell = 4.8f;
                    sngLine = 0.5f;

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 0), font_Bold, txtBrush, m_UCOM.GetInterData("part_left_hand_icw"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 0), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_left_hand_icw_low") + " ~ " + m_UCOM.GetInterData("part_left_hand_icw_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 1), font_Bold, txtBrush, m_UCOM.GetInterData("part_right_hand_icw"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 1), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_right_hand_icw_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_icw_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 2), font_Bold, txtBrush, m_UCOM.GetInterData("part_left_foot_icw"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 2), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_left_foot_icw_low") + " ~ " + m_UCOM.GetInterData("part_left_foot_icw_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 3), font_Bold, txtBrush, m_UCOM.GetInterData("part_right_foot_icw"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 3), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_right_foot_icw_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_icw_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 4), font_Bold, txtBrush, m_UCOM.GetInterData("part_trunk_icw"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 4), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_trunk_icw_low") + " ~ " + m_UCOM.GetInterData("part_trunk_icw_top") + "]");
                    #endregion

                    #region "Body ECV"

                    // Third block of the same pattern, with rows from y 126 to 145.2. The three
                    // blocks start 32 apart vertically.
                    sngLeft = 39;
                    sngTop = 126;
                    sngFell = 4.8f;
                    sngLine = 0.5f;

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 0), font_Bold, txtBrush, m_UCOM.GetInterData("part_left_hand_ecw"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 0), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_left_hand_ecw_low") + " ~ " + m_UCOM.GetInterData("part_left_hand_ecw_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 1), font_Bold, txtBrush, m_UCOM.GetInterData("part_right_hand_ecw"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 1), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_right_hand_ecw_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_ecw_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 2), font_Bold, txtBrush, m_UCOM.GetInterData("part_left_foot_ecw"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 2), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_left_foot_ecw_low") + " ~ " + m_UCOM.GetInterData("part_left_foot_ecw_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 3), font_Bold, txtBrush, m_UCOM.GetInterData("part_right_foot_ecw"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 3), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_right_foot_ecw_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_ecw_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 4), font_Bold, txtBrush, m_UCOM.GetInterData("part_trunk_ecw"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 4), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_trunk_ecw_low") + " ~ " + m_UCOM.GetInterData("part_trunk_ecw_top") + "]");
                    #endregion

                    #region "Ratio"

                    // The ratio section draws only the bold centered value at x 46, with no range
                    // text. The five ecw ratios go on rows from y 159.
                    sngLeft = 46;
                    sngTop = 159;
                    sngFell = 4.8f;
                    sngLine = 0.5f;

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 0), font_Bold, txtBrush, m_UCOM.GetInterData("left_hand_edema_ecw"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 1), font_Bold, txtBrush, m_UCOM.GetInterData("right_hand_edema_ecw"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 2), font_Bold, txtBrush, m_UCOM.GetInterData("left_foot_edema_ecw"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 3), font_Bold, txtBrush, m_UCOM.GetInterData("right_foot_edema_ecw"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 4), font_Bold, txtBrush, m_UCOM.GetInterData("trunk_ecw"), enm_Align.eCenter);


                    // The five ecf ratios follow the same row order on rows from y 191, again 32
                    // below the previous group.
                    sngLeft = 46;
                    sngTop = 191;
                    sngFell = 4.8f;
                    sngLine = 0.5f;

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 0), font_Bold, txtBrush, m_UCOM.GetInterData("left_hand_edema_ecf"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 1), font_Bold, txtBrush, m_UCOM.GetInterData("right_hand_edema_ecf"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 2), font_Bold, txtBrush, m_UCOM.GetInterData("left_foot_edema_ecf"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 3), font_Bold, txtBrush, m_UCOM.GetInterData("right_foot_edema_ecf"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 4), font_Bold, txtBrush, m_UCOM.GetInterData("trunk_ecf"), enm_Align.eCenter);
                    #endregion

                    #region "Muscle"

                    // Muscle block in the right column at x 176, with rows from y 62 like the
                    // water block. The two hand rows share the part_hand_muscle range and the two
                    // foot rows share part_foot_muscle, while the trunk row has its own range.
                    sngLeft = 176;
                    sngTop = 62;
                    sngFell = 4.8f;
                    sngLine = 0.5f;

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 0), font_Bold, txtBrush, m_UCOM.GetInterData("left_hand_muscle"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 0), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_hand_muscle_low") + " ~ " + m_UCOM.GetInterData("part_hand_muscle_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 1), font_Bold, txtBrush, m_UCOM.GetInterData("right_hand_muscle"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 1), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_hand_muscle_low") + " ~ " + m_UCOM.GetInterData("part_hand_muscle_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 2), font_Bold, txtBrush, m_UCOM.GetInterData("left_foot_muscle"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 2), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_foot_muscle_low") + " ~ " + m_UCOM.GetInterData("part_foot_muscle_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 3), font_Bold, txtBrush, m_UCOM.GetInterData("right_foot_muscle"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 3), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_foot_muscle_low") + " ~ " + m_UCOM.GetInterData("part_foot_muscle_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 4), font_Bold, txtBrush, m_UCOM.GetInterData("trunk_muscle"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 4), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_trunk_muscle_low") + " ~ " + m_UCOM.GetInterData("part_trunk_muscle_top") + "]");
                    #endregion

                    #region "BMF"

                    // BMF block at x 176 with rows from y 94.5, half a unit lower than the ICV
                    // rows beside it. Each row pairs a centered value with unit and range text
                    // built from the keys named on that row.
                    sngLeft = 176;
                    sngTop = 94.5f;
                    sngFell = 4.8f;
                    sngLine = 0.5f;

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 0), font_Bold, txtBrush, m_UCOM.GetInterData("left_hand_bmf"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 0), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_right_hand_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_mbf_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 1), font_Bold, txtBrush, m_UCOM.GetInterData("right_hand_mbf"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 1), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_right_hand_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_mbf_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 2), font_Bold, txtBrush, m_UCOM.GetInterData("left_foot_mbf"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 2), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_right_foot_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_mbf_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 3), font_Bold, txtBrush, m_UCOM.GetInterData("right_foot_mbf"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 3), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_right_foot_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_mbf_top") + "]");

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft, sngTop + sngFell * 4), font_Bold, txtBrush, m_UCOM.GetInterData("trunk_mbf"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngLeft + sngLine, sngTop + sngFell * 4), font_Normal, txtBrush, unitType + "  [" + m_UCOM.GetInterData("part_trunk_mbf_low") + " ~ " + m_UCOM.GetInterData("part_trunk_mbf_top") + "]");
                    #endregion

                    #region "Impedance Table"
                    //임피던스
                    if (m_UCOM.gnu_result_paper_a4_letter == 0) {
                        // Letter paper moves both impedance tables 7 units up; A4 uses no shift.
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -7;
                    }
                    // Table geometry: sngGapX is the column width, sngGabtwTitle the row pitch,
                    // and sngGapX2 and sngGapY2 the table's left edge and top. Both tables use 9
                    // and 3.5; only the left edge differs, 12 here and 135 for the second table.
                    float sngGapX = 0;
                    float sngGabtwTitle = 0;
                    float sngGapX2 = 0;
                    float sngGapY2 = 0;

                    sngGapX = 9;
                    sngGabtwTitle = 3.5F;
                    sngGapX2 = 12;
                    sngGapY2 = 230;

                    // The alternate title key is used only when the language is ENG and the machine
                    // name is also "ME". Both conditions must hold.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG && m_UCOM.GetInterData("machine_name").Equals("ME"))
                    {
                        // The title sits 4 above the table top, at y 226, in the bold font.
                        m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2, sngGapY2 - 4), font_Bold, txtBrush, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle_XSP970"));
                    }
                    else
	                {
                        m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2, sngGapY2 - 4), font_Bold, txtBrush, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"));
                    }
                    
                    // For the left table at (12, 230), the header rule runs from x 12 to 12 + 9 *
                    // 7 = 75 at y 233.5. The vertical rule at x 23 runs from y 230 to 230 + 3.5 *
                    // 4 + 1 = 245 and separates the row labels from the values.
                    m_UCOM.fuDrawLine(gTemp, penT, new PointF(sngGapX2, sngGapY2 + 3.5F), new PointF(sngGapX2 + sngGapX * 7, sngGapY2 + 3.5F));
                    m_UCOM.fuDrawLine(gTemp, penT, new PointF(sngGapX2 + 11, sngGapY2), new PointF(sngGapX2 + 11, sngGapY2 + sngGabtwTitle * 4 + 1));

                    // Fixed label in the top-left cell, left of the vertical rule and not looked
                    // up through m_LANG.
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2, sngGapY2), font_meta, txtBrush, "Freq.");

                    // Row labels start 5 below the header, at y 235, 238.5 and 242 for arm, leg
                    // and trunk. Each is looked up in INI_STUDY_PART, and all but the trunk label
                    // get .Imp appended.
                    sngGapY2 += 5;

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 0, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp");
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 0, sngGapY2 + sngGabtwTitle * 1), font_meta, txtBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp");
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 0, sngGapY2 + sngGabtwTitle * 2), font_meta, txtBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"));

                    // Value columns start 19 to the right of the label column, and Y goes back to
                    // the header line, so the headers land at x 31, 40, 49, 59, 68 and 76. The
                    // 250K and 550K headers carry an extra +1 that the value cells below do not,
                    // so those values sit at x 58 and 67.
                    sngGapX2 += (float)19;
                    sngGapY2 -= 5;

                    // The frequency headers are fixed strings, centered on their column positions
                    // in the 8 pt font.
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 0, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, "1K", enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 1, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, "5K", enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 2, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, "50K", enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 3 + 1, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, "250K", enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 4 + 1, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, "550K", enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 5, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, "1M", enm_Align.eCenter);

                    // Value rows go back to y 235. Each row draws one body part's six readings,
                    // from 1k to 1m, centered under the headers.
                    sngGapY2 += 5;

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 0, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, m_UCOM.GetInterData("left_hand_impedance_1k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 1, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 2, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 3, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 4, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, m_UCOM.GetInterData("left_hand_impedance_550k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 5, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, m_UCOM.GetInterData("left_hand_impedance_1m"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 0, sngGapY2 + sngGabtwTitle * 1), font_meta, txtBrush, m_UCOM.GetInterData("left_foot_impedance_1k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 1, sngGapY2 + sngGabtwTitle * 1), font_meta, txtBrush, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 2, sngGapY2 + sngGabtwTitle * 1), font_meta, txtBrush, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 3, sngGapY2 + sngGabtwTitle * 1), font_meta, txtBrush, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 4, sngGapY2 + sngGabtwTitle * 1), font_meta, txtBrush, m_UCOM.GetInterData("left_foot_impedance_550k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 5, sngGapY2 + sngGabtwTitle * 1), font_meta, txtBrush, m_UCOM.GetInterData("left_foot_impedance_1m"), enm_Align.eCenter);
                    // The trunk row reads the same trunk_impedance keys as the third row of the
                    // second table, so both tables print the same trunk values.
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 0, sngGapY2 + sngGabtwTitle * 2), font_meta, txtBrush, m_UCOM.GetInterData("trunk_impedance_1k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 1, sngGapY2 + sngGabtwTitle * 2), font_meta, txtBrush, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 2, sngGapY2 + sngGabtwTitle * 2), font_meta, txtBrush, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 3, sngGapY2 + sngGabtwTitle * 2), font_meta, txtBrush, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 4, sngGapY2 + sngGabtwTitle * 2), font_meta, txtBrush, m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 5, sngGapY2 + sngGabtwTitle * 2), font_meta, txtBrush, m_UCOM.GetInterData("trunk_impedance_1m"), enm_Align.eCenter);


                    // The second table repeats the geometry with a left edge of 135. Its header
                    // rule spans 135 to 198, the divider sits at x 146, and the value columns
                    // start at 154. All four variables were changed by the first table, so each is
                    // reassigned here.
                    sngGapX = 9;
                    sngGabtwTitle = 3.5F;

                    sngGapX2 = 135;
                    sngGapY2 = 230;
                    // Decided by the same test as the left table's title, so both titles always
                    // use the same key.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG && m_UCOM.GetInterData("machine_name").Equals("ME"))
                    {
                        m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2, sngGapY2 - 4), font_Bold, txtBrush, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle_XSP970"));
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2, sngGapY2 - 4), font_Bold, txtBrush, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"));
                    }
                    m_UCOM.fuDrawLine(gTemp, penT, new PointF(sngGapX2, sngGapY2 + 3.5F), new PointF(sngGapX2 + sngGapX * 7, sngGapY2 + 3.5F));
                    m_UCOM.fuDrawLine(gTemp, penT, new PointF(sngGapX2 + 11, sngGapY2), new PointF(sngGapX2 + 11, sngGapY2 + sngGabtwTitle * 4 + 1));

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2, sngGapY2), font_meta, txtBrush, "Freq.");

                    sngGapY2 += 5;
                    // Labels for right arm and right leg, followed by the same trunk label as the
                    // left table.
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 0, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp");
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 0, sngGapY2 + sngGabtwTitle * 1), font_meta, txtBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp");
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 0, sngGapY2 + sngGabtwTitle * 2), font_meta, txtBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"));

                    sngGapX2 += (float)19;
                    sngGapY2 -= 5;

                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 0, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, "1K", enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 1, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, "5K", enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 2, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, "50K", enm_Align.eCenter);
                    
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 3 + 1, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, "250K", enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 4 + 1, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, "550K", enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 5, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, "1M", enm_Align.eCenter);

                    sngGapY2 += 5;
                    // Right hand and right foot readings fill the first two rows, using the same
                    // column positions as the left table shifted by 123.
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 0, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, m_UCOM.GetInterData("right_hand_impedance_1k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 1, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 2, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 3, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 4, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, m_UCOM.GetInterData("right_hand_impedance_550k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 5, sngGapY2 + sngGabtwTitle * 0), font_meta, txtBrush, m_UCOM.GetInterData("right_hand_impedance_1m"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 0, sngGapY2 + sngGabtwTitle * 1), font_meta, txtBrush, m_UCOM.GetInterData("right_foot_impedance_1k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 1, sngGapY2 + sngGabtwTitle * 1), font_meta, txtBrush, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 2, sngGapY2 + sngGabtwTitle * 1), font_meta, txtBrush, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 3, sngGapY2 + sngGabtwTitle * 1), font_meta, txtBrush, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 4, sngGapY2 + sngGabtwTitle * 1), font_meta, txtBrush, m_UCOM.GetInterData("right_foot_impedance_550k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 5, sngGapY2 + sngGabtwTitle * 1), font_meta, txtBrush, m_UCOM.GetInterData("right_foot_impedance_1m"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 0, sngGapY2 + sngGabtwTitle * 2), font_meta, txtBrush, m_UCOM.GetInterData("trunk_impedance_1k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 1, sngGapY2 + sngGabtwTitle * 2), font_meta, txtBrush, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 2, sngGapY2 + sngGabtwTitle * 2), font_meta, txtBrush, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 3, sngGapY2 + sngGabtwTitle * 2), font_meta, txtBrush, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 4, sngGapY2 + sngGabtwTitle * 2), font_meta, txtBrush, m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.eCenter);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(sngGapX2 + sngGapX * 5, sngGapY2 + sngGabtwTitle * 2), font_meta, txtBrush, m_UCOM.GetInterData("trunk_impedance_1m"), enm_Align.eCenter);
                    #endregion


                    #region "MBF_RD"
                    // Both paper settings use zero offsets for the grade images and percentages.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0) {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }

                    string sFilename = string.Empty;
                    string sFlagment = string.Empty;
                    string sMBFString = string.Empty;

                    // sMBFString needs at least five characters, one grade digit per part: index 0
                    // left arm, 1 right arm, 2 left leg, 3 right leg, 4 body. With the judge-check
                    // flag set, it is mbf_grade_i followed by mbf_grade_ii. Otherwise
                    // fuGetMBFJudge builds it from the hand, foot and trunk ranges and the five
                    // part values.
                    if (m_UCOM.gbu_SYS_MBF_Judge_Check) {
                        sMBFString = m_UCOM.GetInterData("mbf_grade_i") + m_UCOM.GetInterData("mbf_grade_ii");
                    }
                    else {
                        sMBFString = m_UCOM.fuGetMBFJudge(
                            m_UCOM.GetInterData("part_right_hand_mbf_low"), m_UCOM.GetInterData("part_right_hand_mbf_top"),
                            m_UCOM.GetInterData("part_right_foot_mbf_low"), m_UCOM.GetInterData("part_right_foot_mbf_top"),
                            m_UCOM.GetInterData("part_trunk_mbf_low"), m_UCOM.GetInterData("part_trunk_mbf_top"),
                            m_UCOM.GetInterData("left_hand_bmf"),
                            m_UCOM.GetInterData("right_hand_mbf"),
                            m_UCOM.GetInterData("left_foot_mbf"),
                            m_UCOM.GetInterData("right_foot_mbf"),
                            m_UCOM.GetInterData("trunk_mbf")
                        );
                    }

                    // Each digit picks an image by its value plus one. For sMBFString 12031, index
                    // 1 holds 2, giving X SCAN 970_MBF_RA_3.JPG. A string shorter than the index
                    // makes Substring throw ArgumentOutOfRangeException, which the catch block
                    // logs and turns into false.
                    sFlagment = sMBFString.Substring(1, 1);
                    sFilename = "X SCAN 970_MBF_RA_" + m_UCOM.CStr(m_UCOM.CInt(sFlagment) + 1) + ".JPG";
                    // The file is looked up in gsu_Img_Print_Path first. When it is absent, the
                    // default English folder is used without a second existence check. Both
                    // prefixes are joined by plain concatenation, so each must already end with a
                    // path separator.
                    if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + sFilename)) {
                        m_UCOM.fuDrawImageData(gTemp, new PointF(127.8f, 75.80f), new SizeF(13.80f, 79.60f), m_UCOM.gsu_Img_Print_Path + sFilename);
                    }
                    else {
                        m_UCOM.fuDrawImageData(gTemp, new PointF(127.8f, 75.80f), new SizeF(13.80f, 79.60f), m_UCOM.gsu_Img_Default_Eng_Print_Path + sFilename);
                    }

                    // The left arm image uses index 0. It has the same 13.8 by 79.6 size as the
                    // right arm image but sits at x 69 instead of 127.8.
                    sFlagment = sMBFString.Substring(0, 1);
                    sFilename = "X SCAN 970_MBF_LA_" + m_UCOM.CStr(m_UCOM.CInt(sFlagment) + 1) + ".JPG";
                    if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + sFilename)) {
                        m_UCOM.fuDrawImageData(gTemp, new PointF(69f, 75.80f), new SizeF(13.80f, 79.60f), m_UCOM.gsu_Img_Print_Path + sFilename);
                    }
                    else {
                        m_UCOM.fuDrawImageData(gTemp, new PointF(69f, 75.80f), new SizeF(13.80f, 79.60f), m_UCOM.gsu_Img_Default_Eng_Print_Path + sFilename);
                    }

                    // Leg images are larger, 18 by 92, and start at y 153.5. The right leg uses
                    // index 3 at x 108.3.
                    sFlagment = sMBFString.Substring(3, 1);
                    sFilename = "X SCAN 970_MBF_RL_" + m_UCOM.CStr(m_UCOM.CInt(sFlagment) + 1) + ".JPG";
                    if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + sFilename)) {
                        m_UCOM.fuDrawImageData(gTemp, new PointF(108.30f, 153.5f), new SizeF(18f, 92f), m_UCOM.gsu_Img_Print_Path + sFilename);
                    }
                    else {
                        m_UCOM.fuDrawImageData(gTemp, new PointF(108.30f, 153.5f), new SizeF(18f, 92f), m_UCOM.gsu_Img_Default_Eng_Print_Path + sFilename);
                    }

                    // The left leg uses index 2 at x 84.4, 23.9 left of the right leg image.
                    sFlagment = sMBFString.Substring(2, 1);
                    sFilename = "X SCAN 970_MBF_LL_" + m_UCOM.CStr(m_UCOM.CInt(sFlagment) + 1) + ".JPG";
                    if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + sFilename)) {
                        m_UCOM.fuDrawImageData(gTemp, new PointF(84.40f, 153.50f), new SizeF(18f, 92f), m_UCOM.gsu_Img_Print_Path + sFilename);
                    }
                    else {
                        m_UCOM.fuDrawImageData(gTemp, new PointF(84.40f, 153.50f), new SizeF(18f, 92f), m_UCOM.gsu_Img_Default_Eng_Print_Path + sFilename);
                    }

                    // The body image uses index 4 and sits between the two arm images at x 84.5,
                    // 41.7 wide and 76.7 tall.
                    sFlagment = sMBFString.Substring(4, 1);
                    sFilename = "X SCAN 970_MBF_BD_" + m_UCOM.CStr(m_UCOM.CInt(sFlagment) + 1) + ".JPG";
                    if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + sFilename)) {
                        m_UCOM.fuDrawImageData(gTemp, new PointF(84.5f, 75f), new SizeF(41.70f, 76.70f), m_UCOM.gsu_Img_Print_Path + sFilename);
                    }
                    else {
                        m_UCOM.fuDrawImageData(gTemp, new PointF(84.5f, 75f), new SizeF(41.70f, 76.70f), m_UCOM.gsu_Img_Default_Eng_Print_Path + sFilename);
                    }

                    // Per-part percentages in 22 pt bold, right-aligned at each anchor. Each value
                    // is passed through CInt and then CStr before the percent sign is appended.
                    // Every call creates its own Font instance.
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(76.80f, 68f), new Font(m_UCOM.gs_FontName, 22F, FontStyle.Bold), txtBrush, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_left_hand_mbf_percent"))) + "%", enm_Align.Right);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(135f, 68f), new Font(m_UCOM.gs_FontName, 22F, FontStyle.Bold), txtBrush, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_right_hand_mbf_percent"))) + "%", enm_Align.Right);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(74f, 172f), new Font(m_UCOM.gs_FontName, 22F, FontStyle.Bold), txtBrush, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_left_foot_mbf_percent"))) + "%", enm_Align.Right);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(135f, 172f), new Font(m_UCOM.gs_FontName, 22F, FontStyle.Bold), txtBrush, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_right_foot_mbf_percent"))) + "%", enm_Align.Right);
                    m_UCOM.fuDrawTxtData(gTemp, new PointF(107f, 112f), new Font(m_UCOM.gs_FontName, 22F, FontStyle.Bold), txtBrush, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_trunk_mbf_percent"))) + "%", enm_Align.Right);


                    // Letter paper lifts the DEX and BMR comment area by 15.5; A4 uses no shift.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0) {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -15.50F;
                    }

                    // Draws the comment chosen by dex_mode and bmr_mode and returns a string,
                    // which the footer below prints at x 187.
                    string sMonthIdx = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));

                    #endregion

                    #region "임피던스코멘트_20180910"
                    // The impedance comment text comes from the MSGBOX section of m_LANG under its
                    // own key.
                    sMsg = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xsp970");

                    // On A4, the comment is drawn wrapped in a 120-wide area at (11, 286), next to
                    // the returned string at (187, 286). The letter layout prints only the
                    // returned string, 2 units lower at y 288.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0) {
                        m_UCOM.fuDrawTxtData_Area(gTemp, new PointF(11, 286), bmrfont, txtBrush, sMsg, (float)120);
                        m_UCOM.fuDrawTxtData(gTemp, new PointF(187F, 286F), bmrfont, txtBrush, sMonthIdx, enm_Align.eLeft);
                    }
                    else {
                        m_UCOM.fuDrawTxtData(gTemp, new PointF(187F, 288F), bmrfont, txtBrush, sMonthIdx, enm_Align.eLeft);

                    }

                    // Both paper settings leave the offsets at zero when the drawing path ends.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0) {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    #endregion
                    #endregion
                }

                // Reached after the full drawing path, or directly when bKmax was true.
                bRet = true;
            }
            catch (Exception e) {
                // Every failure, including the background ArgumentException and Substring range
                // errors, is logged under the name GetPrintInterfaceData and reported as false
                // rather than rethrown.
                m_UCOM.fuSaveLog("GetPrintInterfaceData", e);
                bRet = false;
            }
            finally {
                // Disposal runs on success and failure alike. gTemp, g, mf and pb are each checked
                // with fuIsAssigned first, which covers the case where the background never
                // loaded.
                if (m_UCOM.fuIsAssigned(gTemp)) {
                    gTemp.Dispose();
                }
                if (m_UCOM.fuIsAssigned(g)) {
                    g.Dispose();
                }
                if (m_UCOM.fuIsAssigned(mf)) {
                    mf.Dispose();
                }
                if (m_UCOM.fuIsAssigned(pb)) {
                    pb.Dispose();
                }
                // For a real print, imgMain is replaced by an image loaded from print.wmf under
                // gsu_App_Path after the graphics objects and metafile are disposed. Because this
                // is in finally, it also runs after a caught error. An exception thrown by
                // Image.FromFile here leaves the method instead of becoming a false result.
                if (bIsReal) {
                    imgMain = System.Drawing.Image.FromFile(m_UCOM.gsu_App_Path + @"print.wmf");
                }
            }
            return bRet;
        }
        #endregion

    }
}
