/*
 * Renders page one of a body-composition result sheet onto a printer Graphics. It chooses between
 * an adult layout and a kids layout using a flag derived from the "kiko_kids_state_ext" value.
 * Every figure comes from m_UCOM.GetInterData string keys, and for history from m_UCOM.dtPrevData
 * rows, and is placed at fixed coordinates by m_UCOM drawing helpers over a template loaded by
 * m_UCOM.GetPrintInterfaceBackground, which also supplies the Graphics, metafile and preview
 * image. Before each section the code sets the shared m_UCOM.sngCurrentX/sngCurrentY offsets, and
 * in the QR, result-image and kids value blocks it adds them to its own coordinates. Any exception
 * is logged and turns the result into false, while the finally block disposes the graphics objects
 * and, for a real print, reloads imgMain from print.wmf.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using CPLI_DEVICE;
using ZENNENIX;
using PRIRENOR;
using TALVITEC;

namespace CPLU_BCA_X_SCAN_PLUS_950_EN_3_0_00
{
	public partial class uBCA_X_SCAN_PLUS_950_EN_3_0_00 : CPLI_DEVICE.iDEVICE
	{
        /// <summary>
        /// Returns true once every section of the chosen layout has been drawn, and false when an
        /// exception reaches the outer catch. bIsReal goes to the background loader and to
        /// GetKikoResultSheet, and it also decides whether imgMain is reloaded from print.wmf at
        /// the end; otherwise imgMain is filled by the background loader through its ref parameter.
        /// strTempQRFilePath is where the QR generator writes its image and where the drawing step
        /// reads it back; if no file is there afterwards, the QR block is skipped.
        /// </summary>
        public bool GetPrintInterfaceData_Page1(bool bIsReal, int nStudy, ref Image imgMain, string strTempQRFilePath)
        {

            // These float locals are reused as layout cursors, and their meaning changes per
            // section. In the impedance tables sngDefaultTop holds an x coordinate and sngTopPos a
            // y coordinate; in the kids value grid sngTopPos and sngLowPos are the x and y bases.
            // Read the assignments just above a block rather than trusting the names.
            float sngDefaultLeft = 0;
            float sngDefaultTop = 58.2F;
            float sngTopPos = 0;
            float sngLowPos = 0;
            float sngGraphData = 0;
            float sngGraphSize = 0;
            float sngStdStartPoint = 0;
            float sngMaginStartPos = 0;

            // Receives the judgement code from Get_Compare_Measure_Data_Judge and is passed
            // straight to Get_Compare_Measure_Data_Judge_Sub, so it is overwritten for every
            // measurement row.
            int reInt = 0;
            // Indexes history columns. In the adult change chart 0 stands for the current
            // measurement and k > 0 for dtPrevData row k - 1. The kids history table uses the same
            // convention for its single previous row.
            int nCurrentRecord = 0;
            float sngValue = 0;
            bool blnRtn = false;
            string strTmp = string.Empty;

            string strData = string.Empty;
            string strData1 = string.Empty;
            string strHeight1 = string.Empty;
            string strHeight2 = string.Empty;
            string strLeftSub = string.Empty;

            string strGraphData = string.Empty;
            // Selects the branch: false draws the adult page on the page-1 template, true draws
            // the kids page on the page-3 template.
            bool bKids_State_Ext = false;

            // Anchor for the edema index text, whose position and size depend on bujong_judge.
            PointF pt = new PointF(0, 0);
            // Only X is used. It is the x of the current column in the adult body-composition
            // change chart, starting at 39 and moving right one step per record.
            PointF ptGraphStartPoint = new PointF(0, 0);

            // gPrinter, gtemp, mf and hb start empty and are filled through ref parameters by
            // GetPrintInterfaceBackground. gPrinter is the surface that every later draw call
            // targets. The finally block disposes gtemp, gPrinter and mf whether or not drawing
            // succeeded.
            Graphics gPrinter = null;
            Graphics gtemp = null;
            Metafile mf = null;
            IntPtr hb = new IntPtr();
            // Created up front so the finally block has an object to dispose; the logo, QR and
            // result images each use their own short-lived PictureBox inside a using block.
            PictureBox p = new PictureBox();

            // Shared fonts, all in the family named by m_UCOM.gs_FontName. f1 is 9pt bold for
            // values; f2 (9pt) and f2_1 (8pt) are for labels and table cells; f2_2 (7pt) is for
            // ranges, dates and judgements; f3 (6pt) is for unit tags and scale marks.
            Font f1 = new Font(m_UCOM.gs_FontName, 9, FontStyle.Bold);
            Font f2 = new Font(m_UCOM.gs_FontName, 9, FontStyle.Regular);
            Font f2_1 = new Font(m_UCOM.gs_FontName, 8, FontStyle.Regular);
            Font f2_2 = new Font(m_UCOM.gs_FontName, 7, FontStyle.Regular);
            Font f3 = new Font(m_UCOM.gs_FontName, 6, FontStyle.Regular);

            // The x coordinate where the muscle bar ends, used to place the muscle percentage
            // label just after the bar.
            float sngSlmPoint = 0F;

            try
            {

                //현재 위치 초기화
                m_UCOM.sngCurrentX = 0;
                // Zero the shared offsets before anything else reads them, so values left by an
                // earlier call cannot shift this page.
                m_UCOM.sngCurrentY = 0;

                // The kids state comes from a protocol lookup on the stored "kiko_kids_state_ext"
                // value and is converted with CBool; the result decides the whole layout.
                string strKidState_Ext = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));

                bKids_State_Ext = m_UCOM.CBool(strKidState_Ext);

                // Called once with the layout flag, before any template is loaded or anything is
                // drawn, so keep it ahead of the branch.
                GetGraphDivideData(bKids_State_Ext);



                // Trimmed once and appended after values in the adult BCM list, and beside each
                // segment value in the kids development and fat-control rows.
                string strUnitType = m_UCOM.fuGetUnitType().Trim();
                // Unit mode 0 picks the plain template names and any other mode picks the "LB "
                // prefixed set. Names for all three pages go into the class fields, while this
                // method loads page 1 for adults or page 3 for kids. The height formatting further
                // down tests for mode 1 only, so a mode other than 0 or 1 gets the prefixed
                // templates with the height printed as stored.
                if (m_UCOM.gnu_SYS_UnitMode == 0)
                {
                    sPrintColorPage1 = "X SCAN 950 MAIN.wmf";
                    sPrintBlackPage1 = "X SCAN 950 MAIN BLACK.wmf";
                    sPrintPreviewPage1 = "X SCAN 950 MAIN.jpg";

                    sPrintColorPage2 = "X SCAN 950 SECOND.wmf";
                    sPrintBlackPage2 = "X SCAN 950 SECOND BLACK.wmf";
                    sPrintPreviewPage2 = "X SCAN 950 SECOND.jpg";

                    sPrintColorPage3 = "X SCAN 950 KID.wmf";
                    sPrintBlackPage3 = "X SCAN 950 KID BLACK.wmf";
                    sPrintPreviewPage3 = "X SCAN 950 KID.jpg";
                }
                else
                {
                    sPrintColorPage1 = "LB X SCAN 950 MAIN.wmf";
                    sPrintBlackPage1 = "LB X SCAN 950 MAIN BLACK.wmf";
                    sPrintPreviewPage1 = "LB X SCAN 950 MAIN.jpg";

                    sPrintColorPage2 = "LB X SCAN 950 SECOND.wmf";
                    sPrintBlackPage2 = "LB X SCAN 950 SECOND BLACK.wmf";
                    sPrintPreviewPage2 = "LB X SCAN 950 SECOND.jpg";

                    sPrintColorPage3 = "LB X SCAN 950 KID.wmf";
                    sPrintBlackPage3 = "LB X SCAN 950 KID BLACK.wmf";
                    sPrintPreviewPage3 = "LB X SCAN 950 KID.jpg";
                }

                // Adult layout, drawn in this order: header, measurement table, bar graphs,
                // indices, segmental analysis, body type, edema, BCM list, score, impedance table,
                // blood pressure, QR code, change chart and footer.
                if (bKids_State_Ext == false)
                {

                    // Loads the colour, black or preview template depending on bIsReal and hands
                    // back the printer Graphics. A false result is turned into an exception, so
                    // the outer catch logs it and the method returns false after the finally block
                    // has cleaned up.
                    blnRtn = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage1, sPrintBlackPage1, sPrintPreviewPage1, ref hb, ref gtemp, ref gPrinter, ref mf, ref imgMain);
                    if (blnRtn == false)
                    {
                        throw new System.ArgumentException("background image load error");
                    }


                    //=============================================
                    // User 테이블에서 로고 가져오는 부분 추가 start
                    Bitmap Img = new Bitmap(1, 1);
                    // Img starts as a 1x1 placeholder. When the configured logo file exists the
                    // placeholder is replaced by the loaded bitmap; otherwise the placeholder
                    // itself is stretched into the logo box.
                    try
                    {
                        // Only affects the placeholder; a bitmap loaded from the logo file keeps
                        // the resolution stored in that file.
                        Img.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        //지정된 파일이 존재하는 경우 로고를 적용합니다.
                        if (File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                            Img = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);

                        // The PictureBox only holds the image. Its StretchImage mode and size do
                        // not influence gPrinter.DrawImage, which scales the image itself into the
                        // 51 x 12 box at (146, 20.5).
                        using (PictureBox pic = new PictureBox())
                        {
                            int nPicW = 51;   // Logo Width
                            int nPicH = 12;   // Logo Height
                            pic.SizeMode = PictureBoxSizeMode.StretchImage;
                            pic.Size = new System.Drawing.Size(nPicW, nPicH);
                            pic.Image = Img;
                            gPrinter.DrawImage(pic.Image, 146, (float)20.5, nPicW, nPicH);
                        }
                    }
                    finally
                    {
                        // Disposes whichever bitmap Img refers to at this point: the loaded logo
                        // or the placeholder.
                        Img.Dispose();
                    }


                    //=============================================
                    //검은 색 펜, 브러쉬 생성
                    SolidBrush sb_black = new SolidBrush(Color.Black);
                    // sb_black is the brush for all text in this branch, swapped for dark gray
                    // only inside the segmental section. p_black1 is a 0.01-wide pen used for the
                    // divider lines of the body-type label and the impedance table.
                    Pen p_black1 = new Pen(sb_black, Convert.ToSingle(0.01));

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    // Header: measurement date, ID and name at fixed template positions,
                    // left-aligned and vertically centred on their lines.
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(27.8F, 15.4F), f1, sb_black, m_UCOM.GetInterData("received_date"), enm_Align.Left, enm_Align.Middle);//측정일
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(19F, 9.7F), f1, sb_black, m_UCOM.GetInterData("id_number"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(90F, 9.7F), f1, sb_black, m_UCOM.GetInterData("mname"), enm_Align.Left, enm_Align.Middle);


                    // In unit mode 1 the height is split by fuGetUnitForInchToFtIn into two
                    // strings, drawn right-aligned at x 89.4 and 101. In every other mode the
                    // stored height string is drawn right-aligned at 96.5.
                    if (m_UCOM.gnu_SYS_UnitMode == 1)
                    {
                        strHeight1 = string.Empty;
                        strHeight2 = string.Empty;
                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref strHeight1, ref strHeight2);
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(89.4F, 15.4F), f1, sb_black, strHeight1, enm_Align.Right, enm_Align.Middle);//키(Inch to Ft/In)
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(101F, 15.4F), f1, sb_black, strHeight2, enm_Align.Right, enm_Align.Middle);//키(Inch to Ft/In)
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(96.5F, 15.4F), f1, sb_black, m_UCOM.GetInterData("height"), enm_Align.Right, enm_Align.Middle);//키
                    }

                    // English templates place age and weight further right (162.1 and 135.6) than
                    // the other languages (157.1 and 129.6).
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                    {
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(162.1F, 15.4F), f1, sb_black, m_UCOM.GetInterData("age"), enm_Align.Right, enm_Align.Middle);//나이
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(135.6F, 15.4F), f1, sb_black, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Middle);//체중
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(157.1F, 15.4F), f1, sb_black, m_UCOM.GetInterData("age"), enm_Align.Right, enm_Align.Middle);//나이
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(129.6F, 15.4F), f1, sb_black, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Middle);//체중
                    }

                    // The stored sex value is converted with CInt and turned into localized text
                    // by GetMemberGender before drawing.
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(184F, 15.4F), f1, sb_black, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.Left, enm_Align.Middle);//성별

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    // Draws the age-dependent comment block from man_age. The offsets are zeroed
                    // before and after, so this block starts from, and leaves behind, the origin.
                    m_UCOM.fuKidPerComment_Draw(m_LANG, gPrinter, sb_black, m_UCOM.CInt(m_UCOM.GetInterData("man_age")));

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    //----------- 체중 --------------------------------------------------

                    sngDefaultLeft = 59F;
                    sngDefaultTop = 7.5F;
                    sngTopPos = 43F;
                    sngLowPos = 48F;

                    //체중
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(13F, 47F), f1, sb_black, m_UCOM.GetInterData("weight"), enm_Align.Left, enm_Align.Middle);//체중 

                    //체중 : 표준범위
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(13F, 50F), f2_2, sb_black, "[" + m_UCOM.GetInterData("weight_low_limit") + " ~ " + m_UCOM.GetInterData("weight_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//체중 

                    //체중 : 표준체중
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(70F, 47F), f1, sb_black, m_UCOM.GetInterData("std_weight"), enm_Align.Left, enm_Align.Middle);//체중 

                    //체중 : 표준범위 low 체크
                    reInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("weight_low_limit"), m_UCOM.GetInterData("weight_top_limit"), m_UCOM.GetInterData("weight"));
                    // Each measurement row follows one pattern: the value in bold, the "[low ~
                    // top]" range 3 units lower in 7pt, and a judgement word 8 to 9 units to the
                    // right of the value. Get_Compare_Measure_Data_Judge compares the value with
                    // the two limits and returns a code. Get_Compare_Measure_Data_Judge_Sub looks
                    // that code up in the INI_LOW_OPTIMAL_TOP_JUDGE section in the current
                    // language. Limits "50" and "65" print as "[50 ~ 65]".
                    strData = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", reInt);
                    // The weight judgement sits at x 22 on the value line. std_weight, drawn just
                    // before at x 70, gets neither a range nor a judgement.
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(22F, 47F), f2_2, sb_black, strData, enm_Align.Left, enm_Align.Middle);//체중 


                    //----------- 체수분 ------------------------------------------=-----

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(13F, 57F), f1, sb_black, m_UCOM.GetInterData("lbm_quantity"), enm_Align.Left, enm_Align.Middle);//체수분

                    //체수분 : 표준범위 low 체크
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(13F, 60F), f2_2, sb_black, "[" + m_UCOM.GetInterData("lbm_low_limit") + " ~ " + m_UCOM.GetInterData("lbm_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//체수분 

                    // The same three-part row for the lbm value on y 57, with its range on y 60
                    // and its judgement at x 22.
                    reInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("lbm_low_limit"), m_UCOM.GetInterData("lbm_top_limit"), m_UCOM.GetInterData("lbm_quantity"));
                    strData = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", reInt);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(22F, 57F), f2_2, sb_black, strData, enm_Align.Left, enm_Align.Middle);//체수분 

                    //----------- 골격근 ------------------------------------------=-----

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(13F, 67F), f1, sb_black, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Left, enm_Align.Middle);//골격근량

                    //골격근 : 표준범위 low 체크
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(13F, 70F), f2_2, sb_black, "[" + m_UCOM.GetInterData("muscle_low_limit") + " ~ " + m_UCOM.GetInterData("muscle_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//골격근량 

                    // Muscle row on y 67; its range and judgement use the muscle_low_limit and
                    // muscle_top_limit keys.
                    reInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("muscle_low_limit"), m_UCOM.GetInterData("muscle_top_limit"), m_UCOM.GetInterData("muscle_quantity"));
                    strData = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", reInt);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(22F, 67F), f2_2, sb_black, strData, enm_Align.Left, enm_Align.Middle);//골격근량 

                    //----------- 체지방 ------------------------------------------=-----

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(13F, 77F), f1, sb_black, m_UCOM.GetInterData("tbw_quantity"), enm_Align.Left, enm_Align.Middle);//체지방량

                    //체지방량 : 표준범위 low 체크
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(13F, 80F), f2_2, sb_black, "[" + m_UCOM.GetInterData("tbw_low_limit") + " ~ " + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//체지방량 

                    // The tbw row sits on y 77 in the first column. Rows in this column are 10
                    // units apart: 47, 57, 67, 77 and 87.
                    reInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("tbw_low_limit"), m_UCOM.GetInterData("tbw_top_limit"), m_UCOM.GetInterData("tbw_quantity"));
                    strData = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", reInt);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(22F, 77F), f2_2, sb_black, strData, enm_Align.Left, enm_Align.Middle);//체지방량 

                    //----------- 단백질 ------------------------------------------=-----

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(59F, 77F), f1, sb_black, m_UCOM.GetInterData("protein_quantity"), enm_Align.Left, enm_Align.Middle);//단백질

                    //단백질 : 표준범위 low 체크
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(59F, 80F), f2_2, sb_black, "[" + m_UCOM.GetInterData("protein_low_limit") + " ~ " + m_UCOM.GetInterData("protein_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//단백질 

                    // Protein shares y 77 with the tbw row but sits in a second column at x 59,
                    // with its judgement at 67.
                    reInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("protein_low_limit"), m_UCOM.GetInterData("protein_top_limit"), m_UCOM.GetInterData("protein_quantity"));
                    strData = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", reInt);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(67F, 77F), f2_2, sb_black, strData, enm_Align.Left, enm_Align.Middle);//단백질량 

                    //----------- 무기질 골격근 ------------------------------------------=-----

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(47.6F, 67F), f1, sb_black, m_UCOM.GetInterData("bone_slim"), enm_Align.Left, enm_Align.Middle);//무기질 골격근

                    //무기질 골격근 : 표준범위 low 체크
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(47.6F, 70F), f2_2, sb_black, "[" + m_UCOM.GetInterData("bone_slim_low") + " ~ " + m_UCOM.GetInterData("bone_slim_top") + "]", enm_Align.Left, enm_Align.Middle);//무기질 골격근 

                    // bone_slim reads its limits from the shorter _low and _top key names. It is
                    // placed at x 47.6 on the y 67 line, with its judgement at 55.6.
                    reInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("bone_slim_low"), m_UCOM.GetInterData("bone_slim_top"), m_UCOM.GetInterData("bone_slim"));
                    strData = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", reInt);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(55.6F, 67F), f2_2, sb_black, strData, enm_Align.Left, enm_Align.Middle);//무기질 골격근 

                    //----------- 무기질 ------------------------------------------=-----

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(83F, 67F), f1, sb_black, m_UCOM.GetInterData("mineral_quantity"), enm_Align.Left, enm_Align.Middle);//무기질

                    //무기질 : 표준범위 low 체크
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(83F, 70F), f2_2, sb_black, "[" + m_UCOM.GetInterData("mineral_low_limit") + " ~ " + m_UCOM.GetInterData("mineral_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//무기질 

                    // Unlike most rows, the mineral limits are converted with CSng before the
                    // comparison while the value stays a string. This call therefore uses a form
                    // of Get_Compare_Measure_Data_Judge that accepts numeric limits.
                    reInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("mineral_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("mineral_top_limit")), m_UCOM.GetInterData("mineral_quantity"));
                    strData = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", reInt);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(91F, 67F), f2_2, sb_black, strData, enm_Align.Left, enm_Align.Middle);//무기질 

                    //----------- BMF ------------------------------------------=-----

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(106F, 57F), f1, sb_black, m_UCOM.GetInterData("mbf_quantity"), enm_Align.Left, enm_Align.Middle);//BMF

                    //BMF : 표준범위 low 체크
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(106F, 60F), f2_2, sb_black, "[" + m_UCOM.GetInterData("mbf_low_limit") + " ~ " + m_UCOM.GetInterData("mbf_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//BMF 

                    // mbf row in the right-hand column at x 106 on y 57, with its judgement at
                    // 114.
                    reInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("mbf_low_limit"), m_UCOM.GetInterData("mbf_top_limit"), m_UCOM.GetInterData("mbf_quantity"));
                    strData = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", reInt);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(114F, 57F), f2_2, sb_black, strData, enm_Align.Left, enm_Align.Middle);//BMF 

                    //----------- BCM ------------------------------------------=-----

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(13F, 87F), f1, sb_black, m_UCOM.GetInterData("bcm_in_water"), enm_Align.Left, enm_Align.Middle);//BCM

                    //BCM : 표준범위 low 체크
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(13F, 90F), f2_2, sb_black, "[" + m_UCOM.GetInterData("icw_low") + " ~ " + m_UCOM.GetInterData("icw_top") + "]", enm_Align.Left, enm_Align.Middle);//BCM 

                    // bcm_in_water is judged against icw_low and icw_top, both converted with CSng
                    // like the mineral limits, and sits on the bottom row at y 87.
                    reInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("icw_low")), m_UCOM.CSng(m_UCOM.GetInterData("icw_top")), m_UCOM.GetInterData("bcm_in_water"));
                    strData = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", reInt);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(22F, 87F), f2_2, sb_black, strData, enm_Align.Left, enm_Align.Middle);//BCM 

                    //----------- BCM ------------------------------------------=-----
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(36F, 87F), f1, sb_black, m_UCOM.GetInterData("bcm_out_water"), enm_Align.Left, enm_Align.Middle);//BCM

                    //BCM : 표준범위 low 체크
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(36F, 90F), f2_2, sb_black, "[" + m_UCOM.GetInterData("ecw_low") + " ~ " + m_UCOM.GetInterData("ecw_top") + "]", enm_Align.Left, enm_Align.Middle);//BCM 

                    // bcm_out_water sits beside it at x 36 on the same row. It is judged against
                    // ecw_low and ecw_top, with its judgement at 44.
                    reInt = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("ecw_low")), m_UCOM.CSng(m_UCOM.GetInterData("ecw_top")), m_UCOM.GetInterData("bcm_out_water"));
                    strData = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", reInt);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(44F, 87F), f2_2, sb_black, strData, enm_Align.Left, enm_Align.Middle);//BCM 

                    //=================================================================
                    // 기구그래프 추가하기..................................

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    // Offsets for the bar-graph section. The bar coordinates below are absolute
                    // and do not add these values themselves.
                    m_UCOM.sngCurrentY = -15;

                    // Bars start at y 127.8 and repeat every 7.2 units, 1.5 units thick. Weight is
                    // at 127.8, BMI 135.0, body fat rate 142.2, muscle 149.4 and bone_slim 156.6.
                    sngDefaultTop = 127.8F;
                    sngGraphData = 7.2F;
                    sngGraphSize = 1.5F;

                    // Each bar is drawn only when its value parses above zero. A missing value
                    // therefore leaves its row blank instead of moving later rows up. The bar
                    // spans sngGRAPH_START_POINT to sngGRAPH_TOTAL_WIDTH, takes the precomputed
                    // inter_GraphWeightPercent as its percentage, and shows the raw value as its
                    // label. The unit tag goes 6 units past the bar's end and 3.5 units above its
                    // line.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        //체중
                        m_UCOM.fuDrawLineData(gPrinter, f1, sb_black, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngDefaultTop + (sngGraphData * 0)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 0)), sngGraphSize, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWeightPercent")), m_UCOM.GetInterData("weight"));//체중
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, (sngDefaultTop - 3.5F) + (sngGraphData * 0)), f3, sb_black, "(%)", enm_Align.Left, enm_Align.Middle);//체중 대비 %
                    }

                    // BMI bar on row 1, driven by inter_GraphBMIPercent, with the kg/m² tag
                    // instead of a percent tag.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        //BMI
                        m_UCOM.fuDrawLineData(gPrinter, f1, sb_black, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngDefaultTop + (sngGraphData * 1)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 1)), sngGraphSize, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphBMIPercent")), m_UCOM.GetInterData("bmi"));//BMI
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, (sngDefaultTop - 3.5F) + (sngGraphData * 1)), f3, sb_black, "(kg/m²)", enm_Align.Left, enm_Align.Middle);//BMI 대비 %
                    }

                    // Body fat rate bar on row 2, driven by inter_GraphPBFPercent.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        //체지방률
                        m_UCOM.fuDrawLineData(gPrinter, f1, sb_black, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngDefaultTop + (sngGraphData * 2)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 2)), sngGraphSize, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphPBFPercent")), m_UCOM.GetInterData("pbf_rate"));//체지방률
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, (sngDefaultTop - 3.5F) + (sngGraphData * 2)), f3, sb_black, "(%)", enm_Align.Left, enm_Align.Middle);//체지방률 대비 %
                    }

                    // Muscle bar on row 3, driven by inter_GraphSLMPercent. It is the only bar
                    // with an extra label, the slm_graph_percent value, placed just past the bar's
                    // end.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        //골격근량
                        m_UCOM.fuDrawLineData(gPrinter, f1, sb_black, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngDefaultTop + (sngGraphData * 3)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 3)), sngGraphSize, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent")), m_UCOM.GetInterData("muscle_quantity"));//골격근량
                        // The label's x is derived from the same percentage as the bar: start +
                        // (total - start) * percent / 100. With start 40, total 140 and percent 50
                        // this gives 90. The label is drawn 10 units further right, at x 100, and
                        // 1.3 units above the bar's line.
                        sngSlmPoint = (m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH - m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT) * m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent")) / 100;
                        sngSlmPoint = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT + sngSlmPoint;
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngSlmPoint + 10, (sngDefaultTop) + (sngGraphData * 3) - 1.3F), f2, sb_black, "(" + m_UCOM.GetInterData("slm_graph_percent") + "%)", enm_Align.Left, enm_Align.Middle);//근육 대비 %
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, (sngDefaultTop - 3.5F) + (sngGraphData * 3)), f3, sb_black, "(%)", enm_Align.Left, enm_Align.Middle);//기구그래프 좌.우 수치 대비 %

                    }

                    // bone_slim bar on row 4, driven by inter_GraphSMMPercent.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        //무기질골격근량
                        m_UCOM.fuDrawLineData(gPrinter, f1, sb_black, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngDefaultTop + (sngGraphData * 4)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 4)), sngGraphSize, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSMMPercent")), m_UCOM.GetInterData("bone_slim"));//무기질골격근량
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, (sngDefaultTop - 3.5F) + (sngGraphData * 4)), f3, sb_black, "(%)", enm_Align.Left, enm_Align.Middle);//기구그래프 좌.우 수치 대비 %
                    }
                    //표준범위 그래프............
                    sngStdStartPoint = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                    // Scale marks are drawn 4.3 units above each bar (123.5 against 127.8), with
                    // the same 7.2 pitch and width info. They appear only for rows whose value is
                    // positive, matching the bars.
                    sngDefaultTop = 123.5F;
                    sngGraphData = 7.2F;
                    sngGraphSize = 1.5F;

                    // The numeric argument after the point differs per row (70, 0, 10, 70, 70),
                    // and the enm_Graduation value selects the scale kind. Sex and age from the
                    // stored data go along, and the trailing flag is false on every row of this
                    // page.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        //체중
                        m_UCOM.Graph_Graduation_Mark_Adult(gPrinter, f3, sb_black, new PointF(sngStdStartPoint, sngDefaultTop + (sngGraphData * 0)), 70, enm_Graduation.WEIGHT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);//체중
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        //BMI
                        m_UCOM.Graph_Graduation_Mark_Adult(gPrinter, f3, sb_black, new PointF(sngStdStartPoint, sngDefaultTop + (sngGraphData * 1)), 0, enm_Graduation.BMI, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);//BMI
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        //체지방률
                        m_UCOM.Graph_Graduation_Mark_Adult(gPrinter, f3, sb_black, new PointF(sngStdStartPoint, sngDefaultTop + (sngGraphData * 2)), 10, enm_Graduation.PBF, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);//체지방률
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        //골격근량
                        m_UCOM.Graph_Graduation_Mark_Adult(gPrinter, f3, sb_black, new PointF(sngStdStartPoint, sngDefaultTop + (sngGraphData * 3)), 70, enm_Graduation.SLM, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);//골격근량
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        //무기질골격근량
                        m_UCOM.Graph_Graduation_Mark_Adult(gPrinter, f3, sb_black, new PointF(sngStdStartPoint, sngDefaultTop + (sngGraphData * 4)), 70, enm_Graduation.SMM, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);//무기질골격근량
                    }


                    //각종 지수.......

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    // Offsets for the index section; the y positions used below are absolute.
                    m_UCOM.sngCurrentY = -14.5F;

                    // WHR level bar on y 175.5, using the separate WHR/VFA width set, drawn only
                    // for a positive value.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_level")) > 0)
                    {
                        //WHR레벨
                        m_UCOM.fuDrawLineData(gPrinter, f1, sb_black, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 175.5F), new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 175.5F), sngGraphSize, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWHRLevelPercent")), m_UCOM.GetInterData("whr_level"));//WHR레벨
                    }

                    // The VFA bar on y 182 is followed by its limits 3 units above it: low
                    // left-aligned at sngGRAPH_WHR_VFA_LOW_WIDTH and top right-aligned at
                    // sngGRAPH_WHR_VFA_TOP_WIDTH. Both limits pass through CInt and then CStr, so
                    // they print as whole numbers.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("vfa")) > 0)
                    {
                        //내장지방단면적
                        m_UCOM.fuDrawLineData(gPrinter, f1, sb_black, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 182F), new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 182F), sngGraphSize, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphVFAPercent")), m_UCOM.GetInterData("vfa"));//내장지방단면적
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, 179F), f3, sb_black, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_low"))), enm_Align.Left, enm_Align.Middle);//내장지방단면적-low
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, 179F), f3, sb_black, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_top"))), enm_Align.Right, enm_Align.Middle);//내장지방단면적- top
                    }

                    // WHR rate bar on y 194, with its limits on y 191. These limits are printed as
                    // the stored strings, without the integer conversion used for VFA.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        //WHR
                        m_UCOM.fuDrawLineData(gPrinter, f1, sb_black, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 194F), new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 194F), sngGraphSize, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWHRRatePercent")), m_UCOM.GetInterData("whr_rate"));//WHR
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, 191F), f3, sb_black, m_UCOM.GetInterData("whr_low"), enm_Align.Left, enm_Align.Middle);//WHR-low
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, 191F), f3, sb_black, m_UCOM.GetInterData("whr_top"), enm_Align.Right, enm_Align.Middle);//WHR- top
                    }

                    // The mvf and msf values share y 199, at x 32 and 65, and each prints only
                    // when positive.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mvf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(32F, 199F), f1, sb_black, m_UCOM.GetInterData("mvf_quantity"), enm_Align.Left, enm_Align.Middle);//지방과다
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("msf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(65F, 199F), f1, sb_black, m_UCOM.GetInterData("msf_quantity"), enm_Align.Left, enm_Align.Middle);//지방과소
                    }

					//위치 변경
					m_UCOM.sngCurrentX = 8.5F;
                    // The abdominal-fat prediction graph gets offsets 8.5 and -36.5 and is drawn
                    // only when VFA is positive; the offsets are replaced right after it.
                    m_UCOM.sngCurrentY = -(36.5F);
                    if (m_UCOM.CSng(m_UCOM.GetInterData("vfa")) > 0)
                    {
                        //WHR & VFA Prediction 그래프
                        Picture_Print_Measure_Prediction_Of_Abdominal_Fat(gPrinter, f1, sb_black);
                    }

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    // Offsets for the segmental section.
                    m_UCOM.sngCurrentY = -37F;

                    //분절분석............
                    sngDefaultTop = 244F;
                    // Segmental bars, first set: y 244, pitch 7.2, thickness 1, labelled in an 8pt
                    // bold font. The rows are left arm, right arm, left leg, right leg and trunk,
                    // in that order.
                    sngGraphData = 7.2F;
                    sngGraphSize = 1F;
                    Font f1_1 = new Font(m_UCOM.gs_FontName, 8, FontStyle.Bold);

                    // Each first-set bar takes its percentage from the precomputed
                    // inter_*_fir_percent key and shows the raw segment muscle value as its label.
                    m_UCOM.fuDrawLineData(gPrinter, f1_1, sb_black, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngDefaultTop + (sngGraphData * 0)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 0)), sngGraphSize, m_UCOM.CSng(m_UCOM.GetInterData("inter_left_hand_muscle_fir_percent")), m_UCOM.GetInterData("left_hand_muscle"));//좌측팔
                    m_UCOM.fuDrawLineData(gPrinter, f1_1, sb_black, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngDefaultTop + (sngGraphData * 1)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 1)), sngGraphSize, m_UCOM.CSng(m_UCOM.GetInterData("inter_right_hand_muscle_fir_percent")), m_UCOM.GetInterData("right_hand_muscle"));//우측팔
                    m_UCOM.fuDrawLineData(gPrinter, f1_1, sb_black, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngDefaultTop + (sngGraphData * 2)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 2)), sngGraphSize, m_UCOM.CSng(m_UCOM.GetInterData("inter_left_foot_muscle_fir_percent")), m_UCOM.GetInterData("left_foot_muscle"));//좌측다리
                    m_UCOM.fuDrawLineData(gPrinter, f1_1, sb_black, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngDefaultTop + (sngGraphData * 3)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 3)), sngGraphSize, m_UCOM.CSng(m_UCOM.GetInterData("inter_right_foot_muscle_fir_percent")), m_UCOM.GetInterData("right_foot_muscle"));//우측다리
                    m_UCOM.fuDrawLineData(gPrinter, f1_1, sb_black, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngDefaultTop + (sngGraphData * 4)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 4)), sngGraphSize, m_UCOM.CSng(m_UCOM.GetInterData("inter_trunk_muscle_fir_percent")), m_UCOM.GetInterData("trunk_muscle"));//몸통

                    // The second set sits 2.5 units below the first (246.5) and is drawn in dark
                    // gray.
                    sngDefaultTop = 246.5F;
                    sngGraphSize = 1F;
                    // sb_black is replaced by a dark-gray brush here and set back to black after
                    // the trunk bar, so anything added in between is drawn gray.
                    sb_black = new SolidBrush(Color.DarkGray);

                    //좌측팔
                    sngValue = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("part_left_hand_slm_percent"), m_UCOM.CSng(60), m_UCOM.CSng(90)
                        , m_UCOM.CSng(100), m_UCOM.CSng(110), m_UCOM.CSng(150)
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
                    // GetGraphPercent maps the stored segment percentage onto the segmental width
                    // set. The values 60, 90, 100, 110 and 150 fill the five breakpoint slots,
                    // which the kids graphs fill with min, low, standard, top and max limits. The
                    // returned string passes through CSng, and the label is the raw stored value
                    // with "%" appended.
                    m_UCOM.fuDrawLineData(gPrinter, f2_2, sb_black, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngDefaultTop + (sngGraphData * 0)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 0)), sngGraphSize, sngValue, m_UCOM.GetInterData("part_left_hand_slm_percent") + "%");//좌측팔

                    //우측팔
                    sngValue = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("part_right_hand_slm_percent"), m_UCOM.CSng(60), m_UCOM.CSng(90)
                        , m_UCOM.CSng(100), m_UCOM.CSng(110), m_UCOM.CSng(150)
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
                    // Right arm, row 1, with the same breakpoints and width set.
                    m_UCOM.fuDrawLineData(gPrinter, f2_2, sb_black, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngDefaultTop + (sngGraphData * 1)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 1)), sngGraphSize, sngValue, m_UCOM.GetInterData("part_right_hand_slm_percent") + "%");//우측팔

                    //좌측다리
                    sngValue = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("part_left_foot_slm_percent"), m_UCOM.CSng(60), m_UCOM.CSng(90)
                        , m_UCOM.CSng(100), m_UCOM.CSng(110), m_UCOM.CSng(150)
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
                    // Left leg, row 2.
                    m_UCOM.fuDrawLineData(gPrinter, f2_2, sb_black, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngDefaultTop + (sngGraphData * 2)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 2)), sngGraphSize, sngValue, m_UCOM.GetInterData("part_left_foot_slm_percent") + "%");//좌측다리

                    //우측다리
                    sngValue = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("part_right_foot_slm_percent"), m_UCOM.CSng(60), m_UCOM.CSng(90)
                        , m_UCOM.CSng(100), m_UCOM.CSng(110), m_UCOM.CSng(150)
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
                    // Right leg, row 3.
                    m_UCOM.fuDrawLineData(gPrinter, f2_2, sb_black, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngDefaultTop + (sngGraphData * 3)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 3)), sngGraphSize, sngValue, m_UCOM.GetInterData("part_right_foot_slm_percent") + "%");//우측다리

                    //몸통
                    sngValue = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("part_trunk_slm_percent"), m_UCOM.CSng(60), m_UCOM.CSng(90)
                        , m_UCOM.CSng(100), m_UCOM.CSng(110), m_UCOM.CSng(150)
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH
                        , m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
                    // Trunk, row 4; last bar drawn with the gray brush.
                    m_UCOM.fuDrawLineData(gPrinter, f2_2, sb_black, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngDefaultTop + (sngGraphData * 4)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 4)), sngGraphSize, sngValue, m_UCOM.GetInterData("part_trunk_slm_percent") + "%");//몸통
                    // Restores a black brush for everything drawn later on the adult page.
                    sb_black = new SolidBrush(Color.Black);

                    //분절분석 수치 부분
                    sngDefaultTop = 242.5F;
                    // Segment water values in two right-aligned columns at x 100 and 118.5. Rows
                    // start at y 242.5 and step 7.2, in the same segment order as the bars.
                    sngGraphData = 7.2F;

                    //좌측팔
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(100, sngDefaultTop + (sngGraphData * 0)), f1, sb_black, m_UCOM.GetInterData("left_hand_edema_ecf"), enm_Align.Right, enm_Align.Middle);//좌측팔-세포외수분(ECF)   
                    //우측팔
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(100, sngDefaultTop + (sngGraphData * 1)), f1, sb_black, m_UCOM.GetInterData("right_hand_edema_ecf"), enm_Align.Right, enm_Align.Middle);//우측팔-세포외수분(ECF)
                    //좌측다리
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(100, sngDefaultTop + (sngGraphData * 2)), f1, sb_black, m_UCOM.GetInterData("left_foot_edema_ecf"), enm_Align.Right, enm_Align.Middle);//좌측다리-세포외수분(ECF)
                    //우측다리
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(100, sngDefaultTop + (sngGraphData * 3)), f1, sb_black, m_UCOM.GetInterData("right_foot_edema_ecf"), enm_Align.Right, enm_Align.Middle);//우측다리-세포외수분(ECF)
                    //몸통
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(100, sngDefaultTop + (sngGraphData * 4)), f1, sb_black, m_UCOM.GetInterData("trunk_ecf"), enm_Align.Right, enm_Align.Middle);//몸통-세포외수분(ECF)

                    //좌측팔
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(118.5F, sngDefaultTop + (sngGraphData * 0)), f1, sb_black, m_UCOM.GetInterData("left_hand_edema_ecw"), enm_Align.Right, enm_Align.Middle);//좌측팔-세포내수분(ECW)   
                    //우측팔
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(118.5F, sngDefaultTop + (sngGraphData * 1)), f1, sb_black, m_UCOM.GetInterData("right_hand_edema_ecw"), enm_Align.Right, enm_Align.Middle);//우측팔-세포내수분(ECW)
                    //좌측다리
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(118.5F, sngDefaultTop + (sngGraphData * 2)), f1, sb_black, m_UCOM.GetInterData("left_foot_edema_ecw"), enm_Align.Right, enm_Align.Middle);//좌측다리-세포내수분(ECW)
                    //우측다리
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(118.5F, sngDefaultTop + (sngGraphData * 3)), f1, sb_black, m_UCOM.GetInterData("right_foot_edema_ecw"), enm_Align.Right, enm_Align.Middle);//우측다리-세포내수분(ECW)
                    //몸통
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(118.5F, sngDefaultTop + (sngGraphData * 4)), f1, sb_black, m_UCOM.GetInterData("trunk_ecw"), enm_Align.Right, enm_Align.Middle);//몸통-세포내수분(ECW)


                    //=====================================================
                    // 체형구분.........

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    // Offsets zeroed for the body-type block.
                    m_UCOM.sngCurrentY = 0;

                    strTmp = string.Empty;
                    // fuGetBodyTypeComment_XSP970 turns fat_type and bujong_judge into the
                    // body-type text. That text is drawn at (170, 55) in an 11pt bold font,
                    // right-aligned to the top. strTmp is cleared first because the call also
                    // returns a second value through it.
                    strData = m_UCOM.fuGetBodyTypeComment_XSP970(m_LANG, m_UCOM.GetInterData("fat_type"), m_UCOM.GetInterData("bujong_judge"), true, ref strTmp);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(170F, 55F), new Font(m_UCOM.gs_FontName, 11, FontStyle.Bold), sb_black, strData, enm_Align.Right, enm_Align.Top);//비만단계

                    //비만도 왼쪽 수평선
                    m_UCOM.fuDrawLine(gPrinter, p_black1, new PointF(138.9F, 56F), new PointF(170F, 56F));
                    //비만도 우측 수직선
                    m_UCOM.fuDrawLine(gPrinter, p_black1, new PointF(170F, 56F), new PointF(170F, 73.8F));

                    // The two lines above meet at (170, 56). This places a 2 x 2 filled dot at
                    // (169, 55). Then the BMI value is centred at (170, 74.2), below the vertical
                    // line's end, with "[kg/m  ]" left-aligned at the same point. A 6pt "2" at
                    // (176.5, 73.9) forms the exponent in the space left in that string. The body
                    // fat rate with "%" is centred on the left end of the horizontal line, resting
                    // on it.
                    m_UCOM.fuDrawCircle(gPrinter, sb_black, new SizeF(2F, 2F), new PointF(169F, 55F), true);

                    //BMI 결과값
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(170F, 74.2F), f2_2, sb_black, m_UCOM.GetInterData("bmi"), enm_Align.Center, enm_Align.Middle);//비만칸 bmi

                    //무게 단위
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(170F, 74.2F), f2_2, sb_black, "[kg/m  ]", enm_Align.Left, enm_Align.Middle);

                    //무게 단위 지수
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(176.5F, 73.9F), f3, sb_black, "2", enm_Align.Left, enm_Align.Middle);

                    //체지방률 표시
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(138.8F, 56F), f2_2, sb_black, m_UCOM.GetInterData("pbf_rate") + "%", enm_Align.Center, enm_Align.Bottom);

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    // Offsets zeroed for the edema index.
                    m_UCOM.sngCurrentY = 0;

                    //부종지수...
                    if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
                    {
                        // The printed edema text is whatever GetDivide returns for the edema value
                        // with arguments 0 and 3. Nothing is drawn when edema is not positive.
                        strData = m_UCOM.GetDivide(m_UCOM.GetInterData("edema"), 0, 3);

                        // Placement depends on bujong_judge. A value of 1 puts the index at
                        // (162.5, 108) in 20pt; 2 puts it at (147.3, 91.5) in 15pt; any other
                        // value puts it at (175.5, 91.5) in 15pt. All are right-aligned to the
                        // bottom.
                        if (m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge")) == 1)
                        {
                            pt.X = 162.5F;
                            pt.Y = 108;

                            m_UCOM.fuDrawTxtData(gPrinter, pt, new Font("Times New Roman", 20, FontStyle.Bold), sb_black, strData, enm_Align.Right, enm_Align.Bottom);//부종지수
                        }
                        else if (m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge")) == 2)
                        {
                            pt.X = 147.3F;
                            pt.Y = 91.5F;

                            m_UCOM.fuDrawTxtData(gPrinter, pt, new Font("Times New Roman", 15, FontStyle.Bold), sb_black, strData, enm_Align.Right, enm_Align.Bottom);//부종지수
                        }
                        else
                        {
                            pt.X = 175.5F;
                            pt.Y = 91.5F;

                            m_UCOM.fuDrawTxtData(gPrinter, pt, new Font("Times New Roman", 15, FontStyle.Bold), sb_black, strData, enm_Align.Right, enm_Align.Bottom);//부종지수
                        }

                    }

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    // Offsets zeroed for the BCM list.
                    m_UCOM.sngCurrentY = 0;

                    //BCM...
                    sngDefaultLeft = 165;
                    // BCM list layout: values centred at x 165, unit and range left-aligned from x
                    // 167, rows at y 125 + 4.75 * n for n from 0 to 10, so body age (n 10) lands
                    // at 172.5. Every row has a fixed slot, and a skipped row leaves a gap instead
                    // of moving the rest up.
                    sngDefaultTop = 125;
                    sngGraphData = 4.75F;
                    sngMaginStartPos = 2;

                    // Each row prints only when its value is positive. The unit-and-range text is
                    // strUnitType, three spaces and "[low ~ top]".
                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                    {
                        //체수분량
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, (sngDefaultTop + (sngGraphData * 0))), f1, sb_black, m_UCOM.GetInterData("tbw_quantity"), enm_Align.Center, enm_Align.Middle);//체수분량 
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngMaginStartPos, (sngDefaultTop + (sngGraphData * 0))), f2, sb_black, strUnitType + "   [" + m_UCOM.GetInterData("tbw_low_limit") + " ~ " + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//체수분량 표준 범위
                    }

                    // lbm in row 1, judged nowhere here, just value and range.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) > 0)
                    {
                        //제지방량
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, (sngDefaultTop + (sngGraphData * 1))), f1, sb_black, m_UCOM.GetInterData("lbm_quantity"), enm_Align.Center, enm_Align.Middle);//제지방량
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngMaginStartPos, (sngDefaultTop + (sngGraphData * 1))), f2, sb_black, strUnitType + "   [" + m_UCOM.GetInterData("lbm_low_limit") + " ~ " + m_UCOM.GetInterData("lbm_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//제지방량 표준 범위
                    }

                    // mbf in row 2.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        //BMF
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, (sngDefaultTop + (sngGraphData * 2))), f1, sb_black, m_UCOM.GetInterData("mbf_quantity"), enm_Align.Center, enm_Align.Middle);//BMF
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngMaginStartPos, (sngDefaultTop + (sngGraphData * 2))), f2, sb_black, strUnitType + "   [" + m_UCOM.GetInterData("mbf_low_limit") + " ~ " + m_UCOM.GetInterData("mbf_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//BMF 표준 범위
                    }

                    // Muscle in row 3.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        //골격근량
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, (sngDefaultTop + (sngGraphData * 3))), f1, sb_black, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Center, enm_Align.Middle);//골격근량
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngMaginStartPos, (sngDefaultTop + (sngGraphData * 3))), f2, sb_black, strUnitType + "   [" + m_UCOM.GetInterData("muscle_low_limit") + " ~ " + m_UCOM.GetInterData("muscle_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//골격근량 표준 범위

                    }

                    // bone_slim in row 4, with its range built from bone_slim_low and
                    // bone_slim_top.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        //무기질 골격근량
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, (sngDefaultTop + (sngGraphData * 4))), f1, sb_black, m_UCOM.GetInterData("bone_slim"), enm_Align.Center, enm_Align.Middle);//무기질 골격근량
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngMaginStartPos, (sngDefaultTop + (sngGraphData * 4))), f2, sb_black, strUnitType + "   [" + m_UCOM.GetInterData("bone_slim_low") + " ~ " + m_UCOM.GetInterData("bone_slim_top") + "]", enm_Align.Left, enm_Align.Middle);//무기질 골격근량 표준 범위
                    }

                    // Protein in row 5.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("protein_quantity")) > 0)
                    {
                        //단백질율
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, (sngDefaultTop + (sngGraphData * 5))), f1, sb_black, m_UCOM.GetInterData("protein_quantity"), enm_Align.Center, enm_Align.Middle);//단백질율
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngMaginStartPos, (sngDefaultTop + (sngGraphData * 5))), f2, sb_black, strUnitType + "   [" + m_UCOM.GetInterData("protein_low_limit") + " ~ " + m_UCOM.GetInterData("protein_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//단백질율  표준 범위
                    }

                    // Mineral in row 6.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mineral_quantity")) > 0)
                    {
                        //무기질량
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, (sngDefaultTop + (sngGraphData * 6))), f1, sb_black, m_UCOM.GetInterData("mineral_quantity"), enm_Align.Center, enm_Align.Middle);//무기질량
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngMaginStartPos, (sngDefaultTop + (sngGraphData * 6))), f2, sb_black, strUnitType + "   [" + m_UCOM.GetInterData("mineral_low_limit") + " ~ " + m_UCOM.GetInterData("mineral_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//무기질량 표준 범위
                    }

                    // BCM in row 7; its range comes from bcm_low and bcm_top, the same keys the
                    // kids branch uses for its BCM marks.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) > 0)
                    {
                        //BCM:체세포량
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, (sngDefaultTop + (sngGraphData * 7))), f1, sb_black, m_UCOM.GetInterData("bcm"), enm_Align.Center, enm_Align.Middle);//BCM:체세포량
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngMaginStartPos, (sngDefaultTop + (sngGraphData * 7))), f2, sb_black, strUnitType + "   [" + m_UCOM.GetInterData("bcm_low") + " ~ " + m_UCOM.GetInterData("bcm_top") + "]", enm_Align.Left, enm_Align.Middle);//BCM:체세포량 표준 범위
                    }

                    //기초대사량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmr")) > 0)
                    {
                        // bmr and calory (rows 8 and 9) print a literal "Kcal" instead of
                        // strUnitType and have no range.
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, (sngDefaultTop + (sngGraphData * 8))), f1, sb_black, m_UCOM.GetInterData("bmr"), enm_Align.Center, enm_Align.Middle);//기초대사량
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngMaginStartPos, (sngDefaultTop + (sngGraphData * 8))), f2, sb_black, "Kcal", enm_Align.Left, enm_Align.Middle);//기초대사량 단위
                    }

                    //체성분 변화에 따른 권장 섭취량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("calory")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, (sngDefaultTop + (sngGraphData * 9))), f1, sb_black, m_UCOM.GetInterData("calory"), enm_Align.Center, enm_Align.Middle);//체성분 변화에 따른 권장 섭취량
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngMaginStartPos, (sngDefaultTop + (sngGraphData * 9))), f2, sb_black, "Kcal", enm_Align.Left, enm_Align.Middle);//체성분 변화에 따른 권장 섭취량 단위
                    }

                    //체내건강나이
                    if (m_UCOM.CSng(m_UCOM.GetInterData("body_age")) > 0)
                    {
                        // body_age in row 10 takes its unit text from the MSGBOX strResultAge
                        // message in the current language.
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, (sngDefaultTop + (sngGraphData * 10))), f1, sb_black, m_UCOM.GetInterData("body_age"), enm_Align.Center, enm_Align.Middle);//체내건강나이
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngMaginStartPos, (sngDefaultTop + (sngGraphData * 10))), f2, sb_black, m_LANG.GetMsgValue("MSGBOX", "strResultAge"), enm_Align.Left, enm_Align.Middle);//체내 건강나이 단위
                    }

                    //신체충족지수..............
                    if (m_UCOM.CInt(m_UCOM.GetInterData("total_score")) >= 0)
                    {
                        //수치표시
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(168F, 180.6F), new Font("Times New Roman", 16, FontStyle.Bold), sb_black, m_UCOM.GetInterData("total_score"), enm_Align.Center, enm_Align.Bottom);//신체충족지수 수치표시
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(168F, 180.4F), new Font("Times New Roman", 12), sb_black, " / 100", enm_Align.Left, enm_Align.Bottom);
                    }

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 2;
                    // Offsets for the impedance table; the cell coordinates below are absolute and
                    // do not add them.
                    m_UCOM.sngCurrentY = 26;

                    // In this table sngDefaultTop is the left x (134), sngTopPos the header y
                    // (170), sngDefaultLeft the column pitch (9) and sngGraphData the row pitch
                    // (3.5).
                    sngDefaultLeft = 9;
                    sngGraphData = 3.5F;
                    sngDefaultTop = 134F;
                    sngTopPos = 170F;

                    // Builds the marker shown after the impedance value. It stays empty unless
                    // bca_main_set is longer than 4 characters and its character at index 3 is a
                    // digit from 1 to 3. In that case fuFormatSetLengthChar is asked for that
                    // length with '*' as filler. A setting of exactly 4 characters therefore shows
                    // no marker.
                    strData1 = "*";
                    strTmp = m_UCOM.GetInterData("bca_main_set");

                    if (strTmp.Length > 4)
                    {
                        // Keeps only the character at index 3; CInt of it is the count tested
                        // next.
                        strTmp = strTmp.Substring(3, 1);
                        if (m_UCOM.CInt(strTmp) > 0 && m_UCOM.CInt(strTmp) <= 3)
                            strData1 = m_UCOM.fuFormatSetLengthChar(strData1, m_UCOM.CInt(strTmp), '*', enm_Direction.Right);
                        else
                            strData1 = string.Empty;
                    }
                    else
                    {
                        strData1 = string.Empty;
                    }

                    //임피던스 측정......
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop, (sngTopPos - 4)), f1, sb_black, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.Left, enm_Align.Middle); //측정모드
                    // The title row sits 4 units above the table, at y 166. The localized title is
                    // at x 134, and the impedance value with "Ω" and the marker string starts at x
                    // 156.
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + 22, (sngTopPos - 4)), f2, sb_black, "( " + m_UCOM.GetInterData("impedance") + "Ω ) " + strData1, enm_Align.Left, enm_Align.Middle); //측정모드2

                    // A horizontal rule at y 173.5 runs from x 134 to 134 + 9 * 7 = 197. A
                    // vertical divider at x 145 runs from y 170 down to 170 + 3.5 * 6 + 1 = 192.
                    m_UCOM.fuDrawLine(gPrinter, p_black1, new PointF(sngDefaultTop, (sngTopPos + 3.5F)), new PointF(sngDefaultTop + sngDefaultLeft * 7, (sngTopPos + 3.5F)));
                    m_UCOM.fuDrawLine(gPrinter, p_black1, new PointF(sngDefaultTop + 11, sngTopPos), new PointF(sngDefaultTop + 11, sngTopPos + sngGraphData * 6 + 1));


                    // The frequency header label shares the header row with the frequency column
                    // titles drawn below.
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop, sngTopPos), f2_1, sb_black, m_LANG.GetMsgValue("INI_STUDY_PART", "freq"), enm_Align.Left, enm_Align.Middle); //주파수

                    // Row labels start 5 units below the header, at y 175, and step 3.5: right
                    // arm, left arm, trunk, right leg, left leg. The value rows use the same
                    // order.
                    sngTopPos += 5;

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 0), f2_1, sb_black, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.Left, enm_Align.Middle);//우측팔
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 1), f2_1, sb_black, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.Left, enm_Align.Middle);//좌측팔
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 2), f2_1, sb_black, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Left, enm_Align.Middle);//몸통
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 3), f2_1, sb_black, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.Left, enm_Align.Middle);//우측다리
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 4), f2_1, sb_black, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.Left, enm_Align.Middle);//좌측다리

                    // Moves x to the first frequency column (134 + 19 = 153) and y back to the
                    // header row at 170.
                    sngDefaultTop += 19F;
                    sngTopPos -= 5;

                    //주파수별
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 0), f2_1, sb_black, "1K", enm_Align.Center, enm_Align.Middle);
                    // Column centres are 153, 162, 171, 180, 189 and 198. The 250K and 550K titles
                    // are nudged 1 unit right of their value columns.
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 1, sngTopPos + sngGraphData * 0), f2_1, sb_black, "5K", enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 2, sngTopPos + sngGraphData * 0), f2_1, sb_black, "50K", enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 3 + 1, sngTopPos + sngGraphData * 0), f2_1, sb_black, "250K", enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 4 + 1, sngTopPos + sngGraphData * 0), f2_1, sb_black, "550K", enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 5, sngTopPos + sngGraphData * 0), f2_1, sb_black, "1M", enm_Align.Center, enm_Align.Middle);

                    // Value rows start at y 175 again, level with the row labels.
                    sngTopPos += 5;

                    //우측팔
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 0), f2_1, sb_black, m_UCOM.GetInterData("right_hand_impedance_1k"), enm_Align.Center, enm_Align.Middle);
                    // Right arm impedance at the six frequencies, one key per column.
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 1, sngTopPos + sngGraphData * 0), f2_1, sb_black, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 2, sngTopPos + sngGraphData * 0), f2_1, sb_black, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 3, sngTopPos + sngGraphData * 0), f2_1, sb_black, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 4, sngTopPos + sngGraphData * 0), f2_1, sb_black, m_UCOM.GetInterData("right_hand_impedance_550k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 5, sngTopPos + sngGraphData * 0), f2_1, sb_black, m_UCOM.GetInterData("right_hand_impedance_1m"), enm_Align.Center, enm_Align.Middle);

                    //좌측팔
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 1), f2_1, sb_black, m_UCOM.GetInterData("left_hand_impedance_1k"), enm_Align.Center, enm_Align.Middle);
                    // Left arm, row 1.
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 1, sngTopPos + sngGraphData * 1), f2_1, sb_black, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 2, sngTopPos + sngGraphData * 1), f2_1, sb_black, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 3, sngTopPos + sngGraphData * 1), f2_1, sb_black, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 4, sngTopPos + sngGraphData * 1), f2_1, sb_black, m_UCOM.GetInterData("left_hand_impedance_550k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 5, sngTopPos + sngGraphData * 1), f2_1, sb_black, m_UCOM.GetInterData("left_hand_impedance_1m"), enm_Align.Center, enm_Align.Middle);

                    //몸통
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 2), f2_1, sb_black, m_UCOM.GetInterData("trunk_impedance_1k"), enm_Align.Center, enm_Align.Middle);
                    // Trunk, row 2.
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 1, sngTopPos + sngGraphData * 2), f2_1, sb_black, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 2, sngTopPos + sngGraphData * 2), f2_1, sb_black, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 3, sngTopPos + sngGraphData * 2), f2_1, sb_black, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 4, sngTopPos + sngGraphData * 2), f2_1, sb_black, m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 5, sngTopPos + sngGraphData * 2), f2_1, sb_black, m_UCOM.GetInterData("trunk_impedance_1m"), enm_Align.Center, enm_Align.Middle);

                    //우측다리
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 3), f2_1, sb_black, m_UCOM.GetInterData("right_foot_impedance_1k"), enm_Align.Center, enm_Align.Middle);
                    // Right leg, row 3.
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 1, sngTopPos + sngGraphData * 3), f2_1, sb_black, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 2, sngTopPos + sngGraphData * 3), f2_1, sb_black, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 3, sngTopPos + sngGraphData * 3), f2_1, sb_black, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 4, sngTopPos + sngGraphData * 3), f2_1, sb_black, m_UCOM.GetInterData("right_foot_impedance_550k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 5, sngTopPos + sngGraphData * 3), f2_1, sb_black, m_UCOM.GetInterData("right_foot_impedance_1m"), enm_Align.Center, enm_Align.Middle);

                    //좌측다리
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 4), f2_1, sb_black, m_UCOM.GetInterData("left_foot_impedance_1k"), enm_Align.Center, enm_Align.Middle);
                    // Left leg, row 4.
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 1, sngTopPos + sngGraphData * 4), f2_1, sb_black, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 2, sngTopPos + sngGraphData * 4), f2_1, sb_black, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 3, sngTopPos + sngGraphData * 4), f2_1, sb_black, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 4, sngTopPos + sngGraphData * 4), f2_1, sb_black, m_UCOM.GetInterData("left_foot_impedance_550k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 5, sngTopPos + sngGraphData * 4), f2_1, sb_black, m_UCOM.GetInterData("left_foot_impedance_1m"), enm_Align.Center, enm_Align.Middle);

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    // Offsets zeroed, then fuBloodPress_Draw renders the blood-pressure block with
                    // the current black brush.
                    m_UCOM.sngCurrentY = 0;

                    //혈압
                    m_UCOM.fuBloodPress_Draw(m_LANG, gPrinter, sb_black);

                    //QR CODE 출력 .......

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    // The QR block adds these offsets itself: with X 0 and Y 3, the code image
                    // lands at (136, 259).
                    m_UCOM.sngCurrentY = 3;

                    //QR CODE 이미지 파일 만들기..................
                    m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_KgLb("MW", strTempQRFilePath);//기구

                    // The QR image is generated in mode "MW" into strTempQRFilePath just above and
                    // then read back, with Img again starting as a 1x1 placeholder. When the file
                    // is absent, neither the code nor its help text is drawn.
                    Img = new Bitmap(1, 1);
                    try
                    {
                        Img.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                        if (File.Exists(strTempQRFilePath))
                        {
                            // Replaces the placeholder with the generated QR bitmap; the finally
                            // block then disposes this loaded bitmap.
                            Img = new Bitmap(strTempQRFilePath);

                            using (PictureBox pic = new PictureBox())
                            {
                                int nPicW = 27;   // QR Width
                                int nPicH = 27;  // QR Height
                                pic.SizeMode = PictureBoxSizeMode.StretchImage;
                                pic.Size = new System.Drawing.Size(nPicW, nPicH);
                                pic.Image = Img;
                                // Drawn into a 27 x 27 box that DrawImage scales to; the
                                // PictureBox settings do not change the drawn size.
                                gPrinter.DrawImage(pic.Image, 136 + m_UCOM.sngCurrentX, 256 + m_UCOM.sngCurrentY, nPicW, nPicH);
                                string strTmp2 = m_LANG.GetMsgValue("MSGBOX", "qrcode_help");
                                // The help text is wrapped into a 38-unit-wide area starting at
                                // (166, 262), beside the code.
                                m_UCOM.fuDrawTxtData_Area(gPrinter, new PointF(166F, 262F), f2_1, sb_black, strTmp2, 38F);
                            }

                        }
                    }
                    finally
                    {
                        // Disposes the QR bitmap, or the placeholder when no file was found.
                        Img.Dispose();
                    }

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    // Offset for the body-composition change chart.
                    m_UCOM.sngCurrentY = -3.3F;

                    //=====================================================
                    // 체성분 변화
                    strData = string.Empty;
                    // Range trackers for the four history series start at max 0 and min 999. The
                    // names are crossed: the Weight pair tracks pbf_rate and the Fat pair tracks
                    // weight. The drawing code below reads them the same crossed way, so any
                    // renaming must change both sides together.
                    float sngPointWeightMax = 0;
                    float sngPointWeightMin = 999;
                    float sngPointMuscleMax = 0;
                    float sngPointMuscleMin = 999;
                    float sngPointFatMax = 0;
                    float sngPointFatMin = 999;
                    float sngPointEdemaMax = 0;
                    float sngPointEdemaMin = 999;

                    // Per-series scale factors: units of extra bar height per unit of value,
                    // computed once the ranges are known.
                    float sngPointWeightMaxMin = 0;
                    float sngPointMuscleMaxMin = 0;
                    float sngPointFatMaxMin = 0;
                    float sngPointEdemaMaxMin = 0;

                    // Work values shared by all four series: the baseline y of the series being
                    // drawn and the computed top y of its bar.
                    float TempGraphEdemaBottom = 0;
                    float TempGraphEdemaPos = 0;

                    // Checkpoints written to the general debug log as the chart is built and
                    // drawn.
                    m_UCOM.fuSaveLog("체성분변화", "--- 0-1", m_UCOM.gs_SYS_DebugLog_General);
                    // sngGraphData now holds the horizontal step between history columns.
                    sngGraphData = 14F;
                    // Errors inside the chart are caught and logged locally, so a bad history row
                    // stops only the chart and the footer still prints.
                    try
                    {
                        //몸무게/체지방율/골격근/부종.......
                        //최대/최저 수치 찾기...

                        if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > sngPointWeightMax)
                        {
                            // The current measurement seeds each range without the positive check
                            // applied to history rows. A current value of 0 leaves the max at 0
                            // but drops the min to 0.
                            sngPointWeightMax = m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate"));
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) < sngPointWeightMin)
                        {
                            sngPointWeightMin = m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate"));
                        }

                        // Muscle range seeded from the current muscle_quantity.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > sngPointMuscleMax)
                        {
                            sngPointMuscleMax = m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity"));
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) < sngPointMuscleMin)
                        {
                            sngPointMuscleMin = m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity"));
                        }

                        // The Fat-named range is seeded from weight.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > sngPointFatMax)
                        {
                            sngPointFatMax = m_UCOM.CSng(m_UCOM.GetInterData("weight"));
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) < sngPointFatMin)
                        {
                            sngPointFatMin = m_UCOM.CSng(m_UCOM.GetInterData("weight"));
                        }

                        // Edema range seeded from the current edema value.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > sngPointEdemaMax)
                        {
                            sngPointEdemaMax = m_UCOM.CSng(m_UCOM.GetInterData("edema"));
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) < sngPointEdemaMin)
                        {
                            sngPointEdemaMin = m_UCOM.CSng(m_UCOM.GetInterData("edema"));
                        }

                        m_UCOM.fuSaveLog("체성분변화", "--- 0-2", m_UCOM.gs_SYS_DebugLog_General);

                        // History rows from dtPrevData widen each range. Only values that parse
                        // above zero take part, so blank or zero cells do not pull a minimum down.
                        for (nCurrentRecord = 0; nCurrentRecord < m_UCOM.dtPrevData.Rows.Count; nCurrentRecord++)
                        {
                            // Every cell is read through ToString and CSng by column name. A
                            // missing column makes the DataRow indexer throw, and the chart's own
                            // catch takes over.
                            strData1 = m_UCOM.dtPrevData.Rows[nCurrentRecord]["pbf_rate"].ToString();

                            if (m_UCOM.CSng(strData1) > 0)
                            {
                                if (m_UCOM.CSng(strData1) > sngPointWeightMax)
                                {
                                    sngPointWeightMax = m_UCOM.CSng(strData1);
                                }

                                if (m_UCOM.CSng(strData1) < sngPointWeightMin)
                                {
                                    sngPointWeightMin = m_UCOM.CSng(strData1);
                                }
                            }

                            strData1 = m_UCOM.dtPrevData.Rows[nCurrentRecord]["muscle_quantity"].ToString();
                            if (m_UCOM.CSng(strData1) > 0)
                            {
                                if (m_UCOM.CSng(strData1) > sngPointMuscleMax)
                                {
                                    sngPointMuscleMax = m_UCOM.CSng(strData1);
                                }

                                if (m_UCOM.CSng(strData1) < sngPointMuscleMin)
                                {
                                    sngPointMuscleMin = m_UCOM.CSng(strData1);
                                }
                            }

                            strData1 = m_UCOM.dtPrevData.Rows[nCurrentRecord]["weight"].ToString();
                            if (m_UCOM.CSng(strData1) > 0)
                            {
                                if (m_UCOM.CSng(strData1) > sngPointFatMax)
                                {
                                    sngPointFatMax = m_UCOM.CSng(strData1);
                                }

                                if (m_UCOM.CSng(strData1) < sngPointFatMin)
                                {
                                    sngPointFatMin = m_UCOM.CSng(strData1);
                                }
                            }

                            strData1 = m_UCOM.dtPrevData.Rows[nCurrentRecord]["edema"].ToString();
                            if (m_UCOM.CSng(strData1) > 0)
                            {
                                if (m_UCOM.CSng(strData1) > sngPointEdemaMax)
                                {
                                    sngPointEdemaMax = m_UCOM.CSng(strData1);
                                }

                                if (m_UCOM.CSng(strData1) < sngPointEdemaMin)
                                {
                                    sngPointEdemaMin = m_UCOM.CSng(strData1);
                                }
                            }

                        }


                        //개수에 따른 포인트 찾기..............
                        if (sngPointWeightMax == sngPointWeightMin)
                        {
                            // When all values of a series are equal the factor falls back to 3.4.
                            // That has no visible effect, because value minus min is then 0 and
                            // every bar gets the same base height.
                            sngPointWeightMaxMin = 3.4F;
                        }
                        else
                        {
                            // Otherwise scale = 3.4 / (max - min), so the full spread maps to 3.4
                            // units of extra height. For weights 60, 62 and 65 the factor is 3.4 /
                            // 5 = 0.68, and 62 gets (62 - 60) * 0.68 = 1.36.
                            sngPointWeightMaxMin = 3.4F / (sngPointWeightMax - sngPointWeightMin);
                        }

                        if (sngPointMuscleMax == sngPointMuscleMin)
                        {
                            sngPointMuscleMaxMin = 3.4F;
                        }
                        else
                        {
                            sngPointMuscleMaxMin = 3.4F / (sngPointMuscleMax - sngPointMuscleMin);
                        }

                        if (sngPointFatMax == sngPointFatMin)
                        {
                            sngPointFatMaxMin = 3.4F;
                        }
                        else
                        {
                            sngPointFatMaxMin = 3.4F / (sngPointFatMax - sngPointFatMin);
                        }

                        if (sngPointEdemaMax == sngPointEdemaMin)
                        {
                            sngPointEdemaMaxMin = 3.4F;
                        }
                        else
                        {
                            sngPointEdemaMaxMin = 3.4F / (sngPointEdemaMax - sngPointEdemaMin);
                        }




                        // Columns start at x 39 and step 14. With three history rows, the current
                        // measurement and those rows land at x 39, 53, 67 and 81.
                        ptGraphStartPoint.X = 39F;
                        TempGraphEdemaBottom = 0;
                        TempGraphEdemaPos = 0;

                        m_UCOM.fuSaveLog("체성분변화", "--- 0", m_UCOM.gs_SYS_DebugLog_General);
                        // Runs Count + 1 times. Pass 0 draws the current measurement and pass k
                        // draws dtPrevData row k - 1, so the column order follows the row order of
                        // dtPrevData.
                        for (nCurrentRecord = 0; nCurrentRecord < (m_UCOM.dtPrevData.Rows.Count + 1); nCurrentRecord++)
                        {
                            m_UCOM.fuSaveLog("체성분변화", "--- 1", m_UCOM.gs_SYS_DebugLog_General);
                            //날짜 표시
                            if (nCurrentRecord == 0)
                            {
                                // Each column gets its date on two right-aligned lines: the short
                                // date format on y 287 and the time format on y 289, both taken
                                // from received_date via CDate.
                                strData = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date")));
                                strData1 = string.Format("{0:" + m_UCOM.gs_DATETIME_DB_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date")));
                            }
                            else
                            {
                                strData = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[nCurrentRecord - 1]["received_date"].ToString()));
                                strData1 = string.Format("{0:" + m_UCOM.gs_DATETIME_DB_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[nCurrentRecord - 1]["received_date"].ToString()));
                            }

                            m_UCOM.fuDrawTxtData(gPrinter, new PointF(ptGraphStartPoint.X, 287F), f2_2, sb_black, strData, enm_Align.Right, enm_Align.Middle);
                            m_UCOM.fuDrawTxtData(gPrinter, new PointF(ptGraphStartPoint.X, 289F), f2_2, sb_black, strData1, enm_Align.Right, enm_Align.Middle);

                            m_UCOM.fuSaveLog("체성분변화", "--- 2", m_UCOM.gs_SYS_DebugLog_General);
                            //부종...표시
                            if (nCurrentRecord == 0)
                            {
                                strTmp = m_UCOM.GetInterData("edema");
                            }
                            else
                            {
                                strTmp = m_UCOM.dtPrevData.Rows[nCurrentRecord - 1]["edema"].ToString();
                            }

                            // Edema bars stand on baseline y 261. The top is 261 - 2 - (value -
                            // min) * scale, and the height passed on is baseline minus top, so the
                            // smallest value gets 2 units and the largest 5.4. With min 0.38 and
                            // max 0.40 the scale is 170, and 0.39 gives a top of 261 - 2 - 1.7 =
                            // 257.3 and a height of 3.7.
                            if (m_UCOM.CSng(strTmp) > 0)
                            {
                                TempGraphEdemaBottom = 261F;
                                TempGraphEdemaPos = (((m_UCOM.CSng(strTmp) - sngPointEdemaMin) * sngPointEdemaMaxMin));

                                TempGraphEdemaPos = TempGraphEdemaBottom - 2 - TempGraphEdemaPos;
                                if (TempGraphEdemaPos == TempGraphEdemaBottom)
                                {
                                    TempGraphEdemaPos = TempGraphEdemaBottom;
                                }
                                PointF ptBottom = new PointF(ptGraphStartPoint.X, TempGraphEdemaBottom);
                                // Draws the vertical bar up from the baseline and labels it with
                                // the raw string. Its thickness sngGraphSize still holds the 1 set
                                // in the segmental section, so changing that value there also
                                // changes these bars.
                                m_UCOM.fuDrawLineVerWidthData(gPrinter, f2_2, sb_black, ptBottom, sngGraphSize, TempGraphEdemaBottom - TempGraphEdemaPos, strTmp);//부종(%)
                            }


                            m_UCOM.fuSaveLog("체성분변화", "--- 3", m_UCOM.gs_SYS_DebugLog_General);
                            //체지방율...표시
                            if (nCurrentRecord == 0)
                            {
                                strTmp = m_UCOM.GetInterData("pbf_rate");
                            }
                            else
                            {
                                strTmp = m_UCOM.dtPrevData.Rows[nCurrentRecord - 1]["pbf_rate"].ToString();
                            }

                            if (m_UCOM.CSng(strTmp) > 0)
                            {

                                // Body fat rate bars use baseline 269 and the Weight-named range,
                                // which holds pbf_rate.
                                TempGraphEdemaBottom = 269F;
                                TempGraphEdemaPos = (((m_UCOM.CSng(strTmp) - sngPointWeightMin) * sngPointWeightMaxMin));

                                TempGraphEdemaPos = TempGraphEdemaBottom - 2 - TempGraphEdemaPos;
                                if (TempGraphEdemaPos == TempGraphEdemaBottom)
                                {
                                    TempGraphEdemaPos = TempGraphEdemaBottom;
                                }
                                PointF ptCenter = new PointF(ptGraphStartPoint.X, TempGraphEdemaBottom);
                                m_UCOM.fuDrawLineVerWidthData(gPrinter, f2_2, sb_black, ptCenter, sngGraphSize, TempGraphEdemaBottom - TempGraphEdemaPos, strTmp);//체지방(%)
                            }

                            m_UCOM.fuSaveLog("체성분변화", "--- 4", m_UCOM.gs_SYS_DebugLog_General);
                            //골격근량...표시
                            if (nCurrentRecord == 0)
                            {
                                strTmp = m_UCOM.GetInterData("muscle_quantity");
                            }
                            else
                            {
                                strTmp = m_UCOM.dtPrevData.Rows[nCurrentRecord - 1]["muscle_quantity"].ToString();
                            }

                            if (m_UCOM.CSng(strTmp) > 0)
                            {
                                // Muscle bars use baseline 278 and the Muscle range.
                                TempGraphEdemaBottom = 278F;
                                TempGraphEdemaPos = (((m_UCOM.CSng(strTmp) - sngPointMuscleMin) * sngPointMuscleMaxMin));

                                TempGraphEdemaPos = TempGraphEdemaBottom - 2 - TempGraphEdemaPos;
                                if (TempGraphEdemaPos == TempGraphEdemaBottom)
                                {
                                    TempGraphEdemaPos = TempGraphEdemaBottom;
                                }
                                PointF ptEnd = new PointF(ptGraphStartPoint.X, TempGraphEdemaBottom);
                                m_UCOM.fuDrawLineVerWidthData(gPrinter, f2_2, sb_black, ptEnd, sngGraphSize, TempGraphEdemaBottom - TempGraphEdemaPos, strTmp);//골격근(Kg)
                            }

                            m_UCOM.fuSaveLog("체성분변화", "--- 5", m_UCOM.gs_SYS_DebugLog_General);
                            //체중...표시
                            if (nCurrentRecord == 0)
                            {
                                strTmp = m_UCOM.GetInterData("weight");
                            }
                            else
                            {
                                strTmp = m_UCOM.dtPrevData.Rows[nCurrentRecord - 1]["weight"].ToString();
                            }

                            if (m_UCOM.CSng(strTmp) > 0)
                            {
                                // Weight bars use baseline 287 and the Fat-named range, which
                                // holds weight.
                                TempGraphEdemaBottom = 287F;
                                TempGraphEdemaPos = (((m_UCOM.CSng(strTmp) - sngPointFatMin) * sngPointFatMaxMin));

                                TempGraphEdemaPos = TempGraphEdemaBottom - 2 - TempGraphEdemaPos;
                                if (TempGraphEdemaPos == TempGraphEdemaBottom)
                                {
                                    TempGraphEdemaPos = TempGraphEdemaBottom;
                                }
                                PointF ptStart = new PointF(ptGraphStartPoint.X, TempGraphEdemaBottom);
                                m_UCOM.fuDrawLineVerWidthData(gPrinter, f2_2, sb_black, ptStart, sngGraphSize, TempGraphEdemaBottom - TempGraphEdemaPos, strTmp);//체중(Kg)
                            }

                            // Advance to the next history column.
                            ptGraphStartPoint.X += sngGraphData;



                        }

                    }
                    catch (System.Exception ex)
                    {
                        // Logs chart errors under a chart-specific tag and carries on with the
                        // footer.
                        m_UCOM.fuSaveLog("GetPrintInterfaceData:체성분변화", ex);
                    }

                    //=====================================================
                    // DEX & BMR 변화 추이

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    // Offsets zeroed for the footer.
                    m_UCOM.sngCurrentY = 0;

                    // fuDrawDEXAndBMRComment builds the short text printed at the right end of the
                    // footer from dex_mode and bmr_mode.
                    strData = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));

                    strTmp = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xc357s"); //인체 내부의 신호 분포에 따른 특성이므로 부분별로 조절할 수 없습니다.
                    // The localized impedance note is wrapped into a 150-unit area at (11, 288).
                    // It shares the footer line with the DEX/BMR text at x 187.
                    m_UCOM.fuDrawTxtData_Area(gPrinter, new PointF(11F, 288F), f2_2, sb_black, strTmp, 150.0F);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(187F, 288F), f2_2, sb_black, strData, enm_Align.Left, enm_Align.Middle);

                }
                else  //if (bKids_State_Ext == false)
                {
                    //====================================================================================
                    // 키즈 프린트 출력 .............................................................
                    blnRtn = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage3, sPrintBlackPage3, sPrintPreviewPage3, ref hb, ref gtemp, ref gPrinter, ref mf, ref imgMain);
                    // The kids layout loads the page-3 template names under the same failure rule:
                    // a false result throws, and the method returns false.
                    if (blnRtn == false)
                    {
                        throw new System.ArgumentException("background image load error");
                    }

                    //=============================================
                    // User 테이블에서 로고 가져오는 부분 추가 start
                    Bitmap Img = new Bitmap(1, 1);
                    // Logo handling repeats the adult branch: placeholder, optional file load, a
                    // 51 x 12 box at (146, 20.5), and disposal in finally.
                    try
                    {
                        Img.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        //지정된 파일이 존재하는 경우 로고를 적용합니다.
                        if (File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                            Img = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);

                        using (PictureBox pic = new PictureBox())
                        {
                            int nPicW = 51;   // Logo Width
                            int nPicH = 12;   // Logo Height
                            pic.SizeMode = PictureBoxSizeMode.StretchImage;
                            pic.Size = new System.Drawing.Size(nPicW, nPicH);
                            pic.Image = Img;
                            gPrinter.DrawImage(pic.Image, 146, (float)20.5, nPicW, nPicH);
                        }
                    }
                    finally
                    {
                        Img.Dispose();
                    }


                    //=============================================
                    //검은 색 펜, 브러쉬 생성
                    SolidBrush sb_black = new SolidBrush(Color.Black);
                    // The pen and brush are created again for this branch, with the same roles as
                    // in the adult branch.
                    Pen p_black1 = new Pen(sb_black, Convert.ToSingle(0.01));

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    // The header repeats the adult header field for field, including the unit-mode
                    // and language positions; a change to one needs copying to the other.
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(27.8F, 15.4F), f1, sb_black, m_UCOM.GetInterData("received_date"), enm_Align.Left, enm_Align.Middle);//측정일
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(19F, 9.7F), f1, sb_black, m_UCOM.GetInterData("id_number"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(90F, 9.7F), f1, sb_black, m_UCOM.GetInterData("mname"), enm_Align.Left, enm_Align.Middle);


                    if (m_UCOM.gnu_SYS_UnitMode == 1)
                    {
                        strHeight1 = string.Empty;
                        strHeight2 = string.Empty;
                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref strHeight1, ref strHeight2);
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(89.4F, 15.4F), f1, sb_black, strHeight1, enm_Align.Right, enm_Align.Middle);//키(Inch to Ft/In)
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(101F, 15.4F), f1, sb_black, strHeight2, enm_Align.Right, enm_Align.Middle);//키(Inch to Ft/In)
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(96.5F, 15.4F), f1, sb_black, m_UCOM.GetInterData("height"), enm_Align.Right, enm_Align.Middle);//키
                    }

                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                    {
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(162.1F, 15.4F), f1, sb_black, m_UCOM.GetInterData("age"), enm_Align.Right, enm_Align.Middle);//나이
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(135.6F, 15.4F), f1, sb_black, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Middle);//체중
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(157.1F, 15.4F), f1, sb_black, m_UCOM.GetInterData("age"), enm_Align.Right, enm_Align.Middle);//나이
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(129.6F, 15.4F), f1, sb_black, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Middle);//체중
                    }

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(184F, 15.4F), f1, sb_black, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.Left, enm_Align.Middle);//성별



                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 45.5F - 1.2F;
                    // Here the offsets are part of the coordinates. Every value in this table adds
                    // sngCurrentX (45.5 - 1.2 = 44.3) and sngCurrentY (-1.5) explicitly.
                    m_UCOM.sngCurrentY = 0 - 1.5F;

                    //----------- 체중 --------------------------------------------------

                    sngDefaultLeft = 48F;
                    // Grid for the kids value table: sngTopPos 42 is the x base, sngDefaultLeft 48
                    // the column step, sngLowPos 48 the y base and sngDefaultTop 7.6 the row step.
                    // Column 0 lands at x 86.3 and column 1 at 134.3; row n lands at y 46.5 + 7.6
                    // * n.
                    sngDefaultTop = 7.6F;

                    sngTopPos = 42F;
                    sngLowPos = 48F;


                    // Value and range share a cell. The value is centred on the column x, and the
                    // "[low~top]" range is left-aligned one unit left of it in 9pt regular. Column
                    // 0 holds weight, lbm, muscle, bone_slim, tbw and bcm_in_water in rows 0 to 5,
                    // each printed only when positive.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        //체중
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 0) + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 0) + m_UCOM.sngCurrentY), f1, sb_black, m_UCOM.GetInterData("weight"), enm_Align.Center, enm_Align.Middle);//체중 

                        //체중 : 표준범위
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 0) - 1 + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 0) + m_UCOM.sngCurrentY), f2, sb_black, "[" + m_UCOM.GetInterData("weight_low_limit") + "~" + m_UCOM.GetInterData("weight_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//체중 
                    }

                    // Column 1 holds std_weight (row 0, value only), then mbf, msf, mineral,
                    // protein and bcm_out_water. The msf range is built from sfm_top and the
                    // localized sfm_under word. Korean and Japanese put sfm_top first; every other
                    // language puts the word first.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("std_weight")) > 0)
                    {
                        //체중 표준
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 1) + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 0) + m_UCOM.sngCurrentY), f1, sb_black, m_UCOM.GetInterData("std_weight"), enm_Align.Center, enm_Align.Middle);//체중 
                    }

                    //----------- 체수분 ------------------------------------------=-----

                    if (m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) > 0)
                    {
                        //체수분
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 0) + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 1) + m_UCOM.sngCurrentY), f1, sb_black, m_UCOM.GetInterData("lbm_quantity"), enm_Align.Center, enm_Align.Middle);//체수분

                        //체수분 : 표준범위
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 0) - 1 + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 1) + m_UCOM.sngCurrentY), f2, sb_black, "[" + m_UCOM.GetInterData("lbm_low_limit") + "~" + m_UCOM.GetInterData("lbm_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//체수분
                    }

                    //----------- 골격근 ------------------------------------------=-----

                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        //골격근
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 0) + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 2) + m_UCOM.sngCurrentY), f1, sb_black, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Center, enm_Align.Middle);//골격근량

                        //골격근 : 표준범위
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 0) - 1 + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 2) + m_UCOM.sngCurrentY), f2, sb_black, "[" + m_UCOM.GetInterData("muscle_low_limit") + "~" + m_UCOM.GetInterData("muscle_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//골격근량 
                    }

                    //----------- 무기질 골격근량 ------------------------------------------=-----

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        //무기질 골격근량
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 0) + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 3) + m_UCOM.sngCurrentY), f1, sb_black, m_UCOM.GetInterData("bone_slim"), enm_Align.Center, enm_Align.Middle);//무기질 골격근량

                        //무기질 골격근량 : 표준범위
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 0) - 1 + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 3) + m_UCOM.sngCurrentY), f2, sb_black, "[" + m_UCOM.GetInterData("bone_slim_low") + "~" + m_UCOM.GetInterData("bone_slim_top") + "]", enm_Align.Left, enm_Align.Middle);//무기질 골격근량 
                    }

                    //----------- 체지방 ------------------------------------------=-----

                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                    {
                        //체지방
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 0) + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 4) + m_UCOM.sngCurrentY), f1, sb_black, m_UCOM.GetInterData("tbw_quantity"), enm_Align.Center, enm_Align.Middle);//체지방량

                        //체지방량 : 표준범위
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 0) - 1 + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 4) + m_UCOM.sngCurrentY), f2, sb_black, "[" + m_UCOM.GetInterData("tbw_low_limit") + "~" + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//체지방량
                    }

                    //----------- BCM ------------------------------------------=-----

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")) > 0)
                    {
                        //ICW
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 0) + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 5) + m_UCOM.sngCurrentY), f1, sb_black, m_UCOM.GetInterData("bcm_in_water"), enm_Align.Center, enm_Align.Middle);//BCM

                        //ICW : 표준범위
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 0) - 1 + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 5) + m_UCOM.sngCurrentY), f2, sb_black, "[" + m_UCOM.GetInterData("icw_low") + "~" + m_UCOM.GetInterData("icw_top") + "]", enm_Align.Left, enm_Align.Middle);//BCM 
                    }

                    //----------- BMF ------------------------------------------=-----

                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        //B.M.F
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 1) + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 1) + m_UCOM.sngCurrentY), f1, sb_black, m_UCOM.GetInterData("mbf_quantity"), enm_Align.Center, enm_Align.Middle);//BMF

                        //B.M.F : 표준 범위
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 1) - 1 + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 1) + m_UCOM.sngCurrentY), f2, sb_black, "[" + m_UCOM.GetInterData("mbf_low_limit") + "~" + m_UCOM.GetInterData("mbf_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//BMF 
                    }

                    //----------- MSF ------------------------------------------=-----

                    if (m_UCOM.CSng(m_UCOM.GetInterData("msf_quantity")) > 0)
                    {
                        //MSF
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 1) + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 2) + m_UCOM.sngCurrentY), f1, sb_black, m_UCOM.GetInterData("msf_quantity"), enm_Align.Center, enm_Align.Middle);//MSF 

                        //MSF : 표준 범위
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR || m_UCOM.gnu_SYS_Language == enm_LANGuage.JPN)
                            m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 1) - 1 + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 2) + m_UCOM.sngCurrentY), f2, sb_black, "[" + m_UCOM.GetInterData("sfm_top") + " " + m_LANG.GetMsgValue("MSGBOX", "sfm_under") + "]", enm_Align.Left, enm_Align.Middle);//MSF 
                        else
                            m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 1) - 1 + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 2) + m_UCOM.sngCurrentY), f2, sb_black, "[" + m_LANG.GetMsgValue("MSGBOX", "sfm_under") + " " + m_UCOM.GetInterData("sfm_top") + "]", enm_Align.Left, enm_Align.Middle);//MSF 
                    }

                    // The mineral range string is split over two source lines but forms a single
                    // "[low~top]" text.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mineral_quantity")) > 0)
                    {
                        //무기질
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 1) + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 3) + m_UCOM.sngCurrentY), f1, sb_black, m_UCOM.GetInterData("mineral_quantity"), enm_Align.Center, enm_Align.Middle);//무기질

                        //무기질 : 표준범위
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 1) - 1 + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 3) + m_UCOM.sngCurrentY), f2, sb_black, "[" + m_UCOM.GetInterData("mineral_low_limit") + "~"
                                               + m_UCOM.GetInterData("mineral_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//무기질 
                    }

                    // Protein in column 1, row 4.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("protein_quantity")) > 0)
                    {
                        //단백질
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 1) + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 4) + m_UCOM.sngCurrentY), f1, sb_black, m_UCOM.GetInterData("protein_quantity"), enm_Align.Center, enm_Align.Middle);//단백질

                        //단백질 : 표준범위
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 1) - 1 + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 4) + m_UCOM.sngCurrentY), f2, sb_black, "[" + m_UCOM.GetInterData("protein_low_limit") + "~" + m_UCOM.GetInterData("protein_top_limit") + "]", enm_Align.Left, enm_Align.Middle);//단백질 
                    }

                    // bcm_out_water in column 1, row 5, with its range from ecw_low and ecw_top.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")) > 0)
                    {
                        //ECW 
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 1) + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 5) + m_UCOM.sngCurrentY), f1, sb_black, m_UCOM.GetInterData("bcm_out_water"), enm_Align.Center, enm_Align.Middle);//BCM

                        //ECW : 표준범위
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngTopPos + (sngDefaultLeft * 1) - 1 + m_UCOM.sngCurrentX, sngLowPos + (sngDefaultTop * 5) + m_UCOM.sngCurrentY), f2, sb_black, "[" + m_UCOM.GetInterData("ecw_low") + "~" + m_UCOM.GetInterData("ecw_top") + "]", enm_Align.Left, enm_Align.Middle);//BCM 
                    }

                    //=================================================================
                    // 기구그래프 추가하기..................................

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    // Offsets zeroed for the kids bar graphs, whose coordinates are absolute.
                    m_UCOM.sngCurrentY = 0;

                    // Kids bars start at y 106, with the same 7.2 pitch and 1.5 thickness as the
                    // adult bars.
                    sngDefaultTop = 106;
                    sngGraphData = 7.2F;
                    sngGraphSize = 1.5F;

                    // The kids bars and scale marks use their own width set from
                    // GetGRAPH_KIDE_WIDTH_Info instead of m_UCOM.typeGRAPH_WIDTH_Info.
                    GRAPH_WIDTH_Info typeKideWidthInfo = GetGRAPH_KIDE_WIDTH_Info();

                    // The adult branch reads precomputed inter_Graph percentages. Each kids bar
                    // instead computes its percentage here with GetGraphPercent, from the min,
                    // low, standard, top and max limits and the kids width set. For weight the
                    // standard slot is std_weight.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        //체중
                        strGraphData = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("weight"), m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit"))
                                                                                       , m_UCOM.CSng(m_UCOM.GetInterData("std_weight"))
                                                                                       , m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit"))
                                                                                       , typeKideWidthInfo.sngGRAPH_START_POINT
                                                                                       , typeKideWidthInfo.sngGRAPH_MIN_WIDTH
                                                                                       , typeKideWidthInfo.sngGRAPH_LOW_WIDTH
                                                                                       , typeKideWidthInfo.sngGRAPH_STD_WIDTH
                                                                                       , typeKideWidthInfo.sngGRAPH_TOP_WIDTH
                                                                                       , typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH);

                        // The returned percentage string goes through CSng, and the bar shows the
                        // raw weight as its label.
                        m_UCOM.fuDrawLineData(gPrinter, f1, sb_black, new PointF(typeKideWidthInfo.sngGRAPH_START_POINT + 0, sngDefaultTop + (sngGraphData * 0))
                                                                    , new PointF(typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 0))
                                                                    , sngGraphSize
                                                                    , m_UCOM.CSng(strGraphData)
                                                                    , m_UCOM.GetInterData("weight"));//체중
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH + 6, (sngDefaultTop - 3.5F) + (sngGraphData * 0)), f3, sb_black, "(%)", enm_Align.Left, enm_Align.Middle);//체중 대비 %
                    }

                    // BMI has no stored standard, so the standard slot gets the midpoint of
                    // bmi_low_limit and bmi_top_limit, passed through GetDivide with 0 and 2 and
                    // then CSng. Limits 18.5 and 23 give a midpoint of 20.75 before that call.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        //B.M.I
                        strGraphData = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bmi"), m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit"))
                                                                                    , m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2, 0, 2))
                                                                                    , m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit"))
                                                                                    , typeKideWidthInfo.sngGRAPH_START_POINT
                                                                                    , typeKideWidthInfo.sngGRAPH_MIN_WIDTH
                                                                                    , typeKideWidthInfo.sngGRAPH_LOW_WIDTH
                                                                                    , typeKideWidthInfo.sngGRAPH_STD_WIDTH
                                                                                    , typeKideWidthInfo.sngGRAPH_TOP_WIDTH
                                                                                    , typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH);

                        m_UCOM.fuDrawLineData(gPrinter, f1, sb_black, new PointF(typeKideWidthInfo.sngGRAPH_START_POINT + 0, sngDefaultTop + (sngGraphData * 1))
                                                                    , new PointF(typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 1))
                                                                    , sngGraphSize
                                                                    , m_UCOM.CSng(strGraphData)
                                                                    , m_UCOM.GetInterData("bmi"));//BMI
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH + 6, (sngDefaultTop - 3.5F) + (sngGraphData * 1)), f3, sb_black, "(kg/m²)", enm_Align.Left, enm_Align.Middle);//BMI 대비 %
                    }

                    // Body fat rate uses the same midpoint rule, with pbf_low_limit and
                    // pbf_top_limit.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        //체지방률
                        strGraphData = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("pbf_rate"), m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit"))
                                                                                         , m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2, 0, 2))
                                                                                         , m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit"))
                                                                                         , typeKideWidthInfo.sngGRAPH_START_POINT
                                                                                         , typeKideWidthInfo.sngGRAPH_MIN_WIDTH
                                                                                         , typeKideWidthInfo.sngGRAPH_LOW_WIDTH
                                                                                         , typeKideWidthInfo.sngGRAPH_STD_WIDTH
                                                                                         , typeKideWidthInfo.sngGRAPH_TOP_WIDTH
                                                                                         , typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH);

                        m_UCOM.fuDrawLineData(gPrinter, f1, sb_black, new PointF(typeKideWidthInfo.sngGRAPH_START_POINT + 0, sngDefaultTop + (sngGraphData * 2))
                                                                    , new PointF(typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 2))
                                                                    , sngGraphSize
                                                                    , m_UCOM.CSng(strGraphData)
                                                                    , m_UCOM.GetInterData("pbf_rate"));//체지방률
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH + 6, (sngDefaultTop - 3.5F) + (sngGraphData * 2)), f3, sb_black, "(%)", enm_Align.Left, enm_Align.Middle);//체지방률 대비 %
                    }

                    // Muscle uses the same midpoint rule, with muscle_low_limit and
                    // muscle_top_limit.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        //골격근량
                        strGraphData = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("muscle_quantity"), m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit"))
                                                                                               , m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit"))) / 2, 0, 2))
                                                                                               , m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit"))
                                                                                               , typeKideWidthInfo.sngGRAPH_START_POINT
                                                                                               , typeKideWidthInfo.sngGRAPH_MIN_WIDTH
                                                                                               , typeKideWidthInfo.sngGRAPH_LOW_WIDTH
                                                                                               , typeKideWidthInfo.sngGRAPH_STD_WIDTH
                                                                                               , typeKideWidthInfo.sngGRAPH_TOP_WIDTH
                                                                                               , typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH);

                        m_UCOM.fuDrawLineData(gPrinter, f1, sb_black, new PointF(typeKideWidthInfo.sngGRAPH_START_POINT + 0, sngDefaultTop + (sngGraphData * 3))
                                                                    , new PointF(typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 3))
                                                                    , sngGraphSize
                                                                    , m_UCOM.CSng(strGraphData)
                                                                    , m_UCOM.GetInterData("muscle_quantity"));//골격근량
                        sngSlmPoint = (typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH - typeKideWidthInfo.sngGRAPH_START_POINT) * m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent")) / 100;
                        sngSlmPoint = typeKideWidthInfo.sngGRAPH_START_POINT + sngSlmPoint;

                        // Unit tag for the muscle row, placed like the others 6 units past the
                        // bar's end.
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH + 6, (sngDefaultTop - 3.5F) + (sngGraphData * 3)), f3, sb_black, "(%)", enm_Align.Left, enm_Align.Middle);//기구 그래프 좌.우 수치 대비 %
                    }

                    // bone_slim follows the midpoint rule with its _min, _low, _top and _max keys.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        //무기질골격근량
                        strGraphData = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bone_slim"), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low"))
                                                                                          , m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2, 0, 2))
                                                                                          , m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max"))
                                                                                          , typeKideWidthInfo.sngGRAPH_START_POINT
                                                                                          , typeKideWidthInfo.sngGRAPH_MIN_WIDTH
                                                                                          , typeKideWidthInfo.sngGRAPH_LOW_WIDTH
                                                                                          , typeKideWidthInfo.sngGRAPH_STD_WIDTH
                                                                                          , typeKideWidthInfo.sngGRAPH_TOP_WIDTH
                                                                                          , typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH);

                        m_UCOM.fuDrawLineData(gPrinter, f1, sb_black, new PointF(typeKideWidthInfo.sngGRAPH_START_POINT + 0, sngDefaultTop + (sngGraphData * 4))
                                                                    , new PointF(typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH, sngDefaultTop + (sngGraphData * 4))
                                                                    , sngGraphSize
                                                                    , m_UCOM.CSng(strGraphData)
                                                                    , m_UCOM.GetInterData("bone_slim"));//무기질골격근량
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH + 6, (sngDefaultTop - 3.5F) + (sngGraphData * 4)), f3, sb_black, "(%)", enm_Align.Left, enm_Align.Middle);//기구그래프 좌.우 수치 대비 %
                    }

                    //======================================================================
                    // 그래프 눈금 표시............

                    //표준범위 그래프............
                    sngStdStartPoint = typeKideWidthInfo.sngGRAPH_START_POINT;
                    // Scale marks sit 4.5 units above each kids bar (101.5 against 106), with the
                    // same arguments as the adult marks but the kids width set.
                    sngDefaultTop = 101.5F;
                    sngGraphData = 7.2F;
                    sngGraphSize = 1.5F;

                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        //체중
                        m_UCOM.Graph_Graduation_Mark_Adult(gPrinter, f3, sb_black, new PointF(sngStdStartPoint, sngDefaultTop + (sngGraphData * 0))
                                                                                 , 70, enm_Graduation.WEIGHT
                                                                                 , typeKideWidthInfo.sngGRAPH_START_POINT
                                                                                 , typeKideWidthInfo.sngGRAPH_MIN_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_LOW_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_STD_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_TOP_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH
                                                                                 , m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);//체중
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        //BMI
                        m_UCOM.Graph_Graduation_Mark_Adult(gPrinter, f3, sb_black, new PointF(sngStdStartPoint, sngDefaultTop + (sngGraphData * 1))
                                                                                 , 0, enm_Graduation.BMI
                                                                                 , typeKideWidthInfo.sngGRAPH_START_POINT
                                                                                 , typeKideWidthInfo.sngGRAPH_MIN_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_LOW_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_STD_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_TOP_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH
                                                                                 , m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);//BMI
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        //체지방률
                        m_UCOM.Graph_Graduation_Mark_Adult(gPrinter, f3, sb_black, new PointF(sngStdStartPoint, sngDefaultTop + (sngGraphData * 2))
                                                                                 , 10, enm_Graduation.PBF
                                                                                 , typeKideWidthInfo.sngGRAPH_START_POINT
                                                                                 , typeKideWidthInfo.sngGRAPH_MIN_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_LOW_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_STD_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_TOP_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH
                                                                                 , m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);//체지방률
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        //골격근량
                        m_UCOM.Graph_Graduation_Mark_Adult(gPrinter, f3, sb_black, new PointF(sngStdStartPoint, sngDefaultTop + (sngGraphData * 3))
                                                                                 , 70, enm_Graduation.SLM
                                                                                 , typeKideWidthInfo.sngGRAPH_START_POINT
                                                                                 , typeKideWidthInfo.sngGRAPH_MIN_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_LOW_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_STD_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_TOP_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH
                                                                                 , m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);//골격근량
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        //무기질골격근량
                        m_UCOM.Graph_Graduation_Mark_Adult(gPrinter, f3, sb_black, new PointF(sngStdStartPoint, sngDefaultTop + (sngGraphData * 4))
                                                                                 , 70, enm_Graduation.SMM
                                                                                 , typeKideWidthInfo.sngGRAPH_START_POINT
                                                                                 , typeKideWidthInfo.sngGRAPH_MIN_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_LOW_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_STD_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_TOP_WIDTH
                                                                                 , typeKideWidthInfo.sngGRAPH_TOTAL_WIDTH
                                                                                 , m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);//무기질골격근량
                    }

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    // Offsets zeroed for the body-type text.
                    m_UCOM.sngCurrentY = 0;

                    //비만도 표시
                    strData1 = string.Empty;
                    // Only the last character of Kiko_fatXY_ext is passed on, so a value ending in
                    // "3" yields "3". An empty value makes Substring throw, and the outer catch
                    // turns that into a false result for the whole page.
                    strData = m_UCOM.GetInterData("Kiko_fatXY_ext");

                    //맨 오른쪽 한글자만..
                    strData = strData.Substring(strData.Length - 1, 1);

                    // fuGetBodyTypeComment_kiko receives an empty first argument, that last
                    // character and bujong_judge. It returns the text drawn at (127, 140.5) in
                    // 11pt bold; strData1 was cleared for its ref output.
                    strData = m_UCOM.fuGetBodyTypeComment_kiko(m_LANG, string.Empty, strData, m_UCOM.GetInterData("bujong_judge"), ref strData1);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(127F, 140.5F), new Font(m_UCOM.gs_FontName, 11, FontStyle.Bold), sb_black, strData, enm_Align.Left, enm_Align.Middle);//비만단계

                    //=====================================================
                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    // Summary grid: x = 129 + 31 * column, y = 150 + 4.5 * row. Column 0 holds bmr
                    // and calory, column 1 bcm and body_age, and column 2 (shifted 4.5 further, to
                    // x 195.5) the fat value and WHR. Apart from WHR these print unconditionally,
                    // unlike the adult list.
                    sngDefaultLeft = 129F;
                    sngTopPos = 150F;
                    sngGraphData = 31F;
                    sngLowPos = 4.5F;


                    //기초대사량
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + (sngGraphData * 0), sngTopPos + (sngLowPos * 0)), f1, sb_black, m_UCOM.GetInterData("bmr"), enm_Align.Center, enm_Align.Middle);//기초대사량

                    //체성분 변화에 따른 권장 섭취량
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + (sngGraphData * 0), sngTopPos + (sngLowPos * 1)), f1, sb_black, m_UCOM.GetInterData("calory"), enm_Align.Center, enm_Align.Middle);//체성분 변화에 따른 권장 섭취량

                    //BCM:체세포량
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + (sngGraphData * 1), sngTopPos + (sngLowPos * 0)), f1, sb_black, m_UCOM.GetInterData("bcm"), enm_Align.Center, enm_Align.Middle);//체세포량

                    //체내건강나이
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + (sngGraphData * 1), sngTopPos + (sngLowPos * 1)), f1, sb_black, m_UCOM.GetInterData("body_age"), enm_Align.Center, enm_Align.Middle);//체내건강나이

                    //체지방
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + (sngGraphData * 2) + 4.5F, sngTopPos + (sngLowPos * 0)), f1, sb_black, m_UCOM.GetDivide(m_UCOM.GetInterData("fat"), 0, 1, true), enm_Align.Center, enm_Align.Middle);

                    //WHR
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + (sngGraphData * 2) + 4.5F, sngTopPos + (sngLowPos * 1)), f1, sb_black, m_UCOM.GetInterData("whr_rate"), enm_Align.Center, enm_Align.Middle);
                    }

                    //=====================================================
                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    //기구도달비교............
                    switch (m_UCOM.CInt(m_UCOM.GetInterData("mineral_grade")))
                    {
                        // mineral_grade 1, 2 and 3 put a "V" at x 126.2, 135.7 and 145.7 on y
                        // 173.8; any other value prints no mark.
                        case 1://좌측...
                            m_UCOM.fuDrawTxtData(gPrinter, new PointF(126.2F, 173.8F), f1, sb_black, "V", enm_Align.Right, enm_Align.Bottom);//미달성(성장부진)
                            break;
                        case 2:
                            m_UCOM.fuDrawTxtData(gPrinter, new PointF(135.7F, 173.8F), f1, sb_black, "V", enm_Align.Right, enm_Align.Bottom);//정상
                            break;
                        case 3://우측
                            m_UCOM.fuDrawTxtData(gPrinter, new PointF(145.7F, 173.8F), f1, sb_black, "V", enm_Align.Right, enm_Align.Bottom);//초과달성(성장촉진)
                            break;

                    }

                    // protein_grade uses the same three x positions, on y 181.2.
                    switch (m_UCOM.CInt(m_UCOM.GetInterData("protein_grade")))
                    {
                        case 1://좌측...
                            m_UCOM.fuDrawTxtData(gPrinter, new PointF(126.2F, 181.2F), f1, sb_black, "V", enm_Align.Right, enm_Align.Bottom);//미달성(성장부진)
                            break;
                        case 2:
                            m_UCOM.fuDrawTxtData(gPrinter, new PointF(135.7F, 181.2F), f1, sb_black, "V", enm_Align.Right, enm_Align.Bottom);//정상
                            break;
                        case 3:
                            m_UCOM.fuDrawTxtData(gPrinter, new PointF(145.7F, 181.2F), f1, sb_black, "V", enm_Align.Right, enm_Align.Bottom);//초과달성(성장촉진)
                            break;

                    }

                    // BCM always gets exactly one mark on y 173.8. Below bcm_low it goes at x 174,
                    // above bcm_top at x 184.1, and otherwise at 193.6; a value equal to a limit
                    // counts as within range.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) < m_UCOM.CSng(m_UCOM.GetInterData("bcm_low")))
                    {
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(174, 173.8F), f1, sb_black, "V", enm_Align.Right, enm_Align.Bottom);//미달성(부족)
                    }
                    else if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) > m_UCOM.CSng(m_UCOM.GetInterData("bcm_top")))
                    {
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(184.1F, 173.8F), f1, sb_black, "V", enm_Align.Right, enm_Align.Bottom);//초과달성(과잉)
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(193.6F, 173.8F), f1, sb_black, "V", enm_Align.Right, enm_Align.Bottom);// 정상(적당)
                    }

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    //발달상태..........
                    sngDefaultLeft = 129F;
                    // Development rows: value centred at x 129, unit at 129.5 and judgement text
                    // from x 136.5. Rows sit at y 215.8 + 4.85 * n for left arm, right arm, left
                    // leg, right leg and trunk.
                    sngTopPos = 215.8F;
                    sngGraphData = 0.5F;
                    sngLowPos = 4.85F;

                    //결과를 스트링 하나로 합쳐서 일일이 해석해야 한다
                    strData1 = m_UCOM.GetInterData("muscle_grade_i") + m_UCOM.GetInterData("muscle_grade_ii");//근육발달
                    // muscle_grade_i and muscle_grade_ii are joined and read one character per
                    // segment, index 0 to 4 in row order. For example "12" and "213" give "12213",
                    // so the trunk reads "3". The joined string needs at least 5 characters;
                    // otherwise Substring throws and the whole page returns false.
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, sngTopPos + (sngLowPos * 0)), f1, sb_black, m_UCOM.GetInterData("left_hand_muscle"), enm_Align.Center, enm_Align.Middle);//좌측팔
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData, sngTopPos + (sngLowPos * 0)), f2, sb_black, strUnitType, enm_Align.Left, enm_Align.Middle);

                    strLeftSub = strData1.Substring(0, 1);

                    // Each character is converted with CInt and looked up in the
                    // INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE section.
                    strLeftSub = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strLeftSub));
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData + 7, sngTopPos + (sngLowPos * 0)), f2, sb_black, strLeftSub, enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, sngTopPos + (sngLowPos * 1)), f1, sb_black, m_UCOM.GetInterData("right_hand_muscle"), enm_Align.Center, enm_Align.Middle);//우측팔
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData, sngTopPos + (sngLowPos * 1)), f2, sb_black, strUnitType, enm_Align.Left, enm_Align.Middle);

                    strLeftSub = strData1.Substring(1, 1);
                    strLeftSub = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strLeftSub));
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData + 7, sngTopPos + (sngLowPos * 1)), f2, sb_black, strLeftSub, enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, sngTopPos + (sngLowPos * 2)), f1, sb_black, m_UCOM.GetInterData("left_foot_muscle"), enm_Align.Center, enm_Align.Middle);//좌측다리
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData, sngTopPos + (sngLowPos * 2)), f2, sb_black, strUnitType, enm_Align.Left, enm_Align.Middle);

                    strLeftSub = strData1.Substring(2, 1);
                    strLeftSub = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strLeftSub));
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData + 7, sngTopPos + (sngLowPos * 2)), f2, sb_black, strLeftSub, enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, sngTopPos + (sngLowPos * 3)), f1, sb_black, m_UCOM.GetInterData("right_foot_muscle"), enm_Align.Center, enm_Align.Middle);//우측다리
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData, sngTopPos + (sngLowPos * 3)), f2, sb_black, strUnitType, enm_Align.Left, enm_Align.Middle);

                    strLeftSub = strData1.Substring(3, 1);
                    strLeftSub = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strLeftSub));
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData + 7, sngTopPos + (sngLowPos * 3)), f2, sb_black, strLeftSub, enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, sngTopPos + (sngLowPos * 4)), f1, sb_black, m_UCOM.GetInterData("trunk_muscle"), enm_Align.Center, enm_Align.Middle);//몸통
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData, sngTopPos + (sngLowPos * 4)), f2, sb_black, strUnitType, enm_Align.Left, enm_Align.Middle);

                    strLeftSub = strData1.Substring(4, 1);
                    strLeftSub = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strLeftSub));
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData + 7, sngTopPos + (sngLowPos * 4)), f2, sb_black, strLeftSub, enm_Align.Left, enm_Align.Middle);

                    //=====================================================
                    //체지방 조절 목표............
                    sngDefaultLeft = 182F;
                    // Fat-control rows use the same row geometry as the development rows, starting
                    // at x 182.
                    sngTopPos = 215.8F;
                    sngGraphData = 0.5F;
                    sngLowPos = 4.85F;


                    //.........
                    if (m_UCOM.gbu_SYS_MBF_Judge_Check)
                    {
                        //결과를 스트링 하나로 합쳐서 일일이 해석해야 한다
                        strData1 = m_UCOM.GetInterData("mbf_grade_i") + m_UCOM.GetInterData("mbf_grade_ii");
                    }
                    else
                    {
                        // When gbu_SYS_MBF_Judge_Check is set, the stored mbf_grade_i and
                        // mbf_grade_ii strings are joined; otherwise fuGetMBFJudge derives the
                        // string from the per-segment limits and values. Either way the result is
                        // read one character per segment, like the development rows, and needs at
                        // least 5 characters. The left-arm value key is left_hand_bmf both here
                        // and in the draw below.
                        strData1 = m_UCOM.fuGetMBFJudge(m_UCOM.GetInterData("part_right_hand_mbf_low"), m_UCOM.GetInterData("part_right_hand_mbf_top")
                                                      , m_UCOM.GetInterData("part_right_foot_mbf_low"), m_UCOM.GetInterData("part_right_foot_mbf_top")
                                                      , m_UCOM.GetInterData("part_trunk_mbf_low"), m_UCOM.GetInterData("part_trunk_mbf_top")
                                                      , m_UCOM.GetInterData("left_hand_bmf"), m_UCOM.GetInterData("right_hand_mbf")
                                                      , m_UCOM.GetInterData("left_foot_mbf"), m_UCOM.GetInterData("right_foot_mbf"), m_UCOM.GetInterData("trunk_mbf"));
                    }

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, sngTopPos + (sngLowPos * 0)), f1, sb_black, m_UCOM.GetInterData("left_hand_bmf"), enm_Align.Center, enm_Align.Middle);//좌측팔
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData, sngTopPos + (sngLowPos * 0)), f2, sb_black, strUnitType, enm_Align.Left, enm_Align.Middle);

                    strLeftSub = strData1.Substring(0, 1);
                    // Characters here are looked up in the INI_CONTROL_TARGET section.
                    strLeftSub = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strLeftSub));
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData + 7, sngTopPos + (sngLowPos * 0)), f2, sb_black, strLeftSub, enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, sngTopPos + (sngLowPos * 1)), f1, sb_black, m_UCOM.GetInterData("right_hand_mbf"), enm_Align.Center, enm_Align.Middle);//우측팔
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData, sngTopPos + (sngLowPos * 1)), f2, sb_black, strUnitType, enm_Align.Left, enm_Align.Middle);

                    strLeftSub = strData1.Substring(1, 1);
                    strLeftSub = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strLeftSub));
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData + 7, sngTopPos + (sngLowPos * 1)), f2, sb_black, strLeftSub, enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, sngTopPos + (sngLowPos * 2)), f1, sb_black, m_UCOM.GetInterData("left_foot_mbf"), enm_Align.Center, enm_Align.Middle);//좌측다리
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData, sngTopPos + (sngLowPos * 2)), f2, sb_black, strUnitType, enm_Align.Left, enm_Align.Middle);

                    strLeftSub = strData1.Substring(2, 1);
                    strLeftSub = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strLeftSub));
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData + 7, sngTopPos + (sngLowPos * 2)), f2, sb_black, strLeftSub, enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, sngTopPos + (sngLowPos * 3)), f1, sb_black, m_UCOM.GetInterData("right_foot_mbf"), enm_Align.Center, enm_Align.Middle);//우측다리
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData, sngTopPos + (sngLowPos * 3)), f2, sb_black, strUnitType, enm_Align.Left, enm_Align.Middle);

                    strLeftSub = strData1.Substring(3, 1);
                    strLeftSub = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strLeftSub));
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData + 7, sngTopPos + (sngLowPos * 3)), f2, sb_black, strLeftSub, enm_Align.Left, enm_Align.Middle);

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft, sngTopPos + (sngLowPos * 4)), f1, sb_black, m_UCOM.GetInterData("trunk_mbf"), enm_Align.Center, enm_Align.Middle);//몸통
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData, sngTopPos + (sngLowPos * 4)), f2, sb_black, strUnitType, enm_Align.Left, enm_Align.Middle);

                    strLeftSub = strData1.Substring(4, 1);
                    strLeftSub = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strLeftSub));
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultLeft + sngGraphData + 7, sngTopPos + (sngLowPos * 4)), f2, sb_black, strLeftSub, enm_Align.Left, enm_Align.Middle);

                    //======================================================================
                    //이전 결과..
                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    // History table. sngDefaultLeft -6.6 is the row step upward, so the current
                    // result sits at y 205.5 and the previous one at 198.9. Columns are date at
                    // 132.5, weight 152.6, body fat rate 170.3 and muscle 188.3, all right-aligned
                    // to the bottom.
                    sngDefaultLeft = -6.6F;
                    sngDefaultTop = 205.5F;

                    nCurrentRecord = 0;

                    // Only the most recent previous result is shown: row 0 of dtPrevData, drawn
                    // only when the table has at least one row.
                    int nTotalRecode = m_UCOM.dtPrevData.Rows.Count;

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(132.5F, sngDefaultTop + (sngDefaultLeft * nCurrentRecord)), f1, sb_black, string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date"))), enm_Align.Right, enm_Align.Bottom);//방문일 - 현재 결과
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(152.6F, sngDefaultTop + (sngDefaultLeft * nCurrentRecord)), f1, sb_black, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Bottom);//방문일 - 현재 결과
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(170.3F, sngDefaultTop + (sngDefaultLeft * nCurrentRecord)), f1, sb_black, m_UCOM.GetInterData("pbf_rate"), enm_Align.Right, enm_Align.Bottom);//방문일 - 현재 결과
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(188.3F, sngDefaultTop + (sngDefaultLeft * nCurrentRecord)), f1, sb_black, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Right, enm_Align.Bottom);//방문일 - 현재 결과

                    nCurrentRecord += 1;

                    if (nTotalRecode > 0)
                    {
                        // nCurrentRecord is 1 here, so nCurrentRecord - 1 reads row 0, and the row
                        // step places it one line above the current result.
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(132.5F, sngDefaultTop + (sngDefaultLeft * nCurrentRecord)), f1, sb_black, string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[nCurrentRecord - 1]["received_date"].ToString())), enm_Align.Right, enm_Align.Bottom);//바로 이전 결과
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(152.6F, sngDefaultTop + (sngDefaultLeft * nCurrentRecord)), f1, sb_black, m_UCOM.dtPrevData.Rows[nCurrentRecord - 1]["weight"].ToString(), enm_Align.Right, enm_Align.Bottom);//바로 이전 결과
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(170.3F, sngDefaultTop + (sngDefaultLeft * nCurrentRecord)), f1, sb_black, m_UCOM.dtPrevData.Rows[nCurrentRecord - 1]["pbf_rate"].ToString(), enm_Align.Right, enm_Align.Bottom);//바로 이전 결과
                        m_UCOM.fuDrawTxtData(gPrinter, new PointF(188.3F, sngDefaultTop + (sngDefaultLeft * nCurrentRecord)), f1, sb_black, m_UCOM.dtPrevData.Rows[nCurrentRecord - 1]["muscle_quantity"].ToString(), enm_Align.Right, enm_Align.Bottom);//바로 이전 결과
                    }

                    //=====================================================
                    // 임피던스 주파수별 측정값...

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = -32;
                    // Offsets for the kids impedance table; its cells use absolute coordinates.
                    m_UCOM.sngCurrentY = 82;

                    // Same table as on the adult page but with a 7-unit column pitch and a header
                    // at y 172. Columns fall at 153, 160, 167, 174, 181 and 188, and value rows
                    // run from y 177 to 191.
                    sngDefaultLeft = 7;
                    sngGraphData = 3.5F;
                    sngDefaultTop = 134F;
                    sngTopPos = 172F;

                    // Same marker rule as the adult table, read from character index 3 of
                    // bca_main_set.
                    strData1 = "*";
                    strTmp = m_UCOM.GetInterData("bca_main_set");

                    if (strTmp.Length > 4)
                    {
                        strTmp = strTmp.Substring(3, 1);
                        if (m_UCOM.CInt(strTmp) > 0 && m_UCOM.CInt(strTmp) <= 3)
                            strData1 = m_UCOM.fuFormatSetLengthChar(strData1, m_UCOM.CInt(strTmp), '*', enm_Direction.Right);
                        else
                            strData1 = string.Empty;
                    }
                    else
                    {
                        strData1 = string.Empty;
                    }

                    //임피던스 측정....
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop, (sngTopPos - 4)), f1, sb_black, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.Left, enm_Align.Middle); //측정모드
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + 22, (sngTopPos - 4)), f2, sb_black, "( " + m_UCOM.GetInterData("impedance") + "Ω ) " + strData1, enm_Align.Left, enm_Align.Middle); //측정모드2
                    // The rule runs 5 units past seven columns, to x 134 + 49 + 5 = 188. The
                    // vertical divider at x 145 spans y 172 to 194.
                    m_UCOM.fuDrawLine(gPrinter, p_black1, new PointF(sngDefaultTop, (sngTopPos + 3.5F)), new PointF(sngDefaultTop + (sngDefaultLeft * 7) + 5, (sngTopPos + 3.5F)));
                    m_UCOM.fuDrawLine(gPrinter, p_black1, new PointF(sngDefaultTop + 11, sngTopPos), new PointF(sngDefaultTop + 11, sngTopPos + sngGraphData * 6 + 1));

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop, sngTopPos), f2_1, sb_black, m_LANG.GetMsgValue("INI_STUDY_PART", "freq"), enm_Align.Left, enm_Align.Middle); //주파수

                    // Row labels start at y 177.
                    sngTopPos += 5;

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 0), f2_1, sb_black, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.Left, enm_Align.Middle);//우측팔
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 1), f2_1, sb_black, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.Left, enm_Align.Middle);//좌측팔
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 2), f2_1, sb_black, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Left, enm_Align.Middle);//몸통
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 3), f2_1, sb_black, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.Left, enm_Align.Middle);//우측다리
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 4), f2_1, sb_black, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.Left, enm_Align.Middle);//좌측다리

                    // First frequency column at x 153, header back at y 172.
                    sngDefaultTop += 19;
                    sngTopPos -= 5;

                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 0), f2_1, sb_black, "1K", enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 1, sngTopPos + sngGraphData * 0), f2_1, sb_black, "5K", enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 2, sngTopPos + sngGraphData * 0), f2_1, sb_black, "50K", enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 3 + 1, sngTopPos + sngGraphData * 0), f2_1, sb_black, "250K", enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 4 + 1, sngTopPos + sngGraphData * 0), f2_1, sb_black, "550K", enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 5, sngTopPos + sngGraphData * 0), f2_1, sb_black, "1M", enm_Align.Center, enm_Align.Middle);

                    // Value rows start at y 177, level with the labels.
                    sngTopPos += 5;

                    //우측팔
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 0), f2_1, sb_black, m_UCOM.GetInterData("right_hand_impedance_1k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 1, sngTopPos + sngGraphData * 0), f2_1, sb_black, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 2, sngTopPos + sngGraphData * 0), f2_1, sb_black, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 3, sngTopPos + sngGraphData * 0), f2_1, sb_black, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 4, sngTopPos + sngGraphData * 0), f2_1, sb_black, m_UCOM.GetInterData("right_hand_impedance_550k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 5, sngTopPos + sngGraphData * 0), f2_1, sb_black, m_UCOM.GetInterData("right_hand_impedance_1m"), enm_Align.Center, enm_Align.Middle);

                    //좌측팔
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 1), f2_1, sb_black, m_UCOM.GetInterData("left_hand_impedance_1k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 1, sngTopPos + sngGraphData * 1), f2_1, sb_black, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 2, sngTopPos + sngGraphData * 1), f2_1, sb_black, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 3, sngTopPos + sngGraphData * 1), f2_1, sb_black, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 4, sngTopPos + sngGraphData * 1), f2_1, sb_black, m_UCOM.GetInterData("left_hand_impedance_550k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 5, sngTopPos + sngGraphData * 1), f2_1, sb_black, m_UCOM.GetInterData("left_hand_impedance_1m"), enm_Align.Center, enm_Align.Middle);

                    //몸통
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 2), f2_1, sb_black, m_UCOM.GetInterData("trunk_impedance_1k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 1, sngTopPos + sngGraphData * 2), f2_1, sb_black, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 2, sngTopPos + sngGraphData * 2), f2_1, sb_black, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 3, sngTopPos + sngGraphData * 2), f2_1, sb_black, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 4, sngTopPos + sngGraphData * 2), f2_1, sb_black, m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 5, sngTopPos + sngGraphData * 2), f2_1, sb_black, m_UCOM.GetInterData("trunk_impedance_1m"), enm_Align.Center, enm_Align.Middle);

                    //우측다리
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 3), f2_1, sb_black, m_UCOM.GetInterData("right_foot_impedance_1k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 1, sngTopPos + sngGraphData * 3), f2_1, sb_black, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 2, sngTopPos + sngGraphData * 3), f2_1, sb_black, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 3, sngTopPos + sngGraphData * 3), f2_1, sb_black, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 4, sngTopPos + sngGraphData * 3), f2_1, sb_black, m_UCOM.GetInterData("right_foot_impedance_550k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 5, sngTopPos + sngGraphData * 3), f2_1, sb_black, m_UCOM.GetInterData("right_foot_impedance_1m"), enm_Align.Center, enm_Align.Middle);

                    //좌측다리
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 0, sngTopPos + sngGraphData * 4), f2_1, sb_black, m_UCOM.GetInterData("left_foot_impedance_1k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 1, sngTopPos + sngGraphData * 4), f2_1, sb_black, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 2, sngTopPos + sngGraphData * 4), f2_1, sb_black, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 3, sngTopPos + sngGraphData * 4), f2_1, sb_black, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 4, sngTopPos + sngGraphData * 4), f2_1, sb_black, m_UCOM.GetInterData("left_foot_impedance_550k"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(sngDefaultTop + sngDefaultLeft * 5, sngTopPos + sngGraphData * 4), f2_1, sb_black, m_UCOM.GetInterData("left_foot_impedance_1m"), enm_Align.Center, enm_Align.Middle);

                    //=====================================================
                    // QR CODE 추가...

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    // Offsets zeroed, so the kids QR code lands exactly at (166, 244). Its help
                    // text is wrapped to 52 units at (157, 275) and uses the qrcode_help_up
                    // message instead of qrcode_help.
                    m_UCOM.sngCurrentY = 0;

                    //QR CODE 이미지 파일 만들기..................
                    m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_KgLb("MW", strTempQRFilePath);//키즈

                    // Same placeholder-then-load pattern as the adult QR block; nothing is drawn
                    // when the generated file is absent.
                    Img = new Bitmap(1, 1);
                    try
                    {
                        Img.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                        if (File.Exists(strTempQRFilePath))
                        {
                            Img = new Bitmap(strTempQRFilePath);

                            using (PictureBox pic = new PictureBox())
                            {
                                int nPicW = 27;  // QR Width
                                int nPicH = 27; // QR Height
                                pic.SizeMode = PictureBoxSizeMode.StretchImage;
                                pic.Size = new System.Drawing.Size(nPicW, nPicH);
                                pic.Image = Img;
                                gPrinter.DrawImage(pic.Image, 166 + m_UCOM.sngCurrentX, 244 + m_UCOM.sngCurrentY, nPicW, nPicH);
                                string strTmp3 = m_LANG.GetMsgValue("MSGBOX", "qrcode_help_up"); //상단의 QR CODE를 이용하여 스마트폰으로 측정결과를 쉽게 확인하세요.
                                m_UCOM.fuDrawTxtData_Area(gPrinter, new PointF(157F, 275F), f2_1, sb_black, strTmp3, 52F);
                            }

                        }
                    }
                    finally
                    {
                        Img.Dispose();
                    }

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    // The footer repeats the adult branch: the wrapped impedance note at (11, 288)
                    // and the DEX/BMR text at x 187.
                    m_UCOM.sngCurrentY = 0;

                    //=====================================================
                    // DEX & BMR 변화 추이
                    strData = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));

                    strTmp = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xc357s"); //인체 내부의 신호 분포에 따른 특성이므로 부분별로 조절할 수 없습니다.
                    m_UCOM.fuDrawTxtData_Area(gPrinter, new PointF(11F, 288F), f2_2, sb_black, strTmp, 150.0F);
                    m_UCOM.fuDrawTxtData(gPrinter, new PointF(187F, 288F), f2_2, sb_black, strData, enm_Align.Left, enm_Align.Middle);

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    //=====================================================
                    // 항목별 평가 결과
                    Bitmap Img1 = new Bitmap(1, 1);
                    // Placeholders for the three result-sheet images; each is disposed in its own
                    // finally block.
                    Bitmap Img2 = new Bitmap(1, 1);
                    Bitmap Img3 = new Bitmap(1, 1);
                    string strImage1 = string.Empty;
                    string strImage2 = string.Empty;
                    string strImage3 = string.Empty;

                    // GetKikoResultSheet fills the three image paths by ref, from the sex value
                    // and bIsReal.
                    m_UCOM.GetKikoResultSheet(m_UCOM.CInt(m_UCOM.GetInterData("sex")), bIsReal, ref strImage1, ref strImage2, ref strImage3);


                    //================================================

                    try
                    {
                        // The resolution is set on the placeholder only; a loaded file keeps its
                        // own.
                        Img1.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                        if (File.Exists(strImage1))
                        {
                            // Each image is drawn only when its file exists. Image 1 goes at
                            // (14.5, 55) and image 2 at (14.5, 144), both 80 x 67.7; image 3 goes
                            // at (14, 229), 81.45 x 33.63. The PictureBox sizes set here do not
                            // affect these drawn sizes.
                            Img1 = new Bitmap(strImage1);
                            using (PictureBox pic = new PictureBox())
                            {
                                pic.SizeMode = PictureBoxSizeMode.StretchImage;
                                pic.Size = new System.Drawing.Size(487, 337);

                                pic.Image = Img1;
                                gPrinter.DrawImage(pic.Image, 14.5F + m_UCOM.sngCurrentX, 55F + m_UCOM.sngCurrentY, 80, 67.7F);
                            }

                        }
                    }
                    finally
                    {
                        // If loading throws, this still disposes whatever Img1 refers to, and the
                        // exception then reaches the outer catch.
                        Img1.Dispose();
                    }
                    //================================================

                    try
                    {
                        // Second image, same pattern, 89 units below the first.
                        Img2.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                        if (File.Exists(strImage2))
                        {
                            Img2 = new Bitmap(strImage2);
                            using (PictureBox pic = new PictureBox())
                            {
                                pic.SizeMode = PictureBoxSizeMode.StretchImage;
                                pic.Size = new System.Drawing.Size(487, 337);

                                pic.Image = Img2;
                                gPrinter.DrawImage(pic.Image, 14.5F + m_UCOM.sngCurrentX, 144F + m_UCOM.sngCurrentY, 80, 67.7F);
                            }

                        }
                    }
                    finally
                    {
                        Img2.Dispose();
                    }
                    //================================================

                    try
                    {
                        // Third image, same pattern, with its own smaller drawn size.
                        Img3.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                        if (File.Exists(strImage3))
                        {
                            Img3 = new Bitmap(strImage3);
                            using (PictureBox pic = new PictureBox())
                            {
                                pic.SizeMode = PictureBoxSizeMode.StretchImage;
                                pic.Size = new System.Drawing.Size(448, 185);
                                pic.Image = Img3;
                                gPrinter.DrawImage(pic.Image, 14F + m_UCOM.sngCurrentX, 229F + m_UCOM.sngCurrentY, 81.45F, 33.63F);
                            }
                        }
                    }
                    finally
                    {
                        Img3.Dispose();
                    }

                    //현재 위치 초기화
                    m_UCOM.sngCurrentX = 0;
                    // Offsets zeroed for the growth chart, which is drawn only when man_age is
                    // below 18.
                    m_UCOM.sngCurrentY = 0;

                    //=====================================================
                    //키 몸무게 비교 그래프......
                    if (m_UCOM.CInt(m_UCOM.GetInterData("man_age")) < 18)
                    {

                        // Age, height and weight for the two plotted dots. In unit mode 1, height
                        // is converted from inches to centimetres (× 2.54) and weight from pounds
                        // to kilograms (÷ 2.204623) before plotting.
                        int nAge = 0;
                        float sngHeight = 0;
                        float sngWeight = 0;
                        float sngDotSize = 0;

                        nAge = m_UCOM.CInt(m_UCOM.GetInterData("man_age"));
                        sngHeight = m_UCOM.CSng(m_UCOM.GetInterData("height"));
                        sngWeight = m_UCOM.CSng(m_UCOM.GetInterData("weight"));

                        if (m_UCOM.gnu_SYS_UnitMode == 1)
                        {
                            sngHeight = (m_UCOM.CSng(m_UCOM.GetInterData("height")) * 2.54F);
                            sngWeight = m_UCOM.CSng(m_UCOM.GetInterData("weight")) / 2.204623F;
                        }

                        float sngTotalHeightDistance = 0;
                        float sngTotalWeightDistance = 0;
                        float sngHeightStartPos = 0;
                        float sngWeightStartPos = 0;

                        PointF tmppt = new PointF(0, 0);

                        //키 좌표 기준값
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            // Korean height chart: x = 17 + age * 4.1 and y = 119.4 - (height -
                            // 70) * 0.56, with age raised to at least 1 and height clamped to
                            // 75..185. Age 10 and height 140 give x 58 and y 80.2. Here
                            // sngWeightStartPos holds the height-axis base, not a weight.
                            sngDefaultLeft = 17;
                            sngDefaultTop = 119.4F;
                            sngTotalHeightDistance = 4.1F;
                            sngTotalWeightDistance = 0.56F;

                            sngHeightStartPos = 0;
                            sngWeightStartPos = 70;

                            if (nAge < 1)
                                nAge = 1;

                            if (sngHeight < 75)
                                sngHeight = 75;

                            if (sngHeight > 185)
                                sngHeight = 185;
                        }
                        else
                        {
                            // Height chart for other languages: x = 18.4 + (age - 3) * 4.44 and y
                            // = 118.3 - (height - 85) * 0.56, with age at least 5 and height
                            // clamped to 90..195. Age 10 and height 140 give x 49.48 and y 87.5.
                            sngDefaultLeft = 18.4F;
                            sngDefaultTop = 118.3F;
                            sngTotalHeightDistance = 4.44F;
                            sngTotalWeightDistance = 0.56F;

                            sngHeightStartPos = 3;
                            sngWeightStartPos = 85;

                            if (nAge < 5)
                                nAge = 5;

                            if (sngHeight < 90)
                                sngHeight = 90;

                            if (sngHeight > 195)
                                sngHeight = 195;
                        }

                        // Both dots are filled 1.5 x 1.5 circles.
                        sngDotSize = 1.5F;

                        //키 좌표
                        tmppt = new PointF(sngDefaultLeft + ((nAge - sngHeightStartPos) * sngTotalHeightDistance), sngDefaultTop - ((sngHeight - sngWeightStartPos) * sngTotalWeightDistance));

                        m_UCOM.fuDrawCircle(gPrinter, sb_black, new SizeF(sngDotSize, sngDotSize), tmppt, true);

                        //몸무게 좌표 기준값
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            // Korean weight chart: x = 17 + age * 4.1 and y = 208.5 - weight *
                            // 0.717, with weight clamped to 0..90. Age 10 and 35 kg give x 58 and
                            // y about 183.4. Age keeps the lower bound already applied for the
                            // height chart.
                            sngDefaultLeft = 17;
                            sngDefaultTop = 208.5F;
                            sngTotalHeightDistance = 4.1F;
                            sngTotalWeightDistance = 0.717F;

                            sngHeightStartPos = 0;
                            sngWeightStartPos = 0;

                            if (sngWeight < 0)
                                sngWeight = 0;

                            if (sngWeight > 90)
                                sngWeight = 90;
                        }
                        else
                        {
                            // Weight chart for other languages: x = 18.5 + (age - 3) * 4.435 and y
                            // = 208.1 - (weight - 10) * 0.655, with weight clamped to 15..105. Age
                            // 10 and 35 kg give x 49.545 and y 191.725.
                            sngDefaultLeft = 18.5F;
                            sngDefaultTop = 208.1F;
                            sngTotalHeightDistance = 4.435F;
                            sngTotalWeightDistance = 0.655F;

                            sngHeightStartPos = 3;
                            sngWeightStartPos = 10;

                            if (sngWeight < 15)
                                sngWeight = 15;

                            if (sngWeight > 105)
                                sngWeight = 105;
                        }

                        //몸무게 좌표
                        tmppt = new PointF(sngDefaultLeft + ((nAge - sngHeightStartPos) * sngTotalHeightDistance), sngDefaultTop - ((sngWeight - sngWeightStartPos) * sngTotalWeightDistance));

                        m_UCOM.fuDrawCircle(gPrinter, sb_black, new SizeF(sngDotSize, sngDotSize), tmppt, true);

                        // The chart's own axes and labels are drawn by
                        // Kiko_Height_Weight_Graph_Draw after the two dots.
                        m_UCOM.Kiko_Height_Weight_Graph_Draw(m_LANG, gPrinter, sb_black);

                    }

                }//if (bKids_State_Ext == false)

                // Reached only when no exception escaped either branch.
                blnRtn = true;

            }//try
            catch (System.Exception ex)
            {
                // Any exception from either branch, including the template-load failure, is logged
                // under GetPrintInterfaceData and yields false.
                m_UCOM.fuSaveLog("GetPrintInterfaceData", ex);
                blnRtn = false;
            }
            finally
            {
                // Cleanup runs on success and failure alike; fuIsAssigned guards objects the
                // background loader may never have assigned.
                if (m_UCOM.fuIsAssigned(gtemp)) gtemp.Dispose();
                if (m_UCOM.fuIsAssigned(gPrinter)) gPrinter.Dispose();
                if (m_UCOM.fuIsAssigned(mf)) mf.Dispose();
                if (m_UCOM.fuIsAssigned(p)) p.Dispose();
                // For a real print, imgMain is replaced by print.wmf from the application folder,
                // on failure too. Image.FromFile throws if that file is missing, and because this
                // is the finally block, that exception leaves the method instead of becoming a
                // false result.
                if (bIsReal) imgMain = Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf");
            }

            // True only when the whole chosen layout was drawn without an exception reaching the
            // outer catch.
            return blnRtn;

        }//GetPrintInterfaceData_Page1
	}
}
