/*
 * Draws the first result page onto an off-screen Graphics that a background loader fills in, using
 * one of two separate layouts. A flag read from the protocol data chooses the layout. The main
 * sheet shows header fields, judged body values, range bar graphs with graduation marks, segmental
 * rows, an impedance grid, helper-drawn blocks, an image read from strTempQRFilePath and a bar
 * chart over the current and earlier records. The kid sheet shows its own value tables, grade
 * ticks, bars and body images, plus dots placed on a height and weight chart. Every measured value
 * is fetched by key through m_UCOM.GetInterData, and the shared fields m_UCOM.sngCurrentX and
 * sngCurrentY are reset before each block according to paper type. An exception is logged and
 * makes the result false; the finally block always releases the drawing objects and, for a real
 * print, reloads imgMain from print.wmf.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net.NetworkInformation;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using ZENNENIX;
using PRIRENOR;
using CPLI_DEVICE;
using TALVITEC;

namespace CPLU_BCA_X_SCAN_PLUS_950_EN_3_1_00
{
    public partial class uBCA_X_SCAN_PLUS_950_EN_3_1_00 : iDEVICE
    {
        /// <summary>
        /// Returns true only when every step inside the outer try completes. Any exception is
        /// logged and yields false, including the ArgumentException thrown when the background
        /// template fails to load. bIsReal is passed on to GetPrintInterfaceBackground and
        /// GetKikoResultSheet, and in finally it decides whether imgMain is replaced from
        /// print.wmf. imgMain is a ref parameter because the background call receives it by ref.
        /// strTempQRFilePath is first handed to the helper that takes it as an output path, then
        /// opened as a bitmap if a file exists there.
        /// </summary>
        public bool GetPrintInterfaceData_Page1(bool bIsReal, int nStudy, ref Image imgMain, string strTempQRFilePath)
        {
            // Scratch layout values shared by every section. Each block reassigns this_l, this_t,
            // this_y and this_space as an origin, a row pitch or a column pitch. A block that
            // reads one of them without setting it inherits the value from the block before it;
            // for example, the graduation marks reuse the bar row pitch set for the bar graphs.
            // Check that inheritance before reordering any section.
            float this_l, this_t, this_w, this_space, this_y;
            int vInt = 0;
            // vBool first holds the result of the background load and is later overwritten with
            // the method's overall outcome. bKidSheetState chooses which of the two layouts is
            // drawn.
            bool vBool = false, bKidSheetState = false;
            string strSplit1 = string.Empty;
            string vStr;
            // this_height and this_atof are reused for unrelated purposes: graph width, bar tops
            // in the trend chart, growth chart scale, x positions and label columns. Each use
            // assigns them again before reading them.
            float this_height, this_atof;
            PointF this_pt = new PointF(0, 0);
            // this_Graphics and this_osGraphics stay null until GetPrintInterfaceBackground sets
            // them by ref. this_osGraphics is the surface that every drawing call below targets.
            // The finally block disposes whichever of them the call assigned.
            Graphics this_Graphics = null;
            Graphics this_osGraphics = null;
            // Also filled through ref by the background call and disposed in finally when
            // assigned, whether the drawing succeeded or threw.
            Metafile this_MetaData = null;
            IntPtr this_hEmf;
            // new IntPtr() is the zero handle, so the background loader receives an empty handle
            // by ref and may replace it.
            this_hEmf = new IntPtr();
            PictureBox this_Picture = new PictureBox();

            // Five fonts from the configured font face are shared by both layouts. Size 9 bold is
            // for values, size 9 regular for units and ranges, size 8 for the impedance grid and
            // help text, size 7 for range brackets, judgment labels and dates, and size 6 for unit
            // suffixes and graduation text.
            Font txtTITLE1 = new Font(m_UCOM.gs_FontName, 9, FontStyle.Bold);
            Font txtTITLE2 = new Font(m_UCOM.gs_FontName, 9);
            Font txtTITLE3 = new Font(m_UCOM.gs_FontName, 8);
            Font txtTITLE4 = new Font(m_UCOM.gs_FontName, 7);
            Font txtTITLE5 = new Font(m_UCOM.gs_FontName, 6);
            // A dark grey brush passed to every fuDrawDevideLine call, so all divider marks share
            // one colour. The bar values and text use the black brush created later.
            SolidBrush subBrush = new SolidBrush(Color.DarkGray);

            // Stays 0 for the whole method. Adding it to some row y values therefore leaves those
            // rows at their literal positions, such as 50, 80 and 90.
            float tempPoint_X = 0;

            try
            {
                // The shared offsets are cleared before the first helper call so that no offset
                // from an earlier print job carries into this page.
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                // The raw protocol value under kiko_kids_state_ext passes through
                // GetProtocolKikoBodyResultSheetState and then CBool. A true result sends control
                // to the kid layout in the else branch; false draws the main sheet.
                string strKidState_Ext = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));
                bKidSheetState = m_UCOM.CBool(strKidState_Ext);
                // Called once with the sheet flag before either layout branch starts drawing, so
                // both branches run after whatever it prepares.
                GetGraphDivideData(bKidSheetState);

                // Trimmed once and reused as the unit suffix in range lines, unit labels and
                // segmental rows of both layouts.
                string strUnittype = m_UCOM.fuGetUnitType().Trim();

                // Template names come from two switches. A nonzero paper setting adds the LETTER
                // prefix and a nonzero unit mode adds LB. For example, paper 1 with unit mode 1
                // gives "LETTER LB X SCAN 950 MAIN.wmf" for the colour version of page 1.
                if (m_UCOM.gnu_result_paper_a4_letter == 0)
                {
                    if (m_UCOM.gnu_SYS_UnitMode == 0)
                    {
                        // Each branch assigns colour, black and preview names for pages 1 to 3 in
                        // one go. This method itself reads only the page 1 set (main sheet) and
                        // the page 3 set (kid sheet).
                        sPrintColorPage1 = "X SCAN 950 MAIN.wmf"; sPrintBlackPage1 = "X SCAN 950 MAIN BLACK.wmf"; sPrintPreviewPage1 = "X SCAN 950 MAIN.jpg";
                        sPrintColorPage2 = "X SCAN 950 SECOND.wmf"; sPrintBlackPage2 = "X SCAN 950 SECOND BLACK.wmf"; sPrintPreviewPage2 = "X SCAN 950 SECOND.jpg";
                        sPrintColorPage3 = "X SCAN 950 KID.wmf"; sPrintBlackPage3 = "X SCAN 950 KID BLACK.wmf"; sPrintPreviewPage3 = "X SCAN 950 KID.jpg";
                        
                    }
                    else
                    {
                        // The LB-prefixed set for A4 paper when the unit mode is not 0.
                        sPrintColorPage1 = "LB X SCAN 950 MAIN.wmf"; sPrintBlackPage1 = "LB X SCAN 950 MAIN BLACK.wmf"; sPrintPreviewPage1 = "LB X SCAN 950 MAIN.jpg";
                        sPrintColorPage2 = "LB X SCAN 950 SECOND.wmf"; sPrintBlackPage2 = "LB X SCAN 950 SECOND BLACK.wmf"; sPrintPreviewPage2 = "LB X SCAN 950 SECOND.jpg";
                        sPrintColorPage3 = "LB X SCAN 950 KID.wmf"; sPrintBlackPage3 = "LB X SCAN 950 KID BLACK.wmf"; sPrintPreviewPage3 = "LB X SCAN 950 KID.jpg";
                    }
                }
                else
                {
                    if (m_UCOM.gnu_SYS_UnitMode == 0)
                    {
                        // The LETTER-prefixed set for letter paper with unit mode 0.
                        sPrintColorPage1 = "LETTER X SCAN 950 MAIN.wmf"; sPrintBlackPage1 = "LETTER X SCAN 950 MAIN BLACK.wmf"; sPrintPreviewPage1 = "LETTER X SCAN 950 MAIN.jpg";
                        sPrintColorPage2 = "LETTER X SCAN 950 SECOND.wmf"; sPrintBlackPage2 = "LETTER X SCAN 950 SECOND BLACK.wmf"; sPrintPreviewPage2 = "LETTER X SCAN 950 SECOND.jpg";
                        sPrintColorPage3 = "LETTER X SCAN 950 KID.wmf"; sPrintBlackPage3 = "LETTER X SCAN 950 KID BLACK.wmf"; sPrintPreviewPage3 = "LETTER X SCAN 950 KID.jpg";

                    }
                    else
                    {
                        // The combined LETTER LB set for letter paper with a nonzero unit mode.
                        sPrintColorPage1 = "LETTER LB X SCAN 950 MAIN.wmf"; sPrintBlackPage1 = "LETTER LB X SCAN 950 MAIN BLACK.wmf"; sPrintPreviewPage1 = "LETTER LB X SCAN 950 MAIN.jpg";
                        sPrintColorPage2 = "LETTER LB X SCAN 950 SECOND.wmf"; sPrintBlackPage2 = "LETTER LB X SCAN 950 SECOND BLACK.wmf"; sPrintPreviewPage2 = "LETTER LB X SCAN 950 SECOND.jpg";
                        sPrintColorPage3 = "LETTER LB X SCAN 950 KID.wmf"; sPrintBlackPage3 = "LETTER LB X SCAN 950 KID BLACK.wmf"; sPrintPreviewPage3 = "LETTER LB X SCAN 950 KID.jpg";
                    }

                }

                // Everything from here to the matching else draws the main sheet. The kid sheet
                // repeats the header, logo and impedance grid with its own coordinates.
                if (!bKidSheetState)
                {
                    // Loads the page 1 templates. The colour, black and preview names are chosen
                    // together with bIsReal by the callee. The Graphics, off-screen Graphics,
                    // metafile, handle and imgMain all come back through ref.
                    vBool = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage1, sPrintBlackPage1, sPrintPreviewPage1, ref this_hEmf, ref this_Graphics, ref this_osGraphics, ref this_MetaData, ref imgMain);

                    // A failed load stops all drawing: the exception goes to the outer catch,
                    // which logs it and returns false, and the finally block still runs.
                    if (!vBool) { throw new System.ArgumentException("background image load error"); }


                    // Starts as a 1x1 bitmap so that something can always be drawn and disposed.
                    // If the logo file is missing, this placeholder is what gets stretched into
                    // the logo box.
                    Bitmap bitMap_LOGO_Apple = new Bitmap(1, 1);
                    try
                    {
                        bitMap_LOGO_Apple.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        // When the file exists, the variable is pointed at a new bitmap loaded
                        // from it. The finally below then disposes that loaded bitmap, because it
                        // disposes whatever the variable refers to at that moment.
                        if (File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            bitMap_LOGO_Apple = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }
                        // The PictureBox only carries the image reference. The drawn size comes
                        // from the width and height passed to DrawImage, 51 by 12 in the Graphics'
                        // units. The using block disposes the control.
                        using (PictureBox pic_Print = new PictureBox())
                        {
                            #region 로고표시 22*5mm
                            int vInt_Width = 51;
                            int vInt_Height = 12;
                            pic_Print.SizeMode = PictureBoxSizeMode.StretchImage;
                            pic_Print.Size = new Size(vInt_Width, vInt_Height);
                            pic_Print.Image = bitMap_LOGO_Apple;
                            // Paper 0 places the logo at (146, 20.5) and letter paper at (152.5,
                            // 19). This block reads neither sngCurrentX nor sngCurrentY, so those
                            // offsets do not move the logo.
                            if (m_UCOM.gnu_result_paper_a4_letter == 0)
                                this_osGraphics.DrawImage(pic_Print.Image, 146f, 20.5f, vInt_Width, vInt_Height);
                            else
                                this_osGraphics.DrawImage(pic_Print.Image, 152.5f, 19f, vInt_Width, vInt_Height);

                            #endregion 로고표시 22*5mm
                        }
                    }
                    finally
                    {
                        // Runs even if DrawImage throws. The exception still reaches the outer
                        // catch after disposal.
                        bitMap_LOGO_Apple.Dispose();
                    }

                    // A black brush for all main-sheet values, and a 0.01-wide pen for the leader
                    // and grid lines drawn later.
                    SolidBrush myBrush_Impedance = new SolidBrush(Color.Black);
                    Pen myPen = new Pen(myBrush_Impedance, 0.01f);

                    // Both paper types use zero offsets for the header block; the branch is kept
                    // parallel with the later offset switches.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }


                    // Header fields sit at fixed points and are left-aligned: date at (27.8,
                    // 15.4), ID at (19, 9.7), name at (90, 9.7). They do not depend on language or
                    // paper.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(27.8f, 15.4f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("received_date"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(19, 9.7f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("id_number"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(90, 9.7f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("mname"), enm_Align.enmLeft, enm_Align.enmVertraight);

                    // Unit mode 1 splits the stored height into two strings through
                    // fuGetUnitForInchToFtIn. They are drawn right-aligned at x 89.4 and x 101
                    // instead of the single value used otherwise.
                    if (m_UCOM.gnu_SYS_UnitMode == 1)
                    {
                        string strInch = string.Empty;
                        string strFit = string.Empty;
                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref strInch, ref strFit);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(89.4f, 15.4f), txtTITLE1, myBrush_Impedance, strInch, enm_Align.enmRight, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(101f, 15.4f), txtTITLE1, myBrush_Impedance, strFit, enm_Align.enmRight, enm_Align.enmVertraight);
                    }
                    else
                    {
                        // In the other unit modes the height string goes out unchanged,
                        // right-aligned at x 96.5.
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(96.5f, 15.4f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("height"), enm_Align.enmRight, enm_Align.enmVertraight);
                    }
                    // this_w stays 0 and only shifts the unit label drawn later at 136.6 + this_w.
                    this_w = 0;

                    // English moves age 5 to the right (162.1 against 157.1) and weight 6 to the
                    // right (135.6 against 129.6). Both stay right-aligned at y 15.4.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(162.1f, 15.4f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("age"), enm_Align.enmRight, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(135.6f, 15.4f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("weight"), enm_Align.enmRight, enm_Align.enmVertraight);

                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(157.1f, 15.4f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("age"), enm_Align.enmRight, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(129.6f, 15.4f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("weight"), enm_Align.enmRight, enm_Align.enmVertraight);
                    }

                    // The sex code is converted with CInt and turned into text by GetMemberGender
                    // with the language object. It is left-aligned at x 184.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(184, 15.4f), txtTITLE1, myBrush_Impedance, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.enmLeft, enm_Align.enmVertraight);
                    // Letter paper sets the offsets to (40, -3) before the call below; A4 keeps
                    // them at zero.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 40.0F;
                        m_UCOM.sngCurrentY = -3.0F;
                    }


                    // Receives man_age as an integer, the language object, the surface and the
                    // black brush. The offsets set just above are in place when it runs.
                    m_UCOM.fuKidPerComment_Draw(m_LANG, this_osGraphics, myBrush_Impedance, m_UCOM.CInt(m_UCOM.GetInterData("man_age")));

                    // Resets the offsets for the value block. Letter paper uses -3.7 on Y. The
                    // text calls that follow pass fixed points, so any shift comes only from these
                    // shared fields.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = -3.7F;
                    }

                    this_space = 59f;
                    this_t = 7.5f;

                    this_l = 43f;
                    this_y = 48f;


                    // Each item below follows the same pattern: the bold value at (x, y), the
                    // bracketed "[low ~ top]" range 3 units lower in the 7-point font, and a
                    // judgment word about 8 to 9 units to the right of the value. Weight is at x
                    // 13 with its range at y 50.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(13f, 47f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("weight"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(13f, 50+tempPoint_X), txtTITLE4, myBrush_Impedance, "[" + m_UCOM.GetInterData("weight_low_limit") + " ~ " + m_UCOM.GetInterData("weight_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    // The standard weight sits on the same line at x 70, without a range or
                    // judgment.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(70, 47f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("std_weight"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    // The value is compared with its low and top limits to get an integer. That
                    // integer is then mapped to text through the INI_LOW_OPTIMAL_TOP_JUDGE section
                    // of the language data. Every judged item below repeats this two-step lookup.
                    vInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("weight_low_limit"), m_UCOM.GetInterData("weight_top_limit"), m_UCOM.GetInterData("weight"));
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", vInt);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(22, 47f), txtTITLE4, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);



                    // The lbm row is 10 units below the weight row, at y 57. Its range is drawn at
                    // y 60.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(13f, 57f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("lbm_quantity"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(13f, 60f), txtTITLE4, myBrush_Impedance, "[" + m_UCOM.GetInterData("lbm_low_limit") + " ~ " + m_UCOM.GetInterData("lbm_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    vInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("lbm_low_limit"), m_UCOM.GetInterData("lbm_top_limit"), m_UCOM.GetInterData("lbm_quantity"));
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", vInt);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(22, 57f), txtTITLE4, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);

                    // The muscle row at y 67 uses the same left column at x 13.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(13f, 67f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("muscle_quantity"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(13f, 70f), txtTITLE4, myBrush_Impedance, "[" + m_UCOM.GetInterData("muscle_low_limit") + " ~ " + m_UCOM.GetInterData("muscle_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    vInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("muscle_low_limit"), m_UCOM.GetInterData("muscle_top_limit"), m_UCOM.GetInterData("muscle_quantity"));
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", vInt);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(22, 67f), txtTITLE4, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);

                    // The tbw row at y 77 closes the left column. The range y is 80 + tempPoint_X,
                    // which stays at 80.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(13f, 77f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("tbw_quantity"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(13f, 80+tempPoint_X), txtTITLE4, myBrush_Impedance, "[" + m_UCOM.GetInterData("tbw_low_limit") + " ~ " + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    vInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("tbw_low_limit"), m_UCOM.GetInterData("tbw_top_limit"), m_UCOM.GetInterData("tbw_quantity"));
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", vInt);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(22, 77f), txtTITLE4, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);

                    // Protein shares the tbw row at y 77 but moves to the x 59 column, with its
                    // judgment at x 67.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(59, 77f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("protein_quantity"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(59, 80+tempPoint_X), txtTITLE4, myBrush_Impedance, "[" + m_UCOM.GetInterData("protein_low_limit") + " ~ " + m_UCOM.GetInterData("protein_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    vInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("protein_low_limit"), m_UCOM.GetInterData("protein_top_limit"), m_UCOM.GetInterData("protein_quantity"));
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", vInt);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(67, 77f), txtTITLE4, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);

                    // bone_slim sits in the y 67 row at x 47.6. It reads its limits from
                    // bone_slim_low and bone_slim_top, not from *_low_limit keys.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(47.6f, 67f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("bone_slim"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(47.6f, 70f), txtTITLE4, myBrush_Impedance, "[" + m_UCOM.GetInterData("bone_slim_low") + " ~ " + m_UCOM.GetInterData("bone_slim_top") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    vInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("bone_slim_low"), m_UCOM.GetInterData("bone_slim_top"), m_UCOM.GetInterData("bone_slim"));
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", vInt);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(55.6f, 67f), txtTITLE4, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);

                    // The mineral value is at x 83 in the y 67 row, with its judgment at x 91.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(83f, 67f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("mineral_quantity"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(83f, 70f), txtTITLE4, myBrush_Impedance, "[" + m_UCOM.GetInterData("mineral_low_limit") + " ~ " + m_UCOM.GetInterData("mineral_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    // Only this row and the two water rows below pass their limits through CSng.
                    // The comparison therefore receives floats here, while the other rows pass the
                    // raw strings.
                    vInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("mineral_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("mineral_top_limit")), m_UCOM.GetInterData("mineral_quantity"));
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", vInt);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(91, 67f), txtTITLE4, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);


                    // mbf is placed apart from the rest, at (106, 57), with its judgment at x 114.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(106f, 57f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("mbf_quantity"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(106f, 60f), txtTITLE4, myBrush_Impedance, "[" + m_UCOM.GetInterData("mbf_low_limit") + " ~ " + m_UCOM.GetInterData("mbf_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    vInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("mbf_low_limit"), m_UCOM.GetInterData("mbf_top_limit"), m_UCOM.GetInterData("mbf_quantity"));
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", vInt);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(114f, 57f), txtTITLE4, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);

                    // The value under bcm_in_water is judged against the icw_low and icw_top
                    // limits. The same pair appears in its printed range.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(13f, 87f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("bcm_in_water"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(13f, 90+tempPoint_X), txtTITLE4, myBrush_Impedance, "[" + m_UCOM.GetInterData("icw_low") + " ~ " + m_UCOM.GetInterData("icw_top") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    vInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("icw_low")), m_UCOM.CSng(m_UCOM.GetInterData("icw_top")), m_UCOM.GetInterData("bcm_in_water"));
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", vInt);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(22, 87f), txtTITLE4, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);

                    // The value under bcm_out_water sits at x 36 on the same y 87 row and is
                    // judged against ecw_low and ecw_top.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(36, 87f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("bcm_out_water"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(36, 90+tempPoint_X), txtTITLE4, myBrush_Impedance, "[" + m_UCOM.GetInterData("ecw_low") + " ~ " + m_UCOM.GetInterData("ecw_top") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    vInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("ecw_low")), m_UCOM.CSng(m_UCOM.GetInterData("ecw_top")), m_UCOM.GetInterData("bcm_out_water"));
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", vInt);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(44, 87f), txtTITLE4, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);



                    //***********************************************************************************
                    //*** BMI 그래프출력
                    //***********************************************************************************
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // A4 uses a Y offset of -15 and a bar pitch of 7.2; letter paper uses
                        // -21.2 and 6.8. The pitch also carries over to the graduation marks
                        // below.
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = -15.0F;
                        this_t = 7.2f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = -21.2F;
                        this_t = 6.8f;
                    }

                    // Bar rows are placed at this_l + this_t * row. On A4 this gives y values of
                    // 127.8, 135.0, 142.2, 149.4 and 156.6 for rows 0 to 4.
                    this_l = 127.8f;
                    this_space = 1.5f;

                    this_height = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH;

                    // Each of the five bar rows is drawn only when its value is positive. A
                    // skipped row leaves its slot empty, and the other rows keep their positions.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // Passes a line from the start point to the total width at the row's y,
                        // the 1.5 spacing, and the value's position. The position is the
                        // precomputed inter_GraphWeightPercent value, not one computed here. The
                        // raw weight string goes along as the label.
                        m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE1, myBrush_Impedance, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, (this_l + this_t * 0)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, (this_l + this_t * 0)), this_space, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWeightPercent")), (m_UCOM.GetInterData("weight")));
                        // Divider marks use five limits: min, low, standard, top and max. For
                        // weight the standard is std_weight itself, while the rows below use the
                        // midpoint of low and top. The final argument is 1 for all five rows.
                        m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_l + this_t * 0, m_UCOM.CSng(m_UCOM.GetInterData("weight")), m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("std_weight")), m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this_space, 1);
                        // The unit suffix is placed 6 past the graph's right end and 3.5 above the
                        // bar row.
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, this_l - 3.5f + this_t * 0), txtTITLE5, myBrush_Impedance, "(%)", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE1, myBrush_Impedance, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, (this_l + this_t * 1)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, (this_l + this_t * 1)), this_space, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphBMIPercent")), (m_UCOM.GetInterData("bmi")));
                        // The standard for BMI is the midpoint of low and top. For example, limits
                        // of 18.5 and 25 give 21.75, which passes through GetDivide with 0 and 2
                        // and back through CSng before it reaches the divider call.
                        m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_l + this_t * 1, m_UCOM.CSng(m_UCOM.GetInterData("bmi")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide(((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2), 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this_space, 1);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, this_l - 3.5f + this_t * 1), txtTITLE5, myBrush_Impedance, "(kg/m²)", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        // The pbf row uses its own min and max limits and the same midpoint rule
                        // as BMI, on bar row 2.
                        m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE1, myBrush_Impedance, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, (this_l + this_t * 2)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, (this_l + this_t * 2)), this_space, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphPBFPercent")), (m_UCOM.GetInterData("pbf_rate")));
                        m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_l + this_t * 2, m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide(((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2), 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this_space, 1);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, this_l - 3.5f + this_t * 2), txtTITLE5, myBrush_Impedance, "(%)", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        // The muscle row reads its position from inter_GraphSLMPercent. The same
                        // percent is used again below to place the extra percentage label.
                        m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE1, myBrush_Impedance, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, (this_l + this_t * 3)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, (this_l + this_t * 3)), this_space, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent")), (m_UCOM.GetInterData("muscle_quantity")));
                        m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_l + this_t * 3, m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide(((m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit"))) / 2), 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this_space, 1);
                        // The x position of the bar end is rebuilt from the graph span. For
                        // example, with a start point of 50, a total width of 150 and a percent of
                        // 40, this gives 40, then 90 after adding the start, and the label goes 10
                        // further right at x 100.
                        this_atof = (m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH - m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT) * m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent")) / 100;
                        this_atof = (m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT + this_atof);
                        // slm_graph_percent is printed in brackets in the 9-point font, 1.3 above
                        // the muscle bar row.
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + 10, this_l + this_t * 3f - 1.3f), txtTITLE2, myBrush_Impedance, "(" + m_UCOM.GetInterData("slm_graph_percent") + "%)", enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, this_l - 3.5f + this_t * 3), txtTITLE5, myBrush_Impedance, "(%)", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        // Row 4 reads its position from inter_GraphSMMPercent. Its limit keys are
                        // bone_slim_min, bone_slim_low, bone_slim_top and bone_slim_max.
                        m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE1, myBrush_Impedance, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, (this_l + this_t * 4)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, (this_l + this_t * 4)), this_space, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSMMPercent")), (m_UCOM.GetInterData("bone_slim")));
                        m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_l + this_t * 4, m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")), m_UCOM.CSng(m_UCOM.GetDivide(((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2), 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this_space, 1);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, this_l - 3.5f + this_t * 4), txtTITLE5, myBrush_Impedance, "(%)", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }

                    //***********************************************************************************
                    //*** 눈금
                    //***********************************************************************************
                    this_l = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                    this_y = 123.5f;
                    this_space = 1.5f;


                    // Each graduation row has the same positive-value guard as its bar, so marks
                    // never appear over an empty row. The integer before the enum differs per row
                    // (70, 0, 10, 70, 70), and the sex and age codes are passed along.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0) { m_UCOM.Graph_Graduation_Mark_Adult(this_osGraphics, txtTITLE5, myBrush_Impedance, new PointF(this_l, this_y + this_t * 0), 70, enm_Graduation.enmWeight, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false); }
                    // The BMI marks use 0 as the integer argument, unlike the weight and muscle
                    // rows.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0) { m_UCOM.Graph_Graduation_Mark_Adult(this_osGraphics, txtTITLE5, myBrush_Impedance, new PointF(this_l, this_y + this_t * 1), 0, enm_Graduation.enmBmi, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false); }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0) { m_UCOM.Graph_Graduation_Mark_Adult(this_osGraphics, txtTITLE5, myBrush_Impedance, new PointF(this_l, this_y + this_t * 2), 10, enm_Graduation.enmBfmRate, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false); }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0) { m_UCOM.Graph_Graduation_Mark_Adult(this_osGraphics, txtTITLE5, myBrush_Impedance, new PointF(this_l, this_y + this_t * 3), 70, enm_Graduation.enmSlm, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false); }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0) { m_UCOM.Graph_Graduation_Mark_Adult(this_osGraphics, txtTITLE5, myBrush_Impedance, new PointF(this_l, this_y + this_t * 4), 70, enm_Graduation.enmSmm, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false); }

                    //***********************************************************************************
                    //*** WHR, VFA 그래프출력
                    //***********************************************************************************
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // The WHR and VFA rows use a separate width record and fixed y values. A4
                        // uses a Y offset of -14.5 and letter paper -25.5.
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = -14.5F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = -25.5F;
                    }

                    // The whr_level bar at y 175.5 takes its five limits from the
                    // typeMVFMeasureInfo structure, not from GetInterData. It also uses divider
                    // type 3, while the next two rows use type 4.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_level")) > 0)
                    {
                        // this_space still holds the 1.5 set for the graduation block. This row
                        // and the next two rely on it.
                        m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE1, myBrush_Impedance, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 175.5f), new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 175.5f), this_space, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWHRLevelPercent")), (m_UCOM.GetInterData("whr_level")));
                        m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, 175.5f, m_UCOM.CSng(m_UCOM.GetInterData("whr_level")), m_UCOM.typeMVFMeasureInfo.sngStructureMVFMin, m_UCOM.typeMVFMeasureInfo.sngStructureMVFLow, m_UCOM.typeMVFMeasureInfo.sngStructureMVFStd, m_UCOM.typeMVFMeasureInfo.sngStructureMVFTop, m_UCOM.typeMVFMeasureInfo.sngStructureMVFMax, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, this_space, 3);
                    }

                    // The VFA bar is at y 182. Its standard is again the rounded midpoint of
                    // vfa_low and vfa_top.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("vfa")) > 0)
                    {
                        m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE1, myBrush_Impedance, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 182f), new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 182f), this_space, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphVFAPercent")), (m_UCOM.GetInterData("vfa")));
                        m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, 182f, m_UCOM.CSng(m_UCOM.GetInterData("vfa")), m_UCOM.CSng(m_UCOM.GetInterData("vfa_min")), m_UCOM.CSng(m_UCOM.GetInterData("vfa_low")), m_UCOM.CSng(m_UCOM.GetDivide(((m_UCOM.CSng(m_UCOM.GetInterData("vfa_low")) + m_UCOM.CSng(m_UCOM.GetInterData("vfa_top"))) / 2), 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("vfa_top")), m_UCOM.CSng(m_UCOM.GetInterData("vfa_max")), m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, this_space, 4);

                        // The VFA low and top limits are cut to integers with CInt and then turned
                        // back into strings. Low is left-aligned at the low-width x and top
                        // right-aligned at the top-width x, both 3 above the bar.
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, 179.0f), txtTITLE5, myBrush_Impedance, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_low"))), enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, 179.0f), txtTITLE5, myBrush_Impedance, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_top"))), enm_Align.enmRight, enm_Align.enmVertraight);
                    }

                    // The whr_rate bar is at y 194. Its low and top labels are printed as raw
                    // strings, without the integer conversion used for VFA.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE1, myBrush_Impedance, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 194f), new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 194f), this_space, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWHRRatePercent")), (m_UCOM.GetInterData("whr_rate")));
                        m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, 194f, m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")), m_UCOM.CSng(m_UCOM.GetInterData("whr_min")), m_UCOM.CSng(m_UCOM.GetInterData("whr_low")), m_UCOM.CSng(m_UCOM.GetDivide(((m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2), 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("whr_top")), m_UCOM.CSng(m_UCOM.GetInterData("whr_max")), m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, this_space, 4);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, 191f), txtTITLE5, myBrush_Impedance, m_UCOM.GetInterData("whr_low"), enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, 191f), txtTITLE5, myBrush_Impedance, m_UCOM.GetInterData("whr_top"), enm_Align.enmRight, enm_Align.enmVertraight);
                    }

                    // mvf_quantity and msf_quantity are printed only when positive, at x 32 and x
                    // 65 on the y 199 line.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mvf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(32, 199f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("mvf_quantity"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("msf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(65f, 199f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("msf_quantity"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    }


                    // Both paper types shift X by 8.5. Y is -36.5 on A4 and -47.5 on letter before
                    // the helper below runs.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F + 8.5F;
                        m_UCOM.sngCurrentY = -36.5F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F + 8.5F;
                        m_UCOM.sngCurrentY = -47.5F;
                    }
                    // Picture_Print_Measure_Prediction_Of_Abdominal_Fat is called only when VFA is
                    // positive. It receives the surface, the bold font and the black brush, with
                    // the offsets set just above.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("vfa")) > 0)
                    {
                        Picture_Print_Measure_Prediction_Of_Abdominal_Fat(this_osGraphics, txtTITLE1, myBrush_Impedance);
                    }

                    // The segmental rows use a Y offset of -37 and a pitch of 7.2 on A4, and -50.8
                    // and 6.85 on letter.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = -37.0F; //좌우발
                        this_t = 7.2f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = -50.8F; //좌우발
                        this_t = 6.85f;
                    }

                    // Muscle bar rows sit at 244 + this_t * row. On A4 that gives y 244, 251.2,
                    // 258.4, 265.6 and 272.8, in the order left hand, right hand, left foot, right
                    // foot, trunk.
                    this_l = 244f;
                    this_space = 1f;

                    // The segmental bar labels use this 8-point bold font instead of the 9-point
                    // one used for the other bars.
                    Font txtTITLE22 = new Font(m_UCOM.gs_FontName, 8, FontStyle.Bold);
                    // Unlike the bar graphs above, the five segmental muscle bars have no
                    // positive-value guard and are always drawn.
                    m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE22, myBrush_Impedance, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, (this_l + this_t * 0)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, (this_l + this_t * 0)), this_space, m_UCOM.CSng(m_UCOM.GetInterData("inter_left_hand_muscle_fir_percent")), (m_UCOM.GetInterData("left_hand_muscle")));
                    // The standard is the plain midpoint of part_hand_muscle_low and
                    // part_hand_muscle_top. It does not go through GetDivide, so it can keep more
                    // decimals than the BMI-style rows. Divider type 2 is used for all five
                    // segmental rows.
                    m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_l + this_t * 0, m_UCOM.CSng(m_UCOM.GetInterData("left_hand_muscle")), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_max")), m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, this_space, 2);
                    // The right hand uses the same hand limits as the left hand; only the measured
                    // value and percent key differ.
                    m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE22, myBrush_Impedance, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, (this_l + this_t * 1)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, (this_l + this_t * 1)), this_space, m_UCOM.CSng(m_UCOM.GetInterData("inter_right_hand_muscle_fir_percent")), (m_UCOM.GetInterData("right_hand_muscle")));
                    m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_l + this_t * 1, m_UCOM.CSng(m_UCOM.GetInterData("right_hand_muscle")), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_max")), m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, this_space, 2);
                    // Both feet share the part_foot_muscle_* limits, just as both hands share the
                    // hand limits.
                    m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE22, myBrush_Impedance, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, (this_l + this_t * 2)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, (this_l + this_t * 2)), this_space, m_UCOM.CSng(m_UCOM.GetInterData("inter_left_foot_muscle_fir_percent")), (m_UCOM.GetInterData("left_foot_muscle")));
                    m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_l + this_t * 2, m_UCOM.CSng(m_UCOM.GetInterData("left_foot_muscle")), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_max")), m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, this_space, 2);
                    m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE22, myBrush_Impedance, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, (this_l + this_t * 3)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, (this_l + this_t * 3)), this_space, m_UCOM.CSng(m_UCOM.GetInterData("inter_right_foot_muscle_fir_percent")), (m_UCOM.GetInterData("right_foot_muscle")));
                    m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_l + this_t * 3, m_UCOM.CSng(m_UCOM.GetInterData("right_foot_muscle")), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_max")), m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, this_space, 2);
                    // The trunk row closes the set with its own part_trunk_muscle_* limits.
                    m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE22, myBrush_Impedance, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, (this_l + this_t * 4)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, (this_l + this_t * 4)), this_space, m_UCOM.CSng(m_UCOM.GetInterData("inter_trunk_muscle_fir_percent")), (m_UCOM.GetInterData("trunk_muscle")));
                    m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_l + this_t * 4, m_UCOM.CSng(m_UCOM.GetInterData("trunk_muscle")), m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_max")), m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, this_space, 2);

                    //***********************************************************************************
                    // 분절별 계수
                    //***********************************************************************************
                    this_l = 246.5f;
                    // The coefficient rows start at 246.5, so each one lies 2.5 below its muscle
                    // bar. They keep the segmental row pitch.
                    this_space = 1f;
                    // The coefficient bars are drawn with a grey brush and the 7-point font, so
                    // they read as secondary to the black muscle bars.
                    SolidBrush aBrush = new SolidBrush(Color.DarkGray);

                    // The bar end comes from GetGraphPercent with fixed bounds 60, 90, 100, 110
                    // and 130, not from stored limits. The result is converted with CSng before it
                    // is passed to the line call.
                    this_atof = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("part_left_hand_slm_percent"), m_UCOM.CSng(60), m_UCOM.CSng(90), m_UCOM.CSng(100), m_UCOM.CSng(110), m_UCOM.CSng(130),
                                m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
                    // The label is the percentage cut to an integer with a "%" suffix. For
                    // example, a stored 97.6 is labelled through CInt, and the rounding is left to
                    // CInt.
                    m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE4, aBrush, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, (this_l + this_t * 0)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, (this_l + this_t * 0)), this_space, this_atof, (m_UCOM.CInt(m_UCOM.GetInterData("part_left_hand_slm_percent")) + "%"));
                    // The divider marks use the same fixed bounds as the position above, so the
                    // bar end and the marks always share one scale.
                    m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_l + this_t * 0, m_UCOM.CSng(m_UCOM.GetInterData("part_left_hand_slm_percent")), 60, 90, 100, 110, 130,
                        m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, this_space, 2);



                    // The right hand coefficient row repeats the same fixed bounds and grey
                    // styling on row 1.
                    this_atof = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("part_right_hand_slm_percent"), m_UCOM.CSng(60), m_UCOM.CSng(90), m_UCOM.CSng(100), m_UCOM.CSng(110), m_UCOM.CSng(130),
                                m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE4, aBrush, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, (this_l + this_t * 1)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, (this_l + this_t * 1)), this_space, this_atof, (m_UCOM.CInt(m_UCOM.GetInterData("part_right_hand_slm_percent")) + "%"));
                    m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_l + this_t * 1, m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_slm_percent")), 60, 90, 100, 110, 130,
                        m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, this_space, 2);

                    // The left foot coefficient row is row 2.
                    this_atof = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("part_left_foot_slm_percent"), m_UCOM.CSng(60), m_UCOM.CSng(90), m_UCOM.CSng(100), m_UCOM.CSng(110), m_UCOM.CSng(130),
                                m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE4, aBrush, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, (this_l + this_t * 2)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, (this_l + this_t * 2)), this_space, this_atof, (m_UCOM.CInt(m_UCOM.GetInterData("part_left_foot_slm_percent")) + "%"));
                    m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_l + this_t * 2, m_UCOM.CSng(m_UCOM.GetInterData("part_left_foot_slm_percent")), 60, 90, 100, 110, 130,
                        m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, this_space, 2);

                    // The right foot coefficient row is row 3.
                    this_atof = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("part_right_foot_slm_percent"), m_UCOM.CSng(60), m_UCOM.CSng(90), m_UCOM.CSng(100), m_UCOM.CSng(110), m_UCOM.CSng(130),
                                m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE4, aBrush, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, (this_l + this_t * 3)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, (this_l + this_t * 3)), this_space, this_atof, (m_UCOM.CInt(m_UCOM.GetInterData("part_right_foot_slm_percent")) + "%"));
                    m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_l + this_t * 3, m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_slm_percent")), 60, 90, 100, 110, 130,
                        m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, this_space, 2);

                    // The trunk coefficient row is row 4, matching the order of the muscle bars.
                    this_atof = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("part_trunk_slm_percent"), m_UCOM.CSng(60), m_UCOM.CSng(90), m_UCOM.CSng(100), m_UCOM.CSng(110), m_UCOM.CSng(130),
                                m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE4, aBrush, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, (this_l + this_t * 4)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, (this_l + this_t * 4)), this_space, this_atof, (m_UCOM.CInt(m_UCOM.GetInterData("part_trunk_slm_percent")) + "%"));
                    m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_l + this_t * 4, m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_slm_percent")), 60, 90, 100, 110, 130,
                        m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                    m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, this_space, 2);

                    //***********************************************************************************
                    // 수분 ECF, ECW
                    //***********************************************************************************
                    myBrush_Impedance = new SolidBrush(Color.Black);
                    // The ECF and ECW columns start at 242.5 and keep the segmental pitch. Each
                    // value therefore sits 1.5 above its muscle bar row.
                    this_l = 242.5f;

                    // ECF values are right-aligned at x 100 in the order left hand, right hand,
                    // left foot, right foot, trunk. Only the trunk key has no edema part in its
                    // name.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(100, this_l + this_t * 0), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("left_hand_edema_ecf"), enm_Align.enmRight, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(100, this_l + this_t * 1), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("right_hand_edema_ecf"), enm_Align.enmRight, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(100, this_l + this_t * 2), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("left_foot_edema_ecf"), enm_Align.enmRight, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(100, this_l + this_t * 3), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("right_foot_edema_ecf"), enm_Align.enmRight, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(100, this_l + this_t * 4), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("trunk_ecf"), enm_Align.enmRight, enm_Align.enmVertraight);

                    // ECW values use the same rows, right-aligned at x 118.5.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(118.5f, this_l + this_t * 0), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("left_hand_edema_ecw"), enm_Align.enmRight, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(118.5f, this_l + this_t * 1), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("right_hand_edema_ecw"), enm_Align.enmRight, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(118.5f, this_l + this_t * 2), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("left_foot_edema_ecw"), enm_Align.enmRight, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(118.5f, this_l + this_t * 3), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("right_foot_edema_ecw"), enm_Align.enmRight, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(118.5f, this_l + this_t * 4), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("trunk_ecw"), enm_Align.enmRight, enm_Align.enmVertraight);


                    // Letter paper shifts this block by (2, -6); A4 keeps zero offsets.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 2.0F;
                        m_UCOM.sngCurrentY = -6.0F;
                    }



                    //***********************************************************************************
                    //*** 체형타입
                    //***********************************************************************************
                    strSplit1 = string.Empty;
                    // The body type text comes from fat_type, bujong_judge and a true flag. The
                    // callee may also set strSplit1 through ref, which is why strSplit1 is cleared
                    // first.
                    vStr = m_UCOM.fuGetBodyTypeComment_XSP970(m_LANG, m_UCOM.GetInterData("fat_type"), m_UCOM.GetInterData("bujong_judge"), true, ref strSplit1);

                    // The body type text is right-aligned at x 170 and vertically centred on y 55,
                    // in an 11-point bold font created on the spot.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(170, 55f), new Font(m_UCOM.gs_FontName, 11, FontStyle.Bold), myBrush_Impedance, vStr, enm_Align.enmRight, enm_Align.enmVerCenter);
                    // Two hairlines form an elbow: across from x 138.9 to x 170 at y 56, then down
                    // to y 73.8, just above the BMI text at y 74.2.
                    m_UCOM.fuDrawLine(this_osGraphics, myPen, new PointF(138.9f, 56f), new PointF(170, 56f));
                    m_UCOM.fuDrawLine(this_osGraphics, myPen, new PointF(170, 56f), new PointF(170, 73.8f));
                    // A filled 2 by 2 dot at (169, 55) marks the corner of the leader line.
                    m_UCOM.fuDrawCircle(this_osGraphics, myBrush_Impedance, new SizeF(2, 2), new PointF(169, 55f), true);

                    // The BMI number is centred at (170, 74.2). The bracket text starts at the
                    // same point, left-aligned, with a blank where the exponent goes.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(170, 74.2f), txtTITLE4, myBrush_Impedance, m_UCOM.GetInterData("bmi"), enm_Align.enmCenter, enm_Align.enmVertraight); //체질량	                    
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(170, 74.2f), txtTITLE4, myBrush_Impedance, "[kg/m  ]", enm_Align.enmLeft, enm_Align.enmVertraight); //bmi	                    
                    // The exponent is drawn as a separate 6-point "2" at (176.5, 73.9), 0.3 higher
                    // than the bracket, to look like a superscript.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(176.5f, 73.9f), txtTITLE5, myBrush_Impedance, "2", enm_Align.enmLeft, enm_Align.enmVertraight); //bmi	                    
                    // The body fat percentage is centred at the left end of the leader line and
                    // aligned by its bottom edge.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(138.8f, 56f), txtTITLE4, myBrush_Impedance, m_UCOM.GetInterData("pbf_rate") + "%", enm_Align.enmCenter, enm_Align.enmVerBottom);

                    // The edema value is printed only when positive. Its point and size depend on
                    // both the paper type and bujong_judge.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;

                        if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
                        {
                            // The value shown is the edema reading formatted by GetDivide with 0
                            // and 3.
                            strSplit1 = m_UCOM.GetDivide(m_UCOM.GetInterData("edema"), 0, 3);
                            // bujong_judge 1 uses a 20-point font at (162.5, 108). A value of 2
                            // uses 15 points at (147.3, 91.5). Any other value, including zero or
                            // text that does not convert, uses 15 points at (175.5, 91.5).
                            if (m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge")) == 1)
                            {
                                m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(162.5f, 108.0f), new Font("Times New Roman", 20, FontStyle.Bold), myBrush_Impedance, strSplit1, enm_Align.enmRight, enm_Align.enmVerBottom);
                            }
                            else if (m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge")) == 2)
                            {
                                m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(147.3f, 91.5f), new Font("Times New Roman", 15, FontStyle.Bold), myBrush_Impedance, strSplit1, enm_Align.enmRight, enm_Align.enmVerBottom);
                            }
                            else
                            {
                                m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(175.5f, 91.5f), new Font("Times New Roman", 15, FontStyle.Bold), myBrush_Impedance, strSplit1, enm_Align.enmRight, enm_Align.enmVerBottom);
                            }
                        }
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;

                        if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
                        {
                            strSplit1 = m_UCOM.GetDivide(m_UCOM.GetInterData("edema"), 0, 3);
                            // Letter paper keeps the same three cases with smaller fonts (15, 13,
                            // 13) and higher y values (94.5, 83.5, 83.5).
                            if (m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge")) == 1)
                            {
                                m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(165.0f, 94.5f), new Font("Times New Roman", 15, FontStyle.Bold), myBrush_Impedance, strSplit1, enm_Align.enmRight, enm_Align.enmVerBottom);
                            }
                            else if (m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge")) == 2)
                            {
                                m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(151.0f, 83.5f), new Font("Times New Roman", 13, FontStyle.Bold), myBrush_Impedance, strSplit1, enm_Align.enmRight, enm_Align.enmVerBottom);
                            }
                            else
                            {
                                m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(178.0f, 83.5f), new Font("Times New Roman", 13, FontStyle.Bold), myBrush_Impedance, strSplit1, enm_Align.enmRight, enm_Align.enmVerBottom);
                            }
                        }
                    }

                    // This list block uses zero offsets on A4 and a Y offset of -16 on letter
                    // paper.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F + 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F - 16.0F;
                    }

                    // Result list layout: values centred at x 165, units and ranges left-aligned 2
                    // to the right at x 167, rows 4.75 apart starting at y 125.
                    this_l = 165;
                    this_y = 125;
                    this_t = 4.75f;
                    this_space = 2f;
                    // Each row has a fixed index. A value that is not positive leaves its row
                    // blank, and the rows below do not move up.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l, this_y + this_t * 0), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("tbw_quantity"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        // The range line is the unit suffix, three spaces, then the bracketed low
                        // and top limits, drawn in the regular 9-point font.
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space, this_y + this_t * 0), txtTITLE2, myBrush_Impedance, strUnittype + "   [" + m_UCOM.GetInterData("tbw_low_limit") + " ~ " + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l, this_y + this_t * 1), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("lbm_quantity"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space, this_y + this_t * 1), txtTITLE2, myBrush_Impedance, strUnittype + "   [" + m_UCOM.GetInterData("lbm_low_limit") + " ~ " + m_UCOM.GetInterData("lbm_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l, this_y + this_t * 2), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("mbf_quantity"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space, this_y + this_t * 2), txtTITLE2, myBrush_Impedance, strUnittype + "   [" + m_UCOM.GetInterData("mbf_low_limit") + " ~ " + m_UCOM.GetInterData("mbf_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l, this_y + this_t * 3), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("muscle_quantity"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space, this_y + this_t * 3), txtTITLE2, myBrush_Impedance, strUnittype + "   [" + m_UCOM.GetInterData("muscle_low_limit") + " ~ " + m_UCOM.GetInterData("muscle_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l, this_y + this_t * 4), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("bone_slim"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space, this_y + this_t * 4), txtTITLE2, myBrush_Impedance, strUnittype + "   [" + m_UCOM.GetInterData("bone_slim_low") + " ~ " + m_UCOM.GetInterData("bone_slim_top") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("protein_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l, this_y + this_t * 5), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("protein_quantity"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space, this_y + this_t * 5), txtTITLE2, myBrush_Impedance, strUnittype + "   [" + m_UCOM.GetInterData("protein_low_limit") + " ~ " + m_UCOM.GetInterData("protein_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mineral_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l, this_y + this_t * 6), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("mineral_quantity"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space, this_y + this_t * 6), txtTITLE2, myBrush_Impedance, strUnittype + "   [" + m_UCOM.GetInterData("mineral_low_limit") + " ~ " + m_UCOM.GetInterData("mineral_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    // bcm uses the bcm_low and bcm_top keys for its range, on row 7 at y 158.25
                    // before offsets.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l, this_y + this_t * 7), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("bcm"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space, this_y + this_t * 7), txtTITLE2, myBrush_Impedance, strUnittype + "   [" + m_UCOM.GetInterData("bcm_low") + " ~ " + m_UCOM.GetInterData("bcm_top") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    // bmr and calory are labelled with a literal "Kcal" instead of the unit
                    // suffix, on rows 8 and 9.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmr")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l, this_y + this_t * 8), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("bmr"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space, this_y + this_t * 8), txtTITLE2, myBrush_Impedance, "Kcal", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("calory")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l, this_y + this_t * 9), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("calory"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space, this_y + this_t * 9), txtTITLE2, myBrush_Impedance, "Kcal", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    // body_age is labelled with the strResultAge text from the MSGBOX section of
                    // the language data, on row 10.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("body_age")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l, this_y + this_t * 10), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("body_age"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space, this_y + this_t * 10), txtTITLE2, myBrush_Impedance, m_LANG.GetMsgValue("MSGBOX", "strResultAge"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    // The total score is shown only when IsTotalScore converts to 0 and
                    // total_score to a number of 0 or more. A negative score hides both the score
                    // and the "/ 100" suffix.
                    if (m_UCOM.CInt(m_UCOM.GetInterData("IsTotalScore")) == 0 && m_UCOM.CInt(m_UCOM.GetInterData("total_score")) >= 0)
                    {
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                        {
                            // English centres the score at x 172, and the other languages at x
                            // 168. The suffix starts at the same x in a 12-point regular font, 0.2
                            // higher.
                            m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(172, 180.6f), new Font("Times New Roman", 16, FontStyle.Bold), myBrush_Impedance, m_UCOM.GetInterData("total_score"), enm_Align.enmCenter, enm_Align.enmVerBottom);
                            m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(172, 180.4f), new Font("Times New Roman", 12), myBrush_Impedance, " / 100", enm_Align.enmLeft, enm_Align.enmVerBottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(168, 180.6f), new Font("Times New Roman", 16, FontStyle.Bold), myBrush_Impedance, m_UCOM.GetInterData("total_score"), enm_Align.enmCenter, enm_Align.enmVerBottom);
                            m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(168, 180.4f), new Font("Times New Roman", 12), myBrush_Impedance, " / 100", enm_Align.enmLeft, enm_Align.enmVerBottom);
                        }
                    }

                    //***********************************************************************************
                    //** 임피던스
                    //***********************************************************************************
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // The impedance grid is moved by (2, 26) on A4 and (2, 8) on letter. This
                        // is one of the few places where the Y offset is positive.
                        m_UCOM.sngCurrentX = 0.0F + 2;
                        m_UCOM.sngCurrentY = 0.0F + 26;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F + 2;
                        m_UCOM.sngCurrentY = 0.0F + 8;
                    }

                    // Grid geometry: columns 9 apart, rows 3.5 apart, origin (134, 170).
                    this_space = 9f;
                    this_t = 3.5f;
                    this_l = 134;
                    this_y = 170;
                    // The marker after the impedance value starts as one asterisk. It becomes
                    // empty unless bca_main_set yields a digit from 1 to 3.
                    string strDataHead = "*";
                    strSplit1 = m_UCOM.GetInterData("bca_main_set");
                    // The value must be longer than four characters; its fourth character is then
                    // read. For example, "00020" gives 2, which is passed with '*' and left fill
                    // to fuFormatSetLengthChar. A four-character value counts as too short and
                    // clears the marker.
                    if (strSplit1.Length > 4)
                    {
                        strSplit1 = strSplit1.Substring(3, 1);
                        if (m_UCOM.CInt(strSplit1) > 0 && m_UCOM.CInt(strSplit1) <= 3)
                        {
                            strDataHead = m_UCOM.fuFormatSetLengthChar(strDataHead, m_UCOM.CInt(strSplit1), '*', enm_Direction.enmLeftFill);
                        }
                        else
                            strDataHead = string.Empty;
                    }
                    else
                        strDataHead = string.Empty;


                    // The grid title is taken from the language data and drawn 4 above the grid,
                    // at (134, 166). The impedance value in ohms and the marker follow at x 156.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l, this_y - 4), txtTITLE1, myBrush_Impedance, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + 22, this_y - 4), txtTITLE2, myBrush_Impedance, "( " + m_UCOM.GetInterData("impedance") + "Ω ) " + strDataHead, enm_Align.enmLeft, enm_Align.enmVertraight);
                    // The header rule runs from x 134 to 134 + 9 * 7 = 197 at y 173.5, under the
                    // frequency headers.
                    m_UCOM.fuDrawLine(this_osGraphics, myPen, new PointF(this_l, this_y + 3.5f), new PointF(this_l + this_space * 7, this_y + 3.5f));
                    // A vertical rule at x 145 separates the row labels from the values. It runs
                    // from y 170 down to 170 + 21 + 1 = 192.
                    m_UCOM.fuDrawLine(this_osGraphics, myPen, new PointF(this_l + 11, (this_y)), new PointF(this_l + 11, (this_y + this_t * 6 + 1)));

                    // The frequency label sits at the grid origin. The row labels start 5 lower,
                    // at y 175.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l, this_y), txtTITLE3, myBrush_Impedance, m_LANG.GetMsgValue("INI_STUDY_PART", "freq"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    this_y = this_y + 5;
                    // The row label order right arm, left arm, trunk, right leg, left leg matches
                    // the order of the value rows below. The labels come from the INI_STUDY_PART
                    // section, with ".Imp" added to all but the trunk.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 0, this_y + this_t * 0), txtTITLE3, myBrush_Impedance, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 0, this_y + this_t * 1), txtTITLE3, myBrush_Impedance, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 0, this_y + this_t * 2), txtTITLE3, myBrush_Impedance, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 0, this_y + this_t * 3), txtTITLE3, myBrush_Impedance, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 0, this_y + this_t * 4), txtTITLE3, myBrush_Impedance, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.enmLeft, enm_Align.enmVertraight);


                    // The value columns start 19 right of the origin, at x 153. The headers return
                    // to y 170, and the values are then drawn from y 175.
                    this_l = this_l + 19;
                    this_y = this_y - 5;
                    // Headers are centred at x 153, 162, 171, 181, 190 and 198. The 250K and 550K
                    // headers are shifted 1 right of their value columns, which sit at 180 and
                    // 189.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 0, this_y + this_t * 0), txtTITLE3, myBrush_Impedance, "1K", enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 1, this_y + this_t * 0), txtTITLE3, myBrush_Impedance, "5K", enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 2, this_y + this_t * 0), txtTITLE3, myBrush_Impedance, "50K", enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 3 + 1, this_y + this_t * 0), txtTITLE3, myBrush_Impedance, "250K", enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 4 + 1, this_y + this_t * 0), txtTITLE3, myBrush_Impedance, "550K", enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 5, this_y + this_t * 0), txtTITLE3, myBrush_Impedance, "1M", enm_Align.enmCenter, enm_Align.enmVertraight);
                    this_y = this_y + 5;
                    // Right hand values at the six frequencies fill the first row at y 175,
                    // centred under the headers.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 0, this_y + this_t * 0), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_hand_impedance_1k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 1, this_y + this_t * 0), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 2, this_y + this_t * 0), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 3, this_y + this_t * 0), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 4, this_y + this_t * 0), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_hand_impedance_550k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 5, this_y + this_t * 0), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_hand_impedance_1m"), enm_Align.enmCenter, enm_Align.enmVertraight);

                    // Left hand values fill the second row, at y 178.5.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 0, this_y + this_t * 1), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_hand_impedance_1k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 1, this_y + this_t * 1), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 2, this_y + this_t * 1), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 3, this_y + this_t * 1), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 4, this_y + this_t * 1), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_hand_impedance_550k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 5, this_y + this_t * 1), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_hand_impedance_1m"), enm_Align.enmCenter, enm_Align.enmVertraight);

                    // Trunk values fill the third row, at y 182.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 0, this_y + this_t * 2), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("trunk_impedance_1k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 1, this_y + this_t * 2), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 2, this_y + this_t * 2), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 3, this_y + this_t * 2), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 4, this_y + this_t * 2), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 5, this_y + this_t * 2), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("trunk_impedance_1m"), enm_Align.enmCenter, enm_Align.enmVertraight);

                    // Right foot values fill the fourth row, at y 185.5.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 0, this_y + this_t * 3), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_foot_impedance_1k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 1, this_y + this_t * 3), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 2, this_y + this_t * 3), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 3, this_y + this_t * 3), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 4, this_y + this_t * 3), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_foot_impedance_550k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 5, this_y + this_t * 3), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_foot_impedance_1m"), enm_Align.enmCenter, enm_Align.enmVertraight);

                    // Left foot values fill the fifth row, at y 189.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 0, this_y + this_t * 4), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_foot_impedance_1k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 1, this_y + this_t * 4), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 2, this_y + this_t * 4), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 3, this_y + this_t * 4), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 4, this_y + this_t * 4), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_foot_impedance_550k"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_space * 5, this_y + this_t * 4), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_foot_impedance_1m"), enm_Align.enmCenter, enm_Align.enmVertraight);


                    //***********************************************************************************
                    //*** 혈압
                    //***********************************************************************************
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Letter paper shifts the helper below by -23 on Y; A4 uses zero offsets.
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F - 23.0F;
                    }

                    // fuBloodPress_Draw gets the language object, the surface and the black brush.
                    // It reads its placement from the offsets set just above.
                    m_UCOM.fuBloodPress_Draw(m_LANG, this_osGraphics, myBrush_Impedance);

                    //***********************************************************************************
                    // 2차원바코드
                    //***********************************************************************************
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // A4 moves this image 3 down and letter paper 20 up. The offsets are added
                        // to the DrawImage coordinates explicitly below.
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F + 3.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F - 20.0F;
                    }

                    // Called before the file check below. The image is drawn only if a file exists
                    // at strTempQRFilePath after this call.
                    m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_KgLb("MW", strTempQRFilePath);

                    // A 1x1 placeholder so the finally block always has a bitmap to dispose.
                    // Unlike the logo, it is not drawn when the file is missing.
                    Bitmap bitMap_QRCode = new Bitmap(1, 1);
                    try
                    {
                        bitMap_QRCode.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        // If the file is missing, neither the image nor its help text is drawn.
                        if (File.Exists(strTempQRFilePath))
                        {
                            bitMap_QRCode = new Bitmap(strTempQRFilePath);
                            using (PictureBox pic_Print = new PictureBox())
                            {
                                #region QRCode표시
                                int vInt_Width = 27;
                                int vInt_Height = 27;
                                pic_Print.SizeMode = PictureBoxSizeMode.StretchImage;
                                pic_Print.Size = new Size(vInt_Width, vInt_Height);
                                pic_Print.Image = bitMap_QRCode;

                                // On A4 the 27 by 27 image lands at (136, 259), and on letter
                                // paper at (136, 236). Here the code adds the shared offsets to
                                // the coordinates itself.
                                this_osGraphics.DrawImage(pic_Print.Image, 136f + m_UCOM.sngCurrentX, 256f + m_UCOM.sngCurrentY, vInt_Width, vInt_Height);

                                string strMemo_QRCode = m_LANG.GetMsgValue("MSGBOX", "qrcode_help");
                                // The help text from the MSGBOX section is wrapped by
                                // fuDrawTxtData_Area within a width of 38, starting at (166, 262).
                                m_UCOM.fuDrawTxtData_Area(this_osGraphics, new PointF(166f, 262f), txtTITLE3, myBrush_Impedance, strMemo_QRCode, 38);

                                #endregion QRCode표시
                            }
                        }
                    }
                    finally
                    {
                        // Disposes the loaded bitmap, or the placeholder when no file was found,
                        // even if drawing threw.
                        bitMap_QRCode.Dispose();
                    }



                    //***********************************************************************************
                    //*** 체성분변화 그래프
                    //***********************************************************************************
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // The trend chart uses a Y offset of -3.3 on A4 and -21 on letter paper.
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F - 3.3F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F - 21.0F;
                    }

                    // Each maximum starts at 0 and each minimum at 999, so the first value
                    // considered replaces them.
                    strSplit1 = string.Empty;
                    float this_pbf_max = 0;
                    float this_pbf_min = 999;
                    float this_muscle_max = 0;
                    float this_muscle_min = 999;
                    float this_weight_max = 0;
                    float this_weight_min = 999;
                    float this_ecf_max = 0;
                    float this_ecf_min = 999;
                    float this_width_pbf, this_width_muscle, this_width_weight, this_width_edema;
                    float this_start, this_bottom;

                    // These fuSaveLog calls write progress markers under a fixed tag to the
                    // general debug log. They only show how far the chart got before a failure.
                    m_UCOM.fuSaveLog("체성분변화", "--- 0-1", m_UCOM.gs_SYS_DebugLog_General);
                    // Each record gets a column 14 wide.
                    this_space = 14;
                    // This inner try keeps a chart failure from aborting the page. Its catch logs
                    // the error, and drawing continues with the comment lines below.
                    try
                    {
                        #region 계산은 여기서

                        // The current record's values are taken into the minimum and maximum
                        // without a positive test, while earlier rows below count only when
                        // positive.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > this_pbf_max) { this_pbf_max = m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")); }
                        if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) < this_pbf_min) { this_pbf_min = m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")); }
                        if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > this_muscle_max) { this_muscle_max = m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")); }
                        if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) < this_muscle_min) { this_muscle_min = m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")); }
                        if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > this_weight_max) { this_weight_max = m_UCOM.CSng(m_UCOM.GetInterData("weight")); }
                        if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) < this_weight_min) { this_weight_min = m_UCOM.CSng(m_UCOM.GetInterData("weight")); }
                        if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > this_ecf_max) { this_ecf_max = m_UCOM.CSng(m_UCOM.GetInterData("edema")); }
                        if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) < this_ecf_min) { this_ecf_min = m_UCOM.CSng(m_UCOM.GetInterData("edema")); }
                        m_UCOM.fuSaveLog("체성분변화", "--- 0-2", m_UCOM.gs_SYS_DebugLog_General);

                        // Scans every earlier record in dtPrevData for the four metrics: pbf_rate,
                        // muscle_quantity, weight and edema.
                        for (int j = 0; j < m_UCOM.dtPrevData.Rows.Count; j++)
                        {
                            strSplit1 = m_UCOM.dtPrevData.Rows[j]["pbf_rate"].ToString();
                            if (m_UCOM.CSng(strSplit1) > 0)
                            {
                                if (m_UCOM.CSng(strSplit1) > this_pbf_max) { this_pbf_max = m_UCOM.CSng(strSplit1); }
                                if (m_UCOM.CSng(strSplit1) < this_pbf_min) { this_pbf_min = m_UCOM.CSng(strSplit1); }
                            }
                            strSplit1 = m_UCOM.dtPrevData.Rows[j]["muscle_quantity"].ToString();
                            if (m_UCOM.CSng(strSplit1) > 0)
                            {
                                if (m_UCOM.CSng(strSplit1) > this_muscle_max) { this_muscle_max = m_UCOM.CSng(strSplit1); }
                                if (m_UCOM.CSng(strSplit1) < this_muscle_min) { this_muscle_min = m_UCOM.CSng(strSplit1); }
                            }
                            strSplit1 = m_UCOM.dtPrevData.Rows[j]["weight"].ToString();
                            if (m_UCOM.CSng(strSplit1) > 0)
                            {
                                if (m_UCOM.CSng(strSplit1) > this_weight_max) { this_weight_max = m_UCOM.CSng(strSplit1); }
                                if (m_UCOM.CSng(strSplit1) < this_weight_min) { this_weight_min = m_UCOM.CSng(strSplit1); }
                            }
                            strSplit1 = m_UCOM.dtPrevData.Rows[j]["edema"].ToString();
                            if (m_UCOM.CSng(strSplit1) > 0)
                            {
                                if (m_UCOM.CSng(strSplit1) > this_ecf_max) { this_ecf_max = m_UCOM.CSng(strSplit1); }
                                if (m_UCOM.CSng(strSplit1) < this_ecf_min) { this_ecf_min = m_UCOM.CSng(strSplit1); }
                            }
                        }

                        // Each metric gets a scale that maps its observed range onto 3.4 units.
                        // For example, weights of 68, 70 and 72 give 3.4 / 4 = 0.85 per unit. When
                        // the minimum equals the maximum, the divisor is 1, which avoids a
                        // division by zero.
                        if (this_pbf_max == this_pbf_min)
                        { this_width_pbf = (3.4f / 1); }
                        else
                        { this_width_pbf = (3.4f / (this_pbf_max - this_pbf_min)); }
                        if (this_muscle_max == this_muscle_min)
                        { this_width_muscle = (3.4f / 1); }
                        else
                        { this_width_muscle = (3.4f / (this_muscle_max - this_muscle_min)); }
                        if (this_weight_max == this_weight_min)
                        { this_width_weight = (3.4f / 1); }
                        else
                        { this_width_weight = (3.4f / (this_weight_max - this_weight_min)); }
                        if (this_ecf_max == this_ecf_min)
                        { this_width_edema = (3.4f / 1); }
                        else
                        { this_width_edema = (3.4f / (this_ecf_max - this_ecf_min)); }
                        // The first column is at x 39. this_bottom and this_atof are cleared
                        // before the loop, which sets this_bottom per metric.
                        this_start = 39f;
                        this_bottom = 0;
                        this_atof = 0;
                        m_UCOM.fuSaveLog("체성분변화", "--- 0", m_UCOM.gs_SYS_DebugLog_General);
                        // Runs one more time than there are earlier rows. Pass 0 is the current
                        // measurement and pass j reads row j - 1, so columns go 39, 53, 67 and so
                        // on.
                        for (int j = 0; j < m_UCOM.dtPrevData.Rows.Count + 1; j++)
                        {
                            m_UCOM.fuSaveLog("체성분변화", "--- 1", m_UCOM.gs_SYS_DebugLog_General);
                            string strDate, strTime;
                            if (j == 0)
                            {
                                // The current date and time come from received_date through CDate.
                                // They are formatted with the configured short date and time
                                // format strings inside a composite "{0:...}" pattern.
                                strDate = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date")));
                                strTime = string.Format("{0:" + m_UCOM.gs_DATETIME_DB_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date")));
                            }
                            else
                            {
                                // Earlier rows are read the same way from their own received_date
                                // column.
                                strDate = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[j - 1]["received_date"].ToString()));
                                strTime = string.Format("{0:" + m_UCOM.gs_DATETIME_DB_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[j - 1]["received_date"].ToString()));
                            }
                            // Date and time are right-aligned on the column x, at y 287 and 289.
                            m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_start, 287f + tempPoint_X), txtTITLE4, myBrush_Impedance, strDate, enm_Align.enmRight, enm_Align.enmVertraight);
                            m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_start, 289f + tempPoint_X), txtTITLE4, myBrush_Impedance, strTime, enm_Align.enmRight, enm_Align.enmVertraight);
                            m_UCOM.fuSaveLog("체성분변화", "--- 2", m_UCOM.gs_SYS_DebugLog_General);
                            #region EDEMA 출력
                            if (j == 0)
                            {
                                strSplit1 = m_UCOM.GetInterData("edema");
                            }
                            else
                            {
                                strSplit1 = m_UCOM.dtPrevData.Rows[j - 1]["edema"].ToString();
                            }

                            // Only a positive value draws a bar. The column still advances when a
                            // value is skipped.
                            if (m_UCOM.CSng(strSplit1) > 0)
                            {
                                // Each metric has its own baseline: edema 261, body fat 269,
                                // muscle 278 and weight 287. The four bars stack in one column.
                                this_bottom = 261;
                                // The bar rises by 2 plus the scaled difference from the minimum.
                                // With the example scale, a weight of 70 gives 2 * 0.85 = 1.7, a
                                // top at 287 - 2 - 1.7 = 283.3, and a length of 3.7. The minimum
                                // value always gets the shortest bar, 2.
                                this_height = (m_UCOM.CSng(strSplit1) - this_ecf_min) * this_width_edema;

                                this_height = this_bottom - 2f - this_height;
                                if (this_height == this_bottom)
                                {
                                    this_height = this_bottom;
                                }
                                PointF this_pt1 = new PointF(this_start, this_bottom);
                                // The length passed is the baseline minus the top, which lies
                                // between 2 and 5.4 units. The raw string is passed as the bar
                                // label.
                                m_UCOM.fuDrawLineVerWidthData(this_osGraphics, txtTITLE4, myBrush_Impedance, this_pt1, 1f, (this_bottom - this_height), strSplit1);//수분 ECF
                            }
                            #endregion EDEMA 출력
                            m_UCOM.fuSaveLog("체성분변화", "--- 3", m_UCOM.gs_SYS_DebugLog_General);
                            #region 체지방율 출력
                            if (j == 0)
                            {
                                strSplit1 = m_UCOM.GetInterData("pbf_rate");
                            }
                            else
                            {
                                strSplit1 = m_UCOM.dtPrevData.Rows[j - 1]["pbf_rate"].ToString();
                            }

                            if (m_UCOM.CSng(strSplit1) > 0)
                            {
                                // The body fat bar uses the pbf scale and a baseline of 269.
                                this_bottom = 269;
                                this_height = (m_UCOM.CSng(strSplit1) - this_pbf_min) * this_width_pbf;

                                this_height = this_bottom - 2f - this_height;
                                if (this_height == this_bottom)
                                {
                                    this_height = this_bottom;
                                }
                                PointF this_pt1 = new PointF(this_start, this_bottom);
                                m_UCOM.fuDrawLineVerWidthData(this_osGraphics, txtTITLE4, myBrush_Impedance, this_pt1, 1f, (this_bottom - this_height), strSplit1);
                            }
                            #endregion 체지방율 출력
                            m_UCOM.fuSaveLog("체성분변화", "--- 4", m_UCOM.gs_SYS_DebugLog_General);
                            #region 근육량 출력
                            if (j == 0)
                            {
                                strSplit1 = m_UCOM.GetInterData("muscle_quantity");
                            }
                            else
                            {
                                strSplit1 = m_UCOM.dtPrevData.Rows[j - 1]["muscle_quantity"].ToString();
                            }

                            if (m_UCOM.CSng(strSplit1) > 0)
                            {
                                // The muscle bar uses the muscle scale and a baseline of 278.
                                this_bottom = 278;
                                this_height = (m_UCOM.CSng(strSplit1) - this_muscle_min) * this_width_muscle;

                                this_height = this_bottom - 2f - this_height;

                                if (this_height == this_bottom)
                                {
                                    this_height = this_bottom;
                                }
                                PointF this_pt1 = new PointF(this_start, this_bottom);
                                m_UCOM.fuDrawLineVerWidthData(this_osGraphics, txtTITLE4, myBrush_Impedance, this_pt1, 1f, (this_bottom - this_height), strSplit1);
                            }
                            #endregion 근육량 출력
                            m_UCOM.fuSaveLog("체성분변화", "--- 5", m_UCOM.gs_SYS_DebugLog_General);
                            #region 체중 출력
                            if (j == 0)
                            {
                                strSplit1 = m_UCOM.GetInterData("weight");
                            }
                            else
                            {
                                strSplit1 = m_UCOM.dtPrevData.Rows[j - 1]["weight"].ToString();
                            }

                            if (m_UCOM.CSng(strSplit1) > 0)
                            {
                                // The weight bar uses the weight scale and a baseline of 287,
                                // where the date text also starts.
                                this_bottom = 287;
                                this_height = (m_UCOM.CSng(strSplit1) - this_weight_min) * this_width_weight;

                                this_height = this_bottom - 2f - this_height;
                                if (this_height == this_bottom)
                                {
                                    this_height = this_bottom;
                                }

                                PointF this_pt1 = new PointF(this_start, this_bottom);
                                m_UCOM.fuDrawLineVerWidthData(this_osGraphics, txtTITLE4, myBrush_Impedance, this_pt1, 1f, (this_bottom - this_height), strSplit1);//체중
                            }
                            // The column advances once per record, after all four metrics, so
                            // skipped bars do not shift the later columns.
                            this_start = this_start + this_space;
                            #endregion 체중 출력
                        }
                        #endregion 계산은 여기서
                    }
                    catch (Exception ex)
                    {
                        // Logs under a chart-specific tag and swallows the error. The method can
                        // still return true with a partly drawn chart.
                        m_UCOM.fuSaveLog("GetPrintInterfaceData:체성분변화", ex);
                    }

                    // The comment lines use zero offsets on A4 and a Y offset of -16 on letter
                    // paper.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F + 0.0F;
                        m_UCOM.sngCurrentY = 0.0F + 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F + 0.0F;
                        m_UCOM.sngCurrentY = 0.0F - 16.0F;
                    }

                    // The text comes from fuDrawDEXAndBMRComment with the dex_mode and bmr_mode
                    // values and is left-aligned at (187, 288) on both paper types.
                    vStr = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));



                    // The impedance comment text is read from the language data on both paper
                    // types, but only A4 draws it.
                    strSplit1 = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xc357s");

                    // On A4 the impedance comment is wrapped within a width of 150 from (11, 288).
                    // Letter paper skips it and draws only the DEX and BMR text.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.fuDrawTxtData_Area(this_osGraphics, new PointF(11f, 288f), txtTITLE4, myBrush_Impedance, strSplit1, 150);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(187f, 288f), txtTITLE4, myBrush_Impedance, vStr, enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(187f, 288f), txtTITLE4, myBrush_Impedance, vStr, enm_Align.enmLeft, enm_Align.enmVertraight);

                    }


                    //***********************************************************************************
                    //*** 단위 표시
                    //***********************************************************************************
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Both paper types clear the offsets before the unit labels.
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    // Unit labels are printed only on letter paper with a unit mode other than 1.
                    // On A4, or in unit mode 1, this whole block is skipped.
                    if (m_UCOM.gnu_result_paper_a4_letter != 0 && m_UCOM.gnu_SYS_UnitMode != 1)
                    {
                        // "cm" after the height and the unit suffix after the weight are
                        // right-aligned on the header line at y 15.4.
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(107f, 15.4f), txtTITLE2, myBrush_Impedance, "cm", enm_Align.enmRight, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(136.6f + this_w, 15.4f), txtTITLE2, myBrush_Impedance, strUnittype, enm_Align.enmRight, enm_Align.enmVertraight);
                        // A bracketed unit suffix is left-aligned at (123.5, 35.5).
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(123.5f, 35.5f), txtTITLE4, myBrush_Impedance, "[" + strUnittype + "]", enm_Align.enmLeft, enm_Align.enmVertraight);

                        // The first group puts the suffix at x 30.5 for rows 0, 3 and 4 of a 6.7
                        // pitch from y 106, that is at y 106, 126.1 and 132.8. this_l is
                        // multiplied by 0, so the x never changes.
                        this_l = 47.5f;
                        this_t = 6.7f;

                        this_atof = 30.5f;
                        this_y = 106f;
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 0)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 3)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 4)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);

                        // A zero row pitch and a 34 column step give two labels on the y 176 line,
                        // at x 42.5 and 76.5.
                        this_l = 34f;
                        this_t = 0f;

                        this_atof = 42.5f;
                        this_y = 176f;
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 0)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 1), this_y + (this_t * 0)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);

                        // Five labels go down x 30.5 from y 194 with a pitch of 7: 194, 201, 208,
                        // 215 and 222.
                        this_l = 47.5f;
                        this_t = 7f;

                        this_atof = 30.5f;
                        this_y = 194f;
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 0)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 1)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 2)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 3)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 4)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);

                        // The last pair is at x 30.5, at y 253.5 and 262.5, with a pitch of 9.
                        this_l = 0f;
                        this_t = 9f;

                        this_atof = 30.5f;
                        this_y = 253.5f;
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 0)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 1)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                }
                else
                {
                    //***********************************************************************************
                    //*** part03(sheet), 성장도표(sheet)
                    //***********************************************************************************
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Both paper types start the kid sheet with zero offsets.
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    // The kid sheet loads the page 3 templates through the same call and the same
                    // ref outputs as the main sheet.
                    vBool = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage3, sPrintBlackPage3, sPrintPreviewPage3, ref this_hEmf, ref this_Graphics, ref this_osGraphics, ref this_MetaData, ref imgMain);
                    // A failed load leaves this branch at once. The outer catch logs it and
                    // returns false.
                    if (!vBool) { throw new System.ArgumentException("background image load error"); }


                    // Same logo handling as the main sheet: a 1x1 placeholder, replaced when the
                    // logo file exists, disposed in finally.
                    Bitmap bitMap_LOGO_kids = new Bitmap(1, 1);
                    try
                    {
                        bitMap_LOGO_kids.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            bitMap_LOGO_kids = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }
                        using (PictureBox pic_Print = new PictureBox())
                        {
                            #region 로고표시 22*5mm
                            int vInt_Width = 51;
                            int vInt_Height = 12;
                            pic_Print.SizeMode = PictureBoxSizeMode.StretchImage;
                            pic_Print.Size = new Size(vInt_Width, vInt_Height);
                            pic_Print.Image = bitMap_LOGO_kids;
                            // The logo uses the same points as on the main sheet: (146, 20.5) on
                            // A4 and (152.5, 19) on letter paper.
                            if (m_UCOM.gnu_result_paper_a4_letter == 0)
                                this_osGraphics.DrawImage(pic_Print.Image, 146f, 20.5f, vInt_Width, vInt_Height);
                            else
                                this_osGraphics.DrawImage(pic_Print.Image, 152.5f, 19f, vInt_Width, vInt_Height);

                            #endregion 로고표시 22*5mm
                        }
                    }
                    finally
                    {
                        bitMap_LOGO_kids.Dispose();
                    }

                    // These are new brush and pen objects for this branch, with the same colour
                    // and width as in the main sheet.
                    SolidBrush myBrush_Impedance = new SolidBrush(Color.Black);
                    Pen myPen = new Pen(myBrush_Impedance, 0.01f);

                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }

                    // The header block copies the main sheet's points exactly, so both sheets
                    // share the same header geometry.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(27.8f, 15.4f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("received_date"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(19, 9.7f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("id_number"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(90, 9.7f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("mname"), enm_Align.enmLeft, enm_Align.enmVertraight);

                    if (m_UCOM.gnu_SYS_UnitMode == 1)
                    {
                        string strInch = string.Empty;
                        string strFit = string.Empty;
                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref strInch, ref strFit);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(89.4f, 15.4f), txtTITLE1, myBrush_Impedance, strInch, enm_Align.enmRight, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(101f, 15.4f), txtTITLE1, myBrush_Impedance, strFit, enm_Align.enmRight, enm_Align.enmVertraight);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(96.5f, 15.4f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("height"), enm_Align.enmRight, enm_Align.enmVertraight);
                    }
                    this_w = 0;
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(162.1f, 15.4f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("age"), enm_Align.enmRight, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(135.6f, 15.4f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("weight"), enm_Align.enmRight, enm_Align.enmVertraight);

                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(157.1f, 15.4f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("age"), enm_Align.enmRight, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(129.6f, 15.4f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("weight"), enm_Align.enmRight, enm_Align.enmVertraight);
                    }
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(184, 15.4f), txtTITLE1, myBrush_Impedance, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.enmLeft, enm_Align.enmVertraight);

                    // used_program is printed at the top left, (11, 3), unless it is exactly
                    // "CONTACT".
                    if (!m_UCOM.GetInterData("used_program").Equals("CONTACT"))
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(11f, 3.0f), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("used_program"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    }

                    // In this table the code adds the shared offsets to every point itself. On A4
                    // the weight value lands at (43 + 44.3, 48 - 1.5) = (87.3, 46.5), and the
                    // second column is 48 further right, at 135.3.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F + 44.3F;
                        m_UCOM.sngCurrentY = 0.0F - 1.5f;
                        this_space = 48f;
                        this_t = 7.6f;
                        this_l = 43f;
                        this_y = 48f;
                    }
                    else
                    {
                        // Letter paper uses (46.3, -1.8) and a pitch of 6.5, so the first value
                        // lands at (89.3, 46.2).
                        m_UCOM.sngCurrentX = 0.0F + 46.3F;
                        m_UCOM.sngCurrentY = 0.0F - 1.8f;
                        this_space = 48f;
                        this_t = 6.5f;
                        this_l = 43f;
                        this_y = 48f;
                    }
                    // Each table cell is drawn only when positive. The value is centred, and the
                    // range starts 1 left of it, left-aligned, in the regular font.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 0) + m_UCOM.sngCurrentX, this_y + (this_t * 0) + m_UCOM.sngCurrentY), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("weight"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 0) - 1.0f + m_UCOM.sngCurrentX, this_y + (this_t * 0) + m_UCOM.sngCurrentY), txtTITLE2, myBrush_Impedance, "[" + m_UCOM.GetInterData("weight_low_limit") + "~" + m_UCOM.GetInterData("weight_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    // std_weight gets only a value, in the second column of row 0.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("std_weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 1) + m_UCOM.sngCurrentX, this_y + (this_t * 0) + m_UCOM.sngCurrentY), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("std_weight"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 0) + m_UCOM.sngCurrentX, this_y + (this_t * 1) + m_UCOM.sngCurrentY), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("lbm_quantity"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 0) - 1.0f + m_UCOM.sngCurrentX, this_y + (this_t * 1) + m_UCOM.sngCurrentY), txtTITLE2, myBrush_Impedance, "[" + m_UCOM.GetInterData("lbm_low_limit") + "~" + m_UCOM.GetInterData("lbm_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 0) + m_UCOM.sngCurrentX, this_y + (this_t * 2) + m_UCOM.sngCurrentY), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("muscle_quantity"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 0) - 1.0f + m_UCOM.sngCurrentX, this_y + (this_t * 2) + m_UCOM.sngCurrentY), txtTITLE2, myBrush_Impedance, "[" + m_UCOM.GetInterData("muscle_low_limit") + "~" + m_UCOM.GetInterData("muscle_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 0) + m_UCOM.sngCurrentX, this_y + (this_t * 3) + m_UCOM.sngCurrentY), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("bone_slim"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 0) - 1.0f + m_UCOM.sngCurrentX, this_y + (this_t * 3) + m_UCOM.sngCurrentY), txtTITLE2, myBrush_Impedance, "[" + m_UCOM.GetInterData("bone_slim_low") + "~" + m_UCOM.GetInterData("bone_slim_top") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    // tbw is on row 4 and bcm_in_water on row 5 of the first column. The latter
                    // uses the icw limits for its range.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 0) + m_UCOM.sngCurrentX, this_y + (this_t * 4) + m_UCOM.sngCurrentY), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("tbw_quantity"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 0) - 1.0f + m_UCOM.sngCurrentX, this_y + (this_t * 4) + m_UCOM.sngCurrentY), txtTITLE2, myBrush_Impedance, "[" + m_UCOM.GetInterData("tbw_low_limit") + "~" + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 0) + m_UCOM.sngCurrentX, this_y + (this_t * 5) + m_UCOM.sngCurrentY), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("bcm_in_water"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 0) - 1.0f + m_UCOM.sngCurrentX, this_y + (this_t * 5) + m_UCOM.sngCurrentY), txtTITLE2, myBrush_Impedance, "[" + m_UCOM.GetInterData("icw_low") + "~" + m_UCOM.GetInterData("icw_top") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    // The second column holds mbf, msf, mineral, protein and bcm_out_water on rows
                    // 1 to 5.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 1) + m_UCOM.sngCurrentX, this_y + (this_t * 1) + m_UCOM.sngCurrentY), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("mbf_quantity"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 1) - 1.0f + m_UCOM.sngCurrentX, this_y + (this_t * 1) + m_UCOM.sngCurrentY), txtTITLE2, myBrush_Impedance, "[" + m_UCOM.GetInterData("mbf_low_limit") + "~" + m_UCOM.GetInterData("mbf_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    // msf is checked against its own quantity, but its bracket shows sfm_top
                    // together with a text from the language data instead of a low to top range.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("msf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 1) + m_UCOM.sngCurrentX, this_y + (this_t * 2) + m_UCOM.sngCurrentY), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("msf_quantity"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        // Korean and Japanese put the number before the sfm_under text; the other
                        // languages put the text first.
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR || m_UCOM.gnu_SYS_Language == enm_LANGuage.JPN)
                        {
                            m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 1) - 1.0f + m_UCOM.sngCurrentX, this_y + (this_t * 2) + m_UCOM.sngCurrentY), txtTITLE2, myBrush_Impedance, "[" + m_UCOM.GetInterData("sfm_top") + " " + m_LANG.GetMsgValue("MSGBOX", "sfm_under") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 1) - 1.0f + m_UCOM.sngCurrentX, this_y + (this_t * 2) + m_UCOM.sngCurrentY), txtTITLE2, myBrush_Impedance, "[" + m_LANG.GetMsgValue("MSGBOX", "sfm_under") + " " + m_UCOM.GetInterData("sfm_top") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                        }

                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mineral_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 1) + m_UCOM.sngCurrentX, this_y + (this_t * 3) + m_UCOM.sngCurrentY), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("mineral_quantity"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 1) - 1.0f + m_UCOM.sngCurrentX, this_y + (this_t * 3) + m_UCOM.sngCurrentY), txtTITLE2, myBrush_Impedance, "[" + m_UCOM.GetInterData("mineral_low_limit") + "~" + m_UCOM.GetInterData("mineral_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("protein_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 1) + m_UCOM.sngCurrentX, this_y + (this_t * 4) + m_UCOM.sngCurrentY), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("protein_quantity"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 1) - 1.0f + m_UCOM.sngCurrentX, this_y + (this_t * 4) + m_UCOM.sngCurrentY), txtTITLE2, myBrush_Impedance, "[" + m_UCOM.GetInterData("protein_low_limit") + "~" + m_UCOM.GetInterData("protein_top_limit") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 1) + m_UCOM.sngCurrentX, this_y + (this_t * 5) + m_UCOM.sngCurrentY), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("bcm_out_water"), enm_Align.enmCenter, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + (this_space * 1) - 1.0f + m_UCOM.sngCurrentX, this_y + (this_t * 5) + m_UCOM.sngCurrentY), txtTITLE2, myBrush_Impedance, "[" + m_UCOM.GetInterData("ecw_low") + "~" + m_UCOM.GetInterData("ecw_top") + "]", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }


                    // The kid bars use zero offsets and a pitch of 7.2 on A4, and (5.2, -7.2) with
                    // a pitch of 6.4 on letter paper.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                        this_t = 7.2f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F + 5.2F;
                        m_UCOM.sngCurrentY = 0.0F - 7.2f;
                        this_t = 6.4f;
                    }

                    // Bar rows start at y 106. On A4 the five rows are at 106, 113.2, 120.4, 127.6
                    // and 134.8.
                    this_y = 95 + 11;
                    this_space = 1.5f;
                    // Width data for the kid bars comes from this class's own
                    // GetGRAPH_KIDE_WIDTH_Info, not from m_UCOM's width records used on the main
                    // sheet.
                    TALVITEC.GRAPH_WIDTH_Info vInfo = this.GetGRAPH_KIDE_WIDTH_Info();
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // The kid sheet computes each bar position here with GetGraphPercent, from
                        // the five limits and the kid widths, instead of reading a stored
                        // inter_Graph percent. The result string is converted with CSng below.
                        strSplit1 = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("weight"), m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("std_weight")), m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")),
                                vInfo.sngGRAPH_START_POINT,
                                    vInfo.sngGRAPH_MIN_WIDTH,
                                    vInfo.sngGRAPH_LOW_WIDTH,
                                    vInfo.sngGRAPH_STD_WIDTH,
                                    vInfo.sngGRAPH_TOP_WIDTH,
                                    vInfo.sngGRAPH_TOTAL_WIDTH);
                        m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE1, myBrush_Impedance, new PointF(vInfo.sngGRAPH_START_POINT, (this_y + this_t * 0)), new PointF(vInfo.sngGRAPH_TOTAL_WIDTH, (this_y + this_t * 0)), this_space, m_UCOM.CSng(strSplit1), (m_UCOM.GetInterData("weight")));
                        // The weight bar's divider marks use std_weight as the standard, the same
                        // as on the main sheet.
                        m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_y + this_t * 0, m_UCOM.CSng(m_UCOM.GetInterData("weight")), m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("std_weight")), m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")), vInfo.sngGRAPH_START_POINT, vInfo.sngGRAPH_MIN_WIDTH, vInfo.sngGRAPH_LOW_WIDTH, vInfo.sngGRAPH_STD_WIDTH, vInfo.sngGRAPH_TOP_WIDTH, vInfo.sngGRAPH_TOTAL_WIDTH, this_space, 1);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(vInfo.sngGRAPH_TOTAL_WIDTH + 6, (this_y - 3.5f + this_t * 0)), txtTITLE5, myBrush_Impedance, "(%)", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        // BMI again uses the rounded midpoint of low and top, both for the
                        // position and for the divider marks, so the two stay consistent.
                        strSplit1 = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bmi"), m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide(((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2), 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit")),
                                vInfo.sngGRAPH_START_POINT,
                                    vInfo.sngGRAPH_MIN_WIDTH,
                                    vInfo.sngGRAPH_LOW_WIDTH,
                                    vInfo.sngGRAPH_STD_WIDTH,
                                    vInfo.sngGRAPH_TOP_WIDTH,
                                    vInfo.sngGRAPH_TOTAL_WIDTH);
                        m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE1, myBrush_Impedance, new PointF(vInfo.sngGRAPH_START_POINT, (this_y + this_t * 1)), new PointF(vInfo.sngGRAPH_TOTAL_WIDTH, (this_y + this_t * 1)), this_space, m_UCOM.CSng(strSplit1), (m_UCOM.GetInterData("bmi")));
                        m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_y + this_t * 1, m_UCOM.CSng(m_UCOM.GetInterData("bmi")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide(((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2), 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit")), vInfo.sngGRAPH_START_POINT, vInfo.sngGRAPH_MIN_WIDTH, vInfo.sngGRAPH_LOW_WIDTH, vInfo.sngGRAPH_STD_WIDTH, vInfo.sngGRAPH_TOP_WIDTH, vInfo.sngGRAPH_TOTAL_WIDTH, this_space, 1);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(vInfo.sngGRAPH_TOTAL_WIDTH + 6, (this_y - 3.5f + this_t * 1)), txtTITLE5, myBrush_Impedance, "(kg/m²)", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        strSplit1 = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("pbf_rate"), m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide(((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2), 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit")),
                                vInfo.sngGRAPH_START_POINT,
                                    vInfo.sngGRAPH_MIN_WIDTH,
                                    vInfo.sngGRAPH_LOW_WIDTH,
                                    vInfo.sngGRAPH_STD_WIDTH,
                                    vInfo.sngGRAPH_TOP_WIDTH,
                                    vInfo.sngGRAPH_TOTAL_WIDTH);
                        m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE1, myBrush_Impedance, new PointF(vInfo.sngGRAPH_START_POINT, (this_y + this_t * 2)), new PointF(vInfo.sngGRAPH_TOTAL_WIDTH, (this_y + this_t * 2)), this_space, m_UCOM.CSng(strSplit1), (m_UCOM.GetInterData("pbf_rate")));
                        m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_y + this_t * 2, m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide(((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2), 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit")), vInfo.sngGRAPH_START_POINT, vInfo.sngGRAPH_MIN_WIDTH, vInfo.sngGRAPH_LOW_WIDTH, vInfo.sngGRAPH_STD_WIDTH, vInfo.sngGRAPH_TOP_WIDTH, vInfo.sngGRAPH_TOTAL_WIDTH, this_space, 1);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(vInfo.sngGRAPH_TOTAL_WIDTH + 6, (this_y - 3.5f + this_t * 2)), txtTITLE5, myBrush_Impedance, "(%)", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        // The muscle position is computed with GetGraphPercent. Unlike the main
                        // sheet, no extra percentage label is drawn beside it.
                        strSplit1 = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("muscle_quantity"), m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide(((m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit"))) / 2), 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit")),
                                vInfo.sngGRAPH_START_POINT,
                                    vInfo.sngGRAPH_MIN_WIDTH,
                                    vInfo.sngGRAPH_LOW_WIDTH,
                                    vInfo.sngGRAPH_STD_WIDTH,
                                    vInfo.sngGRAPH_TOP_WIDTH,
                                    vInfo.sngGRAPH_TOTAL_WIDTH);
                        m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE1, myBrush_Impedance, new PointF(vInfo.sngGRAPH_START_POINT, (this_y + this_t * 3)), new PointF(vInfo.sngGRAPH_TOTAL_WIDTH, (this_y + this_t * 3)), this_space, m_UCOM.CSng(strSplit1), (m_UCOM.GetInterData("muscle_quantity")));
                        m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_y + this_t * 3, m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide(((m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit"))) / 2), 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit")), vInfo.sngGRAPH_START_POINT, vInfo.sngGRAPH_MIN_WIDTH, vInfo.sngGRAPH_LOW_WIDTH, vInfo.sngGRAPH_STD_WIDTH, vInfo.sngGRAPH_TOP_WIDTH, vInfo.sngGRAPH_TOTAL_WIDTH, this_space, 1);
                        this_atof = (vInfo.sngGRAPH_TOTAL_WIDTH - vInfo.sngGRAPH_START_POINT) * m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent")) / 100;
                        this_atof = (vInfo.sngGRAPH_START_POINT + this_atof);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(vInfo.sngGRAPH_TOTAL_WIDTH + 6, (this_y - 3.5f + this_t * 3)), txtTITLE5, myBrush_Impedance, "(%)", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        strSplit1 = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bone_slim"), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")), m_UCOM.CSng(m_UCOM.GetDivide(((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2), 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")),
                                vInfo.sngGRAPH_START_POINT,
                                    vInfo.sngGRAPH_MIN_WIDTH,
                                    vInfo.sngGRAPH_LOW_WIDTH,
                                    vInfo.sngGRAPH_STD_WIDTH,
                                    vInfo.sngGRAPH_TOP_WIDTH,
                                    vInfo.sngGRAPH_TOTAL_WIDTH);
                        m_UCOM.fuDrawLineData(this_osGraphics, txtTITLE1, myBrush_Impedance, new PointF(vInfo.sngGRAPH_START_POINT, (this_y + this_t * 4)), new PointF(vInfo.sngGRAPH_TOTAL_WIDTH, (this_y + this_t * 4)), this_space, m_UCOM.CSng(strSplit1), (m_UCOM.GetInterData("bone_slim")));
                        m_UCOM.fuDrawDevideLine(this_osGraphics, txtTITLE1, subBrush, this_y + this_t * 4, m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")), m_UCOM.CSng(m_UCOM.GetDivide(((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2), 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")), vInfo.sngGRAPH_START_POINT, vInfo.sngGRAPH_MIN_WIDTH, vInfo.sngGRAPH_LOW_WIDTH, vInfo.sngGRAPH_STD_WIDTH, vInfo.sngGRAPH_TOP_WIDTH, vInfo.sngGRAPH_TOTAL_WIDTH, this_space, 1);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(vInfo.sngGRAPH_TOTAL_WIDTH + 6, (this_y - 3.5f + this_t * 4)), txtTITLE5, myBrush_Impedance, "(%)", enm_Align.enmLeft, enm_Align.enmVertraight);
                    }

                    //***********************************************************************************
                    //*** 눈금
                    //***********************************************************************************
                    this_l = vInfo.sngGRAPH_START_POINT;
                    // Graduation marks start at y 101.5 and keep the bar pitch, so each mark row
                    // sits 4.5 above its bar.
                    this_y = 101.5f;
                    this_space = 1.5f;

                    // The same guards and integer arguments as on the main sheet (70, 0, 10, 70,
                    // 70), but the kid width data is passed.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(this_osGraphics, txtTITLE5, myBrush_Impedance, new PointF(this_l, (this_y + this_t * 0)), 70, enm_Graduation.enmWeight,
                                    vInfo.sngGRAPH_START_POINT,
                                    vInfo.sngGRAPH_MIN_WIDTH,
                                    vInfo.sngGRAPH_LOW_WIDTH,
                                    vInfo.sngGRAPH_STD_WIDTH,
                                    vInfo.sngGRAPH_TOP_WIDTH,
                                    vInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(this_osGraphics, txtTITLE5, myBrush_Impedance, new PointF(this_l, (this_y + this_t * 1)), 0, enm_Graduation.enmBmi,
                                    vInfo.sngGRAPH_START_POINT,
                                    vInfo.sngGRAPH_MIN_WIDTH,
                                    vInfo.sngGRAPH_LOW_WIDTH,
                                    vInfo.sngGRAPH_STD_WIDTH,
                                    vInfo.sngGRAPH_TOP_WIDTH,
                                    vInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(this_osGraphics, txtTITLE5, myBrush_Impedance, new PointF(this_l, (this_y + this_t * 2)), 10, enm_Graduation.enmBfmRate,
                                    vInfo.sngGRAPH_START_POINT,
                                    vInfo.sngGRAPH_MIN_WIDTH,
                                    vInfo.sngGRAPH_LOW_WIDTH,
                                    vInfo.sngGRAPH_STD_WIDTH,
                                    vInfo.sngGRAPH_TOP_WIDTH,
                                    vInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(this_osGraphics, txtTITLE5, myBrush_Impedance, new PointF(this_l, (this_y + this_t * 3)), 70, enm_Graduation.enmSlm,
                                    vInfo.sngGRAPH_START_POINT,
                                    vInfo.sngGRAPH_MIN_WIDTH,
                                    vInfo.sngGRAPH_LOW_WIDTH,
                                    vInfo.sngGRAPH_STD_WIDTH,
                                    vInfo.sngGRAPH_TOP_WIDTH,
                                    vInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(this_osGraphics, txtTITLE5, myBrush_Impedance, new PointF(this_l, (this_y + this_t * 4)), 70, enm_Graduation.enmSmm,
                                    vInfo.sngGRAPH_START_POINT,
                                    vInfo.sngGRAPH_MIN_WIDTH,
                                    vInfo.sngGRAPH_LOW_WIDTH,
                                    vInfo.sngGRAPH_STD_WIDTH,
                                    vInfo.sngGRAPH_TOP_WIDTH,
                                    vInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    //***********************************************************************************
                    //*** 체형타입
                    //***********************************************************************************
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Letter paper shifts the body type text by (4, -11.5).
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F + 4;
                        m_UCOM.sngCurrentY = 0.0F - 11.5F;
                    }
                    strSplit1 = string.Empty;
                    // Only the last character of Kiko_fatXY_ext is used. For example, a value
                    // ending in "3" passes "3". An empty value makes Substring throw, and the
                    // whole method then returns false.
                    vStr = m_UCOM.GetInterData("Kiko_fatXY_ext");
                    vStr = vStr.Substring(vStr.Length - 1, 1);
                    // fuGetBodyTypeComment_kiko receives an empty first argument, that character
                    // and bujong_judge, and may set strSplit1 through ref.
                    vStr = m_UCOM.fuGetBodyTypeComment_kiko(m_LANG, string.Empty, vStr, m_UCOM.GetInterData("bujong_judge"), ref strSplit1);
                    // The kid body type text is left-aligned at (127, 140.5) in an 11-point bold
                    // font, without the leader lines drawn on the main sheet.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(127, 140.5f), new Font(m_UCOM.gs_FontName, 11, FontStyle.Bold), myBrush_Impedance, vStr, enm_Align.enmLeft, enm_Align.enmVertraight);

                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    else
                    {
                        // Letter paper shifts the small value grid by (5, -13).
                        m_UCOM.sngCurrentX = 0.0F + 5;
                        m_UCOM.sngCurrentY = 0.0F - 13.0f;

                    }
                    // A 3-column grid from x 129 with a 31 step and rows 4.5 apart from y 150. bmr
                    // and calory fill the first column, bcm and body_age the second, all centred.
                    this_atof = 129f;
                    this_y = 150f;
                    this_l = 31f;
                    this_t = 4.5f;
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + this_l * 0, this_y + this_t * 0), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("bmr"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + this_l * 0, this_y + this_t * 1), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("calory"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + this_l * 1, this_y + this_t * 0), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("bcm"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + this_l * 1, this_y + this_t * 1), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("body_age"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    // The third column is 4.5 further right (x 195.5). It shows fat formatted by
                    // GetDivide with 0, 1 and true.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + this_l * 2 + 4.5f, this_y + this_t * 0), txtTITLE1, myBrush_Impedance, m_UCOM.GetDivide(m_UCOM.GetInterData("fat"), 0, 1, true), enm_Align.enmCenter, enm_Align.enmVertraight);


                    // whr_rate appears under fat only when it is positive; the other grid cells
                    // are drawn without a guard.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + this_l * 2 + 4.5f, this_y + this_t * 1), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("whr_rate"), enm_Align.enmCenter, enm_Align.enmVertraight);

                    }
                    // Letter paper shifts the tick marks by (4.5, -15).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F + 4.5f;
                        m_UCOM.sngCurrentY = 0.0F - 15.0F;
                    }

                    // A grade of 1, 2 or 3 puts a "V" at x 126.2, 135.7 or 145.7 on the y 173.8
                    // line. Any other value, including 0 or text that does not convert, leaves the
                    // row unmarked.
                    switch (m_UCOM.CInt(m_UCOM.GetInterData("mineral_grade")))
                    {
                        case 1:
                            m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(126.2f, 173.8f), txtTITLE1, myBrush_Impedance, "V", enm_Align.enmRight, enm_Align.enmVerBottom);
                            break;
                        case 2:
                            m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(135.7f, 173.8f), txtTITLE1, myBrush_Impedance, "V", enm_Align.enmRight, enm_Align.enmVerBottom);
                            break;
                        case 3:
                            m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(145.7f, 173.8f), txtTITLE1, myBrush_Impedance, "V", enm_Align.enmRight, enm_Align.enmVerBottom);
                            break;
                    }
                    // Protein grades use the same three x positions on the y 181.2 line.
                    switch (m_UCOM.CInt(m_UCOM.GetInterData("protein_grade")))
                    {
                        case 1:
                            m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(126.2f, 181.2f), txtTITLE1, myBrush_Impedance, "V", enm_Align.enmRight, enm_Align.enmVerBottom);
                            break;
                        case 2:
                            m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(135.7f, 181.2f), txtTITLE1, myBrush_Impedance, "V", enm_Align.enmRight, enm_Align.enmVerBottom);
                            break;
                        case 3:
                            m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(145.7f, 181.2f), txtTITLE1, myBrush_Impedance, "V", enm_Align.enmRight, enm_Align.enmVerBottom);
                            break;
                    }

                    // The bcm tick goes left (174) when below bcm_low and right (193.6) when above
                    // bcm_top. Otherwise it goes in the middle (184.1). The tests are strict, so a
                    // value equal to either limit counts as middle.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) < m_UCOM.CSng(m_UCOM.GetInterData("bcm_low")))
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(174, 173.8f), txtTITLE1, myBrush_Impedance, "V", enm_Align.enmRight, enm_Align.enmVerBottom);
                    }
                    else if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) > m_UCOM.CSng(m_UCOM.GetInterData("bcm_top")))
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(193.6f, 173.8f), txtTITLE1, myBrush_Impedance, "V", enm_Align.enmRight, enm_Align.enmVerBottom);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(184.1f, 173.8f), txtTITLE1, myBrush_Impedance, "V", enm_Align.enmRight, enm_Align.enmVerBottom);
                    }


                    //체형 판정
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    else
                    {
                        // Letter paper shifts the segmental judgment grid by (4.5, -18).
                        m_UCOM.sngCurrentX = 0.0F + 4.5f;
                        m_UCOM.sngCurrentY = 0.0F - 18.0F;
                    }
                    // Segment rows start at y 215.8 and are 4.85 apart. this_t is only ever
                    // multiplied by 0 here, so every row keeps x 129 for the value, 129.5 for the
                    // unit and 136.5 for the judgment.
                    this_atof = 129;
                    this_y = 215.8f;
                    this_l = 0.5f;
                    this_t = 4.85f;
                    //근육발률
                    string strResultPart = m_UCOM.GetInterData("muscle_grade_i") + m_UCOM.GetInterData("muscle_grade_ii");
                    // Each of the five rows shows the value, the unit suffix and a judgment word.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0), this_y + (4.85f * 0)), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("left_hand_muscle"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l, this_y + (4.85f * 0)), txtTITLE2, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                    // The two grade fields are joined into one string, and characters 0 to 4 give
                    // the digits for left hand, right hand, left foot, right foot and trunk. The
                    // joined string needs at least five characters, otherwise Substring throws and
                    // the method returns false.
                    strSplit1 = strResultPart.Substring(0, 1);
                    // Each digit is converted with CInt and mapped to text through the
                    // INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE section.
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strSplit1));
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l + 7, this_y + (4.85f * 0)), txtTITLE2, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);

                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0), this_y + (4.85f * 1)), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("right_hand_muscle"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l, this_y + (4.85f * 1)), txtTITLE2, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                    // The second character is the right hand digit.
                    strSplit1 = strResultPart.Substring(1, 1);
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strSplit1));
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l + 7, this_y + (4.85f * 1)), txtTITLE2, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);

                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0), this_y + (4.85f * 2)), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("left_foot_muscle"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l, this_y + (4.85f * 2)), txtTITLE2, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                    // The third character is the left foot digit.
                    strSplit1 = strResultPart.Substring(2, 1);
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strSplit1));
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l + 7, this_y + (4.85f * 2)), txtTITLE2, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);

                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0), this_y + (4.85f * 3)), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("right_foot_muscle"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l, this_y + (4.85f * 3)), txtTITLE2, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                    // The fourth character is the right foot digit.
                    strSplit1 = strResultPart.Substring(3, 1);
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strSplit1));
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l + 7, this_y + (4.85f * 3)), txtTITLE2, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);

                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0), this_y + (4.85f * 4)), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("trunk_muscle"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l, this_y + (4.85f * 4)), txtTITLE2, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                    // The fifth character is the trunk digit.
                    strSplit1 = strResultPart.Substring(4, 1);
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strSplit1));
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l + 7, this_y + (4.85f * 4)), txtTITLE2, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);

                    // The second segment grid has the same rows but is moved to x 182 for the
                    // value, 182.5 for the unit and 189.5 for the judgment.
                    this_atof = 182;
                    this_y = 215.8f;
                    this_l = 0.5f;
                    this_t = 4.85f;
                    //부위 비만				
                    if (m_UCOM.gbu_SYS_MBF_Judge_Check)
                    {
                        // When gbu_SYS_MBF_Judge_Check is set, the stored mbf_grade_i and
                        // mbf_grade_ii strings are joined and used as they are.
                        strResultPart = m_UCOM.GetInterData("mbf_grade_i") + m_UCOM.GetInterData("mbf_grade_ii");
                    }
                    else
                    {
                        // Otherwise the digit string is produced by fuGetMBFJudge from right-side
                        // and trunk low and top limits plus the five segment values. Here too at
                        // least five characters are read below.
                        strResultPart = m_UCOM.fuGetMBFJudge(m_UCOM.GetInterData("part_right_hand_mbf_low"), m_UCOM.GetInterData("part_right_hand_mbf_top"),
                                                                                               m_UCOM.GetInterData("part_right_foot_mbf_low"), m_UCOM.GetInterData("part_right_foot_mbf_top"),
                                                                                               m_UCOM.GetInterData("part_trunk_mbf_low"), m_UCOM.GetInterData("part_trunk_mbf_top"),
                                                                                               m_UCOM.GetInterData("left_hand_bmf"), m_UCOM.GetInterData("right_hand_mbf"),
                                                                                               m_UCOM.GetInterData("left_foot_mbf"), m_UCOM.GetInterData("right_foot_mbf"), m_UCOM.GetInterData("trunk_mbf"));
                    }
                    // The left hand value is read under the left_hand_bmf key, which is also
                    // passed to fuGetMBFJudge above; the other segments use *_mbf keys.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0), this_y + (4.85f * 0)), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("left_hand_bmf"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l, this_y + (4.85f * 0)), txtTITLE2, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                    // The mbf digits are mapped through the INI_CONTROL_TARGET section instead of
                    // the section used for the muscle grid.
                    strSplit1 = strResultPart.Substring(0, 1);
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strSplit1));
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l + 7, this_y + (4.85f * 0)), txtTITLE2, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);

                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0), this_y + (4.85f * 1)), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("right_hand_mbf"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l, this_y + (4.85f * 1)), txtTITLE2, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                    strSplit1 = strResultPart.Substring(1, 1);
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strSplit1));
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l + 7, this_y + (4.85f * 1)), txtTITLE2, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);

                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0), this_y + (4.85f * 2)), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("left_foot_mbf"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l, this_y + (4.85f * 2)), txtTITLE2, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                    strSplit1 = strResultPart.Substring(2, 1);
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strSplit1));
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l + 7, this_y + (4.85f * 2)), txtTITLE2, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);

                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0), this_y + (4.85f * 3)), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("right_foot_mbf"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l, this_y + (4.85f * 3)), txtTITLE2, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                    strSplit1 = strResultPart.Substring(3, 1);
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strSplit1));
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l + 7, this_y + (4.85f * 3)), txtTITLE2, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);

                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0), this_y + (4.85f * 4)), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("trunk_mbf"), enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l, this_y + (4.85f * 4)), txtTITLE2, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                    strSplit1 = strResultPart.Substring(4, 1);
                    strSplit1 = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strSplit1));
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_t * 0) + this_l + 7, this_y + (4.85f * 4)), txtTITLE2, myBrush_Impedance, strSplit1, enm_Align.enmLeft, enm_Align.enmVertraight);

                    //***********************************************************************************
                    //*** 변화추이
                    //***********************************************************************************
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F + 4.5f;
                        m_UCOM.sngCurrentY = 0.0F - 16.5f;
                    }


                    // A negative pitch makes each later row sit higher. On A4 the current record
                    // is drawn at y 205.5 and the one earlier record at 198.9.
                    this_t = -6.6f;
                    this_y = 205.5f;

                    // this_count is 0 for the current record and becomes 1 before the earlier
                    // record. That row is read as Rows[this_count - 1], which is the first row.
                    int this_count = 0;
                    int intPastCount = m_UCOM.dtPrevData.Rows.Count;

                    //*** 측정일자
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(132.5f, this_y + (this_t * this_count)), txtTITLE1, myBrush_Impedance, String.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date"))), enm_Align.enmRight, enm_Align.enmVerBottom);
                    //*** 체중
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(152.6f, this_y + (this_t * this_count)), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("weight"), enm_Align.enmRight, enm_Align.enmVerBottom);
                    //*** 체질량율
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(170.3f, this_y + (this_t * this_count)), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("pbf_rate"), enm_Align.enmRight, enm_Align.enmVerBottom);
                    //*** 골격근량
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(188.3f, this_y + (this_t * this_count)), txtTITLE1, myBrush_Impedance, m_UCOM.GetInterData("muscle_quantity"), enm_Align.enmRight, enm_Align.enmVerBottom);
                    this_count++;
                    // At most one earlier record is shown, and only when dtPrevData has rows. Its
                    // date goes through CDate and the configured date format; the other three
                    // cells are raw column text.
                    if (intPastCount > 0)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(132.5f, this_y + (this_t * this_count)), txtTITLE1, myBrush_Impedance, String.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[this_count - 1]["received_date"].ToString())), enm_Align.enmRight, enm_Align.enmVerBottom);
                        //*** 체중
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(152.6f, this_y + (this_t * this_count)), txtTITLE1, myBrush_Impedance, m_UCOM.dtPrevData.Rows[this_count - 1]["weight"].ToString(), enm_Align.enmRight, enm_Align.enmVerBottom);
                        //*** 체질량율
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(170.3f, this_y + (this_t * this_count)), txtTITLE1, myBrush_Impedance, m_UCOM.dtPrevData.Rows[this_count - 1]["pbf_rate"].ToString(), enm_Align.enmRight, enm_Align.enmVerBottom);
                        //*** 골격근량
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(188.3f, this_y + (this_t * this_count)), txtTITLE1, myBrush_Impedance, m_UCOM.dtPrevData.Rows[this_count - 1]["muscle_quantity"].ToString(), enm_Align.enmRight, enm_Align.enmVerBottom);
                    }


                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // The kid impedance grid is moved by (-32, 82) on A4 and (-26, 64) on
                        // letter paper.
                        m_UCOM.sngCurrentX = 0.0F - 32F;
                        m_UCOM.sngCurrentY = 0.0F + 82F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F - 26F;
                        m_UCOM.sngCurrentY = 0.0F + 64F;
                    }

                    // On this sheet this_t is the column pitch, 7 instead of 9, and the row pitch
                    // 3.5 is written as a literal in each call.
                    this_t = 7;
                    string strDataHead = "*";
                    this_l = 134;
                    this_y = 172;
                    strSplit1 = m_UCOM.GetInterData("bca_main_set");
                    // The same rule for the asterisk marker as on the main sheet: more than four
                    // characters, and a fourth digit from 1 to 3.
                    if (strSplit1.Length > 4)
                    {
                        strSplit1 = strSplit1.Substring(3, 1);
                        if (m_UCOM.CInt(strSplit1) > 0 && m_UCOM.CInt(strSplit1) <= 3)
                        {
                            strDataHead = m_UCOM.fuFormatSetLengthChar(strDataHead, m_UCOM.CInt(strSplit1), '*', enm_Direction.enmLeftFill);
                        }
                        else
                            strDataHead = string.Empty;
                    }
                    else
                        strDataHead = string.Empty;

                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l, this_y - 4), txtTITLE1, myBrush_Impedance, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + 22, this_y - 4), txtTITLE2, myBrush_Impedance, "( " + m_UCOM.GetInterData("impedance") + "Ω ) " + strDataHead, enm_Align.enmLeft, enm_Align.enmVertraight);
                    // The header rule ends at 134 + 5 + 7 * 7 = 188, the centre of the last
                    // column.
                    m_UCOM.fuDrawLine(this_osGraphics, myPen, new PointF(this_l, this_y + 3.5f), new PointF(this_l + 5 + (this_t * 7), this_y + 3.5f));
                    // The vertical divider repeats the main sheet's rule: x 145 from y 172 to 172
                    // + 21 + 1 = 194.
                    m_UCOM.fuDrawLine(this_osGraphics, myPen, new PointF(this_l + 11, (this_y)), new PointF(this_l + 11, (this_y + (3.5f * 6) + 1)));

                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l, this_y), txtTITLE3, myBrush_Impedance, m_LANG.GetMsgValue("INI_STUDY_PART", "freq"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    this_y = this_y + 5;
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 0, this_y + (3.5f * 0)), txtTITLE3, myBrush_Impedance, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 0, this_y + (3.5f * 1)), txtTITLE3, myBrush_Impedance, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 0, this_y + (3.5f * 2)), txtTITLE3, myBrush_Impedance, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 0, this_y + (3.5f * 3)), txtTITLE3, myBrush_Impedance, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.enmLeft, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 0, this_y + (3.5f * 4)), txtTITLE3, myBrush_Impedance, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.enmLeft, enm_Align.enmVertraight);

                    this_l = this_l + 19;
                    this_y = this_y - 5;
                    // Column centres are 153, 160, 167, 174, 181 and 188. The 250K and 550K
                    // headers are shifted 1 right, as on the main sheet.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 0, this_y + (3.5f * 0)), txtTITLE3, myBrush_Impedance, "1K", enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 1, this_y + (3.5f * 0)), txtTITLE3, myBrush_Impedance, "5K", enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 2, this_y + (3.5f * 0)), txtTITLE3, myBrush_Impedance, "50K", enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 3 + 1, this_y + (3.5f * 0)), txtTITLE3, myBrush_Impedance, "250K", enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 4 + 1, this_y + (3.5f * 0)), txtTITLE3, myBrush_Impedance, "550K", enm_Align.enmCenter, enm_Align.enmVertraight);
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 5, this_y + (3.5f * 0)), txtTITLE3, myBrush_Impedance, "1M", enm_Align.enmCenter, enm_Align.enmVertraight);
                    this_y = this_y + 5;
                    // The value rows follow the same order as the row labels: right hand, left
                    // hand, trunk, right foot, left foot.
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 0, this_y + (3.5f * 0)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_hand_impedance_1k"), enm_Align.enmCenter, enm_Align.enmVertraight);//1k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 1, this_y + (3.5f * 0)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.enmCenter, enm_Align.enmVertraight);//5k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 2, this_y + (3.5f * 0)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.enmCenter, enm_Align.enmVertraight);//50k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 3, this_y + (3.5f * 0)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.enmCenter, enm_Align.enmVertraight);//250k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 4, this_y + (3.5f * 0)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_hand_impedance_550k"), enm_Align.enmCenter, enm_Align.enmVertraight);//550k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 5, this_y + (3.5f * 0)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_hand_impedance_1m"), enm_Align.enmCenter, enm_Align.enmVertraight);//1m

                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 0, this_y + (3.5f * 1)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_hand_impedance_1k"), enm_Align.enmCenter, enm_Align.enmVertraight);//1k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 1, this_y + (3.5f * 1)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.enmCenter, enm_Align.enmVertraight);//5k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 2, this_y + (3.5f * 1)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.enmCenter, enm_Align.enmVertraight);//50k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 3, this_y + (3.5f * 1)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.enmCenter, enm_Align.enmVertraight);//250k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 4, this_y + (3.5f * 1)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_hand_impedance_550k"), enm_Align.enmCenter, enm_Align.enmVertraight);//550k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 5, this_y + (3.5f * 1)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_hand_impedance_1m"), enm_Align.enmCenter, enm_Align.enmVertraight);//1m

                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 0, this_y + (3.5f * 2)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("trunk_impedance_1k"), enm_Align.enmCenter, enm_Align.enmVertraight);//1k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 1, this_y + (3.5f * 2)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.enmCenter, enm_Align.enmVertraight);//5k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 2, this_y + (3.5f * 2)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.enmCenter, enm_Align.enmVertraight);//50k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 3, this_y + (3.5f * 2)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.enmCenter, enm_Align.enmVertraight);//250k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 4, this_y + (3.5f * 2)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.enmCenter, enm_Align.enmVertraight);//550k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 5, this_y + (3.5f * 2)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("trunk_impedance_1m"), enm_Align.enmCenter, enm_Align.enmVertraight);//1m

                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 0, this_y + (3.5f * 3)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_foot_impedance_1k"), enm_Align.enmCenter, enm_Align.enmVertraight);//1k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 1, this_y + (3.5f * 3)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.enmCenter, enm_Align.enmVertraight);//5k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 2, this_y + (3.5f * 3)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.enmCenter, enm_Align.enmVertraight);//50k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 3, this_y + (3.5f * 3)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.enmCenter, enm_Align.enmVertraight);//250k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 4, this_y + (3.5f * 3)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_foot_impedance_550k"), enm_Align.enmCenter, enm_Align.enmVertraight);//550k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 5, this_y + (3.5f * 3)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("right_foot_impedance_1m"), enm_Align.enmCenter, enm_Align.enmVertraight);//1m

                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 0, this_y + (3.5f * 4)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_foot_impedance_1k"), enm_Align.enmCenter, enm_Align.enmVertraight);//1k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 1, this_y + (3.5f * 4)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.enmCenter, enm_Align.enmVertraight);//5k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 2, this_y + (3.5f * 4)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.enmCenter, enm_Align.enmVertraight);//50k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 3, this_y + (3.5f * 4)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.enmCenter, enm_Align.enmVertraight);//250k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 4, this_y + (3.5f * 4)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_foot_impedance_550k"), enm_Align.enmCenter, enm_Align.enmVertraight);//550k
                    m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_l + this_t * 5, this_y + (3.5f * 4)), txtTITLE3, myBrush_Impedance, m_UCOM.GetInterData("left_foot_impedance_1m"), enm_Align.enmCenter, enm_Align.enmVertraight);//1m


                    //***********************************************************************************
                    //*** 2차원바코드
                    //***********************************************************************************
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Letter paper shifts the image by (5, -14). The shifts are added
                        // explicitly to the DrawImage point below.
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F + 5;
                        m_UCOM.sngCurrentY = 0.0F - 14.0F;

                    }
                    // Called with the same arguments as on the main sheet, before the file check.
                    m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_KgLb("MW", strTempQRFilePath);

                    // The logo variable is reused for this image; its earlier bitmap was already
                    // disposed in the logo's finally. A fresh 1x1 placeholder ensures the finally
                    // below has something to dispose.
                    bitMap_LOGO_kids = new Bitmap(1, 1);
                    try
                    {
                        bitMap_LOGO_kids.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (File.Exists(strTempQRFilePath))
                        {
                            bitMap_LOGO_kids = new Bitmap(strTempQRFilePath);
                            using (PictureBox pic_Print = new PictureBox())
                            {
                                #region QRCode표시
                                int vInt_Width = 27;
                                int vInt_Height = 27;
                                pic_Print.SizeMode = PictureBoxSizeMode.StretchImage;
                                pic_Print.Size = new Size(vInt_Width, vInt_Height);
                                pic_Print.Image = bitMap_LOGO_kids;
                                // The 27 by 27 image lands at (166, 244) on A4 and (171, 230) on
                                // letter paper.
                                this_osGraphics.DrawImage(pic_Print.Image, 166f + m_UCOM.sngCurrentX, 244f + m_UCOM.sngCurrentY, vInt_Width, vInt_Height);
                                string strMemo_QRCode = m_LANG.GetMsgValue("MSGBOX", "qrcode_help_up");
                                // This sheet uses the qrcode_help_up message, wrapped within 52
                                // from (157, 275), instead of the main sheet's text and width.
                                m_UCOM.fuDrawTxtData_Area(this_osGraphics, new PointF(157f, 275f), txtTITLE3, myBrush_Impedance, strMemo_QRCode, 52);

                                #endregion QRCode표시
                            }
                        }
                    }
                    finally
                    {
                        bitMap_LOGO_kids.Dispose();
                    }

                    //***********************************************************************************
                    //**
                    //***********************************************************************************
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // The same comment block as the main sheet, with the same paper rules.
                        m_UCOM.sngCurrentX = 0.0F + 0.0F;
                        m_UCOM.sngCurrentY = 0.0F + 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F + 0.0F;
                        m_UCOM.sngCurrentY = 0.0F - 16.0F;
                    }

                    // As on the main sheet, letter paper gets only the DEX and BMR text, not the
                    // impedance comment.
                    vStr = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));



                    strSplit1 = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xc357s");

                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.fuDrawTxtData_Area(this_osGraphics, new PointF(11f, 288f), txtTITLE4, myBrush_Impedance, strSplit1, 150);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(187f, 288f), txtTITLE4, myBrush_Impedance, vStr, enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(187f, 288f), txtTITLE4, myBrush_Impedance, vStr, enm_Align.enmLeft, enm_Align.enmVertraight);

                    }


                    //***********************************************************************************
                    //*** 인체모형도 
                    //***********************************************************************************
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Both paper types start the image block with zero offsets.
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F + 0.0F;
                        m_UCOM.sngCurrentY = -1.0F + 1;
                    }

                    // Three 1x1 placeholders, one for each possible image, so each finally has a
                    // bitmap to dispose even when a file is missing.
                    Bitmap bitMap_SkinModel01 = new Bitmap(1, 1);
                    Bitmap bitMap_SkinModel02 = new Bitmap(1, 1);
                    Bitmap bitMap_SkinModel03 = new Bitmap(1, 1);
                    string strKIDOnly_MainFile = string.Empty;
                    string strKIDOnly_SubFile = string.Empty;
                    string strKIDOnly_ControlFile = string.Empty;
                    // man_age decides whether the body images and the growth chart dots are drawn.
                    // The growth chart below also clamps it.
                    int vInt_ManAge = m_UCOM.CInt(m_UCOM.GetInterData("man_age"));

                    // Ages of 18 and over skip the three images and the growth chart dots
                    // entirely.
                    if (vInt_ManAge < 18)
                    {
                        // GetKikoResultSheet fills the main, sub and control image paths through
                        // ref from the sex code and bIsReal.
                        m_UCOM.GetKikoResultSheet(m_UCOM.CInt(m_UCOM.GetInterData("sex")), bIsReal, ref strKIDOnly_MainFile, ref strKIDOnly_SubFile, ref strKIDOnly_ControlFile);
                        // Letter paper moves each image up by a different amount: 1 for the main
                        // image, 8 for the sub image and 17 for the control image. The offsets are
                        // added explicitly to the DrawImage points.
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0F;
                            m_UCOM.sngCurrentY = 0.0F;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0F;
                            m_UCOM.sngCurrentY = 0.0F - 1.0F;
                        }
                        try
                        {
                            bitMap_SkinModel01.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                            // A missing main image file is skipped silently; the other two images
                            // are still tried.
                            if (File.Exists(strKIDOnly_MainFile))
                            {
                                bitMap_SkinModel01 = new Bitmap(strKIDOnly_MainFile);
                                using (PictureBox pic_Print = new PictureBox())
                                {
                                    #region 메인 이미지 표시
                                    pic_Print.SizeMode = PictureBoxSizeMode.StretchImage;
                                    pic_Print.Size = new Size(487, 337);
                                    pic_Print.Image = bitMap_SkinModel01;
                                    // The main image is drawn 80 by 67.7 at (14.5, 55) on A4. The
                                    // PictureBox size of 487 by 337 only holds the image and does
                                    // not affect the drawn size.
                                    this_osGraphics.DrawImage(pic_Print.Image, 14.5f + m_UCOM.sngCurrentX, 55f + m_UCOM.sngCurrentY, 80, 67.7f);
                                    #endregion 메인 이미지 표시
                                }
                            }
                        }
                        finally
                        {
                            // Disposes the loaded image, or the placeholder when none was loaded.
                            bitMap_SkinModel01.Dispose();
                        }
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0F;
                            m_UCOM.sngCurrentY = 0.0F;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0F;
                            m_UCOM.sngCurrentY = 0.0F - 8.0F;
                        }
                        try
                        {
                            bitMap_SkinModel02.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                            if (File.Exists(strKIDOnly_SubFile))
                            {
                                bitMap_SkinModel02 = new Bitmap(strKIDOnly_SubFile);
                                using (PictureBox pic_Print = new PictureBox())
                                {
                                    #region 보조 이미지 표시
                                    pic_Print.SizeMode = PictureBoxSizeMode.StretchImage;
                                    pic_Print.Size = new Size(487, 337);
                                    pic_Print.Image = bitMap_SkinModel02;
                                    // The sub image uses the same size, lower at y 144 (136 on
                                    // letter paper).
                                    this_osGraphics.DrawImage(pic_Print.Image, 14.5f + m_UCOM.sngCurrentX, 144f + m_UCOM.sngCurrentY, 80, 67.7f);
                                    #endregion 보조 이미지 표시
                                }
                            }
                        }
                        finally
                        {
                            bitMap_SkinModel02.Dispose();
                        }
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0F;
                            m_UCOM.sngCurrentY = 0.0F;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0F;
                            // The control image gets the largest letter shift, -17.
                            m_UCOM.sngCurrentY = 0.0F - 17.0F;
                        }
                        try
                        {
                            bitMap_SkinModel03.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                            if (File.Exists(strKIDOnly_ControlFile))
                            {
                                bitMap_SkinModel03 = new Bitmap(strKIDOnly_ControlFile);
                                using (PictureBox pic_Print = new PictureBox())
                                {
                                    #region 분류별 이미지
                                    pic_Print.SizeMode = PictureBoxSizeMode.StretchImage;
                                    pic_Print.Size = new Size(448, 185);
                                    pic_Print.Image = bitMap_SkinModel03;
                                    // The control image is drawn 81.45 by 33.63 at (14, 229) on
                                    // A4, (14, 212) on letter paper.
                                    this_osGraphics.DrawImage(pic_Print.Image, 14F + m_UCOM.sngCurrentX, 229F + m_UCOM.sngCurrentY, 81.45f, 33.63f);
                                    #endregion 분류별 이미지
                                }
                            }
                        }
                        finally
                        {
                            bitMap_SkinModel03.Dispose();
                        }
                    }


                    //***********************************************************************************
                    //*** 키,몸무게 그래프
                    //***********************************************************************************
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;

                    }



                    // Height and weight are read as floats for the growth chart, separately from
                    // the strings drawn above.
                    float this_height_Val = m_UCOM.CSng(m_UCOM.GetInterData("height"));
                    float this_weight_Val = m_UCOM.CSng(m_UCOM.GetInterData("weight"));
                    // Unit mode 1 converts inches to centimetres and pounds to kilograms. For
                    // example, 55 in becomes 139.7 cm and 77 lb about 34.93 kg, so the chart
                    // always works in metric values.
                    if (m_UCOM.gnu_SYS_UnitMode == 1)
                    {
                        this_height_Val = m_UCOM.CSng(m_UCOM.GetInterData("height")) * 2.54F;
                        this_weight_Val = m_UCOM.CSng(m_UCOM.GetInterData("weight")) / 2.204623F;
                    }

                    float this_x_Val = 0;
                    float this_y_Val = 0;

                    // The dots use the same under-18 rule as the images. Language then picks one
                    // of two chart grids.
                    if (vInt_ManAge < 18)
                    {
                        // The Korean grid has x = 17 + 4.1 * age and y = 119.4 - 0.56 * (height -
                        // 70).
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            //1~9살	                            
                            this_l = 17;
                            this_t = 119.4f;
                            this_space = 4.1f;
                            this_height = 0.56f;

                            this_x_Val = 0;
                            this_y_Val = 70;

                            // Ages under 1 are raised to 1 so that the dot cannot fall left of the
                            // chart.
                            if (vInt_ManAge < 1)
                            {
                                vInt_ManAge = 1;
                            }
                            // Height is clamped to 75 to 185. For example, 200 becomes 185, which
                            // gives y = 119.4 - 0.56 * 115 = 55.
                            if (this_height_Val < 75)
                            {
                                this_height_Val = 75;
                            }
                            else if (this_height_Val > 185)
                            {
                                this_height_Val = 185;
                            }
                        }
                        else
                        {
                            //5~15살	                            
                            this_l = 18.4f;
                            // The other grid starts at age 3 on x and height 85 on y: x = 18.4 +
                            // 4.44 * (age - 3) and y = 118.3 - 0.56 * (height - 85).
                            this_t = 118.3f;
                            this_space = 4.44f;
                            this_height = 0.56f;

                            this_x_Val = 3;
                            this_y_Val = 85;

                            // Ages under 5 are raised to 5, and heights are clamped to 90 to 195
                            // on this grid.
                            if (vInt_ManAge < 5)
                            {
                                vInt_ManAge = 5;
                            }
                            if (this_height_Val < 90)
                            {
                                this_height_Val = 90;
                            }
                            else if (this_height_Val > 195)
                            {
                                this_height_Val = 195;
                            }
                        }


                        // Both dots are filled circles 1.5 wide.
                        float this_dotSize = 1.5f;
                        this_pt = new PointF(0f, 0f);

                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0F;
                            m_UCOM.sngCurrentY = 0.0F;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0F;
                            m_UCOM.sngCurrentY = 0.0F - 1.0F;
                        }

                        // Korean example: age 10 and 140 cm give (58, 80.2). On the other grid the
                        // same child gives (49.48, 87.5).
                        this_pt = new PointF((this_l + (this_space * (vInt_ManAge - this_x_Val))), ((this_t - (this_height * (this_height_Val - this_y_Val)))));
                        m_UCOM.fuDrawCircle(this_osGraphics, myBrush_Impedance, new SizeF(this_dotSize, this_dotSize), this_pt, true);

                        // The Korean weight chart uses y = 208.5 - 0.717 * weight, with weight
                        // clamped to 0 to 90.
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            this_l = 17;
                            this_t = 208.5f;
                            this_space = 4.1f;
                            this_height = 0.717f;

                            this_x_Val = 0;
                            this_y_Val = 0;

                            if (this_weight_Val < 0)
                            {
                                this_weight_Val = 0;
                            }
                            else if (this_weight_Val > 90)
                            {
                                this_weight_Val = 90;
                            }
                        }
                        else
                        {
                            // The other weight chart has y = 208.1 - 0.655 * (weight - 10) and x =
                            // 18.5 + 4.435 * (age - 3), with weight clamped to 15 to 105.
                            this_l = 18.5f;
                            this_t = 208.1f;
                            this_space = 4.435f;
                            this_height = 0.655f;

                            this_x_Val = 3;
                            this_y_Val = 10;

                            if (this_weight_Val < 15)
                            {
                                this_weight_Val = 15;
                            }
                            else if (this_weight_Val > 105)
                            {
                                this_weight_Val = 105;
                            }
                        }
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0F;
                            m_UCOM.sngCurrentY = 0.0F;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0F;
                            m_UCOM.sngCurrentY = 0.0F - 8.0F;
                        }
                        // For example, age 10 and 35 kg give (58, 183.405) on the Korean chart and
                        // (49.545, 191.725) on the other. The age clamp from the height chart
                        // carries over.
                        this_pt = new PointF((this_l + (this_space * (vInt_ManAge - this_x_Val))), ((this_t - (this_height * (this_weight_Val - this_y_Val)))));
                        m_UCOM.fuDrawCircle(this_osGraphics, myBrush_Impedance, new SizeF(this_dotSize, this_dotSize), this_pt, true);


                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0F;
                            m_UCOM.sngCurrentY = 0.0F;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0F;
                            m_UCOM.sngCurrentY = 0.0F - 17.0F;
                        }
                        // Kiko_Height_Weight_Graph_Draw runs after both dots, with the letter
                        // offset of -17 set just above.
                        m_UCOM.Kiko_Height_Weight_Graph_Draw(m_LANG, this_osGraphics, myBrush_Impedance);
                    }



                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;
                    }

                    // The kid sheet's unit labels follow the same rule as the main sheet: letter
                    // paper with a unit mode other than 1.
                    if (m_UCOM.gnu_result_paper_a4_letter != 0 && m_UCOM.gnu_SYS_UnitMode != 1)
                    {
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(107f, 15.4f), txtTITLE2, myBrush_Impedance, "cm", enm_Align.enmRight, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(136.6f + this_w, 15.4f), txtTITLE2, myBrush_Impedance, strUnittype, enm_Align.enmRight, enm_Align.enmVertraight);

                        // Two columns 47.5 apart (x 123 and 170.5) get a suffix on each of six
                        // rows, from y 46.5 with a pitch of 6.5, next to the value table cells.
                        this_l = 47.5f;
                        this_t = 6.5f;

                        this_atof = 123f;
                        this_y = 46.5f;
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 0)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 1)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 2)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 3)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 4)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 5)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);

                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 1), this_y + (this_t * 0)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 1), this_y + (this_t * 1)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 1), this_y + (this_t * 2)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 1), this_y + (this_t * 3)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 1), this_y + (this_t * 4)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 1), this_y + (this_t * 5)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);

                        this_l = 47.5f;
                        this_t = 6.5f;

                        this_atof = 123f;
                        this_y = 97.5f;
                        // A second group at x 123 labels rows 0, 3 and 4 from y 97.5: y 97.5, 117
                        // and 123.5.
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 0)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 3)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 4)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);

                        // A single suffix at (167, 137) in the regular 9-point font.
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(167f, 137f), txtTITLE2, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);

                        this_l = 36.5f;
                        this_t = 6.5f;

                        this_atof = 163f;
                        this_y = 182f;
                        // A 2 by 2 block of suffixes at x 163 and 199.5, y 182 and 188.5.
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 0)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 0), this_y + (this_t * 1)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 1), this_y + (this_t * 0)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                        m_UCOM.fuDrawTxtData(this_osGraphics, new PointF(this_atof + (this_l * 1), this_y + (this_t * 1)), txtTITLE4, myBrush_Impedance, strUnittype, enm_Align.enmLeft, enm_Align.enmVertraight);
                    }
                }



                // Reached only if neither layout threw. This overwrites the background load result
                // with success.
                vBool = true;
            }
            catch (Exception ex)
            {
                // Any exception not caught inside the method ends here, is logged under the
                // method's tag, and makes the method return false.
                m_UCOM.fuSaveLog("GetPrintInterfaceData", ex);
                vBool = false;
            }
            finally
            {
                #region Release / Deaclaration
                // Each disposal happens only when fuIsAssigned accepts the object. This matters
                // when the background load failed before setting some of the ref outputs.
                if (m_UCOM.fuIsAssigned(this_Graphics))
                {
                    this_Graphics.Dispose();
                }
                if (m_UCOM.fuIsAssigned(this_osGraphics))
                {
                    this_osGraphics.Dispose();
                }
                if (m_UCOM.fuIsAssigned(this_MetaData))
                {
                    this_MetaData.Dispose();
                }
                // The PictureBox created at the start is released here in every case.
                if (m_UCOM.fuIsAssigned(this_Picture))
                {
                    this_Picture.Dispose();
                }
                #endregion Release / Deaclaration

                // Runs after the disposals, on success and on failure alike. When bIsReal is
                // false, imgMain keeps whatever the background call set through its ref.
                if (bIsReal)
                {
                    // Image.FromFile loads print.wmf from the application path into the caller's
                    // imgMain. A missing file would throw from inside finally.
                    imgMain = Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf");
                }

            }

            // Returns true only when the whole outer try completed; the trend chart's own catch
            // does not change this value.
            return vBool;

        }
    }
}
