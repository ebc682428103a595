/*
 * Draws the first page of a printed body composition report onto a Graphics surface, in an adult
 * layout or a child layout depending on the kids result sheet state read through m_UCOM. Both
 * layouts get their background, Graphics objects and output image from
 * m_UCOM.GetPrintInterfaceBackground. They then place text, bars, graduation marks, impedance
 * tables, a QR code and comments at fixed coordinates, reading each measured value as a string
 * from m_UCOM.GetInterData and earlier records from m_UCOM.dtPrevData. The shared offsets
 * m_UCOM.sngCurrentX and sngCurrentY are reassigned before each section, and a few placements add
 * them to their own coordinates. An exception outside the trend section's own catch is logged and
 * turns the result into false, while the finally block disposes the drawing objects and, for a
 * real print, reloads imgMain from print.wmf.
 */
using System;
using System.IO;
using System.Drawing;

using System.Windows.Forms;
using PRIRENOR;
using CPLI_DEVICE;
using TALVITEC;
using ZENNENIX;

namespace CPLU_BCA_XC357S_EN_2_3_00
{
    public sealed partial class uBCA_XC357S_EN_2_3_00 : iDEVICE
    {   
        #region [ 인쇄 - Pinterface 리포팅 ]
        /// <summary>
        /// Returns true when the chosen layout has been drawn through its last statement, and false
        /// when the catch block ran. bIsReal is passed to the background loader, selects the _REAL
        /// growth chart files in the child layout and triggers the reload of imgMain from
        /// print.wmf. imgMain is set by reference in the background loader and may be replaced
        /// again in the finally block. strTempQRFilePath is the file the QR code is generated into
        /// and then read back from.
        /// </summary>
        public bool GetPrintInterfaceData_Page1(bool bIsReal, int nStudy, ref Image imgMain, string strTempQRFilePath)
        {
            // Stays false until a branch reaches its final assignment. The background loader's
            // result is also stored here, and the catch block resets it to false.
            bool rtnValue = false;
            // Language-dependent shift, reused with different values: 3 for the header, 2 for the
            // BMI text, 10 and 5 in the nutrition block. In the growth plot it becomes the chart's
            // age origin, 0 or 3.
            float sngTabX = 0;
            // Holds the judgment index from Get_Compare_Measure_Data_Judge for the row being
            // drawn. Each row overwrites it before it is turned into a label.
            int nRowCount = 0;

            // Reused scratch string. It holds, in turn, the kids state flag, the waist text, QR
            // help text, trend dates, bca_main_set and the DEX/BMR comment, so it only has meaning
            // right after each assignment.
            string msTemp = string.Empty;
            // Chooses the layout. False draws the adult page from the Page1 background names, and
            // true draws the child page from the Page3 names.
            bool bResultSheetState = false;
            string sTempText = string.Empty;

            // Reused anchor for the trend bars and the growth plot circles. It is rebuilt before
            // each use.
            PointF pointDrawPoint = new PointF(0, 0);

            // 이미지 변수 위치
            // picTemp2의 위치를 그대로 사용 함
            Graphics grBackground = null;
            // grBackground is the surface every section draws on. It, grUser and mtfImage are
            // filled by reference in GetPrintInterfaceBackground and released only in the finally
            // block, so nothing in the branches may dispose them.
            Graphics grUser = null;
            System.Drawing.Imaging.Metafile mtfImage = null;

            // Device context handle that is passed by reference to the background loader.
            IntPtr nHDC = new IntPtr();
            // This PictureBox is disposed in the finally block. The images below are drawn through
            // their own short-lived PictureBox instances.
            PictureBox picTemp2 = new PictureBox();

            // The five fonts are 9 point bold and 9, 8, 7 and 6 point regular on
            // m_UCOM.gs_FontName, in the order declared. The numbers in the variable names do not
            // equal these sizes, so check the constructor when changing text size.
            Font fntText10b = new Font(m_UCOM.gs_FontName, 9, FontStyle.Bold);
            Font fntText10 = new Font(m_UCOM.gs_FontName, 9, FontStyle.Regular);
            Font fntText9 = new Font(m_UCOM.gs_FontName, 8, FontStyle.Regular);
            Font fntText8 = new Font(m_UCOM.gs_FontName, 7, FontStyle.Regular);
            Font fntText7 = new Font(m_UCOM.gs_FontName, 6, FontStyle.Regular);

            try
            {
                // Both offsets are zeroed before any data is read, so this page starts from zero
                // offsets whatever an earlier caller left in m_UCOM.
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                //Kids Test I/F
                msTemp = m_UCOM.GetInterData("kiko_kids_state_ext");
                // kiko_kids_state_ext is passed through GetProtocolKikoBodyResultSheetState and
                // then CBool, and true switches the whole page to the child layout.
                // GetGraphDivideData is then called with the same flag before either branch draws.
                bResultSheetState = m_UCOM.CBool(m_UCOM.GetProtocolKikoBodyResultSheetState(msTemp));
                                
                // GRAPH WIDTHs  
                GetGraphDivideData(bResultSheetState);
                // 성인 Graph
                if (!bResultSheetState)
                {
                    // BackGround Image
                    rtnValue = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage1, sPrintBlackPage1, sPrintPreviewPage1, ref nHDC, ref grUser, ref grBackground, ref mtfImage, ref imgMain);
                    // A false return from the background loader becomes an exception, so the catch
                    // block logs it and the method returns false before anything is drawn. The
                    // finally block still runs and disposes whatever the loader assigned.
                    if (!rtnValue)
                    {
                        throw new ArgumentException("background image load error");
                    }                    

                    // 로고 (Moved, resized)
                    Bitmap bitmapLogo = new Bitmap(1, 1);
                    // The logo variable starts as a 1 by 1 placeholder so the finally block always
                    // has a bitmap to dispose. When the logo file exists, the variable is pointed
                    // at the loaded file, and the loaded bitmap is the one that gets disposed.
                    try
                    {
                        bitmapLogo.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        // Without the logo file, the placeholder is drawn in the logo area
                        // instead, and a missing file does not stop the page.
                        if (System.IO.File.Exists(m_UCOM.gsu_ImageLogo24FullName)) 
                        { bitmapLogo = new Bitmap(m_UCOM.gsu_ImageLogo24FullName); }                        

                        using (PictureBox pictureBoxLogo = new PictureBox())
                        {
                            int Logo24Width = 51;
                            int Logo24Height = 12;
                            
                            pictureBoxLogo.SizeMode = PictureBoxSizeMode.StretchImage;
                            pictureBoxLogo.Size = new System.Drawing.Size(Logo24Width, Logo24Height);
                            pictureBoxLogo.Image = bitmapLogo;
                            // DrawImage receives pictureBoxLogo.Image, which is the bitmap itself.
                            // The drawn size therefore comes from the 51 by 12 arguments at (146,
                            // 20.5), not from the PictureBox Size or SizeMode.
                            grBackground.DrawImage(pictureBoxLogo.Image, 146, 20.5f, Logo24Width, Logo24Height);
                        }
                    }
                    finally
                    {
                        // Disposal sits in finally so the bitmap held in bitmapLogo is released
                        // even when loading or drawing fails.
                        bitmapLogo.Dispose();
                    }

                    // Common setting
                    SolidBrush fontBrush = new SolidBrush(Color.Black);
                    // The pen is built from the black brush with width 0.01. This branch uses it
                    // only for the two rules of the impedance summary table.
                    Pen blackPen = new Pen(fontBrush, 0.01f);

                    // Header
                    // 위치변경
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    // Header fields are printed as the stored strings from GetInterData with no
                    // formatting. received_date appears raw here, while the trend strip below
                    // parses and reformats it through CDate.
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(27.8f, 15.4f), fntText10b, fontBrush, m_UCOM.GetInterData("received_date"), enm_Align.LC);

                    //ID
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(19.0f, 9.7f), fntText10b, fontBrush, m_UCOM.GetInterData("id_number"), enm_Align.LC);
                    //Name
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(90.0f, 9.7f), fntText10b, fontBrush, m_UCOM.GetInterData("mname"), enm_Align.LC);

