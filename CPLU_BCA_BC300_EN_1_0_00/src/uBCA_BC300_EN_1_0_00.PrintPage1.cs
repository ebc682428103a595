/*
 * Draws page one of a printed result sheet onto the Graphics that GetPrintInterfaceBackground
 * fills by reference, after a flag decoded from interface data picks one of two layouts, each with
 * its own backgrounds. Values arrive as strings from m_UCOM.GetInterData. They are converted with
 * CSng or CInt for range tests and placed at fixed page coordinates by m_UCOM drawing helpers.
 * Before most sections, the shared offsets m_UCOM.sngCurrentX and sngCurrentY are rewritten by
 * paper size and language; a section that sets none inherits the last pair. Any exception is
 * logged and yields false, and the finally block disposes the graphics objects.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using PRIRENOR;
using ZENNENIX;
using TALVITEC;
using CPLI_DEVICE;

namespace CPLU_BCA_BC300_EN_1_0_00
{
    public partial class uBCA_BC300_EN_1_0_00 : iDEVICE
    {
        /// <summary>
        /// Returns true only when the chosen layout is drawn to the end without an exception.
        /// imgMain is handed by reference to the background loader. When bIsReal is true, the
        /// finally block replaces it with the image read from print.wmf under m_UCOM.gsu_App_Path.
        /// bIsReal is also forwarded to GetPrintInterfaceBackground. strTempQRFilePath is where the
        /// QR image is generated and then read back from.
        /// </summary>
        public bool GetPrintInterfaceData_Page1(bool bIsReal, int nStudy, ref Image imgMain, string strTempQRFilePath)
        {
            // Starts false and becomes true only after the last drawing step of either layout. The
            // catch block sets it false again, so a failure in the middle still returns false even
            // though part of the page was already drawn.
            bool functionReturnValue = false;
            // Chooses which layout is drawn: false draws the page-1 background set and its fields,
            // true draws the page-3 set. It does not decide whether a QR code is printed; that is
            // gated separately by the IsQRCode interface value.
            bool bIsQRCode = false;
            // Reused scratch text. Each judgement label, body-type comment or waist text is stored
            // here, drawn, and then overwritten by the next one.
            string sValue = string.Empty;
            // Holds the integer judgement that Get_Compare_Measure_Data_Judge returns for one
            // value against its low and top limits. It is passed straight to
            // Get_Compare_Measure_Data_Judge_Sub, which turns it into the printed label.
            int fdevide = 0;
            // Reused x coordinate, and later a base position, whose value depends on language and
            // paper size. It is reassigned before every use, so no field relies on the value left
            // by another field.
            float sngStartPos;
            // All three start null and are filled by reference inside GetPrintInterfaceBackground.
            // The finally block disposes each one only when fuIsAssigned reports it set, so a
            // failure before loading does not reach Dispose on an unset object.
            Graphics printGraphics = null;
            Graphics previewGraphics = null;
            Metafile printMetafile = null;
            // Passed by reference to the background loader together with the graphics objects.
            IntPtr hdc = new IntPtr();
            // Created up front and disposed in the finally block together with the graphics
            // objects.
            PictureBox picImage = new PictureBox();

            // The numbers in the font names do not match their sizes. _80 is 9 pt bold and carries
            // most values, _90 is 9 pt regular, _75 is 8 pt for the impedance table, _56 is 7 pt
            // for range and judgement lines, and _46 is 6 pt for units and scales. All five use
            // m_UCOM.gs_FontName, so changing that one name changes every text on the page.
            Font PRINT_FONT_GRAPH_OPTION_DISP_80 =
                       new Font(m_UCOM.gs_FontName, (float)9, FontStyle.Bold);
            Font PRINT_FONT_GRAPH_OPTION_DISP_90 =
                       new Font(m_UCOM.gs_FontName, (float)9, FontStyle.Regular);

            Font PRINT_FONT_GRAPH_OPTION_DISP_75 =
                       new Font(m_UCOM.gs_FontName, (float)8, FontStyle.Regular);

            Font PRINT_FONT_GRAPH_OPTION_DISP_56 =
                       new Font(m_UCOM.gs_FontName, (float)7, FontStyle.Regular);
            Font PRINT_FONT_GRAPH_OPTION_DISP_46 =
                       new Font(m_UCOM.gs_FontName, (float)6, FontStyle.Regular);
            // Dark gray brush passed only to fuDrawDevideLine. The division marks on every bar
            // graph therefore share this colour, while values and labels use the black brush.
            SolidBrush PRINT_BRUSH_GRAPH_BAR_GRAY = new SolidBrush(Color.DarkGray);
            // Percent position for the waist-hip bar. It is computed in this method by
            // GetGraphPercent instead of being read from a precomputed inter_ value as the other
            // bars are.
            float sngDist = 0;

            // Holds one digit cut from the joined segmental grade strings in the second layout;
            // each digit selects one judgement label.
            int iCurGraphPos;

            try
            {
                // The offsets live on m_UCOM and keep whatever a previous call left, so they are
                // zeroed before anything is drawn.
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                // The layout flag comes from the kiko_kids_state_ext interface value.
                // GetProtocolKikoBodyResultSheetState maps it and CBool converts the result; true
                // selects the second layout below.
                String sState = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));
                bIsQRCode = m_UCOM.CBool(sState);

                // Called once with the layout flag before any drawing starts, so both layouts see
                // the same preparation.
                GetGraphDivideData(bIsQRCode);

                //인지아닌지
                string key = m_UCOM.fuGetUnitType().Trim();

                // Fills the nine background path fields by reference, three per page in colour,
                // black and preview order. The first layout passes the page-1 trio to the
                // background loader and the second passes the page-3 trio.
                fuGetBackgroundImage(ref sPrintColorPage1, ref sPrintBlackPage1, ref sPrintPreviewPage1,
                                     ref sPrintColorPage2, ref sPrintBlackPage2, ref sPrintPreviewPage2,
                                     ref sPrintColorPage3, ref sPrintBlackPage3, ref sPrintPreviewPage3);

                // false draws the first layout and the else branch draws the second. Both start
                // with the same logo and header fields, then differ in value boxes, graphs, check
                // marks and extras.
                if (bIsQRCode == false)
                {
                    // Loads the page-1 background and hands back the Graphics that every later
                    // call draws on. When it returns false, the ArgumentException jumps to the
                    // catch block, which logs it and returns false without drawing anything else.
                    if (m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage1, sPrintBlackPage1, sPrintPreviewPage1, ref hdc, ref previewGraphics, ref printGraphics, ref printMetafile, ref imgMain) == false)
                        throw (new ArgumentException("background image load error"));

                    // A 1x1 placeholder, so objImgLogo always holds a bitmap for DrawImage and for
                    // the Dispose in finally. When the logo file does not exist, this placeholder
                    // is what gets stretched into the logo box.
                    Bitmap objImgLogo = new Bitmap(1, 1);

                    try
                    {
                        // The resolution is set on the placeholder only. When the logo file
                        // exists, the variable is pointed at a fresh Bitmap loaded from that file,
                        // which keeps the file's own resolution.
                        objImgLogo.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (System.IO.File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            objImgLogo = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }
                        // The PictureBox only carries the image. The size on the page comes from
                        // the width and height passed to DrawImage, which stretches the logo into
                        // that box, and the using block disposes the PictureBox afterwards.
                        using (PictureBox objPictureBox = new PictureBox())
                        {
                            // These defaults equal the A4 values and are overwritten by both
                            // branches below, so only the branch values take effect.
                            int width = 51;
                            int height = 12;
                            float locationX = 149.5F;
                            float locationY = 19F;
                            // A value of 0 picks the A4 placement and any other value picks the
                            // second one. The second placement sits 9 further along x and 5.5
                            // smaller in y, with a 48 x 11 box instead of 51 x 12.
                            if (m_UCOM.gnu_result_paper_a4_letter == 0)
                            {
                                locationX = 149.5F;
                                locationY = 19;
                                width = 51;
                                height = 12;
                            }
                            else
                            {
                                locationX = 158.5F;
                                locationY = 13.5F;
                                width = 48;
                                height = 11;
                            }
                            objPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                            objPictureBox.Size = new Size(width, height);
                            objPictureBox.Image = objImgLogo;
                            // Draws the logo on the print Graphics directly at the chosen box,
                            // without adding m_UCOM.sngCurrentX or sngCurrentY.
                            printGraphics.DrawImage(objPictureBox.Image, locationX, locationY, width, height);
                        }
                    }
                    finally
                    {
                        // Disposes whichever bitmap the variable holds at the end, the loaded logo
                        // or the placeholder.
                        objImgLogo.Dispose();
                    }

                    // Black brush for all text. The 0.01-wide pen built on it draws only the rules
                    // of the impedance table.
                    SolidBrush PRINT_BRUSH_STR = new SolidBrush(Color.Black);
                    Pen PRINT_PEN_NUM_BLACK = new Pen(PRINT_BRUSH_STR, 0.01F);
                    // Header offsets are 0 and 0 for A4, and 8 and -5.5 otherwise. The same pair
                    // is set again before the growth comment, so the header and that comment share
                    // one shift.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 8f;
                        m_UCOM.sngCurrentY = -5.5F;
                    }


                    // 외국어에 따른 수정.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        // The x of the received date depends on language: GER 100, CED and PRT
                        // 106, ARE 107. Any language not listed falls to the else branch and uses
                        // 97.5.
                        sngStartPos = 100;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngStartPos = 106;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.PRT)
                    {
                        sngStartPos = 106;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ARE)
                    {
                        sngStartPos = 107;
                    }
                    else
                    {
                        sngStartPos = 97.5F;
                    }
                    // On Letter only, the date moves 1 unit further right, for example 100 becomes
                    // 101 for GER.
                    if (m_UCOM.gnu_result_paper_a4_letter == 1)
                    {
                        sngStartPos = sngStartPos + 1;
                    }

                    // Every single space in received_date is doubled before drawing, so a value
                    // made of two parts separated by one space prints with two spaces between
                    // them. The text is left aligned at the language-dependent x and at y 25.8.
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, 25.8F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("received_date").Replace(" ", "  "), enm_Align.Left, enm_Align.Middle);


                    // The id, a slash and the member name share y 19.3: the id starts at x 30, the
                    // slash is at 88 and the name starts at 90, all left aligned in 9 pt bold.
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(30, 19.3F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("id_number")
                             , enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(88, 19.3F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "/"
                       , enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(90, 19.3F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("mname")
                       , enm_Align.Left, enm_Align.Middle);


                    // Height column x by language: GER 22, CED 23.5, ARE 25, others 22. The added
                    // 0 changes nothing.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        sngStartPos = 22F + 0;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngStartPos = 23.5F + 0;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ARE)
                    {
                        sngStartPos = 25F + 0;
                    }
                    else
                    {
                        sngStartPos = 22F + 0;
                    }
                    // Unit mode 1 prints height as two right-aligned parts from
                    // fuGetUnitForInchToFtIn, ending at x - 3 and x + 11. Any other mode prints
                    // the raw height centred at x + 2. For GER, x is 22, so the two parts end at
                    // 19 and 33, or the single value centres on 24.
                    if (m_UCOM.gnu_SYS_UnitMode == 1)
                    {

                        string edu_height_ft = string.Empty;
                        string edu_height_ft_in = string.Empty;
                        // Both strings start empty and are filled by reference from the height
                        // value before either is drawn.
                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref edu_height_ft, ref edu_height_ft_in);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos - 3, 25.8F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, edu_height_ft, enm_Align.Right, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + 11, 25.8F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, edu_height_ft_in, enm_Align.Right, enm_Align.Middle);

                    }
                    else
                    {
                        // Single centred height value, used for every unit mode other than 1.
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + 2, 25.8F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("height"), enm_Align.Center, enm_Align.Middle);
                    }

                    // 외국어에 따른 수정.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        // Age column x by language: GER 45, CED 50, ARE 49, others 51. The value
                        // is centred on that x.
                        sngStartPos = 45F;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngStartPos = 50F;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ARE)
                    {
                        sngStartPos = 49F;
                    }
                    else
                    {
                        sngStartPos = 51F;
                    }
                    // Age is printed as the raw interface string with no conversion.
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, 25.8F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("age"), enm_Align.Center, enm_Align.Middle);

                    // 외국어에 따른 수정.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        // Gender column x by language: GER 65, CED 71, ARE 67, others 73. The text
                        // is left aligned from that x.
                        sngStartPos = 65F;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngStartPos = 71F;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ARE)
                    {
                        sngStartPos = 67F;
                    }
                    else
                    {
                        sngStartPos = 73F;
                    }
                    // The sex value is converted with CInt and turned into localised text by
                    // GetResultSheetMemberGender using m_LANG.
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, 25.8F),
                        PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetResultSheetMemberGender(m_LANG,
                        m_UCOM.CInt(m_UCOM.GetInterData("sex")))
                       , enm_Align.Left, enm_Align.Middle);

                    // The program name is printed at the top left only when it differs from one
                    // fixed name. String.Equals makes that comparison exact and case-sensitive.
                    if (!(m_UCOM.GetInterData("used_program").Equals("CONTACT PLUS")))
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(11, 3F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("used_program")
                            , enm_Align.Left, enm_Align.Middle);
                    }

                    //성장분석
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Restores the header offsets before fuKidPerComment_Draw, which receives
                        // no position argument of its own.
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 8f;
                        m_UCOM.sngCurrentY = -5.5F;
                    }
                    // Draws the growth comment for the man_age value converted with CInt; the
                    // language table and the black brush are passed through.
                    m_UCOM.fuKidPerComment_Draw(m_LANG, printGraphics, PRINT_BRUSH_STR, m_UCOM.CInt(m_UCOM.GetInterData("man_age")));

                    float sngPosX1;
                    float sngPosY;
                    float sngIntervalY;
                    float sngIntervalX;

                    sngPosX1 = 59F;
                    sngIntervalY = 7.5F;
                    sngPosY = 43F;
                    sngIntervalX = 48F;

                    // Offsets for the value boxes are 0 and 3.5 on A4, and 3.7 and -7.2 otherwise.
                    // The boxes themselves use fixed coordinates rather than the pitch set here.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 3.5F;
                        sngIntervalY = 7.5F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.7F;
                        m_UCOM.sngCurrentY = -7.2F;
                        sngIntervalY = 6.8F;
                    }
                    // Each value box is drawn only when its value converts to more than 0, so a
                    // zero value leaves both the number and its range line blank. The number is 9
                    // pt bold, and the range sits 3 units lower in 7 pt.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {

                        // Weight box at x 112, with the value at y 66 and the range at y 69.
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(112, 66F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("weight")
                            , enm_Align.Center, enm_Align.Middle);

                        // The weight range has no spaces around the tilde, so limits 50 and 60
                        // print as (50~60), while the other boxes print (50 ~ 60).
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(112, 69F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, "(" + m_UCOM.GetInterData("weight_low_limit")
                            + "~" + m_UCOM.GetInterData("weight_top_limit") + ")"
                            , enm_Align.Center, enm_Align.Middle);


                    }


                    // Lean-mass box at x 93.2, with the value at y 59 and the range at 62.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(93.2F, 59F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("lbm_quantity")
                        , enm_Align.Center, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(93.2F, 62F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, "(" + m_UCOM.GetInterData("lbm_low_limit") + " ~ " + m_UCOM.GetInterData("lbm_top_limit")
                            + ")"
                            , enm_Align.Center, enm_Align.Middle);

                    }

                    // Muscle box at x 74.5, with the value at y 52 and the range at 55.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(74.5F, 52F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("muscle_quantity")
                            , enm_Align.Center, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(74.5F, 55F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, "(" + m_UCOM.GetInterData("muscle_low_limit") + " ~ " + m_UCOM.GetInterData("muscle_top_limit")
                            + ")"
                       , enm_Align.Center, enm_Align.Middle);
                    }

                    // Body water is printed twice: once at (56, 50) without a range, and once at
                    // (38, 49) with the range under it at 52.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(56F, 50F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("tbw_quantity")
                             , enm_Align.Center, enm_Align.Middle);

                        // This second copy heads the x 38 column, so the water range is printed
                        // only here.
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(38F, 49F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("tbw_quantity")
                            , enm_Align.Center, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(38F, 52F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, "(" + m_UCOM.GetInterData("tbw_low_limit") + " ~ " + m_UCOM.GetInterData("tbw_top_limit")
                            + ")"
                            , enm_Align.Center, enm_Align.Middle);

                    }

                    // The x 38 column holds four boxes whose order on the page differs from the
                    // order in the code: water at 49, protein at 56.2, mineral at 63.5 and fat
                    // mass at 70.7, each with its range 3 units below.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(38F, 70.7F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("mbf_quantity")
                            , enm_Align.Center, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(38F, 73.7F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, "(" + m_UCOM.GetInterData("mbf_low_limit") + " ~ " + m_UCOM.GetInterData("mbf_top_limit")
                            + ")"
                            , enm_Align.Center, enm_Align.Middle);

                    }

                    // Mineral box, third in the x 38 column counting from the top.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mineral_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(38F, 63.5F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("mineral_quantity")
                            , enm_Align.Center, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(38F, 66.5F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, "(" + m_UCOM.GetInterData("mineral_low_limit") + " ~ " + m_UCOM.GetInterData("mineral_top_limit")
                            + ")"
                            , enm_Align.Center, enm_Align.Middle);


                    }

                    // Protein box, second in the x 38 column counting from the top.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("protein_quantity")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(38F, 56.2F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("protein_quantity")
                           , enm_Align.Center, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(38F, 59.2F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, "(" + m_UCOM.GetInterData("protein_low_limit") + " ~ " + m_UCOM.GetInterData("protein_top_limit")
                            + ")"
                            , enm_Align.Center, enm_Align.Middle);

                    }

                    // Offsets and row pitch for the first three bar rows: 0, 6.3 and a pitch of
                    // 7.5 on A4; 3.7, -9.2 and a pitch of 6.9 otherwise.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 6.3F;
                        sngIntervalY = 7.5F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.7F;
                        m_UCOM.sngCurrentY = -9.2F;
                        sngIntervalY = 6.9F;
                    }

                    // sngPosX1 holds the y of the first bar row here, and row k sits at 95.6 plus
                    // k times the pitch. A4 gives 95.6, 103.1 and 110.6; the other size gives
                    // 95.6, 102.5 and 109.4. sngIntervalX, 1.5, is passed to both bar helpers.
                    sngPosX1 = 95.6F;
                    sngIntervalX = 1.5F;
                    // Each bar row is two calls. fuDrawLineData draws the bar from the graph start
                    // point to the total width, using a percentage precomputed in the interface
                    // data, and prints the value. fuDrawDevideLine then draws gray division marks
                    // from the min, low, standard, top and max limits mapped onto the graph width
                    // breakpoints. A row whose value is not above 0 draws nothing, including its
                    // unit label.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.fuDrawLineData(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngPosX1 + sngIntervalY * 0),
                        new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngPosX1 + sngIntervalY * 0), sngIntervalX, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWeightPercent")), m_UCOM.GetInterData("weight"));
                        // Weight passes std_weight as the standard point, where the other rows
                        // compute the midpoint of their low and top limits.
                        m_UCOM.fuDrawDevideLine(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_GRAPH_BAR_GRAY,
                                            sngPosX1 + sngIntervalY * 0,
                                            m_UCOM.CSng(m_UCOM.GetInterData("weight")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("std_weight")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")),

                                            m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")),
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngIntervalX, 4);


                        // Unit label in 6 pt, 2.5 past the graph end and 3.5 above the row.
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, sngPosX1 - 3.5F + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, "(%)"
                            , enm_Align.Left, enm_Align.Middle);

                    }

                    // The second row draws the bone_slim value with the inter_GraphSMMPercent
                    // percentage and the bone_slim_ limits.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.fuDrawLineData(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngPosX1 + sngIntervalY * 1), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngPosX1 + sngIntervalY * 1), sngIntervalX, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSMMPercent")), m_UCOM.GetInterData("bone_slim"));
                        // The standard point is the midpoint of low and top, passed through
                        // GetDivide with 0 and 2 and converted back with CSng. For example, limits
                        // 20 and 25 give a midpoint of 22.5.
                        m_UCOM.fuDrawDevideLine(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_GRAPH_BAR_GRAY,
                                            sngPosX1 + sngIntervalY * 1,
                                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")),
                                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2f, 0, 2)),
                                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")),

                                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")),

                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngIntervalX, 4);


                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, sngPosX1 - 3.5F + sngIntervalY * 1), PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, "(%)"
                            , enm_Align.Left, enm_Align.Middle);


                    }

                    //Body Fat Mass
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {

                        // The third row is fat mass, using inter_GraphMBFPercent and the mbf_
                        // limits; its midpoint is built the same way as the row above.
                        m_UCOM.fuDrawLineData(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngPosX1 + sngIntervalY * 2),
                        new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngPosX1 + sngIntervalY * 2), sngIntervalX,
                        m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphMBFPercent")), m_UCOM.GetInterData("mbf_quantity"));
                        m_UCOM.fuDrawDevideLine(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_GRAPH_BAR_GRAY,
                                            sngPosX1 + sngIntervalY * 2,
                                            m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("mbf_min_limit")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")),
                                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit"))) / 2f, 0, 2)),
                                            m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit")),

                                            m_UCOM.CSng(m_UCOM.GetInterData("mbf_max_limit")),

                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngIntervalX, 4);


                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, sngPosX1 - 3.5F + sngIntervalY * 2), PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, "(%)"
                            , enm_Align.Left, enm_Align.Middle);

                    }

                    //####################################################
                    //BCA graph Weight, SMM, FM
                    //####################################################

                    sngStartPos = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                    // Graduation scales sit 4.3 above each bar row, at 91.3 plus k times the same
                    // pitch: 91.3, 98.8 and 106.3 on A4. sngStartPos was reset to the graph start
                    // point for them.
                    sngPosX1 = 91.3F + 0;
                    sngIntervalX = 1.5F;
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // Each scale is drawn only for a value above 0. It receives its enum kind,
                        // the six graph breakpoints, and sex and age from the interface data. The
                        // integer before the enum differs per scale: 65 here, 70 for bone_slim and
                        // 40 for fat mass.
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, new PointF(sngStartPos, sngPosX1 + sngIntervalY * 0), 65, enm_Graduation.Weight_kg,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                       m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);

                    }

                    //Bone Slim
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        // The bone_slim scale uses the BMNeral kind and sits one pitch below the
                        // weight scale.
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, new PointF(sngStartPos, sngPosX1 + sngIntervalY * 1), 70, enm_Graduation.BMNeral
                             , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                       m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }



                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, new PointF(sngStartPos, sngPosX1 + sngIntervalY * 2), 40, enm_Graduation.BodyFat
                            , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                       m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);

                    }

                    // Offsets and pitch for the BMI and fat-percent rows: 0, 8.6 and 7.5 on A4;
                    // 3.7, -11.1 and 6.7 otherwise.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 8.6f;
                        sngIntervalY = 7.5F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.7F;
                        m_UCOM.sngCurrentY = -11.1F;
                        sngIntervalY = 6.7F;
                    }

                    // Rows sit at 132.5 and at 132.5 plus the pitch: 140.0 on A4 and 139.2
                    // otherwise.
                    sngPosX1 = 132.5F;
                    sngIntervalX = 1.5F;
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        // BMI row, skipped for a BMI that is not above 0; its unit label reads
                        // kg/m².
                        m_UCOM.fuDrawLineData(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngPosX1 + sngIntervalY * 0),
                        new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngPosX1 + sngIntervalY * 0), sngIntervalX,
                        m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphBMIPercent")), m_UCOM.GetInterData("bmi"));
                        m_UCOM.fuDrawDevideLine(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_GRAPH_BAR_GRAY,
                                            sngPosX1 + sngIntervalY * 0,
                                            m_UCOM.CSng(m_UCOM.GetInterData("bmi")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")),
                                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2f, 0, 2)),
                                            m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")),

                                            m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit")),

                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngIntervalX, 4);


                        // Same label placement as the rows above, with the BMI unit text.
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, sngPosX1 - 3.5F + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, "(kg/m²)"
                            , enm_Align.Left, enm_Align.Middle);

                    }

                    // Fat-percent row in the second position, using inter_GraphPBFPercent and the
                    // pbf_ limits.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {

                        m_UCOM.fuDrawLineData(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngPosX1 + sngIntervalY * 1), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngPosX1 + sngIntervalY * 1), sngIntervalX, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphPBFPercent")), m_UCOM.GetInterData("pbf_rate"));
                        m_UCOM.fuDrawDevideLine(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_GRAPH_BAR_GRAY,
                                            sngPosX1 + sngIntervalY * 1,
                                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")),
                                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2f, 0, 2)),
                                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")),

                                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit")),

                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngIntervalX, 4);

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, sngPosX1 - 3.5F + sngIntervalY * 1), PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, "(%)"
                            , enm_Align.Left, enm_Align.Middle);

                    }

                    // Scales for these two rows start at 128, 4.5 above the bars; 0 and 10 are
                    // passed as the integer before the enum.
                    sngStartPos = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                    sngPosX1 = 128F;
                    sngIntervalX = 1.5F;
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        // BMI scale, drawn only when BMI is above 0, matching the test on its bar.
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, new PointF(sngStartPos, sngPosX1 + sngIntervalY * 0), 0, enm_Graduation.BMI,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                       m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, new PointF(sngStartPos, sngPosX1 + sngIntervalY * 1), 10, enm_Graduation.BFP
                            , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                       m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }

                    // Offsets for the waist-hip and level rows: 0 and 10.5 on A4, 3.7 and -12.3
                    // otherwise. These rows use fixed y values instead of the pitch.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 10.5F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.7F;
                        m_UCOM.sngCurrentY = -12.3F;
                    }

                    // Unlike the other bars, the waist-hip percentage is computed here by
                    // GetGraphPercent from the raw value, the five limits and the graph
                    // breakpoints. Its standard is the plain midpoint of low and top, so limits
                    // 0.80 and 0.90 give 0.85.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        sngDist = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("whr_rate"), m_UCOM.CSng(m_UCOM.GetInterData("whr_min")),
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("whr_low")),
                                                                 m_UCOM.CSng(m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2f,
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("whr_top")), m_UCOM.CSng(m_UCOM.GetInterData("whr_max")),
                                                                    m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                                    ));

                        // Bar at the fixed y 163, using the percentage computed just above.
                        m_UCOM.fuDrawLineData(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 163F),
                        new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, 163F), sngIntervalX,
                        sngDist, m_UCOM.GetInterData("whr_rate"));

                        // The division marks for the same row use the GetDivide form of the
                        // midpoint, while the percentage above used the plain midpoint.
                        m_UCOM.fuDrawDevideLine(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_GRAPH_BAR_GRAY,
                                            163F,
                                            m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("whr_min")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("whr_low")),
                                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2f, 0, 2)),
                                            m_UCOM.CSng(m_UCOM.GetInterData("whr_top")),

                                            m_UCOM.CSng(m_UCOM.GetInterData("whr_max")),

                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngIntervalX, 4);


                        // The low and top limit values are printed as text above the bar, centred
                        // on the LOW and TOP breakpoints at y 159.5.
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, 159.5F), PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, m_UCOM.GetInterData("whr_low")
                            , enm_Align.Center, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, 159.5F), PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, m_UCOM.GetInterData("whr_top")
                            , enm_Align.Center, enm_Align.Middle);
                    }

                    // Only the non-A4 size sets new offsets here. On A4, the 0 and 10.5 set for
                    // the waist-hip bar stay in force for the level and fat-area rows.
                    if (m_UCOM.gnu_result_paper_a4_letter != 0)
                    {
                        m_UCOM.sngCurrentX = 3.7F;
                        m_UCOM.sngCurrentY = -14.0f;
                    }

                    // The level row at y 177 uses the separate WHR_VFA graph widths and takes all
                    // five division limits from m_UCOM.typeMVFMeasureInfo rather than the
                    // interface data. It is the only row that passes 3 as the last argument
                    // instead of 4.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_level")) > 0)
                    {

                        m_UCOM.fuDrawLineData(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 177),
                            new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 177), sngIntervalX,
                        m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWHRLevelPercent")), m_UCOM.GetInterData("whr_level"));
                        m_UCOM.fuDrawDevideLine(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_GRAPH_BAR_GRAY, 177,
                            m_UCOM.CSng(m_UCOM.GetInterData("whr_level")),
                            m_UCOM.typeMVFMeasureInfo.sngStructureMVFMin,
                            m_UCOM.typeMVFMeasureInfo.sngStructureMVFLow,
                            m_UCOM.typeMVFMeasureInfo.sngStructureMVFStd,
                            m_UCOM.typeMVFMeasureInfo.sngStructureMVFTop,
                            m_UCOM.typeMVFMeasureInfo.sngStructureMVFMax,
                                               m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT,
                                               m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH,
                                               m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH,
                                               m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH,
                                               m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH,
                                               m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH,
                                               sngIntervalX, 3);
                    }

                    // Fat-area row at y 184 on the same narrower graph, with its midpoint built
                    // through GetDivide.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("vfa")) > 0)
                    {

                        m_UCOM.fuDrawLineData(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 184),
                            new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 184), sngIntervalX,
                        m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphVFAPercent")), m_UCOM.GetInterData("vfa"));
                        m_UCOM.fuDrawDevideLine(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_GRAPH_BAR_GRAY, 184,
                                            m_UCOM.CSng(m_UCOM.GetInterData("vfa")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("vfa_min")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("vfa_low")),
                                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("vfa_low")) + m_UCOM.CSng(m_UCOM.GetInterData("vfa_top"))) / 2f, 0, 2)),
                                            m_UCOM.CSng(m_UCOM.GetInterData("vfa_top")),

                                            m_UCOM.CSng(m_UCOM.GetInterData("vfa_max")),

                                               m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT,
                                               m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH,
                                               m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH,
                                               m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH,
                                               m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH,
                                               m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH,
                                               sngIntervalX, 4);


                        // The low and top limits go through CInt and then CStr, so they print in
                        // integer form, centred on their breakpoints at y 180.5.
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, 180.5F),
                            PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR,
                            m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_low")))
                            , enm_Align.Center, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, 180.5F),
                            PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR,
                            m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_top")))
                            , enm_Align.Center, enm_Align.Middle);


                    }

                    // Offsets for the segmental fat figure are 0 and 0 on A4, and 4.8 and -20.6
                    // otherwise; the muscle figure sets the same pair again.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 4.8f;
                        m_UCOM.sngCurrentY = -20.6F;
                    }
                    // Each segment prints its value plus the unit text at one point, with a 7 pt
                    // judgement label 3 units above it. The right column is at x 53.9, the left at
                    // 17.9 and the trunk at 35.9 between them; hands sit at y 223.1 and feet at
                    // 237.5.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_hand_mbf")) > 0)
                    {


                        // key is the unit text from fuGetUnitType, trimmed. It is appended
                        // after each segmental value.
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(53.9F, 223.1F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                            m_UCOM.GetInterData("right_hand_mbf") + " " + key, enm_Align.Center, enm_Align.Middle);

                        // The judgement compares the value string with the low and top limits as
                        // floats and returns an integer.
                        fdevide = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")),
                              m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top")), m_UCOM.GetInterData("right_hand_mbf"));
                        // Get_Compare_Measure_Data_Judge_Sub maps that integer through the
                        // INI_KIKO_CURVE_RESULT section of m_LANG to the printed word.
                        sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", fdevide);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(53.9F, 220.1F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR,
                            sValue, enm_Align.Center, enm_Align.Middle);


                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_hand_bmf")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(17.9F, 223.1F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                            m_UCOM.GetInterData("left_hand_bmf") + " " + key, enm_Align.Center, enm_Align.Middle);

                        fdevide = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")),
                                 m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top")), m_UCOM.GetInterData("left_hand_bmf"));
                        sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", fdevide);

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(17.9F, 220.1F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR,
                            sValue, enm_Align.Center, enm_Align.Middle);


                    }
                    // Right-foot segment, 14.4 below the hands, judged against the part_right_foot
                    // limits.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_foot_mbf")) > 0)
                    {


                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(53.9F, 237.5F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                            m_UCOM.GetInterData("right_foot_mbf") + " " + key, enm_Align.Center, enm_Align.Middle);

                        fdevide = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")),
                              m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top")), m_UCOM.GetInterData("right_foot_mbf"));
                        sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", fdevide);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(53.9F, 234.5F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR,
                            sValue, enm_Align.Center, enm_Align.Middle);


                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_foot_mbf")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(17.9F, 237.5F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                            m_UCOM.GetInterData("left_foot_mbf") + " " + key, enm_Align.Center, enm_Align.Middle);

                        fdevide = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")),
                                 m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top")), m_UCOM.GetInterData("left_foot_mbf"));
                        sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", fdevide);

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(17.9F, 234.5F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR,
                            sValue, enm_Align.Center, enm_Align.Middle);


                    }
                    // The trunk prints its value and its unit on two lines, at y 226.4 and 229.4,
                    // with the judgement above them at 223.4.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("trunk_mbf")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(35.9F, 226.4F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("trunk_mbf")
                            , enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(35.9F, 229.4F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, key
                           , enm_Align.Center, enm_Align.Middle);

                        fdevide = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_low")),
                             m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_top")), m_UCOM.GetInterData("trunk_mbf"));
                        sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", fdevide);

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(35.9F, 223.4F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, sValue
                            , enm_Align.Center, enm_Align.Middle);

                    }



                    // The muscle figure uses the same offsets as the fat figure, set again here.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 4.8f;
                        m_UCOM.sngCurrentY = -20.6F;
                    }

                    // Muscle segments mirror the fat layout at x 112.6 for the right column, 75.6
                    // for the left and 94.4 for the trunk. Both hands share the part_hand_muscle
                    // limits, and both feet share the part_foot_muscle limits.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_hand_muscle")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(112.6F, 223.1F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                            m_UCOM.GetInterData("right_hand_muscle") + " " + key, enm_Align.Center, enm_Align.Middle);

                        fdevide = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")),
                              m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top")), m_UCOM.GetInterData("right_hand_muscle"));
                        // Muscle labels come from the INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE section
                        // instead of the curve-result section used for fat.
                        sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", fdevide);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(112.6F, 220.1F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR,
                            sValue, enm_Align.Center, enm_Align.Middle);


                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_hand_muscle")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(75.6F, 223.1F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                            m_UCOM.GetInterData("left_hand_muscle") + " " + key, enm_Align.Center, enm_Align.Middle);

                        fdevide = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")),
                                 m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top")), m_UCOM.GetInterData("left_hand_muscle"));
                        sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", fdevide);

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(75.6F, 220.1F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR,
                            sValue, enm_Align.Center, enm_Align.Middle);


                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_foot_muscle")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(112.6F, 237.5F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                            m_UCOM.GetInterData("right_foot_muscle") + " " + key, enm_Align.Center, enm_Align.Middle);

                        fdevide = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")),
                              m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top")), m_UCOM.GetInterData("right_foot_muscle"));
                        sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", fdevide);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(112.6F, 234.5F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR,
                            sValue, enm_Align.Center, enm_Align.Middle);


                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_foot_muscle")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(75.6F, 237.5F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                            m_UCOM.GetInterData("left_foot_muscle") + " " + key, enm_Align.Center, enm_Align.Middle);

                        fdevide = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")),
                                 m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top")), m_UCOM.GetInterData("left_foot_muscle"));
                        sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", fdevide);

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(75.6F, 234.5F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR,
                            sValue, enm_Align.Center, enm_Align.Middle);


                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("trunk_muscle")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(94.4F, 226.4F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("trunk_muscle")
                            , enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(94.4F, 229.4F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, key
                           , enm_Align.Center, enm_Align.Middle);

                        fdevide = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_low")),
                             m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_top")), m_UCOM.GetInterData("trunk_muscle"));
                        sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", fdevide);

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(94.4F, 223.4F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, sValue
                            , enm_Align.Center, enm_Align.Middle);
                    }

                    // Row pitch for the small result lists; its value depends on paper size and,
                    // on A4, language.
                    float sngHeight;

                    //Body type
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // The body-type comment is drawn only on A4, after a Y shift of 2.4. The
                        // other paper size only zeroes the offsets and prints no comment.
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 2.4F;
                        string sSubject = string.Empty;

                        // The comment text comes from fat_type and bujong_judge, with true as the
                        // fourth argument; sSubject is filled by reference alongside it.
                        sValue = m_UCOM.fuGetBodyTypeComment_ACCUNIQ(m_LANG, m_UCOM.GetInterData("fat_type"), m_UCOM.GetInterData("bujong_judge"), true, ref sSubject);
                        // Centred at x 176 and bottom aligned at y 46.8, so the text ends on that
                        // line.
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(176F, 46.8F), PRINT_FONT_GRAPH_OPTION_DISP_90, PRINT_BRUSH_STR, sValue
                            , enm_Align.Center, enm_Align.Bottom);
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }

                    // On A4, the list shifts 15 along x for every language except KOR. The other
                    // size shifts 19 and -12.2 and uses a pitch of 5.3 instead of 5.2.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            m_UCOM.sngCurrentX = 0;
                            m_UCOM.sngCurrentY = 3.8F;
                            sngHeight = 5.2F;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 15;
                            m_UCOM.sngCurrentY = 3.8F;
                            sngHeight = 5.2F;
                        }
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 19;
                        m_UCOM.sngCurrentY = -12.2F;
                        sngHeight = 5.3F;
                    }

                    float sngIntervalY1;

                    // sngIntervalY1 is the row pitch and sngIntervalY is the base y here, so rows
                    // fall at 49.5, 54.7, 59.9 and 65.1 on A4.
                    sngIntervalY1 = sngHeight;

                    sngStartPos = 172.0F;
                    sngIntervalY = 49.5F;


                    // Body age is printed only when CInt gives more than 0. The next three values
                    // are printed unconditionally, including empty strings.
                    if (m_UCOM.CInt(m_UCOM.GetInterData("body_age")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, sngIntervalY + sngIntervalY1 * 0), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("body_age")
                            , enm_Align.Right, enm_Align.Middle);
                    }

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, sngIntervalY + sngIntervalY1 * 1), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("bmr")
                            , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, sngIntervalY + sngIntervalY1 * 2), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("calory")
                              , enm_Align.Right, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, sngIntervalY + sngIntervalY1 * 3), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("bcm")
                              , enm_Align.Right, enm_Align.Middle);


                    // On A4, the next pitch is set to 5.5 and ARE shifts 14.7 along x. The other
                    // size keeps the 5.3 pitch set above and changes only the offsets.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ARE)
                        {
                            m_UCOM.sngCurrentX = 14.7F;
                            m_UCOM.sngCurrentY = 0;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0;
                            m_UCOM.sngCurrentY = 0;
                        }
                        sngIntervalY1 = 5.5F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 19.2F;
                        m_UCOM.sngCurrentY = -14.5F;
                    }

                    sngStartPos = 172.0F;
                    // Base 85.2 gives rows at 85.2, 90.7, 96.2 and 101.7 on A4, and at 85.2, 90.5,
                    // 95.8 and 101.1 with the 5.3 pitch.
                    sngIntervalY = 85.2F;

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, sngIntervalY + sngIntervalY1 * 0), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("weight_recommend")
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, sngIntervalY + sngIntervalY1 * 1), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("inter_weight_control_value_1")
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, sngIntervalY + sngIntervalY1 * 2), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("inter_muscle_control_value_1")
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, sngIntervalY + sngIntervalY1 * 3), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("inter_mbf_control_value_1")
                        , enm_Align.Right, enm_Align.Middle);

                    // Four x positions for the V check mark, one per band; the other paper size
                    // replaces them with its own four values.
                    float[] arrJudgePosX = new float[] { 147.8F, 164F, 177.2F, 193.3F };
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                        arrJudgePosX = new float[] { 147.8F, 164F, 177.2F, 193.3F };
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -16.8F;
                        arrJudgePosX = new float[] { 151.8F, 166.1F, 178.3F, 192.8F };
                    }

                    // BMI picks one of four bands by successive tests: below low, up to top, up to
                    // topmax, or above. With limits 18.5, 25 and 30, a BMI of 17 marks column 0,
                    // 25 marks column 1, 27 marks column 2 and 31 marks column 3. The bands assume
                    // low, top and topmax are ascending.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) < m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")))
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(arrJudgePosX[0], 120.9F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                            , enm_Align.Center, enm_Align.Bottom);
                    }
                    else if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) <= m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")))
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(arrJudgePosX[1], 120.9F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                            , enm_Align.Center, enm_Align.Bottom);
                    }
                    else if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) <= m_UCOM.CSng(m_UCOM.GetInterData("bmi_topmax_limit")))
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(arrJudgePosX[2], 120.9F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                            , enm_Align.Center, enm_Align.Bottom);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(arrJudgePosX[3], 120.9F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                            , enm_Align.Center, enm_Align.Bottom);
                    }

                    // Fat percent uses the same four-band test with the pbf_ limits, one row lower
                    // at y 126.1.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) < m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")))
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(arrJudgePosX[0], 126.1F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                            , enm_Align.Center, enm_Align.Bottom);
                    }
                    else if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) <= m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")))
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(arrJudgePosX[1], 126.1F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                            , enm_Align.Center, enm_Align.Bottom);
                    }
                    else if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) <= m_UCOM.CSng(m_UCOM.GetInterData("pbf_topmax_limit")))
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(arrJudgePosX[2], 126.1F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                            , enm_Align.Center, enm_Align.Bottom);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(arrJudgePosX[3], 126.1F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                            , enm_Align.Center, enm_Align.Bottom);
                    }

                    // Only the other paper size moves here; on A4, the 0 and 0 set for the check
                    // marks remain.
                    if (m_UCOM.gnu_result_paper_a4_letter != 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -15.3F;
                    }

                    // The fat value and its range go through GetDivide with 0, 1 and true. Both
                    // are right aligned, the value ending at x 170 and the range at 195.
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(170F, 128.9F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetDivide(m_UCOM.GetInterData("fat"), 0, 1, true)
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(195F, 128.9F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                        "( " + m_UCOM.GetDivide(m_UCOM.GetInterData("fat_low"), 0, 1, true) + " ~ " + m_UCOM.GetDivide(m_UCOM.GetInterData("fat_top"), 0, 1, true) + " )"
                        , enm_Align.Right, enm_Align.Middle);

                    // The waist text is built by GetInterWaistMeasurement from the measurement and
                    // sex, and is drawn only when the measurement is above 0.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("waist_measurement")) > 0)
                    {
                        sValue = m_UCOM.GetInterWaistMeasurement(m_LANG, m_UCOM.GetInterData("waist_measurement"), m_UCOM.GetInterData("sex"));
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(195F, 134.4F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, sValue
                            , enm_Align.Right, enm_Align.Middle);
                    }

                    // Impedance table offsets are 0 and -19.5 on A4, and 1.7 and -35.1 otherwise.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -19.5F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 1.7F;
                        m_UCOM.sngCurrentY = -35.1F;
                    }
                    // Table geometry: column step 12, row pitch 3.5, left x 134 and header y 172.
                    sngPosX1 = 12F;
                    sngIntervalY = 3.5F;
                    sngStartPos = 134F;
                    sngIntervalY1 = 172.0F;

                    // sImp is empty, so the heading prints as the impedance value in parentheses
                    // followed by a trailing space.
                    string sImp = "";
                    // The heading is placed at x 166, 5.7 above the table header, in 9 pt.
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + 32, sngIntervalY1 - 5.7F), PRINT_FONT_GRAPH_OPTION_DISP_90, PRINT_BRUSH_STR,
                        "( " + m_UCOM.GetInterData("impedance") + " ) " + sImp, enm_Align.Left, enm_Align.Middle);

                    // Horizontal rule 3.5 below the header line, running from x 134 to 134 + 12 *
                    // 4 - 5 = 177.
                    m_UCOM.fuDrawLine(printGraphics, PRINT_PEN_NUM_BLACK, new PointF(sngStartPos, sngIntervalY1 + 3.5f), new PointF(sngStartPos + sngPosX1 * 4 - 5f, sngIntervalY1 + 3.5f));
                    // Vertical rule 11 units from the left edge, running from y 172 down to 172 +
                    // 3.5 * 6 + 1 = 194, separating the labels from the values.
                    m_UCOM.fuDrawLine(printGraphics, PRINT_PEN_NUM_BLACK, new PointF(sngStartPos + 11F, sngIntervalY1), new PointF(sngStartPos + 11F, sngIntervalY1 + sngIntervalY * 6 + 1));

                    // The top-left cell carries the localised freq label.
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, sngIntervalY1), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_LANG.GetMsgValue("INI_STUDY_PART", "freq")
                        , enm_Align.Left, enm_Align.Middle);

                    // Label rows start 5 below the header, at 177, 180.5, 184, 187.5 and 191, for
                    // the ra, la, trunk, rl and ll keys. Only the trunk label has no .Imp suffix.
                    sngIntervalY1 = sngIntervalY1 + 5;
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 1), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 2), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk")
                        , enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 3), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 4), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.Left, enm_Align.Middle);

                    // For the value columns, x moves to 153 and y goes back to 172 for the
                    // frequency headings. The headings are right aligned at 153, 165 and 178; the
                    // 250K heading gets 1 extra unit.
                    sngStartPos = sngStartPos + 19;
                    sngIntervalY1 = sngIntervalY1 - 5;

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, "5K"
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 1, sngIntervalY1 + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, "50K"
                       , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 2 + 1F, sngIntervalY1 + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, "250K"
                       , enm_Align.Right, enm_Align.Middle);

                    // Values return to the label rows starting at 177, one row per segment and one
                    // column per frequency, right aligned like the headings.
                    sngIntervalY1 = sngIntervalY1 + 5;
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("right_hand_impedance_5k")
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 1, sngIntervalY1 + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("right_hand_impedance_50k")
                          , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 2, sngIntervalY1 + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("right_hand_impedance_250k")
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 1), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("left_hand_impedance_5k")
                         , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 1, sngIntervalY1 + sngIntervalY * 1), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("left_hand_impedance_50k")
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 2, sngIntervalY1 + sngIntervalY * 1), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("left_hand_impedance_250k")
                        , enm_Align.Right, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 2), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("trunk_impedance_5k")
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 1, sngIntervalY1 + sngIntervalY * 2), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("trunk_impedance_50k")
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 2, sngIntervalY1 + sngIntervalY * 2), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("trunk_impedance_250k")
                       , enm_Align.Right, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 3), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("right_foot_impedance_5k")
                          , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 1, sngIntervalY1 + sngIntervalY * 3), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("right_foot_impedance_50k")
                            , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 2, sngIntervalY1 + sngIntervalY * 3), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("right_foot_impedance_250k")
                        , enm_Align.Right, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 4), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("left_foot_impedance_5k")
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 1, sngIntervalY1 + sngIntervalY * 4), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("left_foot_impedance_50k")
                            , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 2, sngIntervalY1 + sngIntervalY * 4), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("left_foot_impedance_250k")
                        , enm_Align.Right, enm_Align.Middle);

                    // Offsets for fuBloodPress_Draw are -3 and -47 on A4, and -2 and -65.7
                    // otherwise.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = -3f;
                        m_UCOM.sngCurrentY = -47f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = -2f;
                        m_UCOM.sngCurrentY = -65.7F;
                    }

                    // The blood-pressure block gets only the language table, the graphics and the
                    // brush; it receives no position argument besides the offsets set just before
                    // it.
                    m_UCOM.fuBloodPress_Draw(m_LANG, printGraphics, PRINT_BRUSH_STR);

                    // QR offsets are -4 and -14 on A4, and 3 and -28 otherwise.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = -4f;
                        m_UCOM.sngCurrentY = -14.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3f;
                        m_UCOM.sngCurrentY = -28F;
                    }

                    // A QR code is generated and drawn only when IsQRCode is empty or exactly 0;
                    // any other value skips the whole block. The generator writes to
                    // strTempQRFilePath, which is read back only if the file exists.
                    if (m_UCOM.GetInterData("IsQRCode") == string.Empty || m_UCOM.GetInterData("IsQRCode") == "0")
                    {
                        m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_160518("Ma", strTempQRFilePath);
                        // objImgLogo was disposed after the logo, so the variable is reused with a
                        // fresh placeholder.
                        objImgLogo = new Bitmap(1, 1);

                        try
                        {
                            objImgLogo.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                            if (System.IO.File.Exists(strTempQRFilePath))
                            {
                                objImgLogo = new Bitmap(strTempQRFilePath);
                                using (PictureBox objPictureBox = new PictureBox())
                                {
                                    int width = 27;
                                    int height = 27;

                                    objPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                                    objPictureBox.Size = new Size(width, height);
                                    objPictureBox.Image = objImgLogo;
                                    // This direct DrawImage adds the offsets itself. A4 gives 153
                                    // - 4 = 149 and 238 - 14 = 224; the other size gives 156 and
                                    // 210. The image is 27 x 27 in both cases.
                                    printGraphics.DrawImage(objPictureBox.Image, 153F + m_UCOM.sngCurrentX, 238F + m_UCOM.sngCurrentY, width, height);

                                    // Help text from the MSGBOX section, wrapped by
                                    // fuDrawTxtData_Area in a 60-wide area at (139, 275).
                                    string strMeg = m_LANG.GetMsgValue("MSGBOX", "qrcode_help_down");
                                    m_UCOM.fuDrawTxtData_Area(printGraphics, new PointF(139F, 275F), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, strMeg, 60F);
                                }

                            }
                        }
                        finally
                        {
                            // Disposes the QR bitmap or the placeholder, whichever the variable
                            // last held.
                            objImgLogo.Dispose();
                        }

                    }

                    // Offsets for the history rows are 0 and 0 on A4, and 6 and -20.7 otherwise.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 6F;
                        m_UCOM.sngCurrentY = -20.7F;
                    }

                    // m_Count is the number of rows in dtPrevData when fuIsAssigned reports it
                    // set, and 0 otherwise; only row 0 is printed.
                    int m_Count;
                    m_Count = 0;
                    if (m_UCOM.fuIsAssigned(m_UCOM.dtPrevData))
                        m_Count = m_UCOM.dtPrevData.Rows.Count;

                    // Current-result row at y 272.3. The received date is formatted through the
                    // composite format built from gs_DATETIME_DATE_FORMAT, every dot in the result
                    // becomes a colon, and the text is centred at x 41.
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(41F, 272.3F), PRINT_FONT_GRAPH_OPTION_DISP_90, PRINT_BRUSH_STR,
                        string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date"))).Replace(".", ":"), enm_Align.Center, enm_Align.Middle);
                    // Weight is printed always. Fat mass and muscle are printed only when fat mass
                    // is above 0, so muscle shares the fat-mass test.
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(68F, 272.3F), PRINT_FONT_GRAPH_OPTION_DISP_90, PRINT_BRUSH_STR,
                        m_UCOM.GetInterData("weight"), enm_Align.Center, enm_Align.Middle);
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(90F, 272.3F), PRINT_FONT_GRAPH_OPTION_DISP_90, PRINT_BRUSH_STR,
                            m_UCOM.GetInterData("mbf_quantity"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(110F, 272.3F), PRINT_FONT_GRAPH_OPTION_DISP_90, PRINT_BRUSH_STR,
                            m_UCOM.GetInterData("muscle_quantity"), enm_Align.Center, enm_Align.Middle);
                    }

                    // The previous result, row 0 of dtPrevData, goes 6.2 above the current one at
                    // y 266.1, with the same columns and the same fat-mass test.
                    if (m_Count > 0)
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(41F, 266.1F), PRINT_FONT_GRAPH_OPTION_DISP_90, PRINT_BRUSH_STR,
                            string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[0]["received_date"].ToString())).Replace(".", ":"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(68F, 266.1F), PRINT_FONT_GRAPH_OPTION_DISP_90, PRINT_BRUSH_STR,
                            m_UCOM.dtPrevData.Rows[0]["weight"].ToString(), enm_Align.Center, enm_Align.Middle);
                        // This test reads the fat mass of the previous row, not the current one.
                        if (m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["mbf_quantity"].ToString()) > 0)
                        {
                            m_UCOM.fuDrawTxtData(printGraphics, new PointF(90F, 266.1F), PRINT_FONT_GRAPH_OPTION_DISP_90, PRINT_BRUSH_STR,
                            m_UCOM.dtPrevData.Rows[0]["mbf_quantity"].ToString(), enm_Align.Center, enm_Align.Middle);
                            m_UCOM.fuDrawTxtData(printGraphics, new PointF(110F, 266.1F), PRINT_FONT_GRAPH_OPTION_DISP_90, PRINT_BRUSH_STR,
                                m_UCOM.dtPrevData.Rows[0]["muscle_quantity"].ToString(), enm_Align.Center, enm_Align.Middle);
                        }
                    }

                    // Both sizes end with zero offsets, so no shift is left behind for later
                    // drawing.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                }
                else
                {
                    // The second layout loads the page-3 background set. A false return throws and
                    // ends the page through the catch block, as in the first layout.
                    if (m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage3, sPrintBlackPage3, sPrintPreviewPage3, ref hdc, ref previewGraphics, ref printGraphics, ref printMetafile, ref imgMain) == false)
                        throw (new ArgumentException("background image load error"));
                    // Same logo placement as the first layout, with the same placeholder and
                    // disposal.
                    Bitmap objImgLogo = new Bitmap(1, 1);

                    try
                    {
                        objImgLogo.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (System.IO.File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            objImgLogo = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }
                        using (PictureBox objPictureBox = new PictureBox())
                        {
                            int width = 51;
                            int height = 12;
                            float locationX = 149.5F;
                            float locationY = 19;
                            if (m_UCOM.gnu_result_paper_a4_letter == 0)
                            {
                                locationX = 149.5F;
                                locationY = 19;
                                width = 51;
                                height = 12;
                            }
                            else
                            {
                                locationX = 158.5F;
                                locationY = 13.5F;
                                width = 48;
                                height = 11;
                            }
                            objPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                            objPictureBox.Size = new Size(width, height);
                            objPictureBox.Image = objImgLogo;
                            printGraphics.DrawImage(objPictureBox.Image, locationX, locationY, width, height);
                        }
                    }
                    finally
                    {
                        objImgLogo.Dispose();
                    }

                    SolidBrush PRINT_BRUSH_STR = new SolidBrush(Color.Black);
                    Pen PRINT_PEN_NUM_BLACK = new Pen(PRINT_BRUSH_STR, 0.01F);
                    // Header offsets and text positions repeat the first layout.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 8f;
                        m_UCOM.sngCurrentY = -5.5F;
                    }

                    // 외국어에 따른 수정.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        sngStartPos = 100;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngStartPos = 106;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.PRT)
                    {
                        sngStartPos = 106;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ARE)
                    {
                        sngStartPos = 107;
                    }
                    else
                    {
                        sngStartPos = 97.5F;
                    }
                    // The same one-unit shift of the received date applies on the second paper
                    // size here as well.
                    if (m_UCOM.gnu_result_paper_a4_letter == 1)
                    {
                        sngStartPos = sngStartPos + 1;
                    }

                    // The received date again has each space doubled.
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, 25.8F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("received_date").Replace(" ", "  "), enm_Align.Left, enm_Align.Middle);


                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(30, 19.3F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("id_number"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(88, 19.3F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "/", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(90, 19.3F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("mname"), enm_Align.Left, enm_Align.Middle);
                    // 외국어에 따른 수정.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        sngStartPos = 22 + 0F;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngStartPos = 23.5F + 0F;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ARE)
                    {
                        sngStartPos = 25F + 0F;
                    }
                    else
                    {
                        sngStartPos = 22 + 0F;
                    }
                    // Same two-part or single height rule as the first layout.
                    if (m_UCOM.gnu_SYS_UnitMode == 1)
                    {

                        string edu_height_ft = string.Empty;
                        string edu_height_ft_in = string.Empty;
                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref edu_height_ft, ref edu_height_ft_in);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos - 3, 25.8F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, edu_height_ft, enm_Align.Right, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + 11, 25.8F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, edu_height_ft_in, enm_Align.Right, enm_Align.Middle);

                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + 2, 25.8F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("height"), enm_Align.Center, enm_Align.Middle);
                    }
                    // 외국어에 따른 수정.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        sngStartPos = 45F;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngStartPos = 50F;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ARE)
                    {
                        // In this layout, the ARE age column is at x 50; the first layout uses 49.
                        sngStartPos = 50F;
                    }
                    else
                    {
                        sngStartPos = 51F;
                    }
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, 25.8F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("age"), enm_Align.Center, enm_Align.Middle);
                    // 외국어에 따른 수정.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        sngStartPos = 65F;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngStartPos = 71F;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ARE)
                    {
                        sngStartPos = 67F;
                    }
                    else
                    {
                        sngStartPos = 73F;
                    }
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, 25.8F),
                        PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetResultSheetMemberGender(m_LANG,
                        m_UCOM.CInt(m_UCOM.GetInterData("sex")))
                       , enm_Align.Left, enm_Align.Middle);

                    // Same program-name test as the first layout.
                    if (!(m_UCOM.GetInterData("used_program").Equals("CONTACT PLUS")))
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(11, 3F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("used_program")
                            , enm_Align.Left, enm_Align.Middle);
                    }

                    float sngHeight;
                    float sngPosX1;
                    float sngPosY;
                    float sngIntervalY;
                    float sngIntervalX;
                    float sngIntervalY1;

                    // Offsets for the value boxes are 0 and 0 on A4, and 3.7 and -7.2 otherwise.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                        sngPosX1 = 48f;
                        sngHeight = 7.6F;
                        sngPosY = 43F;
                        sngIntervalX = 48F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.7f;
                        m_UCOM.sngCurrentY = -7.2F;
                        sngPosX1 = 48f;
                        sngHeight = 6.5F;
                        sngPosY = 43F;
                        sngIntervalX = 48F;
                    }


                    // The value boxes sit where the first layout's do. The line under each value
                    // is a judgement word in parentheses instead of the numeric range, so a value
                    // judged with label L prints (L).
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(112, 66F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("weight")
                            , enm_Align.Center, enm_Align.Middle);
                        // Weight, lean mass, water, fat mass, mineral and protein are judged
                        // against their low and top limits, with labels from
                        // INI_KIKO_CURVE_RESULT.
                        fdevide = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")),
                             m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")), m_UCOM.GetInterData("weight"));
                        sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", fdevide);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(112, 69F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, "(" + sValue + ")"
                            , enm_Align.Center, enm_Align.Middle);


                    }


                    if (m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(93.2F, 59F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("lbm_quantity")
                        , enm_Align.Center, enm_Align.Middle);
                        fdevide = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("lbm_low_limit")),
                             m_UCOM.CSng(m_UCOM.GetInterData("lbm_top_limit")), m_UCOM.GetInterData("lbm_quantity"));
                        sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", fdevide);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(93.2F, 62F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, "(" + sValue
                            + ")"
                            , enm_Align.Center, enm_Align.Middle);

                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(74.5F, 52F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("muscle_quantity")
                            , enm_Align.Center, enm_Align.Middle);
                        fdevide = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")),
                             m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")), m_UCOM.GetInterData("muscle_quantity"));
                        // Muscle uses the INI_KIKO_PART_BODY_JUDGE section, the only box in this
                        // group with that label set.
                        sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_PART_BODY_JUDGE", fdevide);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(74.5F, 55F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, "(" + sValue
                        + ")"
                            , enm_Align.Center, enm_Align.Middle);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(56F, 50F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("tbw_quantity")
                             , enm_Align.Center, enm_Align.Middle);

                        // As in the first layout, water is printed at two points, and its
                        // judgement goes under the x 38 copy.
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(38F, 49F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("tbw_quantity")
                            , enm_Align.Center, enm_Align.Middle);
                        fdevide = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("tbw_low_limit")),
                             m_UCOM.CSng(m_UCOM.GetInterData("tbw_top_limit")), m_UCOM.GetInterData("tbw_quantity"));
                        sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", fdevide);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(38F, 52F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, "(" + sValue
                            + ")"
                            , enm_Align.Center, enm_Align.Middle);

                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(38F, 70.7F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("mbf_quantity")
                            , enm_Align.Center, enm_Align.Middle);
                        fdevide = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")),
                            m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit")), m_UCOM.GetInterData("mbf_quantity"));
                        sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", fdevide);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(38F, 73.7F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, "(" + sValue
                            + ")"
                            , enm_Align.Center, enm_Align.Middle);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("mineral_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(38F, 63.5F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("mineral_quantity")
                            , enm_Align.Center, enm_Align.Middle);
                        fdevide = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("mineral_low_limit")),
                             m_UCOM.CSng(m_UCOM.GetInterData("mineral_top_limit")), m_UCOM.GetInterData("mineral_quantity"));
                        sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", fdevide);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(38F, 66.5F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, "(" + sValue
                            + ")"
                            , enm_Align.Center, enm_Align.Middle);

                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("protein_quantity")) > 0)
                    {

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(38F, 56.2F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("protein_quantity")
                           , enm_Align.Center, enm_Align.Middle);
                        fdevide = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("protein_low_limit")),
                             m_UCOM.CSng(m_UCOM.GetInterData("protein_top_limit")), m_UCOM.GetInterData("protein_quantity"));
                        sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", fdevide);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(38F, 59.2F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, "(" + sValue
                            + ")"
                            , enm_Align.Center, enm_Align.Middle);

                    }

                    // The bar rows use a pitch of 7.2 for both sizes, so they fall at 95.6, 102.8
                    // and 110.0. Offsets are 0 and 0 on A4, and 3.7 and -7.7 otherwise.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                        sngIntervalY = 7.2F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.7F;
                        m_UCOM.sngCurrentY = -7.7F;
                        sngIntervalY = 7.2F;
                    }
                    sngPosX1 = 95.6F;
                    sngIntervalX = 1.5F;
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.fuDrawLineData(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngPosX1 + sngIntervalY * 0),
                        new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngPosX1 + sngIntervalY * 0), sngIntervalX, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWeightPercent")), m_UCOM.GetInterData("weight"));
                        m_UCOM.fuDrawDevideLine(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_GRAPH_BAR_GRAY,
                                            sngPosX1 + sngIntervalY * 0,
                                            m_UCOM.CSng(m_UCOM.GetInterData("weight")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("std_weight")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")),

                                            m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")),
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngIntervalX, 4);


                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, sngPosX1 - 3.5F + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, "(%)"
                            , enm_Align.Left, enm_Align.Middle);

                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.fuDrawLineData(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngPosX1 + sngIntervalY * 1),
                        new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngPosX1 + sngIntervalY * 1), sngIntervalX, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSMMPercent")), m_UCOM.GetInterData("bone_slim"));
                        m_UCOM.fuDrawDevideLine(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_GRAPH_BAR_GRAY,
                                            sngPosX1 + sngIntervalY * 1,
                                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")),
                                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2f, 0, 2)),
                                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")),

                                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")),

                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngIntervalX, 4);

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, sngPosX1 - 3.5F + sngIntervalY * 1), PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, "(%)"
                            , enm_Align.Left, enm_Align.Middle);


                    }

                    //Body Fat Mass

                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {

                        m_UCOM.fuDrawLineData(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngPosX1 + sngIntervalY * 2),
                        new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngPosX1 + sngIntervalY * 2), sngIntervalX,
                        m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphMBFPercent")), m_UCOM.GetInterData("mbf_quantity"));
                        m_UCOM.fuDrawDevideLine(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_GRAPH_BAR_GRAY,
                                            sngPosX1 + sngIntervalY * 2,
                                            m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("mbf_min_limit")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")),
                                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit"))) / 2f, 0, 2)),
                                            m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit")),

                                            m_UCOM.CSng(m_UCOM.GetInterData("mbf_max_limit")),

                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngIntervalX, 4);


                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, sngPosX1 - 3.5F + sngIntervalY * 2), PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, "(%)"
                            , enm_Align.Left, enm_Align.Middle);

                    }


                    // Scales again sit 4.3 above each row: 91.3, 98.5 and 105.7.
                    sngStartPos = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                    sngPosX1 = 91.3F + 0;
                    sngIntervalX = 1.5F;

                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, new PointF(sngStartPos, sngPosX1 + sngIntervalY * 0), 65, enm_Graduation.Weight_kg,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                       m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);

                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, new PointF(sngStartPos, sngPosX1 + sngIntervalY * 1), 70, enm_Graduation.BMNeral
     , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                       m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }



                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, new PointF(sngStartPos, sngPosX1 + sngIntervalY * 2), 40, enm_Graduation.BodyFat
                            , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                       m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);


                    }

                    // Second group of bars: offsets 0 and -1.8 on A4, 3.7 and -9.3 otherwise,
                    // pitch 7.2, and rows at 132.5, 139.7 and 146.9.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -1.8F;
                        sngIntervalY = 7.2F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.7F;
                        m_UCOM.sngCurrentY = -9.3F;
                        sngIntervalY = 7.2F;
                    }
                    sngPosX1 = 132.5F;
                    sngIntervalX = 1.5F;

                    // For JPN with man_age 12 or below, the first row of this group shows the
                    // Rohrer index instead of BMI. The scale further down makes the same choice,
                    // so bar and scale stay paired.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.JPN && m_UCOM.CInt(m_UCOM.GetInterData("man_age")) <= 12)
                    {
                        if (m_UCOM.CSng(m_UCOM.GetInterData("rohrer_quantity")) > 0)
                        {
                            // The Rohrer percentage is computed here by GetGraphPercent, with
                            // rohrer_std as the standard point. It returns text, which CSng
                            // converts back for the bar.
                            string sGraphPercent = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("rohrer_quantity"),
                                                                      m_UCOM.CSng(m_UCOM.GetInterData("rohrer_min")),
                                                                      m_UCOM.CSng(m_UCOM.GetInterData("rohrer_low")),
                                                                      m_UCOM.CSng(m_UCOM.GetInterData("rohrer_std")),
                                                                      m_UCOM.CSng(m_UCOM.GetInterData("rohrer_top")),
                                                                      m_UCOM.CSng(m_UCOM.GetInterData("rohrer_max")),
                                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH);


                            // The Rohrer bar and its division marks use the five rohrer_ values
                            // directly, with no midpoint computed.
                            m_UCOM.fuDrawLineData(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngPosX1 + sngIntervalY * 0),
                                new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngPosX1 + sngIntervalY * 0), sngIntervalX,
                                m_UCOM.CSng(sGraphPercent), m_UCOM.GetInterData("rohrer_quantity"));
                            m_UCOM.fuDrawDevideLine(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_GRAPH_BAR_GRAY,
                                                sngPosX1 + sngIntervalY * 0,
                                                m_UCOM.CSng(m_UCOM.GetInterData("rohrer_quantity")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("rohrer_min")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("rohrer_low")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("rohrer_std")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("rohrer_top")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("rohrer_max")),
                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                               m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngIntervalX, 4);
                            // The unit kg/m³ is printed twice: beside the bar, and under a
                            // two-line Rohrer Index caption on the left.
                            m_UCOM.fuDrawTxtData(printGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, sngPosX1 - 3.5F + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, "(kg/m³)"
                                , enm_Align.Left, enm_Align.Middle);
                            m_UCOM.fuDrawTxtData(printGraphics, new PointF(20, 134.2F), PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, "kg/m³"
                    , enm_Align.Left, enm_Align.Bottom);

                            // The caption words sit at x 10.4, bottom aligned at y 131 and 134.
                            m_UCOM.fuDrawTxtData(printGraphics, new PointF(10.4F, 131), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "Rohrer"
                            , enm_Align.Left, enm_Align.Bottom);
                            m_UCOM.fuDrawTxtData(printGraphics, new PointF(10.4F, 134), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "Index"
                            , enm_Align.Left, enm_Align.Bottom);
                        }
                    }
                    else
                    {
                        // Otherwise, the BMI row is drawn exactly as in the first layout.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                        {
                            m_UCOM.fuDrawLineData(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngPosX1 + sngIntervalY * 0),
                                new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngPosX1 + sngIntervalY * 0), sngIntervalX,
                                m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphBMIPercent")), m_UCOM.GetInterData("bmi"));
                            m_UCOM.fuDrawDevideLine(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_GRAPH_BAR_GRAY,
                                                sngPosX1 + sngIntervalY * 0,
                                                m_UCOM.CSng(m_UCOM.GetInterData("bmi")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")),
                                                m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2f, 0, 2)),
                                                m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")),

                                                m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit")),

                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                               m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngIntervalX, 4);

                            m_UCOM.fuDrawTxtData(printGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, sngPosX1 - 3.5F + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, "(kg/m²)"
                                , enm_Align.Left, enm_Align.Middle);
                        }
                    }
                    // Fat-percent row in the second position of this group.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {

                        m_UCOM.fuDrawLineData(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngPosX1 + sngIntervalY * 1), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngPosX1 + sngIntervalY * 1), sngIntervalX, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphPBFPercent")), m_UCOM.GetInterData("pbf_rate"));
                        m_UCOM.fuDrawDevideLine(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_GRAPH_BAR_GRAY,
                                            sngPosX1 + sngIntervalY * 1,
                                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")),
                                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2f, 0, 2)),
                                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")),

                                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit")),

                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngIntervalX, 4);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, sngPosX1 - 3.5F + sngIntervalY * 1), PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, "(%)"
                            , enm_Align.Left, enm_Align.Middle);

                    }

                    // Here the waist-hip row is the third row of the group, at 132.5 + 2 * 7.2 =
                    // 146.9 on A4, not at the fixed y of the first layout.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        sngDist = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("whr_rate"), m_UCOM.CSng(m_UCOM.GetInterData("whr_min")),
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("whr_low")),
                                                                 m_UCOM.CSng(m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2f,
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("whr_top")), m_UCOM.CSng(m_UCOM.GetInterData("whr_max")),
                                                                    m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                                    ));



                        m_UCOM.fuDrawLineData(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngPosX1 + sngIntervalY * 2),
                        new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngPosX1 + sngIntervalY * 2), sngIntervalX,
                        sngDist, m_UCOM.GetInterData("whr_rate"));

                        // Both the percentage and the division marks in this layout use the plain
                        // midpoint, without GetDivide.
                        m_UCOM.fuDrawDevideLine(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_GRAPH_BAR_GRAY,
                                            sngPosX1 + sngIntervalY * 2,
                                            m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("whr_min")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("whr_low")),
                                            m_UCOM.CSng(m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2f,
                                            m_UCOM.CSng(m_UCOM.GetInterData("whr_top")),

                                            m_UCOM.CSng(m_UCOM.GetInterData("whr_max")),

                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngIntervalX, 4);

                        // Low and top limit labels are printed 3.5 above that row, centred on
                        // their breakpoints.
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, sngPosX1 + sngIntervalY * 2 - 3.5F), PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, m_UCOM.GetInterData("whr_low")
                            , enm_Align.Center, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, sngPosX1 + sngIntervalY * 2 - 3.5F), PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, m_UCOM.GetInterData("whr_top")
                            , enm_Align.Center, enm_Align.Middle);
                    }

                    // Scales for the first two rows start at 128; the waist-hip row has no scale.
                    sngStartPos = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                    sngPosX1 = 128F;
                    sngIntervalX = 1.5F;
                    // The same JPN and man_age test as the bar row selects the Rohrer scale kind.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.JPN && m_UCOM.CInt(m_UCOM.GetInterData("man_age")) <= 12)
                    {
                        if (m_UCOM.CSng(m_UCOM.GetInterData("rohrer_quantity")) > 0)
                        {
                            m_UCOM.Graph_Graduation_Mark_Adult_160222(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, new PointF(sngStartPos, sngPosX1 + sngIntervalY * 0), 0, enm_Graduation.Rohrer_Index,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                       m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                        }
                    }
                    else
                    {
                        if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                        {
                            m_UCOM.Graph_Graduation_Mark_Adult_160222(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, new PointF(sngStartPos, sngPosX1 + sngIntervalY * 0), 0, enm_Graduation.BMI,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                       m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                        }
                    }
                    // The fat-percent scale sits one pitch below, with 10 as its integer argument.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(printGraphics, PRINT_FONT_GRAPH_OPTION_DISP_46, PRINT_BRUSH_STR, new PointF(sngStartPos, sngPosX1 + sngIntervalY * 1), 10, enm_Graduation.BFP
                            , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                       m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }

                    // Both sizes reset the offsets to 0.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }

                    // KOR only. The protein grade places one V mark: a grade of 1 or below goes at
                    // x 110, anything else at 97.3, both at y 252.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                    {
                        if (m_UCOM.CInt(m_UCOM.GetInterData("protein_grade")) <= 1)
                        {
                            m_UCOM.fuDrawTxtData(printGraphics, new PointF(110F, 252F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                                , enm_Align.Center, enm_Align.Bottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(printGraphics, new PointF(97.3F, 252F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                                , enm_Align.Center, enm_Align.Bottom);
                        }

                        // A mineral grade of 1 or below goes at x 27, anything else at 14.2, both
                        // at y 266.9.
                        if (m_UCOM.CInt(m_UCOM.GetInterData("mineral_grade")) <= 1)
                        {
                            m_UCOM.fuDrawTxtData(printGraphics, new PointF(27F, 266.9F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                                , enm_Align.Center, enm_Align.Bottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(printGraphics, new PointF(14.2F, 266.9F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                                , enm_Align.Center, enm_Align.Bottom);
                        }

                        // Three-band fat-mass mark: below low at x 105.2, low to top inclusive at
                        // 95.5, above top at 114.3. With limits 10 and 20, a value of 8 marks
                        // 105.2, 20 marks 95.5 and 21 marks 114.3.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) < m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")))
                        {
                            m_UCOM.fuDrawTxtData(printGraphics, new PointF(105.2F, 282.4F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                                , enm_Align.Center, enm_Align.Bottom);
                        }
                        else if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) >= m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")) && m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) <= m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit")))
                        {
                            m_UCOM.fuDrawTxtData(printGraphics, new PointF(95.5F, 282.4F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                                , enm_Align.Center, enm_Align.Bottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(printGraphics, new PointF(114.3F, 282.4F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                                , enm_Align.Center, enm_Align.Bottom);
                        }
                    }

                    //Body type

                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // This shifts the body-type comment horizontally for the GER
                        // and arabic sheets.
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                        {
                            m_UCOM.sngCurrentX = 5;
                            m_UCOM.sngCurrentY = 0;
                        }
                        else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ARE)
                        {
                            m_UCOM.sngCurrentX = 7;
                            m_UCOM.sngCurrentY = -0.5F;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0;
                            m_UCOM.sngCurrentY = 0;
                        }
                        string subject = string.Empty;

                        string Body_accuniq_fifteen_division = String.Empty;
                        // The body-type code is the last character of Kiko_fatXY_ext, so a value
                        // ending in 7 passes 7. An empty value makes Substring start at -1, which
                        // throws ArgumentOutOfRangeException and ends the page through the catch
                        // block with false.
                        Body_accuniq_fifteen_division = m_UCOM.GetInterData("Kiko_fatXY_ext");
                        Body_accuniq_fifteen_division = Body_accuniq_fifteen_division.Substring(Body_accuniq_fifteen_division.Length - 1, 1);

                        // The body-type comment is looked up with an empty first argument, that
                        // one character and bujong_judge. It is drawn centred at x 170 and bottom
                        // aligned at 46.8.
                        sValue = m_UCOM.fuGetBodyTypeComment_kiko_ACCUNIQ(m_LANG, string.Empty, Body_accuniq_fifteen_division, m_UCOM.GetInterData("bujong_judge"), ref subject);
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(170, 46.8F), PRINT_FONT_GRAPH_OPTION_DISP_90, PRINT_BRUSH_STR, sValue
                            , enm_Align.Center, enm_Align.Bottom);
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    // List pitch is 4.9 on A4 and 5.1 otherwise; on A4, every language except KOR
                    // shifts 15 along x.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            m_UCOM.sngCurrentX = 0;
                            m_UCOM.sngCurrentY = 0;
                            sngHeight = 4.9F;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 15;
                            m_UCOM.sngCurrentY = 0;
                            sngHeight = 4.9F;
                        }
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 18;
                        m_UCOM.sngCurrentY = -11.5F;
                        sngHeight = 5.1F;
                    }
                    // The pitch goes into sngIntervalY1, with 49.5 as the base y below.
                    sngIntervalY1 = sngHeight;

                    sngStartPos = 172.0F;
                    sngIntervalY = 49.5F;
                    // bmr, calory and bcm fill rows 0 to 2, at 49.5, 54.4 and 59.3 on A4; body age
                    // is not printed in this layout.
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, sngIntervalY + sngIntervalY1 * 0), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("bmr")
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, sngIntervalY + sngIntervalY1 * 1), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("calory")
                                      , enm_Align.Right, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, sngIntervalY + sngIntervalY1 * 2), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("bcm")
                              , enm_Align.Right, enm_Align.Middle);

                    // For languages other than KOR, only X is reset and Y keeps its value. On the
                    // other paper size, the fat row therefore keeps Y at -11.5 while X drops from
                    // 18 to 0.
                    if (m_UCOM.gnu_SYS_Language != enm_LANGuage.KOR)
                    {
                        m_UCOM.sngCurrentX = 0;
                    }
                    // The fat value is right aligned at x 166.5, on row 3 at 49.5 + 3 * 4.9 = 64.2
                    // on A4.
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos - 5.5F, sngIntervalY + sngIntervalY1 * 3), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetDivide(m_UCOM.GetInterData("fat"), 0, 1, true)
                             , enm_Align.Right, enm_Align.Middle);

                    // The range is left aligned at the same point, so value and range meet there
                    // instead of overlapping.
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos - 5.5F, sngIntervalY + sngIntervalY1 * 3), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                        "( " + m_UCOM.GetDivide(m_UCOM.GetInterData("fat_low"), 0, 1, true) + " ~ " + m_UCOM.GetDivide(m_UCOM.GetInterData("fat_top"), 0, 1, true) + " )"
                        , enm_Align.Left, enm_Align.Middle);

                    // Balance check-mark offsets are 0.7 and 0 on A4, and 2.2 and -9 otherwise.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.7F;
                        m_UCOM.sngCurrentY = 0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 2.2F;
                        m_UCOM.sngCurrentY = -9;
                    }

                    // Balance limits: sngPosX1 and sngPosY are reused for the upper low and
                    // standard, Dist3 is the upper top, and Dist4 to Dist6 are the lower low,
                    // standard and top.
                    sngPosX1 = m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_low"));
                    sngPosY = m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std"));
                    float Dist3 = m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_top"));
                    float Dist4 = m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_low"));
                    float Dist5 = m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std"));
                    float Dist6 = m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_top"));

                    // Small x nudges for the three check columns, applied only for ARE: 0.2 for
                    // the first column and 0.6 for the other two.
                    float aram = 0F;
                    float zipkae = 0F;
                    float hagae = 0F;

                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ARE)
                    {
                        aram = 0.2F;
                        zipkae = 0.6F;
                        hagae = 0.6F;
                    }
                    else
                    {
                        aram = 0.0F;
                        zipkae = 0f;
                        hagae = 0f;

                    }


                    // Upper balance uses three bands. A standard inside low..top marks x 148.3.
                    // One from 2 * low - 2 up to low, or from top up to 2 * top - 2, marks 161.2,
                    // and anything else marks 180.8. With low 1.5 and top 3, a standard of 2 marks
                    // 148.3, 1.2 or 3.5 marks 161.2, and 0.8 or 5 marks 180.8.
                    if (sngPosX1 <= sngPosY && sngPosY <= Dist3)
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(148.3F + aram, 79.7F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                                 , enm_Align.Center, enm_Align.Bottom);
                    else if ((sngPosX1 - (2 - sngPosX1) <= sngPosY && sngPosY < sngPosX1)
                        || (Dist3 < sngPosY && (sngPosY <= Dist3 + (Dist3 - 2))))
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(161.2F + zipkae, 79.7F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                                 , enm_Align.Center, enm_Align.Bottom);
                    else if (sngPosY < (sngPosX1 - (2 - sngPosX1)) || ((Dist3 + (Dist3 - 2)) < sngPosY))
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(180.8F + hagae, 79.7F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                                 , enm_Align.Center, enm_Align.Bottom);
                    else
                    {
                        // Any case the three tests miss falls here and marks the same column as
                        // the third test.
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(180.8F + hagae, 79.7F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                                 , enm_Align.Center, enm_Align.Bottom);
                    }

                    // Lower balance uses the same three-band test with Dist4, Dist5 and Dist6, one
                    // row lower at y 85.1.
                    if (Dist4 <= Dist5 && Dist5 <= Dist6)
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(148.3F + aram, 85.1F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                                 , enm_Align.Center, enm_Align.Bottom);
                    else if ((Dist4 - (2 - Dist4) <= Dist5 && Dist5 < Dist4) || (Dist6 < Dist5 && Dist5 <= Dist6 + (Dist6 - 2)))
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(161.2F + zipkae, 85.1F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                                 , enm_Align.Center, enm_Align.Bottom);
                    else if (Dist5 < (Dist4 - (2 - Dist4)) || (Dist6 + (Dist6 - 2)) < Dist5)
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(180.8F + hagae, 85.1F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                                 , enm_Align.Center, enm_Align.Bottom);
                    else
                    {
                        m_UCOM.fuDrawTxtData(printGraphics, new PointF(180.8F + hagae, 85.1F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, "V"
                                 , enm_Align.Center, enm_Align.Bottom);
                    }


                    // On A4, the 4.9 pitch is kept and ARE shifts 11 along x; the other size sets
                    // the pitch to 6.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ARE)
                        {
                            m_UCOM.sngCurrentX = 11;
                            m_UCOM.sngCurrentY = 6;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0;
                            m_UCOM.sngCurrentY = 6;
                        }
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 12F;
                        m_UCOM.sngCurrentY = -3.4F;
                        sngIntervalY1 = 6f;
                    }

                    sngStartPos = 172.0F;
                    // Base 91.7 with centred values gives rows at 91.7, 96.6, 101.5 and 106.4 on
                    // A4, or at 91.7, 97.7, 103.7 and 109.7 with pitch 6.
                    sngIntervalY = 91.7F;
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, sngIntervalY + sngIntervalY1 * 0), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("weight_recommend")
                        , enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, sngIntervalY + sngIntervalY1 * 1), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("inter_weight_control_value_1")
                                      , enm_Align.Center, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, sngIntervalY + sngIntervalY1 * 2), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("inter_muscle_control_value_1")
                              , enm_Align.Center, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, sngIntervalY + sngIntervalY1 * 3), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("inter_mbf_control_value_1")
                             , enm_Align.Center, enm_Align.Middle);

                    // Offsets for the segmental figures are 0 and 0 on A4, and 3.4 and -6.7
                    // otherwise; they are set again for the muscle figure.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.4f;
                        m_UCOM.sngCurrentY = -6.7F;
                    }

                    // The two grade strings are joined and read one character per segment: index 0
                    // is the left hand, 1 the right hand, 2 the left foot, 3 the right foot and 4
                    // the trunk. Joining 12 and 123 gives 12123: left hand 1, right hand 2, left
                    // foot 1, right foot 2, trunk 3. A joined string shorter than five characters
                    // makes Substring throw, which ends the page through the catch block.
                    String mbf_grade_01 = m_UCOM.GetInterData("mbf_grade_i") + m_UCOM.GetInterData("mbf_grade_ii");

                    // Unlike the first layout, these segmental values are drawn without a
                    // greater-than-zero test, at x 189 for the right column, 139 for the left and
                    // 164 for the trunk.
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(189F, 135F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                            m_UCOM.GetInterData("right_hand_mbf") + " " + key, enm_Align.Center, enm_Align.Middle);
                    // The grade digit goes straight to Get_Compare_Measure_Data_Judge_Sub; this
                    // layout makes no comparison with limits.
                    iCurGraphPos = m_UCOM.CInt(mbf_grade_01.Substring(1, 1));
                    sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", iCurGraphPos);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(189F, 132F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR,
                        sValue, enm_Align.Center, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(139F, 135F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                        m_UCOM.GetInterData("left_hand_bmf") + " " + key, enm_Align.Center, enm_Align.Middle);
                    iCurGraphPos = m_UCOM.CInt(mbf_grade_01.Substring(0, 1));
                    sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", iCurGraphPos);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(139F, 132F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR,
                        sValue, enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(189F, 150F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                      m_UCOM.GetInterData("right_foot_mbf") + " " + key, enm_Align.Center, enm_Align.Middle);
                    iCurGraphPos = m_UCOM.CInt(mbf_grade_01.Substring(3, 1));
                    sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", iCurGraphPos);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(189F, 147F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR,
                        sValue, enm_Align.Center, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(139F, 150F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                        m_UCOM.GetInterData("left_foot_mbf") + " " + key, enm_Align.Center, enm_Align.Middle);
                    iCurGraphPos = m_UCOM.CInt(mbf_grade_01.Substring(2, 1));
                    sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", iCurGraphPos);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(139F, 147F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR,
                        sValue, enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(164F, 138F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("trunk_mbf")
                        , enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(164F, 141F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, key
                       , enm_Align.Center, enm_Align.Middle);

                    // The trunk uses the fifth character, with its label 3 above the value and the
                    // unit text 3 below it.
                    iCurGraphPos = m_UCOM.CInt(mbf_grade_01.Substring(4, 1));
                    sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", iCurGraphPos);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(164F, 135F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, sValue
                        , enm_Align.Center, enm_Align.Middle);

                    // The muscle figure gets the same offsets as the fat figure.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.4f;
                        m_UCOM.sngCurrentY = -6.7F;
                    }

                    // Muscle grades are joined and indexed the same way, and the figure sits 41
                    // units lower than the fat figure.
                    string muscle_grade_01 = m_UCOM.GetInterData("muscle_grade_i") + m_UCOM.GetInterData("muscle_grade_ii");

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(189F, 176F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                            m_UCOM.GetInterData("right_hand_muscle") + " " + key, enm_Align.Center, enm_Align.Middle);
                    // Muscle labels come from INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE.
                    iCurGraphPos = m_UCOM.CInt(muscle_grade_01.Substring(1, 1));
                    sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", iCurGraphPos);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(189F, 173F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR,
                        sValue, enm_Align.Center, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(139F, 176F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                        m_UCOM.GetInterData("left_hand_muscle") + " " + key, enm_Align.Center, enm_Align.Middle);
                    iCurGraphPos = m_UCOM.CInt(muscle_grade_01.Substring(0, 1));
                    sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", iCurGraphPos);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(139F, 173F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR,
                        sValue, enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(189F, 191F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                      m_UCOM.GetInterData("right_foot_muscle") + " " + key, enm_Align.Center, enm_Align.Middle);
                    iCurGraphPos = m_UCOM.CInt(muscle_grade_01.Substring(3, 1));
                    sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", iCurGraphPos);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(189F, 188F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR,
                        sValue, enm_Align.Center, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(139F, 191F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR,
                        m_UCOM.GetInterData("left_foot_muscle") + " " + key, enm_Align.Center, enm_Align.Middle);
                    iCurGraphPos = m_UCOM.CInt(muscle_grade_01.Substring(2, 1));
                    sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", iCurGraphPos);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(139F, 188F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR,
                        sValue, enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(164F, 179F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, m_UCOM.GetInterData("trunk_muscle")
                        , enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(164F, 182F), PRINT_FONT_GRAPH_OPTION_DISP_80, PRINT_BRUSH_STR, key
                       , enm_Align.Center, enm_Align.Middle);

                    iCurGraphPos = m_UCOM.CInt(muscle_grade_01.Substring(4, 1));
                    sValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", iCurGraphPos);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(164F, 176F), PRINT_FONT_GRAPH_OPTION_DISP_56, PRINT_BRUSH_STR, sValue
                        , enm_Align.Center, enm_Align.Middle);

                    // Impedance table offsets are -3 and 35 on A4, and 0 and 28.8 otherwise.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = -3;
                        m_UCOM.sngCurrentY = 35F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 28.8F;
                    }
                    // Same table as the first layout, but with a column step of 7: the value
                    // columns end at 153, 160 and 167.
                    sngPosX1 = 7F;
                    sngIntervalY = 3.5F;
                    sngStartPos = 134F;
                    sngIntervalY1 = 172.0F;

                    string sImp = "";
                    // The heading starts at x 156 here, 10 units closer than in the first layout.
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + 22, sngIntervalY1 - 5.7F), PRINT_FONT_GRAPH_OPTION_DISP_90, PRINT_BRUSH_STR,
                        "( " + m_UCOM.GetInterData("impedance") + " ) " + sImp, enm_Align.Left, enm_Align.Middle);

                    // The horizontal rule runs from x 134 to 134 + 28 + 2 = 164.
                    m_UCOM.fuDrawLine(printGraphics, PRINT_PEN_NUM_BLACK, new PointF(sngStartPos, sngIntervalY1 + 3.5f), new PointF(sngStartPos + sngPosX1 * 4 + 2f, sngIntervalY1 + 3.5f));
                    // The vertical rule keeps the same x and length as in the first layout: 145,
                    // from 172 to 194.
                    m_UCOM.fuDrawLine(printGraphics, PRINT_PEN_NUM_BLACK, new PointF(sngStartPos + 11F, sngIntervalY1), new PointF(sngStartPos + 11F, sngIntervalY1 + sngIntervalY * 6 + 1));

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos, sngIntervalY1), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_LANG.GetMsgValue("INI_STUDY_PART", "freq")
                        , enm_Align.Left, enm_Align.Middle);

                    // Label rows again start 5 below the header, at 177 and on with a pitch of
                    // 3.5.
                    sngIntervalY1 = sngIntervalY1 + 5;
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 1), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 2), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk")
                        , enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 3), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 4), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.Left, enm_Align.Middle);

                    // The value columns start at 153, and headings and values step by 7.
                    sngStartPos = sngStartPos + 19;
                    sngIntervalY1 = sngIntervalY1 - 5;

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, "5K"
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 1, sngIntervalY1 + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, "50K"
                       , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 2 + 1F, sngIntervalY1 + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, "250K"
                       , enm_Align.Right, enm_Align.Middle);

                    sngIntervalY1 = sngIntervalY1 + 5;
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("right_hand_impedance_5k")
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 1, sngIntervalY1 + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("right_hand_impedance_50k")
                          , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 2, sngIntervalY1 + sngIntervalY * 0), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("right_hand_impedance_250k")
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 1), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("left_hand_impedance_5k")
                         , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 1, sngIntervalY1 + sngIntervalY * 1), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("left_hand_impedance_50k")
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 2, sngIntervalY1 + sngIntervalY * 1), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("left_hand_impedance_250k")
                        , enm_Align.Right, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 2), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("trunk_impedance_5k")
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 1, sngIntervalY1 + sngIntervalY * 2), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("trunk_impedance_50k")
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 2, sngIntervalY1 + sngIntervalY * 2), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("trunk_impedance_250k")
                       , enm_Align.Right, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 3), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("right_foot_impedance_5k")
                          , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 1, sngIntervalY1 + sngIntervalY * 3), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("right_foot_impedance_50k")
                            , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 2, sngIntervalY1 + sngIntervalY * 3), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("right_foot_impedance_250k")
                        , enm_Align.Right, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 0, sngIntervalY1 + sngIntervalY * 4), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("left_foot_impedance_5k")
                        , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 1, sngIntervalY1 + sngIntervalY * 4), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("left_foot_impedance_50k")
                            , enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(printGraphics, new PointF(sngStartPos + sngPosX1 * 2, sngIntervalY1 + sngIntervalY * 4), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, m_UCOM.GetInterData("left_foot_impedance_250k")
                        , enm_Align.Right, enm_Align.Middle);

                    // QR offsets are 0 and 5 on A4, and 0 and 0 otherwise.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 5F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }

                    // In this layout, only KOR prints a QR code, and only when IsQRCode is empty
                    // or 0.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                    {
                        if (m_UCOM.GetInterData("IsQRCode") == string.Empty || m_UCOM.GetInterData("IsQRCode") == "0")
                        {
                            // The generator writes to strTempQRFilePath, and the image is drawn
                            // only if that file then exists.
                            m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_160518("Ma", strTempQRFilePath);
                            objImgLogo = new Bitmap(1, 1);

                            try
                            {
                                objImgLogo.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                                if (System.IO.File.Exists(strTempQRFilePath))
                                {
                                    objImgLogo = new Bitmap(strTempQRFilePath);
                                    using (PictureBox objPictureBox = new PictureBox())
                                    {
                                        int width = 27;
                                        int height = 27;

                                        objPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                                        objPictureBox.Size = new Size(width, height);
                                        objPictureBox.Image = objImgLogo;
                                        // The image is placed at 136 plus X and 256 plus Y, so at
                                        // (136, 261) on A4.
                                        printGraphics.DrawImage(objPictureBox.Image, 136F + m_UCOM.sngCurrentX, 256F + m_UCOM.sngCurrentY, width, height);

                                        // Every | in the help text becomes a line break before the
                                        // text is wrapped in a 40-wide area at (166, 262).
                                        string strMeg = m_LANG.GetMsgValue("MSGBOX", "qrcode_help_down").Replace("|", "\r\n");
                                        m_UCOM.fuDrawTxtData_Area(printGraphics, new PointF(166F, 262F), PRINT_FONT_GRAPH_OPTION_DISP_75, PRINT_BRUSH_STR, strMeg, 40F);
                                    }

                                }
                            }
                            finally
                            {
                                // Disposes the QR bitmap or the placeholder, whichever the
                                // variable last held.
                                objImgLogo.Dispose();
                            }
                        }
                    }

                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }

                    // Growth chart offsets are 0 and 0 on A4, and 2.5 and -7 otherwise.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 2.5F;
                        m_UCOM.sngCurrentY = -7F;

                    }

                    // The growth tables are three-dimensional integer arrays from m_LANG, one for
                    // height and one for weight.
                    int[,,] j_heightTable;
                    int[,,] j_weightTable;
                    int age;
                    j_heightTable = m_LANG.fuGetKikoHeightTable();
                    j_weightTable = m_LANG.fuGetKikoWeightTable();
                    age = m_UCOM.CInt(m_UCOM.GetInterData("man_age"));
                    // Charts are drawn only for man_age under 18 and a height table whose first
                    // dimension is not empty.
                    if (age < 18 && j_heightTable.GetLength(0) > 0)
                    {
                        int X_MIN = 70;
                        int X_MIN_USA = 0;
                        int Y_MIN_U = 23;
                        int Y_MIN_K = 18;

                        // Axis arguments by language: KOR 70, 0, 23 and 18; every other language
                        // 85, 10, 22 and 19. The defaults equal the KOR values.
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            X_MIN = 70;
                            X_MIN_USA = 0;
                            Y_MIN_U = 23;
                            Y_MIN_K = 18;
                        }
                        else
                        {
                            X_MIN = 85;
                            X_MIN_USA = 10;
                            Y_MIN_U = 22;
                            Y_MIN_K = 19;
                        }

                        // An IsKgLb of 0 uses fuDrawKikoBackgroundCurve; any other value uses the
                        // _USA variant with the same arguments.
                        if (m_UCOM.CInt(m_UCOM.GetInterData("IsKgLb")) == 0)
                        {
                            m_UCOM.fuDrawKikoBackgroundCurve(m_LANG, printGraphics, PRINT_BRUSH_STR, 6F, new PointF(15.5F, 214F),
                                   new SizeF(43.5F, 46.5F), Y_MIN_U, 18, X_MIN, 5,
                                   j_heightTable, 1, age, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CSng(m_UCOM.GetInterData("height")));

                            // The weight chart sits 57.5 along x from the height chart, at (73,
                            // 214). Both charts are 43.5 by 46.5; the height chart passes 1 and
                            // the weight chart passes 2.
                            m_UCOM.fuDrawKikoBackgroundCurve(m_LANG, printGraphics, PRINT_BRUSH_STR, 6F, new PointF(15.5F + 57.5F, 214F),
                                   new SizeF(43.5F, 46.5F), Y_MIN_K, 18, X_MIN_USA, 5,
                                   j_weightTable, 2, age, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CSng(m_UCOM.GetInterData("weight")));
                        }
                        else
                        {
                            // Same two charts, same positions and tables, drawn by the _USA
                            // helper.
                            m_UCOM.fuDrawKikoBackgroundCurve_USA(m_LANG, printGraphics, PRINT_BRUSH_STR, 6F, new PointF(15.5F, 214F),
                                new SizeF(43.5F, 46.5F), Y_MIN_U, 18, X_MIN, 5,
                                j_heightTable, 1, age, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CSng(m_UCOM.GetInterData("height")));
                            m_UCOM.fuDrawKikoBackgroundCurve_USA(m_LANG, printGraphics, PRINT_BRUSH_STR, 6F, new PointF(15.5F + 57.5F, 214F),
                                new SizeF(43.5F, 46.5F), Y_MIN_K, 18, X_MIN_USA, 5,
                                j_weightTable, 2, age, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CSng(m_UCOM.GetInterData("weight")));
                        }
                    }
                    // Offsets for the height-weight graph are 0 and 0 on A4, and 2 and -7
                    // otherwise.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 2;
                        m_UCOM.sngCurrentY = -7;

                    }

                    // Drawn for any man_age under 18, without the table-length test used for the
                    // charts.
                    if (age < 18)
                    {
                        m_UCOM.Kiko_Height_Weight_Graph_Draw_160518(m_LANG, printGraphics, PRINT_BRUSH_STR);
                    }
                }

                // Reached only when every step of the chosen layout has finished.
                functionReturnValue = true;
            }
            catch (Exception ex)
            {
                // Logs under a fixed method name and turns the result into false; the exception is
                // not rethrown.
                m_UCOM.fuSaveLog("GetPrintInterfaceData", ex);
                functionReturnValue = false;
            }
            finally
            {
                // Runs on success and failure alike; each object is disposed only when
                // fuIsAssigned reports it set.
                if (m_UCOM.fuIsAssigned(previewGraphics))
                {
                    previewGraphics.Dispose();
                }
                if (m_UCOM.fuIsAssigned(printGraphics))
                {
                    printGraphics.Dispose();
                }
                if (m_UCOM.fuIsAssigned(printMetafile))
                {
                    printMetafile.Dispose();
                }
                if (m_UCOM.fuIsAssigned(picImage))
                {
                    picImage.Dispose();
                }
                // For a real print, imgMain is reloaded from print.wmf under gsu_App_Path after
                // the graphics and metafile are disposed, replacing whatever the background loader
                // returned.
                if (bIsReal)
                    imgMain = Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf");
            }

            // true after a complete page, false after a logged exception.
            return functionReturnValue;
        }
    }
}
