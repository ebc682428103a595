/*
 * Fills in the first printed result page for one measurement by drawing text, bar graphs, check
 * marks, images and a QR code onto a Graphics that GetPrintInterfaceBackground prepares from a
 * template file. Every value comes as a string from m_UCOM.GetInterData and is placed at fixed
 * page coordinates, with the shared m_UCOM.sngCurrentX/sngCurrentY offsets reset before each
 * section. The sheet-state flag picks one of two whole layouts: the page-1 template with the
 * adult-style sections, or the page-3 template with the result-sheet images and a height/weight
 * dot chart. Any exception is logged and turns the result into false. The finally block then
 * releases the GDI objects and, for a real print, reloads imgMain from print.wmf under the
 * application path.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

using ZENNENIX;
using TALVITEC;
using CPLI_DEVICE;

namespace CPLU_BCA_XC356_EN_3_0_00
{
    public partial class uBCA_XC356_EN_3_0_00:iDEVICE
    {
        /// <summary>
        /// Returns true once every section of the chosen layout has drawn without throwing, and
        /// false if anything threw (the exception is logged, not rethrown). imgMain is passed by
        /// reference because GetPrintInterfaceBackground assigns it, and for bIsReal the finally
        /// block replaces it with the file it reloads. nStudy is not read in this method.
        /// strTempQRFilePath is both the target handed to the QR creator and the file then loaded
        /// back for drawing, so the caller must supply a writable path.
        /// </summary>
        public bool GetPrintInterfaceData_Page1(bool bIsReal, int nStudy, ref System.Drawing.Image imgMain, string strTempQRFilePath)
        {
            // Scratch geometry shared by every section: fX/fY hold a section's anchor and
            // fSize/fSize2 its row or column step, and they are reassigned at the start of each
            // block, so a section never depends on values left by the one before it.
            float fX;
            float fY;
            float fSize;
            int nLevel;
            bool blnFunc;
            bool blnSheetExist;
            string str = string.Empty;
            string strUnit;
            // These four start empty and are all filled by reference inside
            // GetPrintInterfaceBackground; drawing happens only through objPrinterGraphics, and
            // the finally block disposes whichever of them was assigned.
            Graphics objPrinterGraphics = null;
            Graphics objBitmapGraphics = null;
            Metafile objMetafile = null;
            IntPtr hdc = default(IntPtr);
            // Created up front so the finally block always has an object to dispose, even if the
            // try block throws on its first line.
            PictureBox objPictureBox = new PictureBox();

            // The five fonts use the configured font name at 9 bold, 9, 8, 7 and 6 points; the
            // variable names do not match those sizes, so pick fonts by the size given here, not
            // by the name.
            Font fnt_HN14_Bold = new Font(m_UCOM.gs_FontName, 9, FontStyle.Bold);
            Font fnt_HN14_Normal = new Font(m_UCOM.gs_FontName, 9);
            Font fnt_HN13_Normal = new Font(m_UCOM.gs_FontName, 8);
            Font fnt_HN12_Normal = new Font(m_UCOM.gs_FontName, 7);
            Font fnt_HN12_Normal_Under = new Font(m_UCOM.gs_FontName, 6);
            // Receive the offsets that Picture_Print_Measure_Body_Type_Judge_Table writes back,
            // which then move the body-type comment next to it.
            float fToShiftX = 0;
            float fToShiftY = 0;

            try
            {
                // The shared offsets live on m_UCOM, not in this method, so they are cleared
                // first; each later section sets them again before drawing.
                m_UCOM.sngCurrentX = 0f;
                m_UCOM.sngCurrentY = 0f;

                // The state string is derived from the kiko_kids_state_ext value and converted
                // with CBool; true selects the page-3 result-sheet layout, false the page-1
                // layout.
                string sKidPsState = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));
                blnSheetExist = m_UCOM.CBool(sKidPsState);

                // Runs before any drawing with the same flag, so whatever it prepares is in place
                // for whichever branch follows.
                GetGraphDivideData(blnSheetExist);

                // Trimmed once and reused as the unit text in the regional muscle and fat rows of
                // both layouts.
                strUnit = m_UCOM.fuGetUnitType().Trim();

                // Unit mode 0 uses the plain template names; any other value, including 1 (the
                // inch mode tested below), uses the names with the LB prefix. The page-2 and
                // page-3 names are stored in class fields here as well; this method reads only the
                // page-1 set and the page-3 set.
                if (m_UCOM.gnu_SYS_UnitMode == 0)
                {
                    sPrintColorPage1 = "XC356 MAIN.wmf";
                    sPrintBlackPage1 = "XC356 MAIN BLACK.wmf";
                    sPrintPreviewPage1 = "XC356 MAIN.jpg";
                    sPrintColorPage2 = "XC356 SECOND.wmf";
                    sPrintBlackPage2 = "XC356 SECOND BLACK.wmf";
                    sPrintPreviewPage2 = "XC356 SECOND.jpg";
                    sPrintColorPage3 = "XC356 KID.wmf";
                    sPrintBlackPage3 = "XC356 KID BLACK.wmf";
                    sPrintPreviewPage3 = "XC356 KID.jpg";
                }
                else
                {
                    // Same nine file names as above with an LB prefix, so the non-zero unit mode
                    // needs its own set of template and preview files.
                    sPrintColorPage1 = "LB XC356 MAIN.wmf";
                    sPrintBlackPage1 = "LB XC356 MAIN BLACK.wmf";
                    sPrintPreviewPage1 = "LB XC356 MAIN.jpg";
                    sPrintColorPage2 = "LB XC356 SECOND.wmf";
                    sPrintBlackPage2 = "LB XC356 SECOND BLACK.wmf";
                    sPrintPreviewPage2 = "LB XC356 SECOND.jpg";
                    sPrintColorPage3 = "LB XC356 KID.wmf";
                    sPrintBlackPage3 = "LB XC356 KID BLACK.wmf";
                    sPrintPreviewPage3 = "LB XC356 KID.jpg";
                }

                // False draws the page-1 layout; true skips to the else branch, which draws the
                // page-3 result sheet instead.
                if (!blnSheetExist)
                {
                    //wmf 발행
                    blnFunc = m_UCOM.GetPrintInterfaceBackground(
                        bIsReal,
                        sPrintColorPage1,
                        sPrintBlackPage1,
                        sPrintPreviewPage1,
                        ref hdc,
                        ref objBitmapGraphics,
                        ref objPrinterGraphics,
                        ref objMetafile,
                        ref imgMain);

                    // A false result from the background loader is turned into an exception so
                    // that the single catch below logs it and the method returns false; nothing
                    // else is drawn in that case.
                    if (!blnFunc)
                        throw new System.ArgumentException("background image load error");

                    // A 1x1 bitmap is the placeholder when the logo file is missing; it is
                    // replaced by the loaded logo when the file exists, and the bitmap held at the
                    // end is disposed in the finally just below.
                    Bitmap bmp = new Bitmap(1, 1);
                    try
                    {
                        bmp.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        // Without a logo file the placeholder bitmap is what gets drawn in the
                        // logo box.
                        if (System.IO.File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            bmp = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }

                        // The PictureBox only holds the image reference; the 51 by 12 box on the
                        // page comes from the width and height passed to DrawImage, not from
                        // SizeMode or Size.
                        using (PictureBox picTemp = new PictureBox())
                        {
                            int nWidth = 51;
                            int nHeight = 12;
                            picTemp.SizeMode = PictureBoxSizeMode.StretchImage;
                            picTemp.Size = new Size(nWidth, nHeight);
                            picTemp.Image = bmp;
                            // Logo box at x 146, y 20.5, in the page units of the Graphics set up
                            // by GetPrintInterfaceBackground.
                            objPrinterGraphics.DrawImage(picTemp.Image, 146f, 20.5f, nWidth, nHeight);
                        }
                    }
                    finally
                    {
                        // Disposes whichever bitmap bmp refers to at this point, the loaded logo
                        // when the file existed.
                        bmp.Dispose();
                    }

                    // One black brush for all text and a 0.01-wide pen for the table rules later
                    // in this branch.
                    System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(Color.Black);
                    System.Drawing.Pen drawPen = new System.Drawing.Pen(drawBrush, 0.01F);

                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    // Russian output moves the shared Y offset to -0.1; every other language keeps
                    // 0.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RU)
                    {
                        m_UCOM.sngCurrentY = -0.1f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentY = 0;
                    }

                    #region >>>>>>>>  STUDY INFORMATION  <<<<<<<<

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 1", m_UCOM.gs_SYS_DebugLog_General);

                    // The header fields sit at fixed positions: received date at (27.8, 15.4), id
                    // at (19, 9.7) and name at (90, 9.7), all in the 9-point bold font.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(27.8f, 15.4f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("received_date"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(19.0f, 9.7f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("id_number"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(90.0f, 9.7f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("mname"), enm_Align.Left, enm_Align.Middle);

                    // Unit mode 1 splits the height into feet and inch strings drawn in two
                    // right-aligned slots at 89.4 and 101.0; any other mode draws the raw height
                    // string once at 96.5.
                    if (m_UCOM.gnu_SYS_UnitMode == 1)//inchi
                    {
                        string strFt = string.Empty;
                        string strIn = string.Empty;

                        // The two strings are filled by reference; they start empty, so that is
                        // what is drawn if the helper leaves them unchanged.
                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref strFt, ref strIn);

                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(89.4f, 15.4f), fnt_HN14_Bold, drawBrush, strFt, enm_Align.Right, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(101.0f, 15.4f), fnt_HN14_Bold, drawBrush, strIn, enm_Align.Right, enm_Align.Middle);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(96.5f, 15.4f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("height"), enm_Align.Right, enm_Align.Middle);
                    }

                    // Russian layout moves age 5 units right (162.1 instead of 157.1) and weight 6
                    // units right (135.6 instead of 129.6).
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RU)
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(162.1f, 15.4f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("age"), enm_Align.Right, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(135.6f, 15.4f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Middle);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(157.1f, 15.4f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("age"), enm_Align.Right, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(129.6f, 15.4f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Middle);
                    }

                    // The sex value is converted with CInt and handed to GetMemberGender with
                    // m_LANG, so the printed text is the localized label for that code.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(184.0f, 15.4f), fnt_HN14_Bold, drawBrush, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.Left, enm_Align.Middle);

                    #endregion

                    #region >>>>>>>>  KID PERCENTILE COMMENT  <<<<<<<<

                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0;

                    // The helper receives the graphics, the brush and man_age as an integer, and
                    // draws with the offsets set to zero just before the call.
                    m_UCOM.fuKidPerComment_Draw(
                        m_LANG,
                        objPrinterGraphics,
                        drawBrush,
                        m_UCOM.CInt(m_UCOM.GetInterData("man_age")));
                    #endregion

                    #region >>>>>>>>  몸의 구성성분 분석 (1)  <<<<<<<<

                    m_UCOM.sngCurrentX = 0f;
                    // Sets a Y offset of 9.3 on the shared object for this block; the points below
                    // are absolute, so any shift comes from inside the m_UCOM drawing helpers.
                    m_UCOM.sngCurrentY = 9.3f;

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 2", m_UCOM.gs_SYS_DebugLog_General);

                    float fSize1 = 59.0f;
                    float fSize2 = 7.5f;
                    float fShift = 43.0f;
                    float fNextSize = 48.0f;

                    // Each composition row follows one pattern: the value in bold at (x, y), its
                    // "[low ~ top]" range 3 units below in 7 points, and the judgement word 8 or 9
                    // units to the right of the value. Weight starts the left column at y 47.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(13.0f, 47.0f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("weight"), enm_Align.Left, enm_Align.Middle);
                    // The range text is built by plain string concatenation, so empty limit
                    // strings still print as "[ ~ ]".
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(13.0f, 50.0f), fnt_HN12_Normal, drawBrush, "[" + m_UCOM.GetInterData("weight_low_limit") + " ~ " + m_UCOM.GetInterData("weight_top_limit") + "]", enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(70.0f, 47.0f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("std_weight"), enm_Align.Left, enm_Align.Middle);

                    // The judge call gets the low limit, the top limit and the measured value as
                    // strings and returns an integer level.
                    nLevel = m_UCOM.Get_Compare_Measure_Data_Judge(
                        m_UCOM.GetInterData("weight_low_limit"),
                        m_UCOM.GetInterData("weight_top_limit"),
                        m_UCOM.GetInterData("weight"));

                    // The level is turned into display text through the INI_LOW_OPTIMAL_TOP_JUDGE
                    // message group, so the wording comes from the language data, not from this
                    // code.
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nLevel);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(22.0f, 47.0f), fnt_HN12_Normal, drawBrush, str, enm_Align.Left, enm_Align.Middle);


                    // Next row of the left column, 10 units lower at y 57, using the lbm keys with
                    // the same value, range and judgement layout.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(13.0f, 57.0f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("lbm_quantity"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(13.0f, 60.0f), fnt_HN12_Normal, drawBrush, "[" + m_UCOM.GetInterData("lbm_low_limit") + " ~ " + m_UCOM.GetInterData("lbm_top_limit") + "]", enm_Align.Left, enm_Align.Middle);

                    nLevel = m_UCOM.Get_Compare_Measure_Data_Judge(
                        m_UCOM.GetInterData("lbm_low_limit"),
                        m_UCOM.GetInterData("lbm_top_limit"),
                        m_UCOM.GetInterData("lbm_quantity"));

                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nLevel);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(22.0f, 57.0f), fnt_HN12_Normal, drawBrush, str, enm_Align.Left, enm_Align.Middle);


                    // Row at y 67 for the muscle keys; the column steps 10 units per row (47, 57,
                    // 67, 77).
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(13.0f, 67.0f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(13.0f, 70.0f), fnt_HN12_Normal, drawBrush, "[" + m_UCOM.GetInterData("muscle_low_limit") + " ~ " + m_UCOM.GetInterData("muscle_top_limit") + "]", enm_Align.Left, enm_Align.Middle);

                    nLevel = m_UCOM.Get_Compare_Measure_Data_Judge(
                        m_UCOM.GetInterData("muscle_low_limit"),
                        m_UCOM.GetInterData("muscle_top_limit"),
                        m_UCOM.GetInterData("muscle_quantity"));

                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nLevel);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(22.0f, 67.0f), fnt_HN12_Normal, drawBrush, str, enm_Align.Left, enm_Align.Middle);


                    // Bottom of the left column at y 77 for the tbw keys.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(13.0f, 77.0f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("tbw_quantity"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(13.0f, 80.0f), fnt_HN12_Normal, drawBrush, "[" + m_UCOM.GetInterData("tbw_low_limit") + " ~ " + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.Left, enm_Align.Middle);

                    nLevel = m_UCOM.Get_Compare_Measure_Data_Judge(
                        m_UCOM.GetInterData("tbw_low_limit"),
                        m_UCOM.GetInterData("tbw_top_limit"),
                        m_UCOM.GetInterData("tbw_quantity"));

                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nLevel);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(22.0f, 77.0f), fnt_HN12_Normal, drawBrush, str, enm_Align.Left, enm_Align.Middle);


                    // Protein sits on the same y 77 line as tbw, starting a second column at x 59
                    // with its judgement at x 67.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(59.0f, 77.0f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("protein_quantity"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(59.0f, 80.0f), fnt_HN12_Normal, drawBrush, "[" + m_UCOM.GetInterData("protein_low_limit") + " ~ " + m_UCOM.GetInterData("protein_top_limit") + "]", enm_Align.Left, enm_Align.Middle);

                    nLevel = m_UCOM.Get_Compare_Measure_Data_Judge(
                        m_UCOM.GetInterData("protein_low_limit"),
                        m_UCOM.GetInterData("protein_top_limit"),
                        m_UCOM.GetInterData("protein_quantity"));

                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nLevel);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(67.0f, 77.0f), fnt_HN12_Normal, drawBrush, str, enm_Align.Left, enm_Align.Middle);

                    // bone_slim shares y 67 with the muscle row, in a column starting at x 47.6
                    // with its judgement at 55.6.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(47.6f, 67.0f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("bone_slim"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(47.6f, 70.0f), fnt_HN12_Normal, drawBrush, "[" + m_UCOM.GetInterData("bone_slim_low") + " ~ " + m_UCOM.GetInterData("bone_slim_top") + "]", enm_Align.Left, enm_Align.Middle);

                    nLevel = m_UCOM.Get_Compare_Measure_Data_Judge(
                        m_UCOM.GetInterData("bone_slim_low"),
                        m_UCOM.GetInterData("bone_slim_top"),
                        m_UCOM.GetInterData("bone_slim"));

                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nLevel);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(55.6f, 67.0f), fnt_HN12_Normal, drawBrush, str, enm_Align.Left, enm_Align.Middle);


                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(83.0f, 67.0f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("mineral_quantity"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(83.0f, 70.0f), fnt_HN12_Normal, drawBrush, "[" + m_UCOM.GetInterData("mineral_low_limit") + " ~ " + m_UCOM.GetInterData("mineral_top_limit") + "]", enm_Align.Left, enm_Align.Middle);

                    // Unlike the other rows, the mineral limits go through CSng first, so the
                    // judge is called with floats for the limits and the string for the value.
                    nLevel = m_UCOM.Get_Compare_Measure_Data_Judge(
                        m_UCOM.CSng(m_UCOM.GetInterData("mineral_low_limit")),
                        m_UCOM.CSng(m_UCOM.GetInterData("mineral_top_limit")),
                        m_UCOM.GetInterData("mineral_quantity"));

                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nLevel);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(91.0f, 67.0f), fnt_HN12_Normal, drawBrush, str, enm_Align.Left, enm_Align.Middle);

                    // mbf is placed on the y 57 line at x 106, with its judgement at x 114.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(106.0f, 57.0f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("mbf_quantity"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(106.0f, 60.0f), fnt_HN12_Normal, drawBrush, "[" + m_UCOM.GetInterData("mbf_low_limit") + " ~ " + m_UCOM.GetInterData("mbf_top_limit") + "]", enm_Align.Left, enm_Align.Middle);

                    nLevel = m_UCOM.Get_Compare_Measure_Data_Judge(
                        m_UCOM.GetInterData("mbf_low_limit"),
                        m_UCOM.GetInterData("mbf_top_limit"),
                        m_UCOM.GetInterData("mbf_quantity"));

                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nLevel);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(114.0f, 57.0f), fnt_HN12_Normal, drawBrush, str, enm_Align.Left, enm_Align.Middle);
                    #endregion

                    #region 몸의 구성성분 분석 (2)

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 3", m_UCOM.gs_SYS_DebugLog_General);

                    m_UCOM.sngCurrentX = 0f;
                    // The bar-graph block uses a shared Y offset of -17.2 on m_UCOM; the y values
                    // below are the untranslated positions.
                    m_UCOM.sngCurrentY = -17.2f;

                    // The five bars sit 7.2 apart from 127.8: weight 127.8, bmi 135.0, pbf 142.2,
                    // muscle 149.4, bone_slim 156.6. Each bar draws only when its value converts
                    // to more than zero.
                    fY = 127.8f;
                    fSize = 7.2f;
                    fSize2 = 1.5f;

                    // A value of 0 or less after CSng leaves the row empty: no bar and no unit
                    // label.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // The bar spans the configured graph from sngGRAPH_START_POINT to
                        // sngGRAPH_TOTAL_WIDTH; its length comes from the precomputed
                        // inter_GraphWeightPercent value, and the weight string is passed along
                        // for the helper to print.
                        m_UCOM.fuDrawLineData(
                            objPrinterGraphics,
                            fnt_HN14_Bold,
                            drawBrush,
                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, fY + (fSize * 0)),
                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, fY + (fSize * 0)),
                            fSize2,
                            m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWeightPercent")),
                            m_UCOM.GetInterData("weight"));

                        // Unit labels sit 6 units right of the graph end and 3.5 units above the
                        // bar, in the 6-point font.
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6.0f, fY - 3.5f + (fSize * 0)), fnt_HN12_Normal_Under, drawBrush, "(%)", enm_Align.Left, enm_Align.Middle);
                    }

                    // Same bar pattern one step down, at 127.8 + 7.2 = 135.0, driven by
                    // inter_GraphBMIPercent.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        m_UCOM.fuDrawLineData(
                            objPrinterGraphics,
                            fnt_HN14_Bold,
                            drawBrush,
                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, fY + (fSize * 1)),
                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, fY + (fSize * 1)),
                            fSize2,
                            m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphBMIPercent")),
                            m_UCOM.GetInterData("bmi"));

                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6.0f, fY - 3.5f + (fSize * 1)), fnt_HN12_Normal_Under, drawBrush, "(kg/m²)", enm_Align.Left, enm_Align.Middle);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        m_UCOM.fuDrawLineData(
                            objPrinterGraphics,
                            fnt_HN14_Bold,
                            drawBrush,
                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, fY + (fSize * 2)),
                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, fY + (fSize * 2)),
                            fSize2,
                            m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphPBFPercent")),
                            m_UCOM.GetInterData("pbf_rate"));

                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6.0f, fY - 3.5f + (fSize * 2)), fnt_HN12_Normal_Under, drawBrush, "(%)", enm_Align.Left, enm_Align.Middle);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.fuDrawLineData(
                            objPrinterGraphics,
                            fnt_HN14_Bold,
                            drawBrush,
                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, fY + (fSize * 3)),
                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, fY + (fSize * 3)),
                            fSize2,
                            m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent")),
                            m_UCOM.GetInterData("muscle_quantity"));

                        // Finds the x where the muscle bar ends so the percentage label can follow
                        // it: with start 40, total 140 and a percent of 50, (140 - 40) * 50 / 100
                        // = 50, plus 40 gives 90, and the label goes at 100.
                        fX = ((m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH - m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT) * m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent"))) / 100;
                        fX = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT + fX;

                        // Prints slm_graph_percent in parentheses 10 units right of the bar end
                        // and 1.3 units above the bar line.
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + 10f, fY + (fSize * 3) - 1.3f), fnt_HN14_Normal, drawBrush, "(" + m_UCOM.GetInterData("slm_graph_percent") + "%" + ")", enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6.0f, fY - 3.5f + (fSize * 3)), fnt_HN12_Normal_Under, drawBrush, "(%)", enm_Align.Left, enm_Align.Middle);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.fuDrawLineData(
                            objPrinterGraphics,
                            fnt_HN14_Bold,
                            drawBrush,
                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, fY + (fSize * 4)),
                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, fY + (fSize * 4)),
                            fSize2,
                            m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSMMPercent")),
                            m_UCOM.GetInterData("bone_slim"));

                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6.0f, fY - 3.5f + (fSize * 4)), fnt_HN12_Normal_Under, drawBrush, "(%)", enm_Align.Left, enm_Align.Middle);
                    }

                    // The graduation scales sit 4.3 units above their bars: 123.5 + 7.2 * row
                    // against 127.8 + 7.2 * row. They use the same positive-value tests, so a
                    // scale appears only over a drawn bar.
                    fX = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                    fY = 123.5f;
                    fSize = 7.2f;
                    fSize2 = 1.5f;

                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // Apart from the row, each call differs only in the integer argument (70,
                        // 0, 10, 70, 70 for the five rows) and the enm_Graduation kind; sex and
                        // age go in as integers through CInt.
                        m_UCOM.Graph_Graduation_Mark_Adult(objPrinterGraphics, fnt_HN12_Normal_Under, drawBrush, new PointF(fX, fY + (fSize * 0)), 70, enm_Graduation.Height, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        // The BMI row passes 0 where the weight and muscle rows pass 70.
                        m_UCOM.Graph_Graduation_Mark_Adult(objPrinterGraphics, fnt_HN12_Normal_Under, drawBrush, new PointF(fX, fY + (fSize * 1)), 0, enm_Graduation.BMI, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(objPrinterGraphics, fnt_HN12_Normal_Under, drawBrush, new PointF(fX, fY + (fSize * 2)), 10, enm_Graduation.PBF, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(objPrinterGraphics, fnt_HN12_Normal_Under, drawBrush, new PointF(fX, fY + (fSize * 3)), 70, enm_Graduation.Muscle, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(objPrinterGraphics, fnt_HN12_Normal_Under, drawBrush, new PointF(fX, fY + (fSize * 4)), 70, enm_Graduation.SMM, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    #endregion

                    #region 몸통의 비만도 (복부의 내장지방) (3)

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 4", m_UCOM.gs_SYS_DebugLog_General);

                    m_UCOM.sngCurrentX = 0f;
                    // This block sets a shared Y offset of -16.2 on m_UCOM; the bars here use the
                    // separate WHR/VFA graph widths, not the widths of the composition bars.
                    m_UCOM.sngCurrentY = -16.2f;

                    // The whr_level bar at y 175.5 has no low/top labels; only the vfa and
                    // whr_rate bars get them.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_level")) > 0)
                    {
                        // The start and end points come from typeGRAPH_WHR_VFA_WIDTH_Info, and the
                        // length from inter_GraphWHRLevelPercent.
                        m_UCOM.fuDrawLineData(
                            objPrinterGraphics,
                            fnt_HN14_Bold,
                            drawBrush,
                            new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 175.5f),
                            new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 175.5f),
                            fSize2,
                            m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWHRLevelPercent")),
                            m_UCOM.GetInterData("whr_level"));
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("vfa")) > 0)
                    {
                        m_UCOM.fuDrawLineData(
                            objPrinterGraphics,
                            fnt_HN14_Bold,
                            drawBrush,
                            new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 182.0f),
                            new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 182.0f),
                            fSize2,
                            m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphVFAPercent")),
                            m_UCOM.GetInterData("vfa"));

                        // vfa_low and vfa_top are converted to integers and back to text, so
                        // fractional limits print truncated or rounded by CInt; the low label is
                        // left-aligned at the low-width mark and the top label right-aligned at
                        // the top-width mark, 3 units above the bar.
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, 179f), fnt_HN12_Normal_Under, drawBrush, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_low"))), enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, 179f), fnt_HN12_Normal_Under, drawBrush, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_top"))), enm_Align.Right, enm_Align.Middle);
                    }

                    // The whr_rate bar at y 194 has whr_low and whr_top printed as they come, with
                    // no integer conversion, 3 units above it.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        m_UCOM.fuDrawLineData(
                            objPrinterGraphics,
                            fnt_HN14_Bold,
                            drawBrush,
                            new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 194.0f),
                            new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 194.0f),
                            fSize2,
                            m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWHRRatePercent")),
                            m_UCOM.GetInterData("whr_rate"));

                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, 191.0f), fnt_HN12_Normal_Under, drawBrush, m_UCOM.GetInterData("whr_low"), enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, 191.0f), fnt_HN12_Normal_Under, drawBrush, m_UCOM.GetInterData("whr_top"), enm_Align.Right, enm_Align.Middle);
                    }

                    // The waist line appears only for a positive waist_measurement; the printed
                    // string comes from GetInterWaistMeasurement, given the measurement and the
                    // sex string.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("waist_measurement")) > 0)
                    {
                        // The helper also receives m_LANG, so the text it returns can depend on
                        // the language.
                        str = m_UCOM.GetInterWaistMeasurement(m_LANG, m_UCOM.GetInterData("waist_measurement"), m_UCOM.GetInterData("sex"));
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(38f, 198.5f), fnt_HN14_Bold, drawBrush, str, enm_Align.Left, enm_Align.Middle);
                    }

                    #endregion

                    #region 기초대사량과 표준 영양량 (4)

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 5", m_UCOM.gs_SYS_DebugLog_General);

                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;

                    // Three rows 8 apart from y 206.5 (206.5, 214.5, 222.5): the current value is
                    // drawn with enm_Align.Right at x 44.4 and its control value 24 units further
                    // right at 68.4.
                    fX = 44.4f;
                    fY = 206.5f;
                    fSize = 8f;
                    fSize1 = 24f;

                    // Each row is skipped when its current value is not positive, and its control
                    // value is skipped with it.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize * 0)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("mbf_quantity"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1, fY + (fSize * 0)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("inter_mbf_control_value_1"), enm_Align.Right, enm_Align.Bottom);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize * 1)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1, fY + (fSize * 1)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("inter_muscle_control_value_1"), enm_Align.Right, enm_Align.Bottom);
                    }


                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize * 2)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1, fY + (fSize * 2)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("inter_weight_control_value_1"), enm_Align.Right, enm_Align.Bottom);
                    }


                    // target_to_control goes through GetDivide with 10 and 1 and the flag true
                    // before printing; the two lines below print inter_OneWeekControl and
                    // week_time_for_calory as they come.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(115.6f, 206.8f), fnt_HN14_Bold, drawBrush, m_UCOM.GetDivide(m_UCOM.GetInterData("target_to_control"), 10, 1, true), enm_Align.Right, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(115.6f, 214.8f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("inter_OneWeekControl"), enm_Align.Right, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(113.6f, 222.8f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("week_time_for_calory"), enm_Align.Right, enm_Align.Bottom);

                    // Korean output puts the daily control at x 82 and calory at x 42 on the y 236
                    // line; other languages put them at 54.5 and 106.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KO)
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(82.0f, 236.0f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("inter_OneDayControl"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(42.0f, 236.0f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("calory"), enm_Align.Right, enm_Align.Bottom);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(54.5f, 236.0f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("inter_OneDayControl"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(106.0f, 236.0f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("calory"), enm_Align.Right, enm_Align.Bottom);
                    }


                    // When control_guide_for_me converts to exactly 3, the prescription texts use
                    // the 7-point font; for any other value all four texts use the 9-point bold
                    // font.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("control_guide_for_me")) == 3)
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(53.8f, 243.0f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("inter_EatControl"), enm_Align.Right, enm_Align.Bottom);
                        // A '|' in the prescription text becomes a line break, so one stored
                        // string prints as several lines centered on x 126.4.
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(126.4f, 243.0f), fnt_HN12_Normal, drawBrush, m_UCOM.GetInterData("inter_EatPrescriptionCalory").Replace("|", "\r\n"), enm_Align.Center, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(53.8f, 250.3f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("inter_ExerciseControl"), enm_Align.Right, enm_Align.Bottom);

                        // Russian output prints the exercise prescription as two separate strings,
                        // at y 249.3 and 251.3, instead of one multi-line string.
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RU)
                        {
                            // The split needs at least one '|'; with none, col[1] throws
                            // IndexOutOfRangeException, which the catch below turns into a false
                            // result.
                            string[] col = m_UCOM.GetInterData("inter_ExercisePrescriptionCalory").Split('|');
                            m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(126.4f, 249.3f), fnt_HN12_Normal, drawBrush, col[0], enm_Align.Center, enm_Align.Bottom);
                            m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(126.4f, 251.3f), fnt_HN12_Normal, drawBrush, col[1], enm_Align.Center, enm_Align.Bottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(126.4f, 250.3f), fnt_HN12_Normal, drawBrush, m_UCOM.GetInterData("inter_ExercisePrescriptionCalory").Replace("|", "\r\n"), enm_Align.Center, enm_Align.Bottom);
                        }
                    }
                    else
                    {
                        // Same positions as the branch above, but every text is 9-point bold and
                        // the exercise prescription always uses the line-break replacement,
                        // whatever the language.
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(53.8f, 243.0f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("inter_EatControl"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(126.4f, 243.0f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("inter_EatPrescriptionCalory").Replace("|", "\r\n"), enm_Align.Center, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(53.8f, 250.3f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("inter_ExerciseControl"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(126.4f, 250.3f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("inter_ExercisePrescriptionCalory").Replace("|", "\r\n"), enm_Align.Center, enm_Align.Bottom);
                    }

                    #endregion

                    #region 체형 판단 결과: (5)

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 6", m_UCOM.gs_SYS_DebugLog_General);

                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;

                    // The shift variables are cleared before the call that writes them, so the
                    // comment position never keeps a value from an earlier use.
                    fToShiftX = 0f;
                    fToShiftY = 0f;

                    fX = 140.0f;
                    fY = 90.0f;

                    // fat_type and bujong_judge are written to the general debug log before they
                    // drive the table and the comment.
                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", " fat_type : " + m_UCOM.GetInterData("fat_type"), m_UCOM.gs_SYS_DebugLog_General);
                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", " bujong_judge : " + m_UCOM.GetInterData("bujong_judge"), m_UCOM.gs_SYS_DebugLog_General);

                    // fat_type is converted to an integer and passed with 57, 36 and 1.5; the two
                    // offsets written back tell where to place the comment text.
                    Picture_Print_Measure_Body_Type_Judge_Table(m_UCOM.CInt(m_UCOM.GetInterData("fat_type")), 57f, 36f, 1.5f, ref fToShiftX, ref fToShiftY);

                    string strTemp = string.Empty;
                    // The comment text comes from fat_type and bujong_judge with true as the flag;
                    // strTemp receives a second output by reference that this method does not
                    // draw.
                    str = m_UCOM.fuGetBodyTypeComment_XC357S(
                        m_LANG,
                        m_UCOM.GetInterData("fat_type"),
                        m_UCOM.GetInterData("bujong_judge"), true, ref strTemp);

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", " GetBodyTypeComment : " + str, m_UCOM.gs_SYS_DebugLog_General);

                    // The comment is wrapped in an area 25 units wide anchored at (140 +
                    // fToShiftX, 90 + fToShiftY), so it follows whatever shift the table call
                    // returned.
                    m_UCOM.fuDrawTxtData_Area(
                        objPrinterGraphics,
                        new PointF(fX + fToShiftX, fY + fToShiftY),
                        fnt_HN14_Bold,
                        drawBrush,
                        str,
                        25f,
                        enm_Align.Right,
                        enm_Align.Bottom);

                    #endregion

                    #region BMI(Kg/m²), 체지방률, 수분, 단백질, 무기질(%)  (6)

                    // The BMI value and its unit share the anchor (168, 89.2): the value is drawn
                    // with enm_Align.Center and the unit text with enm_Align.Left.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(168, 89.2f), fnt_HN12_Normal, drawBrush, m_UCOM.GetInterData("bmi"), enm_Align.Center, enm_Align.Middle);

                    // The spaces in "[kg/m  ]" leave room for the exponent, which is drawn on its
                    // own just below.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(168, 89.2f), fnt_HN12_Normal, drawBrush, "[kg/m  ]", enm_Align.Left, enm_Align.Middle);
                    // The "2" is drawn in the 6-point font 0.3 units higher than the unit line, so
                    // it sits as a raised exponent inside the gap.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(174.5f, 88.9f), fnt_HN12_Normal_Under, drawBrush, "2", enm_Align.Left, enm_Align.Middle);

                    // The body-fat rate is printed with a literal "%" appended, at (138.8, 71).
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(138.8f, 71.0f), fnt_HN12_Normal, drawBrush, m_UCOM.GetInterData("pbf_rate") + "%", enm_Align.Center, enm_Align.Bottom);

                    #endregion

                    #region 부위별 근육량(3단계) (7)

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 7", m_UCOM.gs_SYS_DebugLog_General);

                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;

                    // Regional muscle rows are 5 apart from y 98: the value centered at 161, unit
                    // and range from 163, and the judgement word at 193 (189 for Russian).
                    fX = 161.0f;
                    fY = 98.0f;
                    fSize = 5.0f;
                    fSize1 = 2f;

                    Font fnt;

                    float fFineTurn = 0.0f;
                    // Russian uses the 8-point font and moves the judgement text 4 units left,
                    // probably so that its labels fit the column.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RU)
                    {
                        fnt = fnt_HN13_Normal;
                        fFineTurn = -4f;
                    }
                    else
                    {
                        fnt = fnt_HN14_Normal;
                        fFineTurn = 0.0f;
                    }

                    // The grade string is the two fields joined; it must have at least five
                    // characters, one digit per row in the order left hand, right hand, left foot,
                    // right foot, trunk. For example "12" + "321" gives "12321": left hand 1,
                    // right hand 2, left foot 3, right foot 2, trunk 1.
                    string muscletype_temp = m_UCOM.GetInterData("muscle_grade_i") + m_UCOM.GetInterData("muscle_grade_ii");

                    // Both hand rows print the part_hand_muscle range; only the value and the
                    // grade digit differ between left and right.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize * 0)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("left_hand_muscle"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1, fY + (fSize * 0)), fnt_HN14_Normal, drawBrush, strUnit + "   [" + m_UCOM.GetInterData("part_hand_muscle_low") + "~" + m_UCOM.GetInterData("part_hand_muscle_top") + "]", enm_Align.Left, enm_Align.Middle);

                    // With fewer than five characters in the grade string, Substring throws
                    // ArgumentOutOfRangeException, the remaining drawing stops and the method
                    // returns false.
                    str = muscletype_temp.Substring(0, 1);
                    // The single digit is converted with CInt and looked up in the
                    // INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE message group.
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(str));
                    // x = 161 + 2 + 30 + fFineTurn, which is 193, or 189 in Russian.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1 + 30f + fFineTurn, fY + (fSize * 0)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);


                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize * 1)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("right_hand_muscle"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1, fY + (fSize * 1)), fnt_HN14_Normal, drawBrush, strUnit + "   [" + m_UCOM.GetInterData("part_hand_muscle_low") + "~" + m_UCOM.GetInterData("part_hand_muscle_top") + "]", enm_Align.Left, enm_Align.Middle);

                    str = muscletype_temp.Substring(1, 1);
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1 + 30f + fFineTurn, fY + (fSize * 1)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);


                    // Both foot rows print the part_foot_muscle range, and the trunk row below
                    // prints the part_trunk_muscle range.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize * 2)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("left_foot_muscle"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1, fY + (fSize * 2)), fnt_HN14_Normal, drawBrush, strUnit + "   [" + m_UCOM.GetInterData("part_foot_muscle_low") + "~" + m_UCOM.GetInterData("part_foot_muscle_top") + "]", enm_Align.Left, enm_Align.Middle);

                    str = muscletype_temp.Substring(2, 1);
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1 + 30f + fFineTurn, fY + (fSize * 2)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize * 3)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("right_foot_muscle"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1, fY + (fSize * 3)), fnt_HN14_Normal, drawBrush, strUnit + "   [" + m_UCOM.GetInterData("part_foot_muscle_low") + "~" + m_UCOM.GetInterData("part_foot_muscle_top") + "]", enm_Align.Left, enm_Align.Middle);

                    str = muscletype_temp.Substring(3, 1);
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1 + 30f + fFineTurn, fY + (fSize * 3)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);


                    // Trunk is the fifth row at 98 + 5 * 4 = 118 and uses the fifth digit of the
                    // grade string.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize * 4)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("trunk_muscle"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1, fY + (fSize * 4)), fnt_HN14_Normal, drawBrush, strUnit + "   [" + m_UCOM.GetInterData("part_trunk_muscle_low") + "~" + m_UCOM.GetInterData("part_trunk_muscle_top") + "]", enm_Align.Left, enm_Align.Middle);

                    str = muscletype_temp.Substring(4, 1);
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1 + 30f + fFineTurn, fY + (fSize * 4)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);


                    #endregion

                    #region 부위별 체지방량(3단계) (8)

                    // Regional fat rows repeat the muscle layout 30 units lower, from y 128 to
                    // 148, reusing the fX offsets, fSize1 and the font chosen above.
                    fX = 161.0f;
                    fY = 128.0f;
                    fSize = 5.0f;

                    // With the system flag set, the fat grades are taken from the stored mbf_grade
                    // fields; otherwise fuGetMBFJudge works them out from the part limits and the
                    // five regional values. Either way the result must give one digit per row,
                    // five in all.
                    if (m_UCOM.gbu_SYS_MBF_Judge_Check)
                    {
                        muscletype_temp = m_UCOM.GetInterData("mbf_grade_i") + m_UCOM.GetInterData("mbf_grade_ii");
                    }
                    else
                    {
                        // Only the right-side limits for hands and feet are passed, together with
                        // the trunk limits and all five regional values.
                        muscletype_temp = m_UCOM.fuGetMBFJudge(
                            m_UCOM.GetInterData("part_right_hand_mbf_low"),
                            m_UCOM.GetInterData("part_right_hand_mbf_top"),
                            m_UCOM.GetInterData("part_right_foot_mbf_low"),
                            m_UCOM.GetInterData("part_right_foot_mbf_top"),
                            m_UCOM.GetInterData("part_trunk_mbf_low"),
                            m_UCOM.GetInterData("part_trunk_mbf_top"),
                            m_UCOM.GetInterData("left_hand_bmf"),
                            m_UCOM.GetInterData("right_hand_mbf"),
                            m_UCOM.GetInterData("left_foot_mbf"),
                            m_UCOM.GetInterData("right_foot_mbf"),
                            m_UCOM.GetInterData("trunk_mbf"));
                    }

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize * 0)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("left_hand_bmf"), enm_Align.Center, enm_Align.Middle);
                    // Both hand rows show the part_right_hand_mbf range, and both foot rows the
                    // part_right_foot_mbf range.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1, fY + (fSize * 0)), fnt_HN14_Normal, drawBrush, strUnit + "   [" + m_UCOM.GetInterData("part_right_hand_mbf_low") + "~" + m_UCOM.GetInterData("part_right_hand_mbf_top") + "]", enm_Align.Left, enm_Align.Middle);

                    str = muscletype_temp.Substring(0, 1);
                    // Fat grades are looked up in the INI_CONTROL_TARGET message group, not in the
                    // group used for the muscle rows.
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1 + 30f + fFineTurn, fY + (fSize * 0)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);


                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize * 1)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("right_hand_mbf"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1, fY + (fSize * 1)), fnt_HN14_Normal, drawBrush, strUnit + "   [" + m_UCOM.GetInterData("part_right_hand_mbf_low") + "~" + m_UCOM.GetInterData("part_right_hand_mbf_top") + "]", enm_Align.Left, enm_Align.Middle);

                    str = muscletype_temp.Substring(1, 1);
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1 + 30f + fFineTurn, fY + (fSize * 1)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);


                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize * 2)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("left_foot_mbf"), enm_Align.Center, enm_Align.Middle);
                    // Foot rows use the part_right_foot_mbf limits for both left and right.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1, fY + (fSize * 2)), fnt_HN14_Normal, drawBrush, strUnit + "   [" + m_UCOM.GetInterData("part_right_foot_mbf_low") + "~" + m_UCOM.GetInterData("part_right_foot_mbf_top") + "]", enm_Align.Left, enm_Align.Middle);

                    str = muscletype_temp.Substring(2, 1);
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1 + 30f + fFineTurn, fY + (fSize * 2)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);


                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize * 3)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("right_foot_mbf"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1, fY + (fSize * 3)), fnt_HN14_Normal, drawBrush, strUnit + "   [" + m_UCOM.GetInterData("part_right_foot_mbf_low") + "~" + m_UCOM.GetInterData("part_right_foot_mbf_top") + "]", enm_Align.Left, enm_Align.Middle);

                    str = muscletype_temp.Substring(3, 1);
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1 + 30f + fFineTurn, fY + (fSize * 3)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);


                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize * 4)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("trunk_mbf"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1, fY + (fSize * 4)), fnt_HN14_Normal, drawBrush, strUnit + "   [" + m_UCOM.GetInterData("part_trunk_mbf_low") + "~" + m_UCOM.GetInterData("part_trunk_mbf_top") + "]", enm_Align.Left, enm_Align.Middle);

                    str = muscletype_temp.Substring(4, 1);
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1 + 30f + fFineTurn, fY + (fSize * 4)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);

                    #endregion

                    #region 좌우 균형 (9)

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 8", m_UCOM.gs_SYS_DebugLog_General);

                    m_UCOM.sngCurrentX = 0f;
                    // This block sets a shared Y offset of 19; the check mark positions below are
                    // absolute.
                    m_UCOM.sngCurrentY = 19f;

                    // A mark at x 159 needs upperbody_balance_std strictly between low and top; a
                    // value equal to either limit, or outside them, puts the mark at 175.4
                    // instead. For example, low 1, std 1, top 3 fails the first test and marks
                    // 175.4.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std")) > m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_low")) && m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std")) < m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_top")))
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(159.0f, 140.5f), fnt_HN14_Bold, drawBrush, "V", enm_Align.Right, enm_Align.Bottom);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(175.4f, 140.5f), fnt_HN14_Bold, drawBrush, "V", enm_Align.Right, enm_Align.Bottom);
                    }

                    // Same strict-range rule for the lower body, one row down at y 145.8.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std")) > m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_low")) && m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std")) < m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_top")))
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(159.0f, 145.8f), fnt_HN14_Bold, drawBrush, "V", enm_Align.Right, enm_Align.Bottom);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(175.4f, 145.8f), fnt_HN14_Bold, drawBrush, "V", enm_Align.Right, enm_Align.Bottom);
                    }

                    #endregion

                    #region 부종도 (10)

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 9", m_UCOM.gs_SYS_DebugLog_General);

                    m_UCOM.sngCurrentX = 0f;
                    // This block sets a shared Y offset of 17.3; nothing in it is drawn unless
                    // edema converts to more than zero.
                    m_UCOM.sngCurrentY = 17.3f;

                    if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
                    {
                        // edema goes through GetDivide with 0 and 3 before it is printed in
                        // parentheses.
                        string strEdema = m_UCOM.GetDivide(m_UCOM.GetInterData("edema"), 0, 3);

                        // Russian moves the edema value 10 units right, to x 172.
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RU)
                        {
                            fFineTurn = 10f;
                        }
                        else
                        {
                            fFineTurn = 0f;
                        }

                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(162.0f + fFineTurn, 150.5f), fnt_HN14_Bold, drawBrush, "( " + strEdema + " )", enm_Align.Left, enm_Align.Middle);

                        // bujong_judge 1 marks x 138.4 and 2 marks 155.4; any other value,
                        // including 0 or an empty string, marks 175.6.
                        nLevel = m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge"));
                        if (nLevel == 1)
                        {
                            m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(138.4f, 157.9f), fnt_HN14_Bold, drawBrush, "V", enm_Align.Right, enm_Align.Bottom);
                        }
                        else if (nLevel == 2)
                        {
                            m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(155.4f, 157.9f), fnt_HN14_Bold, drawBrush, "V", enm_Align.Right, enm_Align.Bottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(175.6f, 157.9f), fnt_HN14_Bold, drawBrush, "V", enm_Align.Right, enm_Align.Bottom);
                        }
                    }
                    #endregion

                    #region 부위별 연조직 비율 (11)

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 10", m_UCOM.gs_SYS_DebugLog_General);

                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;

                    // Four rows 5 apart from y 179.5: bcm with its range, bmr and calory with a
                    // Kcal label, and body_age with a localized label, each value centered at 165
                    // with its label from 167.
                    fX = 165.0f;
                    fY = 179.5f;
                    fSize = 5.0f;
                    fSize1 = 2f;

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize * 0)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("bcm"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1, fY + (fSize * 0)), fnt_HN14_Normal, drawBrush, strUnit + "   [" + m_UCOM.GetInterData("bcm_low") + " ~ " + m_UCOM.GetInterData("bcm_top") + "]", enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize * 1)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("bmr"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1, fY + (fSize * 1)), fnt_HN14_Normal, drawBrush, "Kcal", enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize * 2)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("calory"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1, fY + (fSize * 2)), fnt_HN14_Normal, drawBrush, "Kcal", enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize * 3)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("body_age"), enm_Align.Center, enm_Align.Middle);
                    // The age label is read from the MSGBOX group of the language data rather than
                    // written out here.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize1, fY + (fSize * 3)), fnt_HN14_Normal, drawBrush, m_LANG.GetMsgValue("MSGBOX", "strResultAge"), enm_Align.Left, enm_Align.Middle);

                    // The score block is skipped only when CInt gives a negative number, so a
                    // score of 0 still prints.
                    if (m_UCOM.CInt(m_UCOM.GetInterData("total_score")) >= 0)
                    {
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RU)
                        {
                            fFineTurn = 10f;
                        }
                        else
                        {
                            fFineTurn = 0f;
                        }

                        // The score and the " / 100" suffix share x 168 (178 in Russian): the
                        // score uses enm_Align.Center and the suffix enm_Align.Left, 0.2 units
                        // higher, in separate 16- and 12-point fonts made at this point.
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(168f + fFineTurn, 203.6f), new Font("Times New Roman", 16, FontStyle.Bold), drawBrush, m_UCOM.GetInterData("total_score"), enm_Align.Center, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(168f + fFineTurn, 203.4f), new Font("Times New Roman", 12), drawBrush, " / 100", enm_Align.Left, enm_Align.Bottom);
                    }

                    #endregion

                    #region SET, 임피던스, Freq.

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 11", m_UCOM.gs_SYS_DebugLog_General);

                    // This block sets shared offsets of 2 and 45; the table points below are
                    // absolute.
                    m_UCOM.sngCurrentX = 2f;
                    m_UCOM.sngCurrentY = 45f;

                    // Columns 12 apart and rows 3.5 apart, anchored at (134, 172).
                    fSize = 12.0f;
                    fSize2 = 3.5f;
                    fX = 134f;
                    fY = 172f;

                    // The marker starts as one "*" and is cleared unless bca_main_set has more
                    // than four characters and its fourth character converts to 1, 2 or 3.
                    str = "*";

                    strTemp = m_UCOM.GetInterData("bca_main_set");
                    // Length must be at least 5 before index 3 is read; shorter values print no
                    // marker.
                    if (strTemp.Length > 4)
                    {
                        // Only the fourth character (index 3) matters; for "ABC2X" it is "2".
                        strTemp = strTemp.Substring(3, 1);
                        if (m_UCOM.CInt(strTemp) > 0 && m_UCOM.CInt(strTemp) <= 3)
                        {
                            // The digit goes in as the length argument with '*' as the fill
                            // character, so a fourth character of "2" asks for a marker of length
                            // 2.
                            str = m_UCOM.fuFormatSetLengthChar(str, m_UCOM.CInt(strTemp), '*', enm_Direction.Right);
                        }
                        else
                        {
                            str = "";
                        }
                    }
                    else
                    {
                        str = "";
                    }

                    // The title text comes from the INI_STUDY_ITEM group and sits 4 units above
                    // the table; the impedance value and the marker follow 32 units to its right.
                    m_UCOM.fuDrawTxtData(
                        objPrinterGraphics,
                        new PointF(fX, fY - 4.0f),
                        fnt_HN14_Bold,
                        drawBrush,
                        m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"),
                        enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(
                        objPrinterGraphics,
                        new PointF(fX + 32.0f, fY - 4.0f),
                        fnt_HN14_Normal,
                        drawBrush,
                        "( " + m_UCOM.GetInterData("impedance") + "Ω ) " + str,
                        enm_Align.Left, enm_Align.Middle);

                    // A horizontal rule 3.5 below the header row from x 134 to 134 + 12 * 4 - 5 =
                    // 177 separates the frequency headings from the values.
                    m_UCOM.fuDrawLine(objPrinterGraphics, drawPen, new PointF(fX, fY + 3.5f), new PointF(fX + (fSize * 4) - 5, fY + 3.5f));
                    // A vertical rule at x 145 from y 172 to 172 + 3.5 * 6 + 1 = 194 separates the
                    // row labels from the value columns.
                    m_UCOM.fuDrawLine(objPrinterGraphics, drawPen, new PointF(fX + 11, fY), new PointF(fX + 11, fY + (fSize2 * 6) + 1));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY), fnt_HN13_Normal, drawBrush, "Freq.", enm_Align.Left, enm_Align.Middle);

                    // Row labels start one line lower, at y 177, and then step 3.5: 177, 180.5,
                    // 184, 187.5, 191.
                    fY = fY + 5;

                    // The limb names come from the INI_STUDY_PART group with ".Imp" appended; the
                    // trunk label has no suffix.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 0)), fnt_HN13_Normal, drawBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 1)), fnt_HN13_Normal, drawBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 2)), fnt_HN13_Normal, drawBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 3)), fnt_HN13_Normal, drawBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 4)), fnt_HN13_Normal, drawBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.Left, enm_Align.Middle);

                    // The value columns start 19 units right of the labels, at x 153, and y goes
                    // back to the heading line at 172.
                    fX = fX + 19.0f;
                    fY = fY - 5;

                    // Frequency headings are centered at 153, 165 and 178; the 250K heading is
                    // pushed 1 unit further right than the 177 used by its values.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 0)), fnt_HN13_Normal, drawBrush, "5K", enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 1), fY + (fSize2 * 0)), fnt_HN13_Normal, drawBrush, "50K", enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 2) + 1, fY + (fSize2 * 0)), fnt_HN13_Normal, drawBrush, "250K", enm_Align.Center, enm_Align.Middle);

                    // Values start at y 177, matching the row labels, with one row per limb in the
                    // same order as the labels.
                    fY = fY + 5;

                    // Each cell is printed as the string comes, centered in its column at 153, 165
                    // or 177.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 0)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 1), fY + (fSize2 * 0)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 2), fY + (fSize2 * 0)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.Center, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 1)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 1), fY + (fSize2 * 1)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 2), fY + (fSize2 * 1)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.Center, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 2)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 1), fY + (fSize2 * 2)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 2), fY + (fSize2 * 2)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.Center, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 3)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 1), fY + (fSize2 * 3)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 2), fY + (fSize2 * 3)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.Center, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 4)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 1), fY + (fSize2 * 4)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 2), fY + (fSize2 * 4)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.Center, enm_Align.Middle);

                    #endregion

                    #region QRCODE

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 12", m_UCOM.gs_SYS_DebugLog_General);

                    // The QR region sets shared offsets of 0 and 5, which the nested
                    // blood-pressure block draws with.
                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 5f;

                    #region 혈압

                    // The helper receives the language, the graphics and the brush, and is called
                    // after the Y offset becomes 5.
                    m_UCOM.fuBloodPress_Draw(m_LANG, objPrinterGraphics, drawBrush);

                    #endregion

                    #region 수험자 측정정보
                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 13", m_UCOM.gs_SYS_DebugLog_General);

                    m_UCOM.sngCurrentX = 0f;

                    // The QR image position adds these offsets itself, so 136 + 0 and 256 + 6 put
                    // it at (136, 262).
                    m_UCOM.sngCurrentY = 6f;

                    // Writes the QR image to strTempQRFilePath; if no file exists afterwards, the
                    // QR image and its guide text are skipped.
                    m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_KgLb("MF", strTempQRFilePath);

                    // The same bmp variable gets a new placeholder so that the finally block below
                    // has something to dispose even when the QR file is missing.
                    bmp = new Bitmap(1, 1);
                    try
                    {
                        bmp.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        // The guide text is printed only together with the QR image, inside this
                        // existence check.
                        if (File.Exists(strTempQRFilePath))
                        {
                            bmp = new Bitmap(strTempQRFilePath);

                            using (PictureBox pic = new PictureBox())
                            {
                                int nWidth = 27;
                                int nHeight = 27;
                                pic.SizeMode = PictureBoxSizeMode.StretchImage;
                                pic.Size = new Size(nWidth, nHeight);
                                pic.Image = bmp;
                                // The 27 by 27 QR box comes from the width and height given to
                                // DrawImage; the PictureBox settings do not scale it.
                                objPrinterGraphics.DrawImage(pic.Image, 136f + m_UCOM.sngCurrentX, 256f + m_UCOM.sngCurrentY, nWidth, nHeight);

                                string strGuide = m_LANG.GetMsgValue("MSGBOX", "qrcode_help");
                                // The guide text is wrapped to a 38-unit width starting at (166,
                                // 262), beside the QR image.
                                m_UCOM.fuDrawTxtData_Area(
                                    objPrinterGraphics,
                                    new PointF(166, 262),
                                    fnt_HN13_Normal,
                                    drawBrush,
                                    strGuide,
                                    38f);
                            }
                        }
                    }
                    finally
                    {
                        // Releases the QR bitmap, or the placeholder when no file was loaded.
                        bmp.Dispose();
                    }
                    #endregion

                    #region 등록된 측정회원을 선택했을 때만 ( 방문:최근6회, 주간, 2.5월)
                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 14", m_UCOM.gs_SYS_DebugLog_General);

                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;

                    // History rows go upwards 6.5 apart from y 278.4: the current measurement at
                    // 278.4 and one earlier measurement at 271.9.
                    fSize = -6.5f;
                    fY = 278.4f;

                    int count = 0;
                    // Rows.Count only decides whether the earlier row is drawn; at most one
                    // earlier row is printed here however many rows exist.
                    int dtCnt = m_UCOM.dtPrevData.Rows.Count;

                    // received_date is converted with CDate and formatted with the configured date
                    // pattern, so a value CDate cannot read depends on how CDate handles it.
                    m_UCOM.fuDrawTxtData(
                       objPrinterGraphics,
                       new PointF(46.8f, fY + (fSize * count)),
                       fnt_HN14_Bold,
                       drawBrush,
                       string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date"))),
                       enm_Align.Right, enm_Align.Bottom);

                    m_UCOM.fuDrawTxtData(
                        objPrinterGraphics,
                        new PointF(71.7f, fY + (fSize * count)),
                        fnt_HN14_Bold,
                        drawBrush,
                        m_UCOM.GetInterData("weight"),
                        enm_Align.Right, enm_Align.Bottom);

                    m_UCOM.fuDrawTxtData(
                        objPrinterGraphics,
                        new PointF(93.6f, fY + (fSize * count)),
                        fnt_HN14_Bold,
                        drawBrush,
                        m_UCOM.GetInterData("pbf_rate"),
                        enm_Align.Right, enm_Align.Bottom);

                    m_UCOM.fuDrawTxtData(
                        objPrinterGraphics,
                        new PointF(115.8f, fY + (fSize * count)),
                        fnt_HN14_Bold,
                        drawBrush,
                        m_UCOM.GetInterData("muscle_quantity"),
                        enm_Align.Right, enm_Align.Bottom);

                    // After the current row count is 1, which places the earlier row one step up
                    // and selects Rows[0] through count - 1.
                    count++;

                    // With no earlier data only the current row is printed; the columns match it:
                    // date at 46.8, weight 71.7, fat rate 93.6, muscle 115.8.
                    if (dtCnt > 0)
                    {
                        // Reads columns by name from the first row; the table must have
                        // received_date, weight, pbf_rate and muscle_quantity columns, or the
                        // lookup throws and the method returns false.
                        m_UCOM.fuDrawTxtData(
                          objPrinterGraphics,
                          new PointF(46.8f, fY + (fSize * count)),
                          fnt_HN14_Bold,
                          drawBrush,
                          string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}",
                          m_UCOM.CDate(m_UCOM.dtPrevData.Rows[count - 1]["received_date"].ToString())),
                          enm_Align.Right, enm_Align.Bottom);

                        m_UCOM.fuDrawTxtData(
                            objPrinterGraphics,
                            new PointF(71.7f, fY + (fSize * count)),
                            fnt_HN14_Bold,
                            drawBrush,
                            m_UCOM.dtPrevData.Rows[count - 1]["weight"].ToString(),
                            enm_Align.Right, enm_Align.Bottom);

                        m_UCOM.fuDrawTxtData(
                            objPrinterGraphics,
                            new PointF(93.6f, fY + (fSize * count)),
                            fnt_HN14_Bold,
                            drawBrush,
                            m_UCOM.dtPrevData.Rows[count - 1]["pbf_rate"].ToString(),
                            enm_Align.Right, enm_Align.Bottom);

                        m_UCOM.fuDrawTxtData(
                           objPrinterGraphics,
                           new PointF(115.8f, fY + (fSize * count)),
                           fnt_HN14_Bold,
                           drawBrush,
                           m_UCOM.dtPrevData.Rows[count - 1]["muscle_quantity"].ToString(),
                            enm_Align.Right, enm_Align.Bottom);
                    }

                    #endregion

                    #region DEX, BMR comment

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 15", m_UCOM.gs_SYS_DebugLog_General);

                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;

                    // The text is built from dex_mode and bmr_mode and printed at the bottom
                    // right, at (187, 290).
                    string strDexBmrComment = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));

                    str = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xc357s");

                    // The impedance note from the MSGBOX group is wrapped to a 150-unit width
                    // starting at (11, 290).
                    m_UCOM.fuDrawTxtData_Area(
                        objPrinterGraphics,
                        new PointF(11, 290),
                        fnt_HN12_Normal,
                        drawBrush,
                        str,
                        150);

                    m_UCOM.fuDrawTxtData(
                        objPrinterGraphics,
                        new PointF(187, 290),
                        fnt_HN12_Normal,
                        drawBrush,
                        strDexBmrComment,
                        enm_Align.Left,
                        enm_Align.Middle);
                    #endregion

                    #endregion
                }
                else
                {
                    #region 배경이미지
                    //wmf 발행
                    blnFunc = m_UCOM.GetPrintInterfaceBackground(
                        bIsReal,
                        sPrintColorPage3,
                        sPrintBlackPage3,
                        sPrintPreviewPage3,
                        ref hdc,
                        ref objBitmapGraphics,
                        ref objPrinterGraphics,
                        ref objMetafile,
                        ref imgMain);

                    // Same failure rule as the page-1 branch: a false result from the page-3
                    // template load ends all drawing through the catch, and the method returns
                    // false.
                    if (!blnFunc) throw new System.ArgumentException("background image load error");

                    // The logo handling repeats the page-1 branch: a 1x1 placeholder, replaced if
                    // the logo file exists, drawn 51 by 12 at (146, 20.5), then disposed.
                    Bitmap bmp = new Bitmap(1, 1);
                    try
                    {
                        bmp.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            bmp = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }

                        using (PictureBox picTemp = new PictureBox())
                        {
                            int nWidth = 51;
                            int nHeight = 12;
                            picTemp.SizeMode = PictureBoxSizeMode.StretchImage;
                            picTemp.Size = new Size(nWidth, nHeight);
                            picTemp.Image = bmp;
                            objPrinterGraphics.DrawImage(picTemp.Image, 146f, 20.5f, nWidth, nHeight);
                        }

                    }
                    finally
                    {
                        bmp.Dispose();
                    }

                    // This branch makes its own brush and pen because the ones above are declared
                    // inside the other branch's block.
                    System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(Color.Black);
                    System.Drawing.Pen drawPen = new System.Drawing.Pen(drawBrush, 0.01F);

                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;

                    // Russian output moves the shared Y offset to -0.1, as in the page-1 branch.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RU)
                    {
                        m_UCOM.sngCurrentY = -0.1f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentY = 0f;
                    }

                    #endregion

                    #region 수신자정보

                    // The header uses the same positions and rules as the page-1 header: feet and
                    // inches in inch mode, and shifted age and weight for Russian.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(27.8f, 15.4f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("received_date"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(19.0f, 9.7f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("id_number"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(90.0f, 9.7f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("mname"), enm_Align.Left, enm_Align.Middle);

                    if (m_UCOM.gnu_SYS_UnitMode == 1)//inchi
                    {
                        string strFt = string.Empty;
                        string strIn = string.Empty;

                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref strFt, ref strIn);

                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(89.4f, 15.4f), fnt_HN14_Bold, drawBrush, strFt, enm_Align.Right, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(101.0f, 15.4f), fnt_HN14_Bold, drawBrush, strIn, enm_Align.Right, enm_Align.Middle);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(96.5f, 15.4f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("height"), enm_Align.Right, enm_Align.Middle);
                    }

                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RU)
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(162.1f, 15.4f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("age"), enm_Align.Right, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(135.6f, 15.4f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Middle);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(157.1f, 15.4f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("age"), enm_Align.Right, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(129.6f, 15.4f), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Middle);
                    }

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(184.0f, 15.4f), fnt_HN14_Bold, drawBrush, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.Left, enm_Align.Middle);

                    #endregion

                    #region 체성분 분석

                    // Unlike most sections, this grid adds sngCurrentX and sngCurrentY into its
                    // own points, so the offsets set here (44.3 and -1.5) move every value and
                    // range below.
                    m_UCOM.sngCurrentX = 44.3f;
                    m_UCOM.sngCurrentY = -1.5f;

                    // The grid has two columns 48 apart and rows 7.6 apart.
                    float fXTemp = 48f;
                    float fYTemp = 7.6f;

                    fX = 42.0f;
                    fY = 48.0f;

                    float fXShift = fXTemp;
                    float fYShift = fYTemp;

                    // Each value prints only when it converts to more than zero; its range is
                    // drawn 1 unit left of the value's point with enm_Align.Left, while the value
                    // uses enm_Align.Center.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // Weight lands at x 42 + 0 + 44.3 = 86.3 and y 48 + 0 - 1.5 = 46.5.
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXShift * 0) + m_UCOM.sngCurrentX, fY + (fYShift * 0) + m_UCOM.sngCurrentY), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("weight"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXShift * 0) - 1 + m_UCOM.sngCurrentX, fY + (fYShift * 0) + m_UCOM.sngCurrentY), fnt_HN14_Normal, drawBrush, "[" + m_UCOM.GetInterData("weight_low_limit") + "~" + m_UCOM.GetInterData("weight_top_limit") + "]", enm_Align.Left, enm_Align.Middle);
                    }
                    // std_weight is the one entry in the second column with no range, at x 42 + 48
                    // + 44.3 = 134.3 on the weight row.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("std_weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXShift * 1) + m_UCOM.sngCurrentX, fY + (fYShift * 0) + m_UCOM.sngCurrentY), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("std_weight"), enm_Align.Center, enm_Align.Middle);
                    }

                    // Rows of the first column: lbm at row 1, muscle at 2, bone_slim at 3 and tbw
                    // at 4, each 7.6 lower than the one before.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXShift * 0) + m_UCOM.sngCurrentX, fY + (fYShift * 1) + m_UCOM.sngCurrentY), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("lbm_quantity"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXShift * 0) - 1 + m_UCOM.sngCurrentX, fY + (fYShift * 1) + m_UCOM.sngCurrentY), fnt_HN14_Normal, drawBrush, "[" + m_UCOM.GetInterData("lbm_low_limit") + "~" + m_UCOM.GetInterData("lbm_top_limit") + "]", enm_Align.Left, enm_Align.Middle);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXShift * 0) + m_UCOM.sngCurrentX, fY + (fYShift * 2) + m_UCOM.sngCurrentY), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXShift * 0) - 1 + m_UCOM.sngCurrentX, fY + (fYShift * 2) + m_UCOM.sngCurrentY), fnt_HN14_Normal, drawBrush, "[" + m_UCOM.GetInterData("muscle_low_limit") + "~" + m_UCOM.GetInterData("muscle_top_limit") + "]", enm_Align.Left, enm_Align.Middle);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXShift * 0) + m_UCOM.sngCurrentX, fY + (fYShift * 3) + m_UCOM.sngCurrentY), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("bone_slim"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXShift * 0) - 1 + m_UCOM.sngCurrentX, fY + (fYShift * 3) + m_UCOM.sngCurrentY), fnt_HN14_Normal, drawBrush, "[" + m_UCOM.GetInterData("bone_slim_low") + "~" + m_UCOM.GetInterData("bone_slim_top") + "]", enm_Align.Left, enm_Align.Middle);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXShift * 0) + m_UCOM.sngCurrentX, fY + (fYShift * 4) + m_UCOM.sngCurrentY), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("tbw_quantity"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXShift * 0) - 1 + m_UCOM.sngCurrentX, fY + (fYShift * 4) + m_UCOM.sngCurrentY), fnt_HN14_Normal, drawBrush, "[" + m_UCOM.GetInterData("tbw_low_limit") + "~" + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.Left, enm_Align.Middle);
                    }

                    // Second column: mbf at row 1, mineral at row 3 and protein at row 4; row 2 of
                    // this column stays empty.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXShift * 1) + m_UCOM.sngCurrentX, fY + (fYShift * 1) + m_UCOM.sngCurrentY), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("mbf_quantity"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXShift * 1) - 1 + m_UCOM.sngCurrentX, fY + (fYShift * 1) + m_UCOM.sngCurrentY), fnt_HN14_Normal, drawBrush, "[" + m_UCOM.GetInterData("mbf_low_limit") + "~" + m_UCOM.GetInterData("mbf_top_limit") + "]", enm_Align.Left, enm_Align.Middle);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mineral_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXShift * 1) + m_UCOM.sngCurrentX, fY + (fYShift * 3) + m_UCOM.sngCurrentY), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("mineral_quantity"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXShift * 1) - 1 + m_UCOM.sngCurrentX, fY + (fYShift * 3) + m_UCOM.sngCurrentY), fnt_HN14_Normal, drawBrush, "[" + m_UCOM.GetInterData("mineral_low_limit") + "~" + m_UCOM.GetInterData("mineral_top_limit") + "]", enm_Align.Left, enm_Align.Middle);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("protein_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXShift * 1) + m_UCOM.sngCurrentX, fY + (fYShift * 4) + m_UCOM.sngCurrentY), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("protein_quantity"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXShift * 1) - 1 + m_UCOM.sngCurrentX, fY + (fYShift * 4) + m_UCOM.sngCurrentY), fnt_HN14_Normal, drawBrush, "[" + m_UCOM.GetInterData("protein_low_limit") + "~" + m_UCOM.GetInterData("protein_top_limit") + "]", enm_Align.Left, enm_Align.Middle);
                    }

                    #endregion

                    #region 체지방 분석 차트


                    // This chart computes its bar percentages here from the limits and the child
                    // graph widths, where the page-1 chart reads stored inter_Graph percentage
                    // values.
                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;

                    // Bars sit 7.2 apart from y 106: weight, bmi, pbf, muscle and bone_slim.
                    fY = 106f;
                    fSize = 7.2f;
                    // fSize2 is declared as a new local because the one in the page-1 branch is
                    // out of scope here.
                    float fSize2 = 1.5f;

                    // The child graph widths come from GetGRAPH_KIDE_WIDTH_Info and feed both the
                    // percentage calculation and the bar end points, so bar and scale use the same
                    // geometry.
                    GRAPH_WIDTH_Info typeKidGraphWidth = GetGRAPH_KIDE_WIDTH_Info();

                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // The weight row uses the stored std_weight as its middle point, with the
                        // five limits from weight_min_limit to weight_max_limit.
                        str = m_UCOM.GetGraphPercent(
                            m_UCOM.GetInterData("weight"),
                            m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")),//min	
                            m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")),//low	
                            m_UCOM.CSng(m_UCOM.GetInterData("std_weight")),//std	
                            m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")),//top	
                            m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")),//max		
                            typeKidGraphWidth.sngGRAPH_START_POINT, typeKidGraphWidth.sngGRAPH_MIN_WIDTH, typeKidGraphWidth.sngGRAPH_LOW_WIDTH, typeKidGraphWidth.sngGRAPH_STD_WIDTH, typeKidGraphWidth.sngGRAPH_TOP_WIDTH, typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH);

                        fX = typeKidGraphWidth.sngGRAPH_START_POINT;
                        fY = 106f;

                        // The returned percentage string is converted with CSng for the bar
                        // length, and the weight string is passed along unchanged.
                        m_UCOM.fuDrawLineData(
                            objPrinterGraphics,
                            fnt_HN14_Bold,
                            drawBrush,
                            new PointF(fX, fY + (fSize * 0)),
                            new PointF(typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH, fY + (fSize * 0)),
                            fSize2,
                            m_UCOM.CSng(str),
                            m_UCOM.GetInterData("weight"));

                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH + 6.0f, fY - 3.5f + (fSize * 0)), fnt_HN12_Normal_Under, drawBrush, "(%)", enm_Align.Left, enm_Align.Middle);

                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        // For bmi the middle point is the low and top limits averaged: 18.5 and 23
                        // give 20.75, which passes through GetDivide with 0 and 2 and back through
                        // CSng before use. The pbf, muscle and bone_slim rows below use the same
                        // midpoint rule.
                        str = m_UCOM.GetGraphPercent(
                            m_UCOM.GetInterData("bmi"),
                            m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")),//min	
                            m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")),//low	
                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2.0f, 0, 2)),//std	
                            m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")),//top	
                            m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit")),//max		
                            typeKidGraphWidth.sngGRAPH_START_POINT, typeKidGraphWidth.sngGRAPH_MIN_WIDTH, typeKidGraphWidth.sngGRAPH_LOW_WIDTH, typeKidGraphWidth.sngGRAPH_STD_WIDTH, typeKidGraphWidth.sngGRAPH_TOP_WIDTH, typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH);

                        fX = typeKidGraphWidth.sngGRAPH_START_POINT;
                        fY = 106f;

                        m_UCOM.fuDrawLineData(
                            objPrinterGraphics,
                            fnt_HN14_Bold,
                            drawBrush,
                            new PointF(fX, fY + (fSize * 1)),
                            new PointF(typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH, fY + (fSize * 1)),
                            fSize2,
                            m_UCOM.CSng(str),
                            m_UCOM.GetInterData("bmi"));

                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH + 6.0f, fY - 3.5f + (fSize * 1)), fnt_HN12_Normal_Under, drawBrush, "(kg/m²)", enm_Align.Left, enm_Align.Middle);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        // Third bar at 106 + 7.2 * 2 = 120.4, with limits from pbf_min_limit to
                        // pbf_max_limit.
                        str = m_UCOM.GetGraphPercent(
                            m_UCOM.GetInterData("pbf_rate"),
                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit")),//min	
                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")),//low	
                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2.0f, 0, 2)),//std	
                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")),//top	
                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit")),//max		
                            typeKidGraphWidth.sngGRAPH_START_POINT, typeKidGraphWidth.sngGRAPH_MIN_WIDTH, typeKidGraphWidth.sngGRAPH_LOW_WIDTH, typeKidGraphWidth.sngGRAPH_STD_WIDTH, typeKidGraphWidth.sngGRAPH_TOP_WIDTH, typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH);

                        fX = typeKidGraphWidth.sngGRAPH_START_POINT;
                        fY = 106f;

                        m_UCOM.fuDrawLineData(
                            objPrinterGraphics,
                            fnt_HN14_Bold,
                            drawBrush,
                            new PointF(fX, fY + (fSize * 2)),
                            new PointF(typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH, fY + (fSize * 2)),
                            fSize2,
                            m_UCOM.CSng(str),
                            m_UCOM.GetInterData("pbf_rate"));

                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH + 6.0f, fY - 3.5f + (fSize * 2)), fnt_HN12_Normal_Under, drawBrush, "(%)", enm_Align.Left, enm_Align.Middle);

                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        // Fourth bar at 127.6; the muscle limits use the muscle_min_limit to
                        // muscle_max_limit keys.
                        str = m_UCOM.GetGraphPercent(
                            m_UCOM.GetInterData("muscle_quantity"),
                            m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit")),//min	
                            m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")),//low	
                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit"))) / 2.0f, 0, 2)),//std	
                            m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")),//top	
                            m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit")),//max		
                            typeKidGraphWidth.sngGRAPH_START_POINT, typeKidGraphWidth.sngGRAPH_MIN_WIDTH, typeKidGraphWidth.sngGRAPH_LOW_WIDTH, typeKidGraphWidth.sngGRAPH_STD_WIDTH, typeKidGraphWidth.sngGRAPH_TOP_WIDTH, typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH);

                        fX = typeKidGraphWidth.sngGRAPH_START_POINT;
                        fY = 106f;

                        m_UCOM.fuDrawLineData(
                            objPrinterGraphics,
                            fnt_HN14_Bold,
                            drawBrush,
                            new PointF(fX, fY + (fSize * 3)),
                            new PointF(typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH, fY + (fSize * 3)),
                            fSize2,
                            m_UCOM.CSng(str),
                            m_UCOM.GetInterData("muscle_quantity"));

                        float fSLMPercent = 0;
                        fSLMPercent = ((typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH - typeKidGraphWidth.sngGRAPH_START_POINT) * m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent"))) / 100;
                        fSLMPercent = typeKidGraphWidth.sngGRAPH_START_POINT + fSLMPercent;
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH + 6.0f, fY - 3.5f + (fSize * 3)), fnt_HN12_Normal_Under, drawBrush, "(%)", enm_Align.Left, enm_Align.Middle);

                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        // The bone_slim row reads its limits from keys without the _limit suffix
                        // (bone_slim_min, bone_slim_low, bone_slim_top, bone_slim_max).
                        str = m_UCOM.GetGraphPercent(
                            m_UCOM.GetInterData("bone_slim"),
                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min")),//min	
                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")),//low	
                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2.0f, 0, 2)),//std	
                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")),//top	
                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")),//max		
                            typeKidGraphWidth.sngGRAPH_START_POINT, typeKidGraphWidth.sngGRAPH_MIN_WIDTH, typeKidGraphWidth.sngGRAPH_LOW_WIDTH, typeKidGraphWidth.sngGRAPH_STD_WIDTH, typeKidGraphWidth.sngGRAPH_TOP_WIDTH, typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH);

                        fX = typeKidGraphWidth.sngGRAPH_START_POINT;
                        fY = 106f;

                        m_UCOM.fuDrawLineData(
                            objPrinterGraphics,
                            fnt_HN14_Bold,
                            drawBrush,
                            new PointF(fX, fY + (fSize * 4)),
                            new PointF(typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH, fY + (fSize * 4)),
                            fSize2,
                            m_UCOM.CSng(str),
                            m_UCOM.GetInterData("bone_slim"));

                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH + 6.0f, fY - 3.5f + (fSize * 4)), fnt_HN12_Normal_Under, drawBrush, "(%)", enm_Align.Left, enm_Align.Middle);
                    }


                    // Scales sit 4.5 above their bars here (101.5 against 106), and use the child
                    // widths.
                    fX = typeKidGraphWidth.sngGRAPH_START_POINT;
                    fY = 101.5f;
                    fSize = 7.2f;
                    fSize2 = 1.5f;

                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // The integer and enm_Graduation arguments match the page-1 scales row for
                        // row; only the widths differ.
                        m_UCOM.Graph_Graduation_Mark_Adult(
                            objPrinterGraphics,
                            fnt_HN12_Normal_Under,
                            drawBrush,
                            new PointF(fX, fY + (fSize * 0)),
                            70,
                            enm_Graduation.Height,
                            typeKidGraphWidth.sngGRAPH_START_POINT, typeKidGraphWidth.sngGRAPH_MIN_WIDTH, typeKidGraphWidth.sngGRAPH_LOW_WIDTH, typeKidGraphWidth.sngGRAPH_STD_WIDTH, typeKidGraphWidth.sngGRAPH_TOP_WIDTH, typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(
                            objPrinterGraphics,
                            fnt_HN12_Normal_Under,
                            drawBrush,
                            new PointF(fX, fY + (fSize * 1)),
                            0,
                            enm_Graduation.BMI,
                            typeKidGraphWidth.sngGRAPH_START_POINT, typeKidGraphWidth.sngGRAPH_MIN_WIDTH, typeKidGraphWidth.sngGRAPH_LOW_WIDTH, typeKidGraphWidth.sngGRAPH_STD_WIDTH, typeKidGraphWidth.sngGRAPH_TOP_WIDTH, typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(
                            objPrinterGraphics,
                            fnt_HN12_Normal_Under,
                            drawBrush,
                            new PointF(fX, fY + (fSize * 2)),
                            10,
                            enm_Graduation.PBF,
                            typeKidGraphWidth.sngGRAPH_START_POINT, typeKidGraphWidth.sngGRAPH_MIN_WIDTH, typeKidGraphWidth.sngGRAPH_LOW_WIDTH, typeKidGraphWidth.sngGRAPH_STD_WIDTH, typeKidGraphWidth.sngGRAPH_TOP_WIDTH, typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(
                            objPrinterGraphics,
                            fnt_HN12_Normal_Under,
                            drawBrush,
                            new PointF(fX, fY + (fSize * 3)),
                            70,
                            enm_Graduation.Muscle,
                            typeKidGraphWidth.sngGRAPH_START_POINT, typeKidGraphWidth.sngGRAPH_MIN_WIDTH, typeKidGraphWidth.sngGRAPH_LOW_WIDTH, typeKidGraphWidth.sngGRAPH_STD_WIDTH, typeKidGraphWidth.sngGRAPH_TOP_WIDTH, typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(
                            objPrinterGraphics,
                            fnt_HN12_Normal_Under,
                            drawBrush,
                            new PointF(fX, fY + (fSize * 4)),
                            70,
                            enm_Graduation.SMM,
                            typeKidGraphWidth.sngGRAPH_START_POINT, typeKidGraphWidth.sngGRAPH_MIN_WIDTH, typeKidGraphWidth.sngGRAPH_LOW_WIDTH, typeKidGraphWidth.sngGRAPH_STD_WIDTH, typeKidGraphWidth.sngGRAPH_TOP_WIDTH, typeKidGraphWidth.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    #endregion

                    #region 분석평가 종합 , 체형판단결과 , 골격기형근

                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;

                    string strBodyTypeRef = string.Empty;
                    // Only the last character of Kiko_fatXY_ext is used; an empty value makes
                    // Substring throw, which ends drawing with a false result.
                    string strTemp = m_UCOM.GetInterData("Kiko_fatXY_ext");
                    strTemp = strTemp.Substring(strTemp.Length - 1, 1);

                    // An empty string goes in for the second argument, with the last character and
                    // bujong_judge; strBodyTypeRef receives an extra output that is not drawn.
                    str = m_UCOM.fuGetBodyTypeComment_kiko(m_LANG, string.Empty, strTemp, m_UCOM.GetInterData("bujong_judge"), ref strBodyTypeRef);

                    // This comment uses an 11-point bold font made at this point, on one line at
                    // (127, 140.5).
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(127, 140.5f), new Font(m_UCOM.gs_FontName, 11, FontStyle.Bold), drawBrush, str, enm_Align.Left, enm_Align.Middle);
                    #endregion

                    #region 기초대사량/인체측정/. 비만도

                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;

                    // A two-row grid with columns 31 apart from x 129 and rows 4.5 apart from y
                    // 150: bmr/calory at 129, bcm/body_age at 160, and fat/whr_rate at 195.5 (the
                    // third column is pushed 4.5 extra).
                    fX = 129f;
                    fY = 150f;
                    fSize = 31f;
                    fSize2 = 4.5f;

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 0)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("bmr"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 1)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("calory"), enm_Align.Center, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 1), fY + (fSize2 * 0)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("bcm"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 1), fY + (fSize2 * 1)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("body_age"), enm_Align.Center, enm_Align.Middle);

                    // fat goes through GetDivide with 0, 1 and true before printing; whr_rate
                    // prints only when it is positive.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 2) + 4.5f, fY + (fSize2 * 0)), fnt_HN14_Bold, drawBrush, m_UCOM.GetDivide(m_UCOM.GetInterData("fat"), 0, 1, true), enm_Align.Center, enm_Align.Middle);
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 2) + 4.5f, fY + (fSize2 * 1)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("whr_rate"), enm_Align.Center, enm_Align.Middle);
                    }
                    #endregion

                    #region 지방량/체수분량 인체측정&밸런스3x3

                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;

                    // mineral_grade 1, 2 or 3 puts a mark at x 126.2, 135.7 or 145.7 on y 173.8;
                    // any other value puts no mark.
                    nLevel = m_UCOM.CInt(m_UCOM.GetInterData("mineral_grade"));
                    switch (nLevel)
                    {
                        case 1:
                            m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(126.2f, 173.8f), fnt_HN14_Bold, drawBrush, "V", enm_Align.Right, enm_Align.Bottom);
                            break;
                        case 2:
                            m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(135.7f, 173.8f), fnt_HN14_Bold, drawBrush, "V", enm_Align.Right, enm_Align.Bottom);
                            break;
                        case 3:
                            m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(145.7f, 173.8f), fnt_HN14_Bold, drawBrush, "V", enm_Align.Right, enm_Align.Bottom);
                            break;
                    }

                    // Same three positions for protein_grade on y 181.2.
                    nLevel = m_UCOM.CInt(m_UCOM.GetInterData("protein_grade"));
                    switch (nLevel)
                    {
                        case 1:
                            m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(126.2f, 181.2f), fnt_HN14_Bold, drawBrush, "V", enm_Align.Right, enm_Align.Bottom);
                            break;
                        case 2:
                            m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(135.7f, 181.2f), fnt_HN14_Bold, drawBrush, "V", enm_Align.Right, enm_Align.Bottom);
                            break;
                        case 3:
                            m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(145.7f, 181.2f), fnt_HN14_Bold, drawBrush, "V", enm_Align.Right, enm_Align.Bottom);
                            break;
                    }

                    // bcm below bcm_low marks 174 and above bcm_top marks 184.1; anything else,
                    // including values equal to either limit, marks 193.6.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) < m_UCOM.CSng(m_UCOM.GetInterData("bcm_low")))
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(174f, 173.8f), fnt_HN14_Bold, drawBrush, "V", enm_Align.Right, enm_Align.Bottom);
                    }
                    else if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) > m_UCOM.CSng(m_UCOM.GetInterData("bcm_top")))
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(184.1f, 173.8f), fnt_HN14_Bold, drawBrush, "V", enm_Align.Right, enm_Align.Bottom);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(193.6f, 173.8f), fnt_HN14_Bold, drawBrush, "V", enm_Align.Right, enm_Align.Bottom);
                    }
                    #endregion

                    #region 부위별 연조직 비율 , 부위별 체지방량

                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;

                    // Rows 4.85 apart from y 215.8 (215.8, 220.65, 225.5, 230.35, 235.2): the
                    // value centered at 129, the unit at 129.5 and the judgement at 136.5, or
                    // 134.5 in Russian.
                    fX = 129f;
                    fY = 215.8f;
                    fSize = 0.5f;
                    fSize2 = 4.85f;

                    Font fnt;
                    float fFineTurn;

                    // In Russian the judgement moves only 2 units left here, against 4 on page 1,
                    // and uses the 8-point font.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RU)
                    {
                        fnt = fnt_HN13_Normal;
                        fFineTurn = -2f;
                    }
                    else
                    {
                        fnt = fnt_HN14_Normal;
                        fFineTurn = 0.0f;
                    }

                    // Same five-digit rule as page 1: one grade digit per row, and a shorter
                    // string stops drawing with a false result.
                    string muscletype_temp = m_UCOM.GetInterData("muscle_grade_i") + m_UCOM.GetInterData("muscle_grade_ii");

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize2 * 0)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("left_hand_muscle"), enm_Align.Center, enm_Align.Middle);
                    // Only the unit is printed here; the page-1 layout also prints the part range.
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize, fY + (fSize2 * 0)), fnt_HN14_Normal, drawBrush, strUnit, enm_Align.Left, enm_Align.Middle);
                    str = muscletype_temp.Substring(0, 1);
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize + 7f + fFineTurn, fY + (fSize2 * 0)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize2 * 1)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("right_hand_muscle"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize, fY + (fSize2 * 1)), fnt_HN14_Normal, drawBrush, strUnit, enm_Align.Left, enm_Align.Middle);
                    str = muscletype_temp.Substring(1, 1);
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize + 7f + fFineTurn, fY + (fSize2 * 1)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize2 * 2)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("left_foot_muscle"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize, fY + (fSize2 * 2)), fnt_HN14_Normal, drawBrush, strUnit, enm_Align.Left, enm_Align.Middle);
                    str = muscletype_temp.Substring(2, 1);
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize + 7f + fFineTurn, fY + (fSize2 * 2)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize2 * 3)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("right_foot_muscle"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize, fY + (fSize2 * 3)), fnt_HN14_Normal, drawBrush, strUnit, enm_Align.Left, enm_Align.Middle);
                    str = muscletype_temp.Substring(3, 1);
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize + 7f + fFineTurn, fY + (fSize2 * 3)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize2 * 4)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("trunk_muscle"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize, fY + (fSize2 * 4)), fnt_HN14_Normal, drawBrush, strUnit, enm_Align.Left, enm_Align.Middle);
                    str = muscletype_temp.Substring(4, 1);
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize + 7f + fFineTurn, fY + (fSize2 * 4)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);


                    // The regional fat column repeats the muscle rows at x 182, with the unit at
                    // 182.5 and the judgement at 189.5 (187.5 in Russian).
                    fX = 182f;
                    fY = 215.8f;
                    fSize = 0.5f;
                    fSize2 = 4.85f;

                    // The fat grade string comes from the same two sources as on page 1, chosen by
                    // gbu_SYS_MBF_Judge_Check.
                    if (m_UCOM.gbu_SYS_MBF_Judge_Check)
                    {
                        muscletype_temp = m_UCOM.GetInterData("mbf_grade_i") + m_UCOM.GetInterData("mbf_grade_ii");
                    }
                    else
                    {
                        muscletype_temp = m_UCOM.fuGetMBFJudge(
                            m_UCOM.GetInterData("part_right_hand_mbf_low"),
                            m_UCOM.GetInterData("part_right_hand_mbf_top"),
                            m_UCOM.GetInterData("part_right_foot_mbf_low"),
                            m_UCOM.GetInterData("part_right_foot_mbf_top"),
                            m_UCOM.GetInterData("part_trunk_mbf_low"),
                            m_UCOM.GetInterData("part_trunk_mbf_top"),
                            m_UCOM.GetInterData("left_hand_bmf"),
                            m_UCOM.GetInterData("right_hand_mbf"),
                            m_UCOM.GetInterData("left_foot_mbf"),
                            m_UCOM.GetInterData("right_foot_mbf"),
                            m_UCOM.GetInterData("trunk_mbf"));
                    }

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize2 * 0)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("left_hand_bmf"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize, fY + (fSize2 * 0)), fnt_HN14_Normal, drawBrush, strUnit, enm_Align.Left, enm_Align.Middle);
                    str = muscletype_temp.Substring(0, 1);
                    // Fat grades use the INI_CONTROL_TARGET group here too.
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize + 7f + fFineTurn, fY + (fSize2 * 0)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize2 * 1)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("right_hand_mbf"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize, fY + (fSize2 * 1)), fnt_HN14_Normal, drawBrush, strUnit, enm_Align.Left, enm_Align.Middle);
                    str = muscletype_temp.Substring(1, 1);
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize + 7f + fFineTurn, fY + (fSize2 * 1)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize2 * 2)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("left_foot_mbf"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize, fY + (fSize2 * 2)), fnt_HN14_Normal, drawBrush, strUnit, enm_Align.Left, enm_Align.Middle);
                    str = muscletype_temp.Substring(2, 1);
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize + 7f + fFineTurn, fY + (fSize2 * 2)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize2 * 3)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("right_foot_mbf"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize, fY + (fSize2 * 3)), fnt_HN14_Normal, drawBrush, strUnit, enm_Align.Left, enm_Align.Middle);
                    str = muscletype_temp.Substring(3, 1);
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize + 7f + fFineTurn, fY + (fSize2 * 3)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY + (fSize2 * 4)), fnt_HN14_Bold, drawBrush, m_UCOM.GetInterData("trunk_mbf"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize, fY + (fSize2 * 4)), fnt_HN14_Normal, drawBrush, strUnit, enm_Align.Left, enm_Align.Middle);
                    str = muscletype_temp.Substring(4, 1);
                    str = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(str));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + fSize + 7f + fFineTurn, fY + (fSize2 * 4)), fnt, drawBrush, str, enm_Align.Left, enm_Align.Middle);
                    #endregion

                    #region 기존고객체중변화

                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;

                    // History rows go up 6.6 apart from y 205.5: the current measurement at 205.5
                    // and at most one earlier row at 198.9.
                    fYTemp = -6.6f;
                    fY = 205.5f;

                    int count = 0;
                    // As on page 1, the count only decides whether Rows[0] is printed.
                    int dtCnt = m_UCOM.dtPrevData.Rows.Count;

                    m_UCOM.fuDrawTxtData(
                       objPrinterGraphics,
                       new PointF(132.5f, fY + (fYTemp * count)),
                       fnt_HN14_Bold,
                       drawBrush,
                       string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date"))),
                       enm_Align.Right, enm_Align.Bottom);

                    m_UCOM.fuDrawTxtData(
                        objPrinterGraphics,
                        new PointF(152.6f, fY + (fYTemp * count)),
                        fnt_HN14_Bold,
                        drawBrush,
                        m_UCOM.GetInterData("weight"),
                        enm_Align.Right, enm_Align.Bottom);

                    m_UCOM.fuDrawTxtData(
                        objPrinterGraphics,
                        new PointF(170.3f, fY + (fYTemp * count)),
                        fnt_HN14_Bold,
                        drawBrush,
                        m_UCOM.GetInterData("pbf_rate"),
                        enm_Align.Right, enm_Align.Bottom);

                    m_UCOM.fuDrawTxtData(
                        objPrinterGraphics,
                        new PointF(188.3f, fY + (fYTemp * count)),
                        fnt_HN14_Bold,
                        drawBrush,
                        m_UCOM.GetInterData("muscle_quantity"),
                        enm_Align.Right, enm_Align.Bottom);

                    count++;

                    // Columns: date at 132.5, weight 152.6, fat rate 170.3, muscle 188.3; all four
                    // are drawn with enm_Align.Right.
                    if (dtCnt > 0)
                    {
                        m_UCOM.fuDrawTxtData(
                          objPrinterGraphics,
                          new PointF(132.5f, fY + (fYTemp * count)),
                          fnt_HN14_Bold,
                          drawBrush,
                          string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}",
                          m_UCOM.CDate(m_UCOM.dtPrevData.Rows[count - 1]["received_date"].ToString())),
                          enm_Align.Right, enm_Align.Bottom);

                        m_UCOM.fuDrawTxtData(
                            objPrinterGraphics,
                            new PointF(152.6f, fY + (fYTemp * count)),
                            fnt_HN14_Bold,
                            drawBrush,
                            m_UCOM.dtPrevData.Rows[count - 1]["weight"].ToString(),
                            enm_Align.Right, enm_Align.Bottom);

                        m_UCOM.fuDrawTxtData(
                            objPrinterGraphics,
                            new PointF(170.3f, fY + (fYTemp * count)),
                            fnt_HN14_Bold,
                            drawBrush,
                            m_UCOM.dtPrevData.Rows[count - 1]["pbf_rate"].ToString(),
                            enm_Align.Right, enm_Align.Bottom);

                        m_UCOM.fuDrawTxtData(
                           objPrinterGraphics,
                           new PointF(188.3f, fY + (fYTemp * count)),
                           fnt_HN14_Bold,
                           drawBrush,
                           m_UCOM.dtPrevData.Rows[count - 1]["muscle_quantity"].ToString(),
                            enm_Align.Right, enm_Align.Bottom);
                    }

                    #endregion

                    #region SET,Freq,임피던스

                    // Offsets of -32 and 82 are set for this table; its points are absolute, and
                    // the same anchor (134, 172) as on page 1 is used.
                    m_UCOM.sngCurrentX = -32f;
                    m_UCOM.sngCurrentY = 82f;

                    // Columns 9 apart here, narrower than page 1's 12, so the rule ends at 134 + 9
                    // * 4 + 2 = 172.
                    fSize = 9f;
                    fSize2 = 3.5f;
                    fX = 134f;
                    fY = 172f;

                    str = "*";

                    strTemp = m_UCOM.GetInterData("bca_main_set");
                    if (strTemp.Length > 4)
                    {
                        strTemp = strTemp.Substring(3, 1);
                        if (m_UCOM.CInt(strTemp) > 0 && m_UCOM.CInt(strTemp) <= 3)
                        {
                            str = m_UCOM.fuFormatSetLengthChar(str, m_UCOM.CInt(strTemp), '*', enm_Direction.Right);
                        }
                        else
                        {
                            str = "";
                        }
                    }
                    else
                    {
                        str = "";
                    }

                    m_UCOM.fuDrawTxtData(
                        objPrinterGraphics,
                        new PointF(fX, fY - 4.0f),
                        fnt_HN14_Bold,
                        drawBrush,
                        m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"),
                        enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(
                        objPrinterGraphics,
                        new PointF(fX + 32.0f, fY - 4.0f),
                        fnt_HN14_Normal,
                        drawBrush,
                        "( " + m_UCOM.GetInterData("impedance") + "Ω ) " + str,
                        enm_Align.Left, enm_Align.Middle);

                    // Horizontal rule from x 134 to 172 at y 175.5; the vertical rule at 145 is
                    // the same as on page 1.
                    m_UCOM.fuDrawLine(objPrinterGraphics, drawPen, new PointF(fX, fY + 3.5f), new PointF(fX + (fSize * 4) + 2, fY + 3.5f));
                    m_UCOM.fuDrawLine(objPrinterGraphics, drawPen, new PointF(fX + 11, fY), new PointF(fX + 11, fY + (fSize2 * 6) + 1));
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX, fY), fnt_HN13_Normal, drawBrush, "Freq.", enm_Align.Left, enm_Align.Middle);

                    fY = fY + 5;

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 0)), fnt_HN13_Normal, drawBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 1)), fnt_HN13_Normal, drawBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 2)), fnt_HN13_Normal, drawBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 3)), fnt_HN13_Normal, drawBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fSize * 0), fY + (fSize2 * 4)), fnt_HN13_Normal, drawBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.Left, enm_Align.Middle);

                    // Values start 19 right of the labels at 153, then step 9: 153, 162 and 171,
                    // with the 250K heading at 172.
                    fX = fX + 19.0f;
                    fY = fY - 5;
                    // fXTemp and fYTemp are reused as the column and row steps; their earlier
                    // values are no longer needed.
                    fXTemp = 9f;
                    fYTemp = 3.5f;

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 0), fY + (fYTemp * 0)), fnt_HN13_Normal, drawBrush, "5K", enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 1), fY + (fYTemp * 0)), fnt_HN13_Normal, drawBrush, "50K", enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 2) + 1, fY + (fYTemp * 0)), fnt_HN13_Normal, drawBrush, "250K", enm_Align.Center, enm_Align.Middle);

                    fY = fY + 5;

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 0), fY + (fYTemp * 0)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 1), fY + (fYTemp * 0)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 2), fY + (fYTemp * 0)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.Center, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 0), fY + (fYTemp * 1)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 1), fY + (fYTemp * 1)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 2), fY + (fYTemp * 1)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.Center, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 0), fY + (fYTemp * 2)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 1), fY + (fYTemp * 2)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 2), fY + (fYTemp * 2)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.Center, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 0), fY + (fYTemp * 3)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 1), fY + (fYTemp * 3)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 2), fY + (fYTemp * 3)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.Center, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 0), fY + (fYTemp * 4)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 1), fY + (fYTemp * 4)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(objPrinterGraphics, new PointF(fX + (fXTemp * 2), fY + (fYTemp * 4)), fnt_HN13_Normal, drawBrush, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.Center, enm_Align.Middle);

                    #endregion

                    #region QR + Guide
                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;

                    // The QR image is written to the same temp path as on page 1 and drawn only if
                    // the file exists afterwards.
                    m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_KgLb("MF", strTempQRFilePath);

                    bmp = new Bitmap(1, 1);
                    try
                    {
                        bmp.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (File.Exists(strTempQRFilePath))
                        {
                            bmp = new Bitmap(strTempQRFilePath);

                            using (PictureBox pic = new PictureBox())
                            {
                                int nWidth = 27;
                                int nHeight = 27;
                                pic.SizeMode = PictureBoxSizeMode.StretchImage;
                                pic.Size = new Size(nWidth, nHeight);
                                pic.Image = bmp;
                                // With the offsets at zero, the 27 by 27 image lands at (166,
                                // 244).
                                objPrinterGraphics.DrawImage(pic.Image, 166f + m_UCOM.sngCurrentX, 244f + m_UCOM.sngCurrentY, nWidth, nHeight);

                                // Uses the qrcode_help_up text, wrapped to 52 units from (157,
                                // 275), below the image instead of beside it.
                                string strGuide = m_LANG.GetMsgValue("MSGBOX", "qrcode_help_up");
                                m_UCOM.fuDrawTxtData_Area(
                                    objPrinterGraphics,
                                    new PointF(157, 275),
                                    fnt_HN13_Normal,
                                    drawBrush,
                                    strGuide,
                                    52);
                            }
                        }
                    }
                    finally
                    {
                        bmp.Dispose();
                    }

                    #endregion

                    #region DEX, BMR comment
                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;

                    // Same note and DEX/BMR text as page 1, printed 2 units higher at y 288.
                    string strDexBmrComment = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));

                    str = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xc357s");

                    m_UCOM.fuDrawTxtData_Area(
                        objPrinterGraphics,
                        new PointF(11, 288),
                        fnt_HN12_Normal,
                        drawBrush,
                        str,
                        150);

                    m_UCOM.fuDrawTxtData(
                        objPrinterGraphics,
                        new PointF(187, 288),
                        fnt_HN12_Normal,
                        drawBrush,
                        strDexBmrComment,
                        enm_Align.Left,
                        enm_Align.Middle);

                    #endregion

                    #region 근육발달도 결과, 비만관리 결과


                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;

                    // Three placeholders, each disposed in its own finally and replaced only when
                    // its file exists, so a missing file skips that one image.
                    Bitmap objBitmapPicture_Result_M_Col = new Bitmap(1, 1);
                    Bitmap objBitmapPicture_Result_F_Col = new Bitmap(1, 1);
                    Bitmap objBitmapPicture_Result_M_Col_Sur = new Bitmap(1, 1);

                    string sFileMan = String.Empty;
                    string sFileWoman = String.Empty;
                    string sFileSur = String.Empty;
                    // The three file names are returned by reference for the given sex and print
                    // mode; they start empty, so File.Exists is false if the helper leaves them
                    // unset.
                    m_UCOM.GetKikoResultSheet(m_UCOM.CInt(m_UCOM.GetInterData("sex")), bIsReal, ref sFileMan, ref sFileWoman, ref sFileSur);


                    try
                    {
                        objBitmapPicture_Result_M_Col.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (File.Exists(sFileMan))
                        {
                            objBitmapPicture_Result_M_Col = new Bitmap(sFileMan);
                            using (PictureBox picMan = new PictureBox())
                            {
                                picMan.SizeMode = PictureBoxSizeMode.StretchImage;
                                // The PictureBox size does not affect output; DrawImage stretches
                                // the image to 80 by 67.7.
                                picMan.Size = new Size(487, 337);
                                picMan.Image = objBitmapPicture_Result_M_Col;
                                // First image at (14.5, 55).
                                objPrinterGraphics.DrawImage(picMan.Image, 14.5f + m_UCOM.sngCurrentX, 55f + m_UCOM.sngCurrentY, 80.0f, 67.7f);
                            }
                        }
                    }
                    finally
                    {
                        objBitmapPicture_Result_M_Col.Dispose();
                    }

                    try
                    {
                        objBitmapPicture_Result_F_Col.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (File.Exists(sFileWoman))
                        {
                            objBitmapPicture_Result_F_Col = new Bitmap(sFileWoman);
                            using (PictureBox picWoman = new PictureBox())
                            {
                                picWoman.SizeMode = PictureBoxSizeMode.StretchImage;
                                picWoman.Size = new Size(487, 337);
                                picWoman.Image = objBitmapPicture_Result_F_Col;
                                // Second image at the same x, 89 units lower at y 144, and the
                                // same size.
                                objPrinterGraphics.DrawImage(picWoman.Image, 14.5f + m_UCOM.sngCurrentX, 144f + m_UCOM.sngCurrentY, 80.0f, 67.7f);
                            }
                        }
                    }
                    finally
                    {
                        objBitmapPicture_Result_F_Col.Dispose();
                    }

                    try
                    {
                        objBitmapPicture_Result_M_Col_Sur.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (File.Exists(sFileSur))
                        {
                            objBitmapPicture_Result_M_Col_Sur = new Bitmap(sFileSur);
                            using (PictureBox picSur = new PictureBox())
                            {
                                picSur.SizeMode = PictureBoxSizeMode.StretchImage;
                                picSur.Size = new Size(448, 185);
                                picSur.Image = objBitmapPicture_Result_M_Col_Sur;
                                // Third image at (14, 229), drawn to 81.45 by 33.63.
                                objPrinterGraphics.DrawImage(picSur.Image, 14f + m_UCOM.sngCurrentX, 229f + m_UCOM.sngCurrentY, 81.45f, 33.63f);
                            }
                        }
                    }
                    finally
                    {
                        objBitmapPicture_Result_M_Col_Sur.Dispose();
                    }

                    #endregion

                    #region 키,몸무게 그래프

                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;

                    // man_age drives the x position of both dots and whether the chart is drawn at
                    // all.
                    int nAge = m_UCOM.CInt(m_UCOM.GetInterData("man_age"));
                    float fIH = m_UCOM.CSng(m_UCOM.GetInterData("height"));
                    float fIW = m_UCOM.CSng(m_UCOM.GetInterData("weight"));

                    // 단위가 inchi 일대일경우
                    if (m_UCOM.gnu_SYS_UnitMode == 1)
                    {
                        // Inch mode converts for the metric axes: 55 in times 2.54 gives 139.7 cm,
                        // and 66 lb divided by 2.204623 gives about 29.94 kg.
                        fIH = m_UCOM.CSng(m_UCOM.GetInterData("height")) * 2.54f;
                        fIW = m_UCOM.CSng(m_UCOM.GetInterData("weight")) / 2.204623f;
                    }

                    float fAH = 0;
                    float fAW = 0;
                    // Ages 18 and over draw no dots and skip Kiko_Height_Weight_Graph_Draw.
                    if (nAge < 18)
                    {
                        // Korean and other languages use different axes: a different origin, step,
                        // starting age and starting value, with their own clamp ranges below.
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KO)
                        {
                            fX = 17;
                            fY = 119.4f;
                            fSize = 4.1f;
                            fSize2 = 0.56f;

                            fAH = 0;
                            fAW = 70;

                            // Korean clamps age to at least 1 and height to 75 to 185; no upper
                            // age clamp is needed, since this branch only runs for ages below 18.
                            if (nAge < 1)
                            {
                                nAge = 1;
                            }
                            if (fIH < 75)
                            {
                                fIH = 75;
                            }
                            if (fIH > 185)
                            {
                                fIH = 185;
                            }
                        }
                        else
                        {
                            // Other languages start the age axis at 3 and the height axis at 85,
                            // with 4.44 units per year.
                            fX = 18.4f;
                            fY = 118.3f;
                            fSize = 4.44f;
                            fSize2 = 0.56f;

                            fAH = 3;
                            fAW = 85;

                            // Other languages clamp age to at least 5 and height to 90 to 195.
                            if (nAge < 5)
                            {
                                nAge = 5;
                            }
                            if (fIH < 90)
                            {
                                fIH = 90;
                            }
                            if (fIH > 195)
                            {
                                fIH = 195;
                            }
                        }

                        // Both dots are 1.5 by 1.5 and use the same brush.
                        float fDotSize = 1.5f;
                        PointF p = new PointF(0f, 0f);

                        // x = fX + fSize * (age - fAH) and y = fY - fSize2 * (height - fAW).
                        // Korean, age 10 and 140 cm give (17 + 41, 119.4 - 0.56 * 70) = (58,
                        // 80.2); other languages give (18.4 + 4.44 * 7, 118.3 - 0.56 * 55) =
                        // (49.48, 87.5).
                        p = new PointF(fX + (fSize * (nAge - fAH)), fY - (fSize2 * (fIH - fAW)));
                        m_UCOM.fuDrawCircle(objPrinterGraphics, drawBrush, new SizeF(fDotSize, fDotSize), p, true);

                        // The weight axis reuses the age clamped above, so the two dots share an x
                        // when the steps match.
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KO)
                        {
                            fX = 17;
                            fY = 208.5f;
                            fSize = 4.1f;
                            fSize2 = 0.717f;

                            fAH = 0;
                            fAW = 0;

                            // Korean clamps weight to 0 to 90, and its axis starts at 0 kg.
                            if (fIW < 0)
                            {
                                fIW = 0;
                            }
                            if (fIW > 90)
                            {
                                fIW = 90;
                            }
                        }
                        else
                        {
                            fX = 18.5f;
                            fY = 208.1f;
                            fSize = 4.435f;
                            fSize2 = 0.655f;

                            // Other languages start the age axis at 3 and the weight axis at 10,
                            // and clamp weight to 15 to 105.
                            fAH = 3;
                            fAW = 10;

                            if (fIW < 15)
                            {
                                fIW = 15;
                            }
                            if (fIW > 105)
                            {
                                fIW = 105;
                            }
                        }

                        // Korean, age 10 and 30 kg give (58, 208.5 - 0.717 * 30) = (58, 186.99);
                        // other languages give (18.5 + 4.435 * 7, 208.1 - 0.655 * 20) = (49.545,
                        // 195.0).
                        p = new PointF(fX + (fSize * (nAge - fAH)), fY - (fSize2 * (fIW - fAW)));
                        m_UCOM.fuDrawCircle(objPrinterGraphics, drawBrush, new SizeF(fDotSize, fDotSize), p, true);
                        // Called after both dots, with the language, graphics and brush.
                        m_UCOM.Kiko_Height_Weight_Graph_Draw(m_LANG, objPrinterGraphics, drawBrush);
                    }

                    #endregion
                }

                // Reached only when every drawing call in the chosen branch returned without
                // throwing.
                blnFunc = true;

            }
            catch (System.Exception exception)
            {
                // Every failure inside the try block ends here, including the background-load
                // exception, Substring and index errors and missing columns; it is logged under
                // the name GetPrintInterfaceData and becomes a false result.
                m_UCOM.fuSaveLog("GetPrintInterfaceData", exception);
                blnFunc = false;
            }
            finally
            {
                // Each object is released only when fuIsAssigned says it was set, which covers a
                // failure before GetPrintInterfaceBackground assigned them; the Graphics is
                // disposed before the Metafile, as GDI+ completes a metafile recording only when
                // its Graphics is disposed.
                if (m_UCOM.fuIsAssigned(objBitmapGraphics))
                {
                    objBitmapGraphics.Dispose();
                }

                if (m_UCOM.fuIsAssigned(objPrinterGraphics))
                {
                    objPrinterGraphics.Dispose();
                }

                if (m_UCOM.fuIsAssigned(objMetafile))
                {
                    objMetafile.Dispose();
                }

                // Disposed on every path, since it was created before the try block.
                if (m_UCOM.fuIsAssigned(objPictureBox))
                {
                    objPictureBox.Dispose();
                }

                // The reload runs even when drawing failed, so a real print always hands back the
                // image loaded from the file.
                if (bIsReal)
                {
                    // This line sits outside the catch, so a missing or unreadable print.wmf
                    // throws out of the method instead of returning false.
                    imgMain = System.Drawing.Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf");
                }
            }

            // True only when the try block ran to its end; any caught exception leaves it false.
            return blnFunc;
        }
    }
}