                    //Height
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(96.5f, 15.4f), fntText10b, fontBrush, m_UCOM.GetInterData("height"), enm_Align.RC);
                    sngTabX = 0;
                    // English moves the age and weight values 3 to the right, so age goes from x
                    // 157.1 to 160.1 and weight from 129.6 to 132.6. Height and sex keep their
                    // positions.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG) { sngTabX = 3; }
                    //Age
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(157.1f + sngTabX, 15.4f), fntText10b, fontBrush, m_UCOM.GetInterData("age"), enm_Align.RC);
                    //Weight
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(129.6f + sngTabX, 15.4f), fntText10b, fontBrush, m_UCOM.GetInterData("weight"), enm_Align.RC);
                    //Sex
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(188.0f, 15.4f), fntText10b, fontBrush, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.LC);

                    //Result Comment
                    m_UCOM.sngCurrentX = 0;
                    // Offsets are zeroed before the result comment. fuKidPerComment_Draw receives
                    // man_age converted with CInt together with the language object and brush.
                    m_UCOM.sngCurrentY = 0;
                    m_UCOM.fuKidPerComment_Draw(m_LANG, grBackground, fontBrush, m_UCOM.CInt(m_UCOM.GetInterData("man_age")));

                    // BodyComp
                    m_UCOM.sngCurrentX = 0;
                    // The body composition rows use fixed coordinates, and this 2.5 Y offset is
                    // the shared value in effect while they are drawn.
                    m_UCOM.sngCurrentY = 2.5f;

                    //BodyComp First Line :: Weight
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(13.0f, 47f), fntText10b, fontBrush, m_UCOM.GetInterData("weight"), enm_Align.LC);
                    // Every composition row follows one pattern. The bold value goes at (x, y),
                    // its stored low and top limits go as "[low ~ top]" 3 lower in 7 point, and a
                    // 6 point judgment label goes to the right of the value. An empty limit simply
                    // leaves that side of the bracket blank.
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(13.0f, 50f), fntText8, fontBrush, "[" + m_UCOM.GetInterData("weight_low_limit") + " ~ " + m_UCOM.GetInterData("weight_top_limit") + "]", enm_Align.LC);
                    // std_weight is printed at x 70 on the weight row, without a range or
                    // judgment.
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(70.0f, 47f), fntText10b, fontBrush, m_UCOM.GetInterData("std_weight"), enm_Align.LC);
                    // Get_Compare_Measure_Data_Judge takes the low limit, top limit and measured
                    // value in that order and returns an index. Get_Compare_Measure_Data_Judge_Sub
                    // turns that index into text from the INI_LOW_OPTIMAL_TOP_JUDGE group of
                    // m_LANG. nRowCount and sTempText are overwritten by every row, so each label
                    // must be drawn before the next row's judgment is computed.
                    nRowCount = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("weight_low_limit"), m_UCOM.GetInterData("weight_top_limit"), m_UCOM.GetInterData("weight"));
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nRowCount);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(22.0f, 47f), fntText7, fontBrush, sTempText, enm_Align.LC);

                    //BodyComp Second Line :: Lbm
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(13.0f, 57f), fntText10b, fontBrush, m_UCOM.GetInterData("lbm_quantity"), enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(13.0f, 60f), fntText8, fontBrush, "[" + m_UCOM.GetInterData("lbm_low_limit") + " ~ " + m_UCOM.GetInterData("lbm_top_limit") + "]", enm_Align.LC);
                    nRowCount = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("lbm_low_limit"), m_UCOM.GetInterData("lbm_top_limit"), m_UCOM.GetInterData("lbm_quantity"));
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nRowCount);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(22.0f, 57f), fntText7, fontBrush, sTempText, enm_Align.LC);

                    //BodyComp Third Line :: Muscle
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(13.0f, 67f), fntText10b, fontBrush, m_UCOM.GetInterData("muscle_quantity"), enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(13.0f, 70f), fntText8, fontBrush, "[" + m_UCOM.GetInterData("muscle_low_limit") + " ~ " + m_UCOM.GetInterData("muscle_top_limit") + "]", enm_Align.LC);
                    nRowCount = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("muscle_low_limit"), m_UCOM.GetInterData("muscle_top_limit"), m_UCOM.GetInterData("muscle_quantity"));
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nRowCount);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(22.0f, 67f), fntText7, fontBrush, sTempText, enm_Align.LC);

                    //BodyComp Four Line :: TBW
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(13.0f, 77f), fntText10b, fontBrush, m_UCOM.GetInterData("tbw_quantity"), enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(13.0f, 80f), fntText8, fontBrush, "[" + m_UCOM.GetInterData("tbw_low_limit") + " ~ " + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.LC);
                    nRowCount = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("tbw_low_limit"), m_UCOM.GetInterData("tbw_top_limit"), m_UCOM.GetInterData("tbw_quantity"));
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nRowCount);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(22.0f, 77f), fntText7, fontBrush, sTempText, enm_Align.LC);
                    //BodyComp Five Line :: Protein
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(59.0f, 77f), fntText10b, fontBrush, m_UCOM.GetInterData("protein_quantity"), enm_Align.LC);
                    // Protein shares y 77 with total body water but sits at x 59, and its label
                    // goes 8 to the right at x 67.
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(59.0f, 80f), fntText8, fontBrush, "[" + m_UCOM.GetInterData("protein_low_limit") + " ~ " + m_UCOM.GetInterData("protein_top_limit") + "]", enm_Align.LC);
                    nRowCount = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("protein_low_limit"), m_UCOM.GetInterData("protein_top_limit"), m_UCOM.GetInterData("protein_quantity"));
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nRowCount);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(67.0f, 77f), fntText7, fontBrush, sTempText, enm_Align.LC);

                    //BodyComp Sixth Line :: Bone
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(47.6f, 67f), fntText10b, fontBrush, m_UCOM.GetInterData("bone_slim"), enm_Align.LC);
                    // The bone row reads its range from bone_slim_low and bone_slim_top rather
                    // than the *_low_limit and *_top_limit keys the other rows use.
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(47.6f, 70f), fntText8, fontBrush, "[" + m_UCOM.GetInterData("bone_slim_low") + " ~ " + m_UCOM.GetInterData("bone_slim_top") + "]", enm_Align.LC);
                    nRowCount = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("bone_slim_low"), m_UCOM.GetInterData("bone_slim_top"), m_UCOM.GetInterData("bone_slim"));
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nRowCount);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(55.6f, 67f), fntText7, fontBrush, sTempText, enm_Align.LC);

                    //BodyComp Seventh Line:: Min
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(83.0f, 67f), fntText10b, fontBrush, m_UCOM.GetInterData("mineral_quantity"), enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(83.0f, 70f), fntText8, fontBrush, "[" + m_UCOM.GetInterData("mineral_low_limit") + " ~ " + m_UCOM.GetInterData("mineral_top_limit") + "]", enm_Align.LC);
                    // For mineral, the limits are converted with CSng before the call, so the
                    // judgment is called with float limits and a string value. The intracellular
                    // and extracellular rows below do the same.
                    nRowCount = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("mineral_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("mineral_top_limit")), m_UCOM.GetInterData("mineral_quantity"));
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nRowCount);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(91.0f, 67f), fntText7, fontBrush, sTempText, enm_Align.LC);

                    //BodyComp Eighth Line:: MBF
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(106.0f, 57f), fntText10b, fontBrush, m_UCOM.GetInterData("mbf_quantity"), enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(106.0f, 60f), fntText8, fontBrush, "[" + m_UCOM.GetInterData("mbf_low_limit") + " ~ " + m_UCOM.GetInterData("mbf_top_limit") + "]", enm_Align.LC);
                    nRowCount = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("mbf_low_limit"), m_UCOM.GetInterData("mbf_top_limit"), m_UCOM.GetInterData("mbf_quantity"));
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nRowCount);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(114.0f, 57f), fntText7, fontBrush, sTempText, enm_Align.LC);

                    //BodyComp Nineth Line:: BCM
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(13f, 87f), fntText10b, fontBrush, m_UCOM.GetInterData("bcm_in_water"), enm_Align.LC); /* 위치 변경 IBG437 */
                    // The intracellular row shows bcm_in_water against icw_low/icw_top, and the
                    // extracellular row shows bcm_out_water against ecw_low/ecw_top. They sit side
                    // by side on y 87 at x 13 and 36, with labels 9 and 8 to the right of their
                    // values.
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(13f, 90f), fntText8, fontBrush, "[" + m_UCOM.GetInterData("icw_low") + " ~ " + m_UCOM.GetInterData("icw_top") + "]", enm_Align.LC);
                    nRowCount = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("icw_low")), m_UCOM.CSng(m_UCOM.GetInterData("icw_top")), m_UCOM.GetInterData("bcm_in_water"));
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nRowCount);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(22f, 87f), fntText7, fontBrush, sTempText, enm_Align.LC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(36f, 87f), fntText10b, fontBrush, m_UCOM.GetInterData("bcm_out_water"), enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(36f, 90f), fntText8, fontBrush, "[" + m_UCOM.GetInterData("ecw_low") + " ~ " + m_UCOM.GetInterData("ecw_top") + "]", enm_Align.LC);
                    nRowCount = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("ecw_low")), m_UCOM.CSng(m_UCOM.GetInterData("ecw_top")), m_UCOM.GetInterData("bcm_out_water"));
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nRowCount);
					
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(44f, 87f), fntText7, fontBrush, sTempText, enm_Align.LC);
                    // 성인 3P Graph Draw
                    m_UCOM.sngCurrentX = 0;
                    // A -15.5 Y offset is in effect for the five bar graphs. The bars themselves
                    // sit at 127.8 + 7.2 × row, which gives 127.8, 135.0, 142.2, 149.4 and 156.6.
                    m_UCOM.sngCurrentY = -15.5f;
                    // The adult bar geometry (start point, the four range widths and total width)
                    // is read once into this local from m_UCOM.typeGRAPH_WIDTH_Info. The same
                    // local feeds both the bars and the graduation marks, so they stay aligned.
                    GRAPH_WIDTH_Info typeGRAPH_WIDTH_Info = m_UCOM.typeGRAPH_WIDTH_Info;
                    float sngWidthYPostion = 127.8f;
                    float sngWidthYDiffPostion = 7.2f;
                    float sngWidthInterval = 1.5f;
                    float sngCalc;
                    // Each bar row is drawn only when its value converts to more than zero. A
                    // missing or zero measurement leaves that row empty, while the other rows keep
                    // their fixed positions.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0 )
                    {
                        // fuDrawLineData receives the row's end points from START_POINT to
                        // TOTAL_WIDTH, the 1.5 interval, the stored percentage from
                        // inter_GraphWeightPercent and the raw value string as label. The adult
                        // bars use these stored inter_Graph*Percent values, whereas the child page
                        // computes its percentages with GetGraphPercent.
                        m_UCOM.fuDrawLineData(grBackground, fntText10b, fontBrush,
                                                new PointF(typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngWidthYPostion + sngWidthYDiffPostion * 0),
                                                new PointF(typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngWidthYPostion + sngWidthYDiffPostion * 0),
                                                sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWeightPercent")),
                                                m_UCOM.GetInterData("weight"));
                        // The unit label goes 6 past the bar end and 3.5 above the row, so for row
                        // 0 it lands at y 124.3.
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sngWidthYPostion - 3.5f + sngWidthYDiffPostion * 0), fntText8, fontBrush, "(%)", enm_Align.LC);
                    }                    
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        m_UCOM.fuDrawLineData(grBackground, fntText10b, fontBrush,
                                                new PointF(typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngWidthYPostion + sngWidthYDiffPostion * 1),
                                                new PointF(typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngWidthYPostion + sngWidthYDiffPostion * 1),
                                                sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphBMIPercent")),
                                                m_UCOM.GetInterData("bmi"));
                        // The BMI unit string carries its own superscript. The body type block
                        // further down instead builds the exponent from a separate "2".
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sngWidthYPostion - 3.5f + sngWidthYDiffPostion * 1), fntText8, fontBrush, "(kg/m²)", enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        m_UCOM.fuDrawLineData(grBackground, fntText10b, fontBrush,
                                                new PointF(typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngWidthYPostion + sngWidthYDiffPostion * 2),
                                                new PointF(typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngWidthYPostion + sngWidthYDiffPostion * 2),
                                                sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphPBFPercent")),
                                                m_UCOM.GetInterData("pbf_rate"));
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sngWidthYPostion - 3.5f + sngWidthYDiffPostion * 2), fntText8, fontBrush, "(%)", enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.fuDrawLineData(grBackground, fntText10b, fontBrush,
                                                new PointF(typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngWidthYPostion + sngWidthYDiffPostion * 3),
                                                new PointF(typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngWidthYPostion + sngWidthYDiffPostion * 3),
                                                sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent")),
                                                m_UCOM.GetInterData("muscle_quantity"));
                        // Only the muscle row also prints slm_graph_percent near the bar tip. The
                        // tip is START + (TOTAL − START) × percent / 100. For example, with START
                        // 40, TOTAL 120 and 50 percent, the tip is 40 + 80 × 0.5 = 80, and the
                        // label goes 8 further right at x 88, 1.3 above the row.
                        sngCalc = (typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH - typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT) * m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent")) / 100;
                        sngCalc = typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT + sngCalc;
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngCalc + 8f, sngWidthYPostion + sngWidthYDiffPostion * 3 - 1.3f), fntText9, fontBrush, "(" + m_UCOM.GetInterData("slm_graph_percent") + "%)", enm_Align.LC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sngWidthYPostion - 3.5f + sngWidthYDiffPostion * 3), fntText8, fontBrush, "(%)", enm_Align.LC);
                    }
                    // The bone row draws bone_slim with inter_GraphSMMPercent as its stored
                    // percentage.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.fuDrawLineData(grBackground, fntText10b, fontBrush,
                                                new PointF(typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngWidthYPostion + sngWidthYDiffPostion * 4),
                                                new PointF(typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngWidthYPostion + sngWidthYDiffPostion * 4),
                                                sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSMMPercent")),
                                                m_UCOM.GetInterData("bone_slim"));
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sngWidthYPostion - 3.5f + sngWidthYDiffPostion * 4), fntText8, fontBrush, "(%)", enm_Align.LC);
                    }

                    //BodyComp Mark 
                    float sngWidthXPoint = typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT; 
                    // Graduation marks sit 4.3 above their bars, at 123.5 + 7.2 × row compared
                    // with 127.8 + 7.2 × row, and use the same five rows in the same order.
                    float sngWidthYPoint = 123.5f;
                    sngWidthYDiffPostion = 7.2f;
                    sngWidthInterval = 1.5f;


                    //**************************************************
                    //** Graph Draw by All records
                    //**************************************************                     
                    int graphMaximum = 70;  
                    // Graph_Graduation_Mark_Adult receives the row anchor and a per-row integer:
                    // 70 for weight, 0 for BMI, 10 for body fat, and 70 for muscle and bone. It
                    // also receives the graduation kind, all six width values, and sex and age as
                    // integers. The same value > 0 gate as the bars keeps marks and bars together.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0 )   
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(grBackground, fntText8, fontBrush, 
                                                            new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 0), 
                                                            graphMaximum, enm_Graduation.Weight,
                                                            typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), 
                                                            m_UCOM.CInt(m_UCOM.GetInterData("age")), false);  
                    } 
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(grBackground, fntText8, fontBrush,
                                                            new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 1),
                                                            0, enm_Graduation.BMI,
                                                            typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                            m_UCOM.CInt(m_UCOM.GetInterData("age")), false);  
                    }  
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    { 
                        m_UCOM.Graph_Graduation_Mark_Adult(grBackground, fntText8, fontBrush,
                                                            new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 2),
                                                            10, enm_Graduation.PBF_BODY,
                                                            typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                            m_UCOM.CInt(m_UCOM.GetInterData("age")), false);  
                    } 
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    { 
                        m_UCOM.Graph_Graduation_Mark_Adult(grBackground, fntText8, fontBrush,
                                                            new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 3),
                                                            70, enm_Graduation.SLM,
                                                            typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                            m_UCOM.CInt(m_UCOM.GetInterData("age")), false);  
                    } 
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    { 
                        m_UCOM.Graph_Graduation_Mark_Adult(grBackground, fntText8, fontBrush,
                                                            new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 4),
                                                            70, enm_Graduation.BONE,
                                                            typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                            m_UCOM.CInt(m_UCOM.GetInterData("age")), false);  
                    }

                    // 성인 WHR_VFA       
                    m_UCOM.sngCurrentX = 0;
                    // The WHR and VFA bars use their own geometry from
                    // typeGRAPH_WHR_VFA_WIDTH_Info and fixed rows at y 175.5, 182 and 194, with a
                    // -14.5 Y offset in effect. sngWidthInterval is still 1.5 from the bar
                    // section.
                    m_UCOM.sngCurrentY = -14.5f;

                    //BodyComp Fourth Line:: WHR Level
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_level")) > 0)
                    {
                        // The WHR level bar carries no range labels, unlike the VFA and WHR ratio
                        // bars.
                        m_UCOM.fuDrawLineData(grBackground, fntText10b, fontBrush,
                                                new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 175.5f), new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 175.5f),
                                                sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWHRLevelPercent")),
                                                m_UCOM.GetInterData("whr_level"));
                    }
                    //BodyComp 7P Line:: VFA
                    if (m_UCOM.CSng(m_UCOM.GetInterData("vfa")) > 0)
                    {
                        m_UCOM.fuDrawLineData(grBackground, fntText10b, fontBrush,
                                                new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 182f), new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 182f),
                                                sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphVFAPercent")),
                                                m_UCOM.GetInterData("vfa"));
                        // VFA range ends are converted to whole numbers with CInt and back to text
                        // with CStr before printing. The low end goes at the LOW_WIDTH position
                        // and the top end at TOP_WIDTH. The WHR ratio limits below are printed as
                        // stored.
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, 179), fntText8, fontBrush, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_low"))), enm_Align.LC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, 179), fntText8, fontBrush, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_top"))), enm_Align.RC);
                    }
                    //BodyComp 6th Line :: WHR Ratio
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        m_UCOM.fuDrawLineData(grBackground, fntText10b, fontBrush,
                                                new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 194f), new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 194f),
                                                sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWHRRatePercent")),
                                                m_UCOM.GetInterData("whr_rate"));
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, 191), fntText8, fontBrush, m_UCOM.GetInterData("whr_low"), enm_Align.LC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, 191), fntText8, fontBrush, m_UCOM.GetInterData("whr_top"), enm_Align.RC);
                    }
                    // 허리둘레 관련 정보
                    if (m_UCOM.CSng(m_UCOM.GetInterData("waist_measurement")) > 0)
                    {
                        // GetInterWaistMeasurement returns the text drawn for the stored waist
                        // measurement and sex string, and msTemp is reused to hold it.
                        msTemp = m_UCOM.GetInterWaistMeasurement(m_LANG, m_UCOM.GetInterData("waist_measurement"), m_UCOM.GetInterData("sex")); 
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(38, 198.5f), fntText10b, fontBrush,  msTemp, enm_Align.LC); 
                    }
                    // Multi Frequency Impedance Chart(성인-Z)
                    m_UCOM.sngCurrentX = 0;
                    // In the segmental chart, a -38 Y offset is in effect. Five rows start at 244
                    // + 7.2 × row in the order left hand, right hand, left foot, right foot,
                    // trunk, from the segmental start point with interval 1. These rows have no
                    // value > 0 gate and are always drawn.
                    m_UCOM.sngCurrentY = -38;
                    sngWidthXPoint = m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT; 
                    sngWidthYPoint = 244f; sngWidthYDiffPostion = 7.2f; 
                    sngWidthInterval = 1f;
                     
                    // This 8 point bold font is created here for the first segmental set only.
                    Font fntText8b = new Font(m_UCOM.gs_FontName, 8, FontStyle.Bold);

                    // The first set passes each segment's inter_*_muscle_fir_percent and prints
                    // the segment muscle value as its label.
                    m_UCOM.fuDrawLineData(grBackground, fntText8b, fontBrush,
                                            new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 0),
                                            new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngWidthYPoint + sngWidthYDiffPostion * 0),
                                            sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_left_hand_muscle_fir_percent")),
                                            m_UCOM.GetInterData("left_hand_muscle"));
                    m_UCOM.fuDrawLineData(grBackground, fntText8b, fontBrush,
                                            new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 1),
                                            new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngWidthYPoint + sngWidthYDiffPostion * 1),
                                            sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_right_hand_muscle_fir_percent")),
                                            m_UCOM.GetInterData("right_hand_muscle"));
                    m_UCOM.fuDrawLineData(grBackground, fntText8b, fontBrush,
                                            new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 2),
                                            new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngWidthYPoint + sngWidthYDiffPostion * 2),
                                            sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_left_foot_muscle_fir_percent")),
                                            m_UCOM.GetInterData("left_foot_muscle"));
                    m_UCOM.fuDrawLineData(grBackground, fntText8b, fontBrush,
                                            new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 3),
                                            new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngWidthYPoint + sngWidthYDiffPostion * 3),
                                            sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_right_foot_muscle_fir_percent")),
                                            m_UCOM.GetInterData("right_foot_muscle"));
                    m_UCOM.fuDrawLineData(grBackground, fntText8b, fontBrush,
                                            new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 4),
                                            new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngWidthYPoint + sngWidthYDiffPostion * 4),
                                            sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_trunk_muscle_fir_percent")),
                                            m_UCOM.GetInterData("trunk_muscle"));

                    // Multi Frequency Impedance Chart 2
                    sngWidthYPoint = 246.5f;
                    // The second set sits 2.5 below the first, at 246.5 + 7.2 × row. It passes
                    // inter_*_muscle_sec_percent and labels each row with part_*_slm_percent plus
                    // a % sign.
                    sngWidthYDiffPostion = 7.2f;

                    //2014-12-15 임피던스 budget 화면과 동일하게
                    sngWidthInterval = 1f;
                    // fontBrush is switched to dark gray for the second segmental set only and
                    // back to black right after it. Any drawing inserted between those two points
                    // would also come out gray.
                    fontBrush = new SolidBrush(Color.DarkGray);

                    m_UCOM.fuDrawLineData(grBackground, fntText8, fontBrush,
                                            new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 0), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngWidthYPoint + sngWidthYDiffPostion * 0),
                                            sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_left_hand_muscle_sec_percent")),
                                            m_UCOM.GetInterData("part_left_hand_slm_percent") + "%");
                    m_UCOM.fuDrawLineData(grBackground, fntText8, fontBrush,
                                            new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 1), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngWidthYPoint + sngWidthYDiffPostion * 1),
                                            sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_right_hand_muscle_sec_percent")),
                                            m_UCOM.GetInterData("part_right_hand_slm_percent") + "%");
                    m_UCOM.fuDrawLineData(grBackground, fntText8, fontBrush,
                                            new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 2), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngWidthYPoint + sngWidthYDiffPostion * 2),
                                            sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_left_foot_muscle_sec_percent")),
                                            m_UCOM.GetInterData("part_left_foot_slm_percent") + "%");
                    m_UCOM.fuDrawLineData(grBackground, fntText8, fontBrush,
                                            new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 3), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngWidthYPoint + sngWidthYDiffPostion * 3),
                                            sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_right_foot_muscle_sec_percent")),
                                            m_UCOM.GetInterData("part_right_foot_slm_percent") + "%");
                    m_UCOM.fuDrawLineData(grBackground, fntText8, fontBrush,
                                            new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 4), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngWidthYPoint + sngWidthYDiffPostion * 4),
                                            sngWidthInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_trunk_muscle_sec_percent")),
                                            m_UCOM.GetInterData("part_trunk_slm_percent") + "%");

                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;
                    // Black is restored before the body type block and everything after it on the
                    // adult page.
                    fontBrush = new SolidBrush(Color.Black);

                    float sngCorrectYDown = 0;
                    float sngCorrectYUp = 0;
                    float sngTextPositionX = 140f;
                    // The body type comment anchor is x 140 and y 85.5 − 2 = 83.5, before the
                    // table's corrections are added.
                    float sngTextPositionY = 85.5f - 2f;

                    // Picture_Print_Measure_Body_Type_Judge_Table receives fat_type as an integer,
                    // plus 57, 36 and 1.5, and writes two corrections back by reference. Both
                    // start at zero, so if the call leaves them unchanged the comment stays at
                    // (140, 83.5).
                    Picture_Print_Measure_Body_Type_Judge_Table(m_UCOM.CInt(m_UCOM.GetInterData("fat_type")), 57f, 36f, 1.5f, ref sngCorrectYDown, ref sngCorrectYUp);
                    string sCommentIndex = string.Empty;
                    // fuGetBodyTypeComment_XC357S returns the comment for fat_type and
                    // bujong_judge with the flag set to true, and also fills sCommentIndex by
                    // reference.
                    sTempText = m_UCOM.fuGetBodyTypeComment_XC357S(m_LANG, m_UCOM.GetInterData("fat_type"), m_UCOM.GetInterData("bujong_judge"), true/*생활방식적인면 - PBF면*/, ref sCommentIndex);
                    // sngCorrectYDown is added to the x coordinate and sngCorrectYUp to the y
                    // coordinate. The comment is drawn with an area width of 25.
                    m_UCOM.fuDrawTxtData_Area(grBackground, new PointF(sngTextPositionX + sngCorrectYDown, sngTextPositionY + sngCorrectYUp),
                                                fntText10b, fontBrush, sTempText, 25f, enm_Align.RC);

                    sngTabX = 0f;
                    // Here the English shift of 2 is added to y, not x, so the BMI and body fat
                    // texts move down: 81.2 becomes 83.2 and 63 becomes 65.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG) { sngTabX = 2; }
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(168.0f, 81.2f + sngTabX), fntText8, fontBrush, m_UCOM.GetInterData("bmi"), enm_Align.RC);
                    // The BMI unit is drawn with blank places where the square sign belongs. The
                    // "2" is drawn separately in 6 point at x 174.5 and 0.3 higher, so both
                    // strings must be moved together.
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(168.0f, 81.2f + sngTabX), fntText8, fontBrush, "[kg/m  ]", enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(174.5f, 80.9f + sngTabX), fntText7, fontBrush, "2", enm_Align.LC);
                    // The body fat rate gets a % suffix appended to the stored string,
                    // right-aligned at x 138.8.
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(138.8f, 63f + sngTabX), fntText8, fontBrush, m_UCOM.GetInterData("pbf_rate") + "%", enm_Align.RC);

                    // 3P
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;
                    // The control targets are three rows at 90.5 + 4.75 × row (90.5, 95.25, 100.0)
                    // for fat mass, muscle and weight, each row drawn only for a value above zero.
                    // sngWidthInterval set to 2 here stays in effect for the segment fat and ECW
                    // rows below, which do not reassign it.
                    sngWidthXPoint = 165f;
                    sngWidthYPoint = 90.5f; 
                    sngWidthYDiffPostion = 4.75f; 
                    sngWidthInterval = 2f;
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 0), fntText10b, fontBrush, m_UCOM.GetInterData("mbf_quantity"), enm_Align.RC);
                        // The target text reads "Kg   [ value ]" in 8 point, where value is the
                        // stored inter_*_control_value_1 string, starting 2 right of the value.
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval, sngWidthYPoint + sngWidthYDiffPostion * 0), fntText9, fontBrush, "Kg   [ " + m_UCOM.GetInterData("inter_mbf_control_value_1") + " ]", enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 1), fntText10b, fontBrush, m_UCOM.GetInterData("muscle_quantity"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval, sngWidthYPoint + sngWidthYDiffPostion * 1), fntText9, fontBrush, "Kg   [ " + m_UCOM.GetInterData("inter_muscle_control_value_1") + " ]", enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 2), fntText10b, fontBrush, m_UCOM.GetInterData("weight"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval, sngWidthYPoint + sngWidthYDiffPostion * 2), fntText9, fontBrush, "Kg   [ " + m_UCOM.GetInterData("inter_weight_control_value_1") + " ]", enm_Align.LC);
                    }
                    
                    // 5P
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;
                    sngWidthXPoint = 165f;
                    // Segment fat rows sit at 110.8 + 4.5 × row in the order left hand, right
                    // hand, left foot, right foot, trunk. Each row has the value, its range 2 to
                    // the right, and a grade label 25 beyond that.
                    sngWidthYPoint = 110.8f;
                    sngWidthYDiffPostion = 4.5f;
                    
                    string sMbfGrade;
                    // When gbu_SYS_MBF_Judge_Check is set, the per-segment grades are the stored
                    // mbf_grade_i and mbf_grade_ii joined together. Otherwise fuGetMBFJudge
                    // derives them from the hand, foot and trunk ranges and the five segment
                    // values. Either way the string is read one character per segment, at
                    // positions 0 to 4.
                    if (m_UCOM.gbu_SYS_MBF_Judge_Check == true)
                    {
                        sMbfGrade = m_UCOM.GetInterData("mbf_grade_i") + m_UCOM.GetInterData("mbf_grade_ii");
                    }
                    else
                    {
                        sMbfGrade = m_UCOM.fuGetMBFJudge(
                            m_UCOM.GetInterData("part_right_hand_mbf_low"), m_UCOM.GetInterData("part_right_hand_mbf_top"),
                            m_UCOM.GetInterData("part_right_foot_mbf_low"), m_UCOM.GetInterData("part_right_foot_mbf_top"),
                            m_UCOM.GetInterData("part_trunk_mbf_low"), m_UCOM.GetInterData("part_trunk_mbf_top"),
                            m_UCOM.GetInterData("left_hand_bmf"), m_UCOM.GetInterData("right_hand_mbf"),
                            m_UCOM.GetInterData("left_foot_mbf"), m_UCOM.GetInterData("right_foot_mbf"), m_UCOM.GetInterData("trunk_mbf"));
                    }                    

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 0), fntText10b, fontBrush, m_UCOM.GetInterData("left_hand_bmf"), enm_Align.RC);
                    // Both hand rows print the part_right_hand_mbf range, and both foot rows print
                    // the part_right_foot_mbf range, the same ranges handed to fuGetMBFJudge.
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval, sngWidthYPoint + sngWidthYDiffPostion * 0), fntText9, fontBrush, "Kg   [" + m_UCOM.GetInterData("part_right_hand_mbf_low") + "~" + m_UCOM.GetInterData("part_right_hand_mbf_top") + "]", enm_Align.LC);
                    // The grade string needs at least five characters, because Substring(k, 1)
                    // throws on a shorter one and ends the adult page in the outer catch with a
                    // false result. Each character goes through CInt and picks a label from
                    // INI_CONTROL_TARGET.
                    sTempText = sMbfGrade.Substring(0, 1);
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(sTempText));
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval + 25f, sngWidthYPoint + sngWidthYDiffPostion * 0), fntText9, fontBrush, sTempText, enm_Align.LC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 1), fntText10b, fontBrush, m_UCOM.GetInterData("right_hand_mbf"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval, sngWidthYPoint + sngWidthYDiffPostion * 1), fntText9, fontBrush, "Kg   [" + m_UCOM.GetInterData("part_right_hand_mbf_low") + "~" + m_UCOM.GetInterData("part_right_hand_mbf_top") + "]", enm_Align.LC);
                    sTempText = sMbfGrade.Substring(1, 1);
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(sTempText));
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval + 25f, sngWidthYPoint + sngWidthYDiffPostion * 1), fntText9, fontBrush, sTempText, enm_Align.LC);
                    
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 2), fntText10b, fontBrush, m_UCOM.GetInterData("left_foot_mbf"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval, sngWidthYPoint + sngWidthYDiffPostion * 2), fntText9, fontBrush, "Kg   [" + m_UCOM.GetInterData("part_right_foot_mbf_low") + "~" + m_UCOM.GetInterData("part_right_foot_mbf_top") + "]", enm_Align.LC);
                    sTempText = sMbfGrade.Substring(2, 1);
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(sTempText));
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval + 25f, sngWidthYPoint + sngWidthYDiffPostion * 2), fntText9, fontBrush, sTempText, enm_Align.LC);
                    
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 3), fntText10b, fontBrush, m_UCOM.GetInterData("right_foot_mbf"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval, sngWidthYPoint + sngWidthYDiffPostion * 3), fntText9, fontBrush, "Kg   [" + m_UCOM.GetInterData("part_right_foot_mbf_low") + "~" + m_UCOM.GetInterData("part_right_foot_mbf_top") + "]", enm_Align.LC);
                    sTempText = sMbfGrade.Substring(3, 1);
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(sTempText));
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval + 25f, sngWidthYPoint + sngWidthYDiffPostion * 3), fntText9, fontBrush, sTempText, enm_Align.LC);
                    
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 4), fntText10b, fontBrush, m_UCOM.GetInterData("trunk_mbf"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval, sngWidthYPoint + sngWidthYDiffPostion * 4), fntText9, fontBrush, "Kg   [" + m_UCOM.GetInterData("part_trunk_mbf_low") + "~" + m_UCOM.GetInterData("part_trunk_mbf_top") + "]", enm_Align.LC);
                    sTempText = sMbfGrade.Substring(4, 1);
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(sTempText));
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval + 25f, sngWidthYPoint + sngWidthYDiffPostion * 4), fntText9, fontBrush, sTempText, enm_Align.LC);                    
                    
                    //*********************************************
                    //BodyComp :: Nutrition Balance Display Check
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;
                    // The upper body mark goes in the first column (x 159) only when the std value
                    // lies strictly between low and top. Equality with either bound puts it in the
                    // second column (x 175.4). For example, low 10, top 20 and std 20 lands in the
                    // second column.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std")) > m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_low"))
                                                        && m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std")) < m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_top")))
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(159f, 140.5f), fntText10b, fontBrush, "V", enm_Align.RC);
                    }
                    else { m_UCOM.fuDrawTxtData(grBackground, new PointF(175.4f, 140.5f), fntText10b, fontBrush, "V", enm_Align.RC); }
                    // The lower body mark uses the same strict test with the lowerbody keys, at y
                    // 145.8.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std")) > m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_low"))
                                                        && m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std")) < m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_top")))
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(159f, 145.8f), fntText10b, fontBrush, "V", enm_Align.RC);
                    }
                    else { m_UCOM.fuDrawTxtData(grBackground, new PointF(175.4f, 145.8f), fntText10b, fontBrush, "V", enm_Align.RC); }

                    //Edema Display Check
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;
                    // The edema block appears only when edema is above zero. The value is printed
                    // in parentheses after passing through GetDivide with 0 and 3.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
                    {
                        sTempText = m_UCOM.GetDivide(m_UCOM.GetInterData("edema"), 0, 3);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(162f, 150.5f), fntText10b, fontBrush, "( " + sTempText + " )", enm_Align.LC);
                        // bujong_judge picks one of three mark columns on y 157.9: 1 gives x
                        // 138.4, 2 gives x 155.4, and any other integer gives x 175.6.
                        if (m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge")) == 1)
                        {
                            m_UCOM.fuDrawTxtData(grBackground, new PointF(138.4f, 157.9f), fntText10b, fontBrush, "V", enm_Align.RC);
                        }
                        else if (m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge")) == 2)
                        {
                            m_UCOM.fuDrawTxtData(grBackground, new PointF(155.4f, 157.9f), fntText10b, fontBrush, "V", enm_Align.RC);
                        }
                        else { m_UCOM.fuDrawTxtData(grBackground, new PointF(175.6f, 157.9f), fntText10b, fontBrush, "V", enm_Align.RC); }
                    }

                    //ECW :: 
                    m_UCOM.sngCurrentX = 0;
                    // A -1 Y offset is in effect for the ECW rows.
                    m_UCOM.sngCurrentY = -1;
                    // The ECW rows print the opt range (bujong_judge_opt_low/top) next to each
                    // value but judge against bujong_judge_low/top, so the range shown and the
                    // range judged can differ. All five segments share these two ranges.
                    string sBodyCompOptLow = m_UCOM.GetInterData("bujong_judge_opt_low");
                    string sBodyCompOptTop = m_UCOM.GetInterData("bujong_judge_opt_top");
                    string sBodyCompLow = m_UCOM.GetInterData("bujong_judge_low");
                    string sBodyCompTop = m_UCOM.GetInterData("bujong_judge_top");
                    sngWidthXPoint = 165.5f;
                    sngWidthYPoint = 167.8f;
                    sngWidthYDiffPostion = 4f;
                    // Rows sit at 167.8 + 4 × row, each drawn only for a value above zero, in the
                    // order left hand, right hand, left foot, right foot, trunk. The trunk row
                    // reads trunk_ecw. The range starts 2 right of x 165.5 and the label 22 beyond
                    // that.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_hand_edema_ecw")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 0), fntText10b, fontBrush, m_UCOM.GetInterData("left_hand_edema_ecw"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval, sngWidthYPoint + sngWidthYDiffPostion * 0), fntText9, fontBrush, "[" + sBodyCompOptLow + "~" + sBodyCompOptTop + "]", enm_Align.LC);
                        nRowCount = m_UCOM.Get_Compare_Measure_Data_Judge(sBodyCompLow, sBodyCompTop, m_UCOM.GetInterData("left_hand_edema_ecw"));
                        // ECW labels come from the INI_EDEMA_JUDGE group rather than the
                        // composition judge group.
                        sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_EDEMA_JUDGE", nRowCount);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval + 22f, sngWidthYPoint + sngWidthYDiffPostion * 0), fntText9, fontBrush, sTempText, enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_hand_edema_ecw")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 1), fntText10b, fontBrush, m_UCOM.GetInterData("right_hand_edema_ecw"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval, sngWidthYPoint + sngWidthYDiffPostion * 1), fntText9, fontBrush, "[" + sBodyCompOptLow + "~" + sBodyCompOptTop + "]", enm_Align.LC);
                        nRowCount = m_UCOM.Get_Compare_Measure_Data_Judge(sBodyCompLow, sBodyCompTop, m_UCOM.GetInterData("right_hand_edema_ecw"));
                        sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_EDEMA_JUDGE", nRowCount);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval + 22f, sngWidthYPoint + sngWidthYDiffPostion * 1), fntText9, fontBrush, sTempText, enm_Align.LC);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_foot_edema_ecw")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 2), fntText10b, fontBrush, m_UCOM.GetInterData("left_foot_edema_ecw"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval, sngWidthYPoint + sngWidthYDiffPostion * 2), fntText9, fontBrush, "[" + sBodyCompOptLow + "~" + sBodyCompOptTop + "]", enm_Align.LC);
                        nRowCount = m_UCOM.Get_Compare_Measure_Data_Judge(sBodyCompLow, sBodyCompTop, m_UCOM.GetInterData("left_foot_edema_ecw"));
                        sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_EDEMA_JUDGE", nRowCount);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval + 22f, sngWidthYPoint + sngWidthYDiffPostion * 2), fntText9, fontBrush, sTempText, enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_foot_edema_ecw")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 3), fntText10b, fontBrush, m_UCOM.GetInterData("right_foot_edema_ecw"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval, sngWidthYPoint + sngWidthYDiffPostion * 3), fntText9, fontBrush, "[" + sBodyCompOptLow + "~" + sBodyCompOptTop + "]", enm_Align.LC);
                        nRowCount = m_UCOM.Get_Compare_Measure_Data_Judge(sBodyCompLow, sBodyCompTop, m_UCOM.GetInterData("right_foot_edema_ecw"));
                        sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_EDEMA_JUDGE", nRowCount);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval + 22f, sngWidthYPoint + sngWidthYDiffPostion * 3), fntText9, fontBrush, sTempText, enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("trunk_ecw")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 4), fntText10b, fontBrush, m_UCOM.GetInterData("trunk_ecw"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval, sngWidthYPoint + sngWidthYDiffPostion * 4), fntText9, fontBrush, "[" + sBodyCompOptLow + "~" + sBodyCompOptTop + "]", enm_Align.LC);
                        nRowCount = m_UCOM.Get_Compare_Measure_Data_Judge(sBodyCompLow, sBodyCompTop, m_UCOM.GetInterData("trunk_ecw"));
                        sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_EDEMA_JUDGE", nRowCount);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval + 22f, sngWidthYPoint + sngWidthYDiffPostion * 4), fntText9, fontBrush, sTempText, enm_Align.LC);
                    }

                    //*********************************************
                    //BodyComp :: Nutrition Balance
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;
                    // The nutrition balance rows sit at y 190, 194 and 198 from x 162.
                    // sngWidthInterval is 0, so each unit text starts exactly at its value's x.
                    sngWidthXPoint = 162;
                    sngWidthYPoint = 190f; 
                    sngWidthYDiffPostion = 4f; 
                    sngWidthInterval = 0f; 
                    // English moves only the BCM row by 10. sngTabX is then set to 5 for the
                    // calorie column, which sits 33 right of the BMR value on the same row.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG) { sngTabX = 10f; }else{ sngTabX = 0; }
                    
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngTabX, sngWidthYPoint + sngWidthYDiffPostion * 0), fntText10b, fontBrush, m_UCOM.GetInterData("bcm"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngTabX + sngWidthInterval, sngWidthYPoint + sngWidthYDiffPostion * 0), fntText9, fontBrush, "Kg   [" + m_UCOM.GetInterData("bcm_low") + " ~ " + m_UCOM.GetInterData("bcm_top") + "]", enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 1), fntText10b, fontBrush, m_UCOM.GetInterData("bmr"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval, sngWidthYPoint + sngWidthYDiffPostion * 1), fntText9, fontBrush, "Kcal", enm_Align.LC);
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG) { sngTabX = 5f; }else{ sngTabX = 0; }
                    
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngTabX + 33f, sngWidthYPoint + sngWidthYDiffPostion * 1), fntText10b, fontBrush, m_UCOM.GetInterData("calory"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngTabX + 33f + sngWidthInterval, sngWidthYPoint + sngWidthYDiffPostion * 1), fntText9, fontBrush, "Kcal", enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint, sngWidthYPoint + sngWidthYDiffPostion * 2), fntText10b, fontBrush, m_UCOM.GetInterData("body_age"), enm_Align.RC);
                    // The body age unit comes from MSGBOX strResultAge in m_LANG rather than a
                    // fixed string.
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint + sngWidthInterval, sngWidthYPoint + sngWidthYDiffPostion * 2), fntText9, fontBrush, m_LANG.GetMsgValue("MSGBOX", "strResultAge"), enm_Align.LC);

                    // The score appears whenever total_score converts to zero or more. It uses two
                    // Times New Roman fonts created on the spot: 16 point bold for the score and
                    // 12 point for " / 100", both at x 172 with a 0.2 y difference.
                    if (m_UCOM.CInt(m_UCOM.GetInterData("total_score")) >= 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(172.0f, 207.6f), new Font("Times New Roman", 16, FontStyle.Bold), fontBrush, m_UCOM.GetInterData("total_score"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(172.0f, 207.4f), new Font("Times New Roman", 12, FontStyle.Regular), fontBrush, " / 100", enm_Align.LC);
                    }

                    // Comment Summary
                    m_UCOM.sngCurrentX = 2;
                    // The impedance summary runs with offsets X 2 and Y 52. The table itself is
                    // placed from (134, 170), with columns 12 apart and rows 3.5 apart.
                    m_UCOM.sngCurrentY = 52;                    
                    float sngComWidth = 12f;
                    float sngComHeight = 3.5f;
                    float sngComTextX = 134f;
                    float sngComTextY = 170f;
                    string sMeasureTemp = "*";
                    msTemp = m_UCOM.GetInterData("bca_main_set");
                    // bca_main_set must be longer than four characters, so a string of exactly
                    // four gets no marker even though it has an index 3. The character at index 3
                    // is converted with CInt. Only 1 to 3 produce a marker, built by
                    // fuFormatSetLengthChar from "*" with that number as length. Any other value
                    // leaves the marker empty.
                    if (msTemp.Length > 4)
                    {
                        msTemp = msTemp.Substring(3, 1);
                        if (m_UCOM.CInt(msTemp) > 0 && m_UCOM.CInt(msTemp) <= 3)
                        {
                            sMeasureTemp = m_UCOM.fuFormatSetLengthChar(sMeasureTemp, m_UCOM.CInt(msTemp), '*', enm_Direction.BEFORE);
                        }
                        else { sMeasureTemp = string.Empty; }
                    }
                    else { sMeasureTemp = string.Empty; }

                    // The title from INI_STUDY_ITEM and, 42 to its right, the whole-body impedance
                    // with Ω and the marker are both drawn 4 above the table top.
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX, sngComTextY - 4f), fntText10b, fontBrush, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + 42, sngComTextY - 4f), fntText8, fontBrush, "( " + m_UCOM.GetInterData("impedance") + "Ω ) " + sMeasureTemp, enm_Align.LC);
                    // The header rule runs from x 134 to 134 + 12 × 5 − 5 = 189 at y 173.5.
                    m_UCOM.fuDrawLine(grBackground, blackPen, new PointF(sngComTextX, sngComTextY + 3.5f), new PointF(sngComTextX + sngComWidth * 5 - 5, sngComTextY + 3.5f));
                    // The vertical rule sits 11 right of the table start at x 145, from y 170 to
                    // 170 + 3.5 × 6 + 1 = 192, separating row names from values.
                    m_UCOM.fuDrawLine(grBackground, blackPen, new PointF(sngComTextX + 11f, sngComTextY), new PointF(sngComTextX + 11f, sngComTextY + sngComHeight * 6 + 1));                    
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX, sngComTextY), fntText9, fontBrush, "Freq.", enm_Align.LC);

                    // Row names start 5 below the header at y 175 and step by 3.5, using the
                    // INI_STUDY_PART keys ra, la, trunk, rl, ll. The value rows drawn later follow
                    // the matching right_hand, left_hand, trunk, right_foot, left_foot order.
                    sngComTextY += 5f;
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 0, sngComTextY + sngComHeight * 0), fntText9, fontBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 0, sngComTextY + sngComHeight * 1), fntText9, fontBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 0, sngComTextY + sngComHeight * 2), fntText9, fontBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 0, sngComTextY + sngComHeight * 3), fntText9, fontBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 0, sngComTextY + sngComHeight * 4), fntText9, fontBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.LC);

                    // Value columns begin 19 right of the table start (x 153). y goes back to the
                    // header row for the frequency labels and then down again by 5 for the values.
                    sngComTextX += 19f;
                    sngComTextY -= 5f;
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 0, sngComTextY + sngComHeight * 0), fntText9, fontBrush, "5K", enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 1, sngComTextY + sngComHeight * 0), fntText9, fontBrush, "50K", enm_Align.RC);
                    // The 250K and 550K headers sit 1 further right than the value columns beneath
                    // them.
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 2 + 1, sngComTextY + sngComHeight * 0), fntText9, fontBrush, "250K", enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 3 + 1, sngComTextY + sngComHeight * 0), fntText9, fontBrush, "550K", enm_Align.RC);

                    // Each value row reads the four *_impedance_5k/50k/250k/550k keys of one
                    // segment, so the row order must stay in step with the names drawn above.
                    sngComTextY += 5f;
                    // 5K
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 0, sngComTextY + sngComHeight * 0), fntText9, fontBrush, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 1, sngComTextY + sngComHeight * 0), fntText9, fontBrush, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 2, sngComTextY + sngComHeight * 0), fntText9, fontBrush, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 3, sngComTextY + sngComHeight * 0), fntText9, fontBrush, m_UCOM.GetInterData("right_hand_impedance_550k"), enm_Align.RC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 0, sngComTextY + sngComHeight * 1), fntText9, fontBrush, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 1, sngComTextY + sngComHeight * 1), fntText9, fontBrush, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 2, sngComTextY + sngComHeight * 1), fntText9, fontBrush, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 3, sngComTextY + sngComHeight * 1), fntText9, fontBrush, m_UCOM.GetInterData("left_hand_impedance_550k"), enm_Align.RC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 0, sngComTextY + sngComHeight * 2), fntText9, fontBrush, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 1, sngComTextY + sngComHeight * 2), fntText9, fontBrush, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 2, sngComTextY + sngComHeight * 2), fntText9, fontBrush, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 3, sngComTextY + sngComHeight * 2), fntText9, fontBrush, m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.RC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 0, sngComTextY + sngComHeight * 3), fntText9, fontBrush, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 1, sngComTextY + sngComHeight * 3), fntText9, fontBrush, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 2, sngComTextY + sngComHeight * 3), fntText9, fontBrush, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 3, sngComTextY + sngComHeight * 3), fntText9, fontBrush, m_UCOM.GetInterData("right_foot_impedance_550k"), enm_Align.RC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 0, sngComTextY + sngComHeight * 4), fntText9, fontBrush, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 1, sngComTextY + sngComHeight * 4), fntText9, fontBrush, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 2, sngComTextY + sngComHeight * 4), fntText9, fontBrush, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sngComTextX + sngComWidth * 3, sngComTextY + sngComHeight * 4), fntText9, fontBrush, m_UCOM.GetInterData("left_foot_impedance_550k"), enm_Align.RC);

                    //Blood Pressure
                    m_UCOM.sngCurrentX = 0;
                    // Blood pressure is drawn by fuBloodPress_Draw with an 11 Y offset in effect.
                    m_UCOM.sngCurrentY = 11;
                    m_UCOM.fuBloodPress_Draw(m_LANG, grBackground, fontBrush);

                    // QR CODE CREATE IBG437
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 3;
                    // The QR code is generated into strTempQRFilePath with the "MB" argument and
                    // then read back from that file. If the file is not there afterwards, neither
                    // the code nor its help text appears, and the page continues.
                    m_UCOM.Picture_Print_Measure_QRCODE_Create("MB", strTempQRFilePath);
                    // The same placeholder and finally pattern as the logo keeps the disposal in
                    // finally valid whether or not the QR file is loaded.
                    Bitmap imgTemp = new Bitmap(1, 1);
                    try
                    {
                        imgTemp.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (System.IO.File.Exists(strTempQRFilePath))
                        {
                            imgTemp = new Bitmap(strTempQRFilePath);

                            using (PictureBox pictureBox2 = new PictureBox())
                            {
                                int nImgWidth = 27;
                                int nImgHeight = 27;

                                pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
                                pictureBox2.Size = new Size(nImgWidth, nImgHeight);
                                pictureBox2.Image = imgTemp;
                                // This placement adds the shared offsets itself. With X 0 and Y 3,
                                // the 27 by 27 code lands at (136, 266).
                                grBackground.DrawImage(pictureBox2.Image, 136 + m_UCOM.sngCurrentX, 263 + m_UCOM.sngCurrentY, nImgWidth, nImgHeight);
                                msTemp = m_LANG.GetMsgValue("MSGBOX", "qrcode_help");
                                // The QR help text comes from MSGBOX qrcode_help and is drawn in
                                // an area 38 wide at (166, 269).
                                m_UCOM.fuDrawTxtData_Area(grBackground, new PointF(166f, 269f), fntText9, fontBrush, msTemp, 38);
                            }
                        }
                    }
                    finally
                    {
                        imgTemp.Dispose();
                    }

                    // BodyComp Mark - 성인 Unit v1.2.0.6 버전
                    m_UCOM.sngCurrentX = 0;
                    // The trend strip runs with a -3.3 Y offset, and its first column is at x 39.
                    m_UCOM.sngCurrentY = (float)(-3.3); sngTabX = 0;
                    msTemp = string.Empty;
                    // For each metric, X1 collects the largest value and X2 the smallest. The
                    // seeds 0 and 999 mean that when no value is below 999, the minimum stays 999.
                    float sngPBFX1 = 0, sngPBFX2 = 999, sngMUSCLEX1 = 0, sngMUSCLEX2 = 999, sngWEIGHTX1 = 0, sngWEIGHTX2 = 999, sngEdemaX1 = 0, sngEdemaX2 = 999;
                    float sngPBFGap, sngMUSCLEGap, sngWEIGHTGap, sngEdemaGap;
                    sngWidthXPoint = 39f;

                    // Any exception inside this block is swallowed by the empty catch. The strip
                    // stops wherever it failed, the rest of the page is still drawn, and the
                    // method can still return true.
                    try 
                    {
                        // The current record is tested first. Its value enters the minimum without
                        // the > 0 filter applied to earlier records, so a current value of 0 makes
                        // 0 the minimum.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > sngPBFX1){ sngPBFX1 = m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate"));} 
                        if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) < sngPBFX2)  {sngPBFX2 = m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate"));}
                        if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > sngMUSCLEX1)  {sngMUSCLEX1 = m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity"));}
                        if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) < sngMUSCLEX2)  {sngMUSCLEX2 = m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity"));}
                        if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > sngWEIGHTX1)  {sngWEIGHTX1 = m_UCOM.CSng(m_UCOM.GetInterData("weight"));}
                        if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) < sngWEIGHTX2)  {sngWEIGHTX2 = m_UCOM.CSng(m_UCOM.GetInterData("weight"));}
                        if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > sngEdemaX1)  {sngEdemaX1 = m_UCOM.CSng(m_UCOM.GetInterData("edema"));}
                        if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) < sngEdemaX2)  {sngEdemaX2 = m_UCOM.CSng(m_UCOM.GetInterData("edema"));}

                        // Earlier records from dtPrevData widen the range only when their value
                        // converts to more than zero.
                        for (int i = 0; i < m_UCOM.dtPrevData.Rows.Count; i++)
                        {
                            sTempText = m_UCOM.dtPrevData.Rows[i]["pbf_rate"].ToString();
                            if (m_UCOM.CSng(sTempText) > 0)
                            {
                                if (m_UCOM.CSng(sTempText) > sngPBFX1)
                                {
                                    sngPBFX1 = m_UCOM.CSng(sTempText);
                                }
                                if (m_UCOM.CSng(sTempText) < sngPBFX2)
                                {
                                    sngPBFX2 = m_UCOM.CSng(sTempText);
                                }
                            }

                            sTempText = m_UCOM.dtPrevData.Rows[i]["muscle_quantity"].ToString();
                            if (m_UCOM.CSng(sTempText) > 0)
                            {
                                if (m_UCOM.CSng(sTempText) > sngMUSCLEX1)
                                {
                                    sngMUSCLEX1 = m_UCOM.CSng(sTempText);
                                }
                                if (m_UCOM.CSng(sTempText) < sngMUSCLEX2)
                                {
                                    sngMUSCLEX2 = m_UCOM.CSng(sTempText);
                                }
                            }
                            sTempText = m_UCOM.dtPrevData.Rows[i]["weight"].ToString();
                            if (m_UCOM.CSng(sTempText) > 0)
                            {
                                if (m_UCOM.CSng(sTempText) > sngWEIGHTX1)
                                {
                                    sngWEIGHTX1 = m_UCOM.CSng(sTempText);
                                }
                                if (m_UCOM.CSng(sTempText) < sngWEIGHTX2)
                                {
                                    sngWEIGHTX2 = m_UCOM.CSng(sTempText);
                                }
                            }
                            sTempText = m_UCOM.dtPrevData.Rows[i]["edema"].ToString();
                            if (m_UCOM.CSng(sTempText) > 0)
                            {
                                if (m_UCOM.CSng(sTempText) > sngEdemaX1)
                                {
                                    sngEdemaX1 = m_UCOM.CSng(sTempText);
                                }
                                if (m_UCOM.CSng(sTempText) < sngEdemaX2)
                                {
                                    sngEdemaX2 = m_UCOM.CSng(sTempText);
                                }
                            }
                        }
                        // The gap turns the value range into a height step: 2.5 divided by (max −
                        // min), or 2.5 when max and min are equal. For example, body fat from 20
                        // to 30 gives 0.25 per unit.
                        if (sngPBFX1 == sngPBFX2) { sngPBFGap = 2.5f; }else{ sngPBFGap = 2.5f / (sngPBFX1 - sngPBFX2); }
                        if (sngMUSCLEX1 == sngMUSCLEX2) { sngMUSCLEGap = 2.5f; }else{ sngMUSCLEGap = 2.5f / (sngMUSCLEX1 - sngMUSCLEX2); }
                        if (sngWEIGHTX1 == sngWEIGHTX2) { sngWEIGHTGap = 2.5f; }else{ sngWEIGHTGap = 2.5f / (sngWEIGHTX1 - sngWEIGHTX2); }
                        if (sngEdemaX1 == sngEdemaX2) { sngEdemaGap = 2.5f; }else{ sngEdemaGap = 2.5f / (sngEdemaX1 - sngEdemaX2); }
                     
                        sngWidthInterval = 1f;
                        float sngGraphStandard = 0;
                        // There is one column per record. i = 0 is the current measurement and i ≥
                        // 1 is dtPrevData row i − 1, so the loop runs Rows.Count + 1 times.
                        for (int i = 0; i < m_UCOM.dtPrevData.Rows.Count + 1; i++)
                        {
                            if (i == 0) 
                            {
                                 // Each column caption is the received_date parsed with CDate and
                                 // printed twice: in gs_DATETIME_SHORT_FORMAT at y 287 and in
                                 // gs_DATETIME_DB_TIME_FORMAT at y 289.
                                 msTemp = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date")));
                                 sTempText = string.Format("{0:" + m_UCOM.gs_DATETIME_DB_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date")));
                            }
                            else 
                            {
                                msTemp = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[i - 1]["received_date"].ToString()));
                                sTempText = string.Format("{0:" + m_UCOM.gs_DATETIME_DB_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[i - 1]["received_date"].ToString()));
                            }

                            m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint, 287f), fntText7, fontBrush, msTemp, enm_Align.RC);
                            m_UCOM.fuDrawTxtData(grBackground, new PointF(sngWidthXPoint, 287 + 2), fntText7, fontBrush, sTempText, enm_Align.RC);

                            if (i == 0) { sTempText = m_UCOM.GetInterData("pbf_rate");}
                            else {sTempText = m_UCOM.dtPrevData.Rows[i - 1]["pbf_rate"].ToString();}
                            // 2015-06-26 :: PBF >= 0 표시
                            if (m_UCOM.CSng(sTempText) > 0)
                            {
                                // Each metric has its own baseline: body fat 261, muscle 269,
                                // weight 278 and edema 287. A value not above zero leaves that
                                // metric's bar out of the column.
                                sngGraphStandard = 261f; 
                                // The bar height works out to 2 + (value − min) × gap, so the
                                // minimum gets 2 and the maximum 4.5. For example, with min 20,
                                // gap 0.25 and value 24, sngCalc = 261 − 2 − 1 = 258 and the
                                // height passed on is 261 − 258 = 3.
                                sngCalc = (m_UCOM.CSng(sTempText) - sngPBFX2) * sngPBFGap;
                                sngCalc = sngGraphStandard - 2f - sngCalc; if (sngCalc == sngGraphStandard) { sngCalc = sngGraphStandard; }
                                pointDrawPoint = new PointF(sngWidthXPoint, sngGraphStandard);
                                // fuDrawLineVerWidthData receives the baseline point, width 1, the
                                // computed height and the raw value string as its label.
                                m_UCOM.fuDrawLineVerWidthData(grBackground, fntText7, fontBrush, pointDrawPoint, sngWidthInterval, sngGraphStandard - sngCalc, sTempText);
                            }
                            if (i == 0) { sTempText = m_UCOM.GetInterData("muscle_quantity"); }
                            else {sTempText = m_UCOM.dtPrevData.Rows[i - 1]["muscle_quantity"].ToString();}
                            // 2015-06-26 :: MUSCLE >= 0 표시
                            if (m_UCOM.CSng(sTempText) > 0)
                            {
                                sngGraphStandard = 269f; 
                                sngCalc = (m_UCOM.CSng(sTempText) - sngMUSCLEX2) * sngMUSCLEGap;
                                sngCalc = sngGraphStandard - 2f - sngCalc; if (sngCalc == sngGraphStandard) { sngCalc = sngGraphStandard; }
                                pointDrawPoint = new PointF(sngWidthXPoint, sngGraphStandard);
                                m_UCOM.fuDrawLineVerWidthData(grBackground, fntText7, fontBrush, pointDrawPoint, sngWidthInterval, sngGraphStandard - sngCalc, sTempText);
                            }
                            if (i == 0) { sTempText = m_UCOM.GetInterData("weight");}
                            else {sTempText = m_UCOM.dtPrevData.Rows[i - 1]["weight"].ToString();}
                            // 2015-06-26 :: WEIGHT >= 0 표시
                            if (m_UCOM.CSng(sTempText) > 0)
                            {
                                sngGraphStandard = 278f; 
                                sngCalc = (m_UCOM.CSng(sTempText) - sngWEIGHTX2) * sngWEIGHTGap;
                                sngCalc = sngGraphStandard - 2f - sngCalc; if (sngCalc == sngGraphStandard) { sngCalc = sngGraphStandard; }
                                pointDrawPoint = new PointF(sngWidthXPoint, sngGraphStandard);
                                m_UCOM.fuDrawLineVerWidthData(grBackground, fntText7, fontBrush, pointDrawPoint, sngWidthInterval, sngGraphStandard - sngCalc, sTempText);
                            }
                            if (i == 0) { sTempText = m_UCOM.GetInterData("edema"); }
                            else {sTempText = m_UCOM.dtPrevData.Rows[i - 1]["edema"].ToString();}
                            // 2015-06-26 :: EDEMA >= 0 표시
                            if (m_UCOM.CSng(sTempText) > 0)
                            {
                                sngGraphStandard = 287f; 
                                sngCalc = (m_UCOM.CSng(sTempText) - sngEdemaX2) * sngEdemaGap;
                                sngCalc = sngGraphStandard - 2f - sngCalc; if (sngCalc == sngGraphStandard) { sngCalc = sngGraphStandard; }
                                pointDrawPoint = new PointF(sngWidthXPoint, sngGraphStandard);
                                m_UCOM.fuDrawLineVerWidthData(grBackground, fntText7, fontBrush, pointDrawPoint, sngWidthInterval, sngGraphStandard - sngCalc, sTempText);
                            }
                            // Columns step 14 to the right, so with n earlier records the last
                            // column is at x 39 + 14 × n.
                            sngWidthXPoint += 14f;
                        }
                    }
                    catch { }

                    // DEX BUDGET 화면구성
                    // A.DEX.LEV / B.DEX.LEV 추가                              
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;
                    // fuDrawDEXAndBMRComment returns the text drawn at (187, 288) from dex_mode
                    // and bmr_mode. It sits beside the impedance comment area, which is 120 wide
                    // at (11, 288).
                    msTemp = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));

                    sTempText = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xc357s");
                    m_UCOM.fuDrawTxtData_Area(grBackground, new PointF(11f, 288f), fntText8, fontBrush, sTempText, 120f);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(187, 288f), fntText8, fontBrush, msTemp, enm_Align.LC);

                    // Reaching this point marks the adult page as complete. The finally block runs
                    // next.
                    rtnValue = true;
                }
                else
                {
                    //성장 및 소아형 A4 Graph Kide
                    // BackGround Image
                    rtnValue = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage3, sPrintBlackPage3, sPrintPreviewPage3, ref nHDC, ref grUser, ref grBackground, ref mtfImage, ref imgMain);
                    // The child layout loads the Page3 background names. A failed load ends the
                    // method through the catch, just as in the adult branch.
                    if (!rtnValue)
                    {
                        throw new ArgumentException("background image load error");
                    }

                    // 로고 (Moved, resized)
                    Bitmap bitmapLogo = new Bitmap(1, 1);
                    try
                    {
                        bitmapLogo.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (System.IO.File.Exists(m_UCOM.gsu_ImageLogo24FullName)) { bitmapLogo = new Bitmap(m_UCOM.gsu_ImageLogo24FullName); }

                        using (PictureBox pictureBoxLogo = new PictureBox())
                        {
                            int Logo24Width = 51;
                            int Logo24Height = 12;

                            pictureBoxLogo.SizeMode = PictureBoxSizeMode.StretchImage;
                            pictureBoxLogo.Size = new System.Drawing.Size(Logo24Width, Logo24Height);
                            pictureBoxLogo.Image = bitmapLogo;
                            grBackground.DrawImage(pictureBoxLogo.Image, 146, 20.5f, Logo24Width, Logo24Height);
                        }
                    }
                    finally
                    {
                        bitmapLogo.Dispose();
                    }

                    // This branch creates its own black brush and pen, and the pen is used only
                    // for the two impedance table rules.
                    SolidBrush fontBrush = new SolidBrush(Color.Black);
                    Pen blackPen = new Pen(fontBrush, 0.01f);

                    // The header fields use the same positions and English shift as the adult
                    // page.
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    //CS0000 
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(27.8f, 15.4f), fntText10b, fontBrush, m_UCOM.GetInterData("received_date"), enm_Align.LC);

                    //ID
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(19f, 9.7f), fntText10b, fontBrush, m_UCOM.GetInterData("id_number"), enm_Align.LC);
                    //Name
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(90f, 9.7f), fntText10b, fontBrush, m_UCOM.GetInterData("mname"), enm_Align.LC);

                    //Height
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(96.5f, 15.4f), fntText10b, fontBrush, m_UCOM.GetInterData("height"), enm_Align.RC);
                    sngTabX = 0;
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG) { sngTabX = 3; }
                    //Age
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(157.1f + sngTabX, 15.4f), fntText10b, fontBrush, m_UCOM.GetInterData("age"), enm_Align.RC);
                    //Weight
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(129.6f + sngTabX, 15.4f), fntText10b, fontBrush, m_UCOM.GetInterData("weight"), enm_Align.RC);
                    //Sex
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(188f, 15.4f), fntText10b, fontBrush, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.LC);

                    //BodyComp
                    m_UCOM.sngCurrentX = 44.3f;
                    // These composition values add the shared offsets to their own coordinates: x
                    // = 43 + 48 × column + 44.3 and y = 48 + 7.6 × row − 1.5. Here
                    // sWidthYDiffPostion holds the x base and sWidthInterval the y base. Weight
                    // (column 0, row 0) lands at (87.3, 46.5), and std_weight (column 1) at
                    // (135.3, 46.5).
                    m_UCOM.sngCurrentY = -1.5f;
                    float sWidthXPoint = 48;
                    float sWidthYPoint = 7.6f; 
                    float sWidthYDiffPostion = 43;
                    float sWidthInterval = 48; 
                    // Each composition value here is drawn only when above zero, with its range 1
                    // to the right in 8 point and no judgment label.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 0 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 0 + m_UCOM.sngCurrentY), fntText10b, fontBrush, m_UCOM.GetInterData("weight"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 0 + 1 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 0 + m_UCOM.sngCurrentY), fntText9, fontBrush, "[" + m_UCOM.GetInterData("weight_low_limit") + "~" + m_UCOM.GetInterData("weight_top_limit") + "]", enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("std_weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 1 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 0 + m_UCOM.sngCurrentY), fntText10b, fontBrush, m_UCOM.GetInterData("std_weight"), enm_Align.RC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 0 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 1 + m_UCOM.sngCurrentY), fntText10b, fontBrush, m_UCOM.GetInterData("lbm_quantity"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 0 + 1 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 1 + m_UCOM.sngCurrentY), fntText9, fontBrush, "[" + m_UCOM.GetInterData("lbm_low_limit") + "~" + m_UCOM.GetInterData("lbm_top_limit") + "]", enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 0 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 2 + m_UCOM.sngCurrentY), fntText10b, fontBrush, m_UCOM.GetInterData("muscle_quantity"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 0 + 1 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 2 + m_UCOM.sngCurrentY), fntText9, fontBrush, "[" + m_UCOM.GetInterData("muscle_low_limit") + "~" + m_UCOM.GetInterData("muscle_top_limit") + "]", enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 0 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 3 + m_UCOM.sngCurrentY), fntText10b, fontBrush, m_UCOM.GetInterData("bone_slim"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 0 + 1 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 3 + m_UCOM.sngCurrentY), fntText9, fontBrush, "[" + m_UCOM.GetInterData("bone_slim_low") + "~" + m_UCOM.GetInterData("bone_slim_top") + "]", enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 0 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 4 + m_UCOM.sngCurrentY), fntText10b, fontBrush, m_UCOM.GetInterData("tbw_quantity"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 0 + 1 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 4 + m_UCOM.sngCurrentY), fntText9, fontBrush, "[" + m_UCOM.GetInterData("tbw_low_limit") + "~" + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 0 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 5 + m_UCOM.sngCurrentY), fntText10b, fontBrush, m_UCOM.GetInterData("bcm_in_water"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 0 + 1 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 5 + m_UCOM.sngCurrentY), fntText9, fontBrush, "[" + m_UCOM.GetInterData("icw_low") + "~" + m_UCOM.GetInterData("icw_top") + "]", enm_Align.LC);
                    }

                    // In the second column, fat mass is in row 1, mineral in row 3, protein in row
                    // 4 and extracellular water in row 5. Row 0 holds std_weight and row 2 stays
                    // empty.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 1 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 1 + m_UCOM.sngCurrentY), fntText10b, fontBrush, m_UCOM.GetInterData("mbf_quantity"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 1 + 1 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 1 + m_UCOM.sngCurrentY), fntText9, fontBrush, "[" + m_UCOM.GetInterData("mbf_low_limit") + "~" + m_UCOM.GetInterData("mbf_top_limit") + "]", enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mineral_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 1 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 3 + m_UCOM.sngCurrentY), fntText10b, fontBrush, m_UCOM.GetInterData("mineral_quantity"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 1 + 1 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 3 + m_UCOM.sngCurrentY), fntText9, fontBrush, "[" + m_UCOM.GetInterData("mineral_low_limit") + "~" + m_UCOM.GetInterData("mineral_top_limit") + "]", enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("protein_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 1 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 4 + m_UCOM.sngCurrentY), fntText10b, fontBrush, m_UCOM.GetInterData("protein_quantity"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 1 + 1 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 4 + m_UCOM.sngCurrentY), fntText9, fontBrush, "[" + m_UCOM.GetInterData("protein_low_limit") + "~" + m_UCOM.GetInterData("protein_top_limit") + "]", enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 1 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 5 + m_UCOM.sngCurrentY), fntText10b, fontBrush, m_UCOM.GetInterData("bcm_out_water"), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthYDiffPostion + sWidthXPoint * 1 + 1 + m_UCOM.sngCurrentX, sWidthInterval + sWidthYPoint * 5 + m_UCOM.sngCurrentY), fntText9, fontBrush, "[" + m_UCOM.GetInterData("ecw_low") + "~" + m_UCOM.GetInterData("ecw_top") + "]", enm_Align.LC);
                    }

                    //BodyComp Mark 
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;
                    // The child bars sit at 106 + 7.2 × row with interval 1.5. Their geometry
                    // comes from GetGRAPH_KIDE_WIDTH_Info, kept in a local that also feeds the
                    // graduation marks.
                    sWidthYPoint = 106f; 
                    sWidthYDiffPostion = 7.2f; 
                    sWidthInterval = 1.5f;
                    GRAPH_WIDTH_Info typeGRAPH_KIDE_WIDTH_Info = GetGRAPH_KIDE_WIDTH_Info();
                    //*************************************************************
                    //** Graph Draw
                    //** 공통함수 별도 모듈로 구현
                    //*************************************************************
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // Unlike the adult page, each bar percentage here is computed by
                        // GetGraphPercent. It uses the value, the five reference points (min, low,
                        // std, top, max) and the child widths, returns text, and the result is
                        // converted back with CSng. For weight, the std point is std_weight.
                        sTempText = m_UCOM.GetGraphPercent(
                                        m_UCOM.GetInterData("weight"),
                                        m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("std_weight")),
                                        m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")),
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_START_POINT,
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_MIN_WIDTH, typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_STD_WIDTH, typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH);

                        m_UCOM.fuDrawLineData(grBackground, fntText10b, fontBrush,
                                                new PointF(typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_START_POINT, sWidthYPoint + sWidthYDiffPostion * 0),
                                                new PointF(typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sWidthYPoint + sWidthYDiffPostion * 0),
                                                sWidthInterval, m_UCOM.CSng(sTempText), m_UCOM.GetInterData("weight"));
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sWidthYPoint - 3.5f + sWidthYDiffPostion * 0), fntText8, fontBrush,
                                                "(%)", enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        // For BMI, body fat, muscle and bone, the std point is the midpoint of low
                        // and top, passed through GetDivide with 0 and 2 and then CSng. For
                        // example, low 18.5 and top 25 give a midpoint of 21.75.
                        sTempText = m_UCOM.GetGraphPercent(
                                        m_UCOM.GetInterData("bmi"),
                                        m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")),
                                        m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2, 0, 2)),
                                        m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit")),
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_START_POINT,
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_MIN_WIDTH, typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_STD_WIDTH, typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH);
 
                        m_UCOM.fuDrawLineData(grBackground, fntText10b, fontBrush,
                                                new PointF(typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_START_POINT, sWidthYPoint + sWidthYDiffPostion * 1),
                                                new PointF(typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sWidthYPoint + sWidthYDiffPostion * 1),
                                                sWidthInterval, m_UCOM.CSng(sTempText), m_UCOM.GetInterData("bmi"));
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sWidthYPoint - 3.5f + sWidthYDiffPostion * 1), fntText8, fontBrush,
                                                "(kg/m²)", enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        sTempText = m_UCOM.GetGraphPercent(
                                        m_UCOM.GetInterData("pbf_rate"),
                                        m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")),
                                        m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2, 0, 2)),
                                        m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit")),
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_START_POINT,
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_MIN_WIDTH, typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_STD_WIDTH, typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH);

                        m_UCOM.fuDrawLineData(grBackground, fntText10b, fontBrush,
                                                new PointF(typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_START_POINT, sWidthYPoint + sWidthYDiffPostion * 2),
                                                new PointF(typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sWidthYPoint + sWidthYDiffPostion * 2),
                                                sWidthInterval, m_UCOM.CSng(sTempText), m_UCOM.GetInterData("pbf_rate"));
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sWidthYPoint - 3.5f + sWidthYDiffPostion * 2), fntText8, fontBrush, "(%)", enm_Align.LC);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        sTempText = m_UCOM.GetGraphPercent(
                                        m_UCOM.GetInterData("muscle_quantity"),
                                        m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")),
                                        m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit"))) / 2, 0, 2)),
                                        m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit")),
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_START_POINT,
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_MIN_WIDTH, typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_STD_WIDTH, typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH);

                        m_UCOM.fuDrawLineData(grBackground, fntText10b, fontBrush,
                                                new PointF(typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_START_POINT, sWidthYPoint + sWidthYDiffPostion * 3),
                                                new PointF(typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sWidthYPoint + sWidthYDiffPostion * 3),
                                                sWidthInterval, m_UCOM.CSng(sTempText), m_UCOM.GetInterData("muscle_quantity"));

                        m_UCOM.fuDrawTxtData(grBackground, new PointF(typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sWidthYPoint - 3.5f + sWidthYDiffPostion * 3), fntText8, fontBrush, "(%)", enm_Align.LC);

                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        sTempText = m_UCOM.GetGraphPercent(
                                        m_UCOM.GetInterData("bone_slim"),
                                        m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")),
                                        m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2, 0, 2)),
                                        m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")),
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_START_POINT,
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_MIN_WIDTH, typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_STD_WIDTH, typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                        typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH);

                        m_UCOM.fuDrawLineData(grBackground, fntText10b, fontBrush,
                                                new PointF(typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_START_POINT, sWidthYPoint + sWidthYDiffPostion * 4),
                                                new PointF(typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sWidthYPoint + sWidthYDiffPostion * 4),
                                                sWidthInterval, m_UCOM.CSng(sTempText), m_UCOM.GetInterData("bone_slim"));
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sWidthYPoint - 3.5f + sWidthYDiffPostion * 4), fntText8, fontBrush, "(%)", enm_Align.LC);
                    }

                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;
                    // The marks start at the child graph start point, 4.5 above each bar (101.5 +
                    // 7.2 × row). They use the adult graduation routine with the same per-row
                    // integers as the adult page.
                    sWidthXPoint = typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_START_POINT;
                    sWidthYPoint = 101.5f; 
                    sWidthYDiffPostion = 7.2f; 
                    sWidthInterval = 1.5f;

                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    { 
                        m_UCOM.Graph_Graduation_Mark_Adult(grBackground, fntText8, fontBrush,
                                                            new PointF(sWidthXPoint, sWidthYPoint + sWidthYDiffPostion * 0),
                                                            70, enm_Graduation.Weight,
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_START_POINT, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_MIN_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_LOW_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_STD_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOP_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), 
                                                            m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(grBackground, fntText8, fontBrush,
                                                            new PointF(sWidthXPoint, sWidthYPoint + sWidthYDiffPostion * 1),
                                                            0, enm_Graduation.BMI,
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_START_POINT, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_MIN_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_LOW_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_STD_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOP_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), 
                                                            m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    { 
                        m_UCOM.Graph_Graduation_Mark_Adult(grBackground, fntText8, fontBrush,
                                                            new PointF(sWidthXPoint, sWidthYPoint + sWidthYDiffPostion * 2),
                                                            10, enm_Graduation.PBF_BODY,
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_START_POINT, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_LOW_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_STD_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOP_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), 
                                                            m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    { 
                        m_UCOM.Graph_Graduation_Mark_Adult(grBackground, fntText8, fontBrush,
                                                            new PointF(sWidthXPoint, sWidthYPoint + sWidthYDiffPostion * 3),
                                                            70, enm_Graduation.SLM,
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_START_POINT, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_MIN_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_LOW_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_STD_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOP_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), 
                                                            m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    { 
                        m_UCOM.Graph_Graduation_Mark_Adult(grBackground, fntText8, fontBrush,
                                                            new PointF(sWidthXPoint, sWidthYPoint + sWidthYDiffPostion * 4),
                                                            70, enm_Graduation.BONE,
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_START_POINT, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_LOW_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_STD_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOP_WIDTH, 
                                                            typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), 
                                                            m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }

                    //BodyComp Circle
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;
                    msTemp = string.Empty; // "SP Body Type", "stPbody"
                    // Only the last character of Kiko_fatXY_ext is used. An empty value makes
                    // Substring throw, which ends the child page in the outer catch.
                    sTempText = m_UCOM.GetInterData("Kiko_fatXY_ext"); 
                    sTempText = sTempText.Substring(sTempText.Length - 1, 1);
                    // fuGetBodyTypeComment_kiko receives an empty string, that character and
                    // bujong_judge. msTemp is both passed by reference and assigned the return, so
                    // the returned text is what gets drawn in 11 point bold at (127, 140.5).
                    msTemp = m_UCOM.fuGetBodyTypeComment_kiko(m_LANG, string.Empty, sTempText, m_UCOM.GetInterData("bujong_judge"), ref msTemp);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(127f, 140.5f), new Font(m_UCOM.gs_FontName, 11, FontStyle.Bold), fontBrush, msTemp, enm_Align.LC);

                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;
                    sWidthXPoint = 129;
                    sWidthYPoint = 150; 
                    sWidthInterval = 31f; 
                    sWidthYDiffPostion = 4.5f;
                    // The summary grid has columns at x 129, 160 and 195.5 (129 + 31 × 2 + 4.5)
                    // and rows at 150 and 154.5. The pairs are BMR and calories, BCM and body age,
                    // then fat and WHR.
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(129 + sWidthInterval*0, sWidthYPoint + sWidthYDiffPostion * 0), fntText10b, fontBrush, m_UCOM.GetInterData("bmr"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(129 + sWidthInterval*0, sWidthYPoint + sWidthYDiffPostion * 1), fntText10b, fontBrush, m_UCOM.GetInterData("calory"), enm_Align.RC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(129 + sWidthInterval*1, sWidthYPoint + sWidthYDiffPostion * 0), fntText10b, fontBrush, m_UCOM.GetInterData("bcm"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(129 + sWidthInterval*1, sWidthYPoint + sWidthYDiffPostion * 1), fntText10b, fontBrush, m_UCOM.GetInterData("body_age"), enm_Align.RC);

                    // fat goes through GetDivide with 0, 1 and true before printing. WHR appears
                    // only when above zero.
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(129 + sWidthInterval * 2 + 4.5f, sWidthYPoint + sWidthYDiffPostion * 0), fntText10b, fontBrush, m_UCOM.GetDivide(m_UCOM.GetInterData("fat"), 0, 1, true), enm_Align.RC);
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(129 + sWidthInterval * 2 + 4.5f, sWidthYPoint + sWidthYDiffPostion * 1), fntText10b, fontBrush, m_UCOM.GetInterData("whr_rate"), enm_Align.RC);
                    }

                    // Comment
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;
                    // mineral_grade and protein_grade each place a V at x 126.2, 135.7 or 145.7
                    // for grades 1, 2 or 3. Any other integer draws no mark on that row.
                    switch (m_UCOM.CInt(m_UCOM.GetInterData("mineral_grade")))
                    {
                        case 1: m_UCOM.fuDrawTxtData(grBackground, new PointF(126.2f, 173.8f), fntText10b, fontBrush, "V", enm_Align.RC); break;
                        case 2: m_UCOM.fuDrawTxtData(grBackground, new PointF(135.7f, 173.8f), fntText10b, fontBrush, "V", enm_Align.RC); break;
                        case 3: m_UCOM.fuDrawTxtData(grBackground, new PointF(145.7f, 173.8f), fntText10b, fontBrush, "V", enm_Align.RC); break;
                    }
                    switch (m_UCOM.CInt(m_UCOM.GetInterData("protein_grade")))
                    {
                        case 1: m_UCOM.fuDrawTxtData(grBackground, new PointF(126.2f, 181.2f), fntText10b, fontBrush, "V", enm_Align.RC); break;
                        case 2: m_UCOM.fuDrawTxtData(grBackground, new PointF(135.7f, 181.2f), fntText10b, fontBrush, "V", enm_Align.RC); break;
                        case 3: m_UCOM.fuDrawTxtData(grBackground, new PointF(145.7f, 181.2f), fntText10b, fontBrush, "V", enm_Align.RC); break;
                    }
                    // The BCM mark is placed by comparison with bcm_low and bcm_top: below low
                    // goes to 174, above top to 184.1, otherwise 193.6. A value equal to either
                    // bound falls in the last case.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) < m_UCOM.CSng(m_UCOM.GetInterData("bcm_low")))
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(174f, 173.8f), fntText10b, fontBrush, "V", enm_Align.RC);
                    }
                    else if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) > m_UCOM.CSng(m_UCOM.GetInterData("bcm_top")))
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(184.1f, 173.8f), fntText10b, fontBrush, "V", enm_Align.RC);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(193.6f, 173.8f), fntText10b, fontBrush, "V", enm_Align.RC);
                    }

                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;
                    sWidthXPoint = 129;
                    sWidthYPoint = 215.8f;
                    sWidthInterval = 0.5f;
                    sWidthYDiffPostion = 4.85f;
                    // The segment muscle grade string joins muscle_grade_i and muscle_grade_ii and
                    // needs at least five characters, read by position in the order left hand,
                    // right hand, left foot, right foot, trunk. Labels come from
                    // INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE. Rows sit at 215.8 + 4.85 × row from x
                    // 129, with Kg 0.5 to the right and the label at 7.5.
                    string sMeasureTemp = m_UCOM.GetInterData("muscle_grade_i") + m_UCOM.GetInterData("muscle_grade_ii");
                    
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint, sWidthYPoint + sWidthYDiffPostion * 0), fntText10b, fontBrush, m_UCOM.GetInterData("left_hand_muscle"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval, sWidthYPoint + sWidthYDiffPostion * 0), fntText9, fontBrush, "Kg", enm_Align.LC);
                    sTempText = sMeasureTemp.Substring(0, 1);
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(sTempText));
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval + 7f, sWidthYPoint + sWidthYDiffPostion * 0), fntText9, fontBrush, sTempText, enm_Align.LC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint, sWidthYPoint + sWidthYDiffPostion * 1), fntText10b, fontBrush, m_UCOM.GetInterData("right_hand_muscle"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval, sWidthYPoint + sWidthYDiffPostion * 1), fntText9, fontBrush, "Kg", enm_Align.LC);
                    sTempText = sMeasureTemp.Substring(1, 1);
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(sTempText));
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval + 7f, sWidthYPoint + sWidthYDiffPostion * 1), fntText9, fontBrush, sTempText, enm_Align.LC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint, sWidthYPoint + sWidthYDiffPostion * 2), fntText10b, fontBrush, m_UCOM.GetInterData("left_foot_muscle"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval, sWidthYPoint + sWidthYDiffPostion * 2), fntText9, fontBrush, "Kg", enm_Align.LC);
                    sTempText = sMeasureTemp.Substring(2, 1);
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(sTempText));
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval + 7f, sWidthYPoint + sWidthYDiffPostion * 2), fntText9, fontBrush, sTempText, enm_Align.LC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint, sWidthYPoint + sWidthYDiffPostion * 3), fntText10b, fontBrush, m_UCOM.GetInterData("right_foot_muscle"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval, sWidthYPoint + sWidthYDiffPostion * 3), fntText9, fontBrush, "Kg", enm_Align.LC);
                    sTempText = sMeasureTemp.Substring(3, 1);
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(sTempText));
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval + 7f, sWidthYPoint + sWidthYDiffPostion * 3), fntText9, fontBrush, sTempText, enm_Align.LC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint, sWidthYPoint + sWidthYDiffPostion * 4), fntText10b, fontBrush, m_UCOM.GetInterData("trunk_muscle"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval, sWidthYPoint + sWidthYDiffPostion * 4), fntText9, fontBrush, "Kg", enm_Align.LC);
                    sTempText = sMeasureTemp.Substring(4, 1);
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(sTempText));
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval + 7f, sWidthYPoint + sWidthYDiffPostion * 4), fntText9, fontBrush, sTempText, enm_Align.LC);

                    // The segment fat column at x 182 uses the same rows and spacing, and
                    // sMeasureTemp is reused to hold its grades.
                    sWidthXPoint = 182;
                    sWidthYPoint = 215.8f;
                    sWidthInterval = 0.5f;
                    sWidthYDiffPostion = 4.85f;
                    // The grade source follows the same switch as the adult page: stored mbf
                    // grades, or grades derived by fuGetMBFJudge from the same ranges and segment
                    // values.
                    if (m_UCOM.gbu_SYS_MBF_Judge_Check == true)
                    {
                        sMeasureTemp = m_UCOM.GetInterData("mbf_grade_i") + m_UCOM.GetInterData("mbf_grade_ii");
                    }
                    else
                    {
                        sMeasureTemp = m_UCOM.fuGetMBFJudge(
                            m_UCOM.GetInterData("part_right_hand_mbf_low"), m_UCOM.GetInterData("part_right_hand_mbf_top"),
                            m_UCOM.GetInterData("part_right_foot_mbf_low"), m_UCOM.GetInterData("part_right_foot_mbf_top"),
                            m_UCOM.GetInterData("part_trunk_mbf_low"), m_UCOM.GetInterData("part_trunk_mbf_top"),
                            m_UCOM.GetInterData("left_hand_bmf"), m_UCOM.GetInterData("right_hand_mbf"),
                            m_UCOM.GetInterData("left_foot_mbf"), m_UCOM.GetInterData("right_foot_mbf"), m_UCOM.GetInterData("trunk_mbf"));
                    }
                    
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint, sWidthYPoint + sWidthYDiffPostion * 0), fntText10b, fontBrush, m_UCOM.GetInterData("left_hand_bmf"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval, sWidthYPoint + sWidthYDiffPostion * 0), fntText9, fontBrush, "Kg", enm_Align.LC);
                    sTempText = sMeasureTemp.Substring(0, 1);
                    // The segment fat labels come from INI_CONTROL_TARGET, while the muscle column
                    // uses the develop/optimal/shortage group.
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(sTempText));
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval + 7f, sWidthYPoint + sWidthYDiffPostion * 0), fntText9, fontBrush, sTempText, enm_Align.LC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint, sWidthYPoint + sWidthYDiffPostion * 1), fntText10b, fontBrush, m_UCOM.GetInterData("right_hand_mbf"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval, sWidthYPoint + sWidthYDiffPostion * 1), fntText9, fontBrush, "Kg", enm_Align.LC);
                    sTempText = sMeasureTemp.Substring(1, 1);
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(sTempText));
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval + 7f, sWidthYPoint + sWidthYDiffPostion * 1), fntText9, fontBrush, sTempText, enm_Align.LC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint, sWidthYPoint + sWidthYDiffPostion * 2), fntText10b, fontBrush, m_UCOM.GetInterData("left_foot_mbf"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval, sWidthYPoint + sWidthYDiffPostion * 2), fntText9, fontBrush, "Kg", enm_Align.LC);
                    sTempText = sMeasureTemp.Substring(2, 1);
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(sTempText));
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval + 7f, sWidthYPoint + sWidthYDiffPostion * 2), fntText9, fontBrush, sTempText, enm_Align.LC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint, sWidthYPoint + sWidthYDiffPostion * 3), fntText10b, fontBrush, m_UCOM.GetInterData("right_foot_mbf"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval, sWidthYPoint + sWidthYDiffPostion * 3), fntText9, fontBrush, "Kg", enm_Align.LC);
                    sTempText = sMeasureTemp.Substring(3, 1);
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(sTempText));
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval + 7f, sWidthYPoint + sWidthYDiffPostion * 3), fntText9, fontBrush, sTempText, enm_Align.LC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint, sWidthYPoint + sWidthYDiffPostion * 4), fntText10b, fontBrush, m_UCOM.GetInterData("trunk_mbf"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval, sWidthYPoint + sWidthYDiffPostion * 4), fntText9, fontBrush, "Kg", enm_Align.LC);
                    sTempText = sMeasureTemp.Substring(4, 1);
                    sTempText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(sTempText));
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval + 7f, sWidthYPoint + sWidthYDiffPostion * 4), fntText9, fontBrush, sTempText, enm_Align.LC);

                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    // History rows step upward by 6.6. The current record sits at y 205.5 and the
                    // first earlier record at 198.9. Columns are date in gs_DATETIME_DATE_FORMAT,
                    // weight, body fat and muscle, at x 132.5, 152.6, 170.3 and 188.3.
                    float sngCorrectYUp = -6.6f;
                    sWidthYPoint = 205.5f;
                    // IBG302 V16에 대응 추가
                    int nIndex = 0;
                    int nMaxIndex = m_UCOM.dtPrevData.Rows.Count;

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(132.5f, (sWidthYPoint + (sngCorrectYUp * nIndex))), fntText10b, fontBrush, string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date"))), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(152.6f, (sWidthYPoint + (sngCorrectYUp * nIndex))), fntText10b, fontBrush, m_UCOM.GetInterData("weight"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(170.3f, (sWidthYPoint + (sngCorrectYUp * nIndex))), fntText10b, fontBrush, m_UCOM.GetInterData("pbf_rate"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(188.3f, (sWidthYPoint + (sngCorrectYUp * nIndex))), fntText10b, fontBrush, m_UCOM.GetInterData("muscle_quantity"), enm_Align.RC);

                    nIndex++;
                    // Only dtPrevData row 0 is shown, however many rows exist. nIndex − 1 ties
                    // that row to the second history line.
                    if (nMaxIndex > 0)
                    {
                        // The earlier date is parsed from the row's received_date with CDate and
                        // formatted like the current one.
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(132.5f, (sWidthYPoint + (sngCorrectYUp * nIndex))), fntText10b, fontBrush, string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[nIndex - 1]["received_date"].ToString())), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(152.6f, (sWidthYPoint + (sngCorrectYUp * nIndex))), fntText10b, fontBrush, m_UCOM.dtPrevData.Rows[nIndex - 1]["weight"].ToString(), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(170.3f, (sWidthYPoint + (sngCorrectYUp * nIndex))), fntText10b, fontBrush, m_UCOM.dtPrevData.Rows[nIndex - 1]["pbf_rate"].ToString(), enm_Align.RC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(188.3f, (sWidthYPoint + (sngCorrectYUp * nIndex))), fntText10b, fontBrush, m_UCOM.dtPrevData.Rows[nIndex - 1]["muscle_quantity"].ToString(), enm_Align.RC);
                    }

                    // Comment Summary
                    m_UCOM.sngCurrentX = -32f;
                    // Offsets X -32 and Y 82 are in effect for this impedance table, whose
                    // explicit coordinates do not add them.
                    m_UCOM.sngCurrentY = 82f;

                    // The child table uses columns 9 apart instead of 12, starting at (134, 172).
                    sWidthInterval = 9f;
                    sWidthYDiffPostion = 3.5f;
                    sWidthXPoint = 134f;
                    sWidthYPoint = 172f;
                    sMeasureTemp = "*";
                    // 1: 1 Hz 측정모드, 2: 3 Hz 측정모드, 3: 10 Hz 측정모드
                    // CS0000 :: 1,2,3 에 대한 Display 처리
                    msTemp = m_UCOM.GetInterData("bca_main_set");
                    // The same marker rule as the adult page applies: the string must be longer
                    // than four characters, and the character at index 3 must convert to 1, 2 or
                    // 3.
                    if (msTemp.Length > 4)
                    {
                        msTemp = msTemp.Substring(3, 1);
                        if (m_UCOM.CInt(msTemp) > 0 && m_UCOM.CInt(msTemp) <= 3)
                        {
                            sMeasureTemp = m_UCOM.fuFormatSetLengthChar(sMeasureTemp, m_UCOM.CInt(msTemp), '*', enm_Direction.BEFORE);
                        }
                        else { sMeasureTemp = string.Empty; }
                    }
                    else {sMeasureTemp = string.Empty;}

                    // English prints only the study item title. Other languages add the rbStudy
                    // caption from frmDxPreview 4.5 higher, at y 163.5.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                    {

                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint, sWidthYPoint - 4f), fntText10b, fontBrush, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.LC);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint, sWidthYPoint - 8.5f), fntText10b, fontBrush, m_LANG.GetFormValue("frmDxPreview", "rbStudy"), enm_Align.LC);
                        m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint, sWidthYPoint - 4f), fntText10b, fontBrush, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.LC);
                    }
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + 42, sWidthYPoint - 4f), fntText8, fontBrush, "( " + m_UCOM.GetInterData("impedance") + "Ω ) " + sMeasureTemp, enm_Align.LC);
                    // The header rule runs from x 134 to 134 + 9 × 5 + 2 = 181 at y 175.5. The
                    // vertical rule sits at x 145, from y 172 to 172 + 3.5 × 6 + 1 = 194.
                    m_UCOM.fuDrawLine(grBackground, blackPen, new PointF(sWidthXPoint, sWidthYPoint + 3.5f), new PointF(sWidthXPoint + sWidthInterval * 5f + 2f, sWidthYPoint + 3.5f));
                    m_UCOM.fuDrawLine(grBackground, blackPen, new PointF(sWidthXPoint + 11, sWidthYPoint), new PointF(sWidthXPoint + 11, sWidthYPoint + sWidthYDiffPostion * 6 + 1f));
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 0, sWidthYPoint), fntText9, fontBrush, "Freq.", enm_Align.LC);
                    sWidthYPoint += 5f;
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 0, sWidthYPoint + sWidthYDiffPostion * 0), fntText9, fontBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 0, sWidthYPoint + sWidthYDiffPostion * 1), fntText9, fontBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 0, sWidthYPoint + sWidthYDiffPostion * 2), fntText9, fontBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 0, sWidthYPoint + sWidthYDiffPostion * 3), fntText9, fontBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.LC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 0, sWidthYPoint + sWidthYDiffPostion * 4), fntText9, fontBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.LC);
                    // Value columns begin at x 153 and the headers sit on the first row. The 250K
                    // and 550K headers are shifted 1 right of their columns.
                    sWidthXPoint += 19f;
                    sWidthYPoint -= 5f;
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 0, sWidthYPoint + sWidthYDiffPostion * 0), fntText9, fontBrush, "5K", enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 1, sWidthYPoint + sWidthYDiffPostion * 0), fntText9, fontBrush, "50K", enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 2 + 1, sWidthYPoint + sWidthYDiffPostion * 0), fntText9, fontBrush, "250K", enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 3 + 1, sWidthYPoint + sWidthYDiffPostion * 0), fntText9, fontBrush, "550K", enm_Align.RC);

                    // The value rows follow the same segment order as the row names: right hand,
                    // left hand, trunk, right foot, left foot.
                    sWidthYPoint += 5f;
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 0, sWidthYPoint + sWidthYDiffPostion * 0), fntText9, fontBrush, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 1, sWidthYPoint + sWidthYDiffPostion * 0), fntText9, fontBrush, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 2, sWidthYPoint + sWidthYDiffPostion * 0), fntText9, fontBrush, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 3, sWidthYPoint + sWidthYDiffPostion * 0), fntText9, fontBrush, m_UCOM.GetInterData("right_hand_impedance_550k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 0, sWidthYPoint + sWidthYDiffPostion * 1), fntText9, fontBrush, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 1, sWidthYPoint + sWidthYDiffPostion * 1), fntText9, fontBrush, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 2, sWidthYPoint + sWidthYDiffPostion * 1), fntText9, fontBrush, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 3, sWidthYPoint + sWidthYDiffPostion * 1), fntText9, fontBrush, m_UCOM.GetInterData("left_hand_impedance_550k"), enm_Align.RC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 0, sWidthYPoint + sWidthYDiffPostion * 2), fntText9, fontBrush, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 1, sWidthYPoint + sWidthYDiffPostion * 2), fntText9, fontBrush, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 2, sWidthYPoint + sWidthYDiffPostion * 2), fntText9, fontBrush, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 3, sWidthYPoint + sWidthYDiffPostion * 2), fntText9, fontBrush, m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.RC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 0, sWidthYPoint + sWidthYDiffPostion * 3), fntText9, fontBrush, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 1, sWidthYPoint + sWidthYDiffPostion * 3), fntText9, fontBrush, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 2, sWidthYPoint + sWidthYDiffPostion * 3), fntText9, fontBrush, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 3, sWidthYPoint + sWidthYDiffPostion * 3), fntText9, fontBrush, m_UCOM.GetInterData("right_foot_impedance_550k"), enm_Align.RC);

                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 0, sWidthYPoint + sWidthYDiffPostion * 4), fntText9, fontBrush, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 1, sWidthYPoint + sWidthYDiffPostion * 4), fntText9, fontBrush, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 2, sWidthYPoint + sWidthYDiffPostion * 4), fntText9, fontBrush, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.RC);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(sWidthXPoint + sWidthInterval * 3, sWidthYPoint + sWidthYDiffPostion * 4), fntText9, fontBrush, m_UCOM.GetInterData("left_foot_impedance_550k"), enm_Align.RC);

                    // Offsets are zeroed before the QR code, so the offset sums in its DrawImage
                    // call add nothing.
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    // QR CODE CREATE IBG437 위치 변경
                    m_UCOM.Picture_Print_Measure_QRCODE_Create("MB", strTempQRFilePath);
                    // The QR code is regenerated into the same file and read back as in the adult
                    // branch. Here it is drawn 27 by 27 at (166, 244), with help text from
                    // qrcode_help_up in an area 52 wide at (157, 275).
                    Bitmap imgTemp = new Bitmap(1, 1);
                    try
                    {
                        imgTemp.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (System.IO.File.Exists(strTempQRFilePath))
                        {
                            imgTemp = new Bitmap(strTempQRFilePath);
                            using (PictureBox picTemp2_1 = new PictureBox())
                            {
                                int nImgWidth = 27;
                                int nImgHeight = 27;
                                picTemp2_1.SizeMode = PictureBoxSizeMode.StretchImage;
                                picTemp2_1.Size = new Size(nImgWidth, nImgHeight);
                                picTemp2_1.Image = imgTemp;

                                grBackground.DrawImage(picTemp2_1.Image, 166 + m_UCOM.sngCurrentX, 244 + m_UCOM.sngCurrentY, nImgWidth, nImgHeight);
                                msTemp = m_LANG.GetMsgValue("MSGBOX", "qrcode_help_up");
                                m_UCOM.fuDrawTxtData_Area(grBackground, new PointF(157f, 275f), fntText9, fontBrush, msTemp, 52f);
                            }   
                        }
                    }
                    finally
                    {
                        imgTemp.Dispose();
                    }
                                         
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    // DEX와 BMR 측정 코멘트
                    msTemp = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));
                    sTempText = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xc357s");
                    m_UCOM.fuDrawTxtData_Area(grBackground, new PointF(11f, 288f), fntText8, fontBrush, sTempText, 120f);
                    m_UCOM.fuDrawTxtData(grBackground, new PointF(187, 288f), fntText8, fontBrush, msTemp, enm_Align.LC);
 
                    //** 건강KIDS(소아형 A4) 이미지 출력
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;
 
                    string msWFileName, sRFileName, sIFileName;
                    // The three growth images (height chart, weight chart, trend) each start as a
                    // 1 by 1 placeholder, so their finally blocks dispose a bitmap whether or not
                    // a file gets loaded.
                    Bitmap imgTemp1 = new Bitmap(1, 1), imgTemp2 = new Bitmap(1, 1), imgTemp3 = new Bitmap(1, 1);

                    // Image Initial                        
                    if (m_UCOM.CInt(m_UCOM.GetInterData("sex")) == 1)
                    {
                        // The file names depend on sex and on bIsReal. Sex 1 selects the KID_MALE
                        // charts and any other value the KID_FEMALE ones, and a real print selects
                        // the _REAL variants. KID_TREND.JPG is the same in all four cases.
                        if (!bIsReal)
                        {
                            msWFileName = m_UCOM.gsu_Img_Print_Path + "KID_MALE_HEIGHT.JPG";
                            sRFileName = m_UCOM.gsu_Img_Print_Path + "KID_MALE_WEIGHT.JPG";
                            sIFileName = m_UCOM.gsu_Img_Print_Path + "KID_TREND.JPG";
                            // A name missing under gsu_Img_Print_Path falls back to the same name
                            // under gsu_Img_Default_Eng_Print_Path. If that is missing too, the
                            // image is simply not drawn.
                            if (!System.IO.File.Exists(msWFileName)) { msWFileName = m_UCOM.gsu_Img_Default_Eng_Print_Path + "KID_MALE_HEIGHT.JPG"; }
                            if (!System.IO.File.Exists(sRFileName)) { sRFileName = m_UCOM.gsu_Img_Default_Eng_Print_Path + "KID_MALE_WEIGHT.JPG"; }
                            if (!System.IO.File.Exists(sIFileName)) { sIFileName = m_UCOM.gsu_Img_Default_Eng_Print_Path + "KID_TREND.JPG"; }
                        }
                        else
                        {
                            msWFileName = m_UCOM.gsu_Img_Print_Path + "KID_MALE_HEIGHT_REAL.JPG";
                            sRFileName = m_UCOM.gsu_Img_Print_Path + "KID_MALE_WEIGHT_REAL.JPG";
                            sIFileName = m_UCOM.gsu_Img_Print_Path + "KID_TREND.JPG";
                            if (!System.IO.File.Exists(msWFileName)) { msWFileName = m_UCOM.gsu_Img_Default_Eng_Print_Path + "KID_MALE_HEIGHT_REAL.JPG"; }
                            if (!System.IO.File.Exists(sRFileName)) { sRFileName = m_UCOM.gsu_Img_Default_Eng_Print_Path + "KID_MALE_WEIGHT_REAL.JPG"; }
                            if (!System.IO.File.Exists(sIFileName)) { sIFileName = m_UCOM.gsu_Img_Default_Eng_Print_Path + "KID_TREND.JPG"; }
                        }
                    }
                    else
                    {
                        if (!bIsReal)
                        {
                            msWFileName = m_UCOM.gsu_Img_Print_Path + "KID_FEMALE_HEIGHT.JPG";
                            sRFileName = m_UCOM.gsu_Img_Print_Path + "KID_FEMALE_WEIGHT.JPG";
                            sIFileName = m_UCOM.gsu_Img_Print_Path + "KID_TREND.JPG";
                            if (!System.IO.File.Exists(msWFileName)) { msWFileName = m_UCOM.gsu_Img_Default_Eng_Print_Path + "KID_FEMALE_HEIGHT.JPG"; }
                            if (!System.IO.File.Exists(sRFileName)) { sRFileName = m_UCOM.gsu_Img_Default_Eng_Print_Path + "KID_FEMALE_WEIGHT.JPG"; }
                            if (!System.IO.File.Exists(sIFileName)) { sIFileName = m_UCOM.gsu_Img_Default_Eng_Print_Path + "KID_TREND.JPG"; }
                        }
                        else
                        {
                            msWFileName = m_UCOM.gsu_Img_Print_Path + "KID_FEMALE_HEIGHT_REAL.JPG";
                            sRFileName = m_UCOM.gsu_Img_Print_Path + "KID_FEMALE_WEIGHT_REAL.JPG";
                            sIFileName = m_UCOM.gsu_Img_Print_Path + "KID_TREND.JPG";
                            if (!System.IO.File.Exists(msWFileName)) { msWFileName = m_UCOM.gsu_Img_Default_Eng_Print_Path + "KID_FEMALE_HEIGHT_REAL.JPG"; }
                            if (!System.IO.File.Exists(sRFileName)) { sRFileName = m_UCOM.gsu_Img_Default_Eng_Print_Path + "KID_FEMALE_WEIGHT_REAL.JPG"; }
                            if (!System.IO.File.Exists(sIFileName)) { sIFileName = m_UCOM.gsu_Img_Default_Eng_Print_Path + "KID_TREND.JPG"; }
                        }
                    }
                    try
                    {
                        imgTemp1.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        // Each image block loads and draws only when its file exists, and its
                        // finally disposes whatever bitmap the variable then holds.
                        if (System.IO.File.Exists(msWFileName))
                        {
                            imgTemp1 = new Bitmap(msWFileName);
                            using (PictureBox picTemp2_5 = new PictureBox())
                            {
                                picTemp2_5.SizeMode = PictureBoxSizeMode.StretchImage;
                                picTemp2_5.Size = new System.Drawing.Size(487, 337);
                                picTemp2_5.Image = imgTemp1;
                                // DrawImage scales the height chart into 80 by 67.7 at (14.5, 55).
                                // The PictureBox size of 487 by 337 has no effect, because the
                                // bitmap is passed to DrawImage directly.
                                grBackground.DrawImage(picTemp2_5.Image, 14.5f + m_UCOM.sngCurrentX, 55f + m_UCOM.sngCurrentY, 80f, 67.7f);
                            }
                        }
                    }
                    finally
                    {
                        imgTemp1.Dispose();
                    }

                    try
                    {
                        imgTemp2.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (System.IO.File.Exists(sRFileName))
                        {
                            imgTemp2 = new Bitmap(sRFileName);
                            using (PictureBox picTemp2_5 = new PictureBox())
                            {
                                picTemp2_5.SizeMode = PictureBoxSizeMode.StretchImage;
                                picTemp2_5.Size = new System.Drawing.Size(487, 337);
                                picTemp2_5.Image = imgTemp2;
                                // The weight chart uses the same 80 by 67.7 size, 89 lower at
                                // (14.5, 144).
                                grBackground.DrawImage(picTemp2_5.Image, 14.5f + m_UCOM.sngCurrentX, 144f + m_UCOM.sngCurrentY, 80f, 67.7f);
                            }
                        }
                    }
                    finally
                    {
                        imgTemp2.Dispose();
                    }

                    try
                    {
                        imgTemp3.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (System.IO.File.Exists(sIFileName))
                        {
                            imgTemp3 = new Bitmap(sIFileName);
                            using (PictureBox picTemp2_5 = new PictureBox())
                            {
                                picTemp2_5.SizeMode = PictureBoxSizeMode.StretchImage;
                                picTemp2_5.Size = new System.Drawing.Size(448, 185);
                                picTemp2_5.Image = imgTemp3;
                                // The trend image is scaled into 81.45 by 33.63 at (14, 229).
                                grBackground.DrawImage(picTemp2_5.Image, 14f + m_UCOM.sngCurrentX, 229f + m_UCOM.sngCurrentY, 81.45f, 33.63f);
                            }
                        }
                    }
                    finally
                    {
                        imgTemp3.Dispose();
                    }

                    // Circle
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    // 소아형 A4 4P Plot
                    int nAge = m_UCOM.CInt(m_UCOM.GetInterData("man_age"));
                    // The plot inputs are man_age as an integer and height and weight as floats.
                    // Circles and the height/weight graph are drawn only for ages under 18, and an
                    // age below 1 is raised to 1.
                    float sngHeight = m_UCOM.CSng(m_UCOM.GetInterData("height"));
                    float sngWeight = m_UCOM.CSng(m_UCOM.GetInterData("weight"));
                    float sngCalc;
                    float sngWidthYDiffPostion;
                    sngTabX = 0;
                    float sngTabY = 0;
                    if (nAge < 18)
                    {
                        if (nAge < 1) { nAge = 1; }

                        // Graph Body Start
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            // nAge - 1
                            sWidthXPoint = 17f;
                            // For Korean, the height point is x = 17 + 4.1 × age and y = 119.4 −
                            // 0.56 × (height − 70), with height clamped to 75..185. For example,
                            // age 10 and height 140 give (58, 80.2).
                            sWidthYPoint = 119.4f; 
                            sWidthInterval = 4.1f;
                            sngCalc = 0.56f;
                            sngTabX = 0;
                            sngTabY = 70;
                            if (sngHeight < 75)
                            {
                                sngHeight = 75;
                            }
                            if (sngHeight > 185)
                            {
                                sngHeight = 185;
                            }
                        }
                        else
                        {
                            // nAge - 5
                            sWidthXPoint = 18.4f;
                            // For other languages, age is raised to at least 5, x = 18.4 + 4.44 ×
                            // (age − 3) and y = 118.3 − 0.56 × (height − 85), with height clamped
                            // to 90..195. For example, age 10 and height 140 give (49.48, 87.5).
                            sWidthYPoint = 118.3f;
                            sWidthInterval = 4.44f;
                            sngCalc = 0.56f;
                            sngTabX = 3;
                            sngTabY = 85;
                            // This age floor also applies to the weight point, because nAge keeps
                            // its raised value between the two plots.
                            if (nAge < 5) { nAge = 5; }
                            if (sngHeight < 90)
                            {
                                sngHeight = 90;
                            }
                            if (sngHeight > 195)
                            {
                                sngHeight = 195;
                            }
                        }
                        sngWidthYDiffPostion = 1.5f;
                        pointDrawPoint = new PointF(0, 0);
                        // sngTabX and sngTabY serve as the chart's age and height origins in this
                        // formula.
                        pointDrawPoint = new PointF(sWidthXPoint + sWidthInterval * (nAge - sngTabX), sWidthYPoint - sngCalc * (sngHeight - sngTabY));
                        // fuDrawCircle receives a 1.5 by 1.5 size, the computed point and true as
                        // its last argument.
                        m_UCOM.fuDrawCircle(grBackground, fontBrush, new SizeF(sngWidthYDiffPostion, sngWidthYDiffPostion), pointDrawPoint, true);
 
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            // For Korean, the weight point is x = 17 + 4.1 × age and y = 208.5 −
                            // 0.717 × weight, with weight clamped to 0..90. For example, weight 30
                            // at age 10 gives (58, 186.99).
                            sWidthXPoint = 17f;
                            sWidthYPoint = 208.5f;
                            sWidthInterval = 4.1f;
                            sngCalc = 0.717f;
                            sngTabX = 0;
                            sngTabY = 0;
                            if (sngWeight < 0)
                            {
                                sngWeight = 0;
                            }
                            if (sngWeight > 90)
                            {
                                sngWeight = 90;
                            }
                        }
                        else
                        {
                            // For other languages, the weight point is x = 18.5 + 4.435 × (age −
                            // 3) and y = 208.1 − 0.655 × (weight − 10), with weight clamped to
                            // 15..105. For example, weight 30 at age 10 gives (49.545, 195.0).
                            sWidthXPoint = 18.5f;
                            sWidthYPoint = 208.1f;
                            sWidthInterval = 4.435f;
                            sngCalc = 0.655f;
                            sngTabX = 3;
                            sngTabY = 10;
                            if (sngWeight < 15)
                            {
                                sngWeight = 15;
                            }
                            if (sngWeight > 105)
                            {
                                sngWeight = 105;
                            }
                        }
                        sngWidthYDiffPostion = 1.5f;
                        pointDrawPoint = new PointF(sWidthXPoint + sWidthInterval * (nAge - sngTabX), sWidthYPoint - sngCalc * (sngWeight - sngTabY));
                        m_UCOM.fuDrawCircle(grBackground, fontBrush, new SizeF(sngWidthYDiffPostion, sngWidthYDiffPostion), pointDrawPoint, true);

                        // Kiko_Height_Weight_Graph_Draw runs after both circles and only inside
                        // the under-18 block.
                        m_UCOM.Kiko_Height_Weight_Graph_Draw(m_LANG, grBackground, fontBrush);

                    }
                    // The child page counts as complete even when the age test leaves out the
                    // plots.
                    rtnValue = true;
                }
                
            }
            catch (Exception ex)
            {
                // Any failure not caught inside a branch is logged under GetPrintInterfaceData and
                // yields false. This includes the thrown background error and Substring errors on
                // short grade strings or an empty Kiko_fatXY_ext. Drawing already done on
                // grBackground stays on it.
                m_UCOM.fuSaveLog("GetPrintInterfaceData", ex);
                rtnValue = false;
            }
            finally
            {
                // Cleanup runs after both success and failure. Each object is disposed only when
                // fuIsAssigned accepts it, so objects the background loader never set are skipped.
                if (m_UCOM.fuIsAssigned(grBackground)) grBackground.Dispose();
                if (m_UCOM.fuIsAssigned(grUser)) grUser.Dispose();
                if (m_UCOM.fuIsAssigned(mtfImage)) mtfImage.Dispose();
                if (m_UCOM.fuIsAssigned(picTemp2)) picTemp2.Dispose();

                // For a real print, imgMain is replaced with the image loaded from print.wmf under
                // gsu_App_Path, after the Graphics objects and metafile have been disposed. This
                // runs even when drawing failed, and a missing file makes Image.FromFile throw out
                // of the method instead of returning.
                if (bIsReal) imgMain = System.Drawing.Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf");
            }

            // Callers get true only when the chosen branch reached its final assignment and the
            // finally block completed.
            return rtnValue;
        }

        #endregion [ 인쇄 - Pinterface 리포팅 ]

    }

}
