/*
 * Draws page 1 of the measurement result sheet onto a background that
 * m_UCOM.GetPrintInterfaceBackground loads, and picks one of two layouts from a kids-state flag in
 * the interface data. Nearly every value is read by key from m_UCOM.GetInterData, usually tested
 * with CSng, and placed at fixed page coordinates by m_UCOM drawing helpers. Before each section
 * the method writes m_UCOM.sngCurrentX and sngCurrentY, shared offsets that differ between A4 and
 * letter paper, so each section must keep its reset-then-draw order. History rows in
 * m_UCOM.dtPrevData feed the trend bars on the adult layout and the record table on the kids
 * layout. Any exception is logged and the result becomes false; the finally block disposes the
 * drawing objects and, for real output, reloads imgMain from print.wmf.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

using System.Drawing.Imaging;

using ZENNENIX;
using TALVITEC;

namespace CPLU_BCA_XSP970_EN_3_1_00
{ 
    public sealed partial class uBCA_XSP970_EN_3_1_00 : CPLI_DEVICE.iDEVICE
    {

        #region 미리보기 탭 인쇄물 설정 함수

        /// <summary>
        /// 미리보기 탭의 인쇄물 설정(1페이지: 계측결과지)
        /// 사용자 선택한 설정에 맞추어 계측결과지를 설정 및 그리기
        /// </summary>
        /// <param name="bIsReal">실 출력 여부</param>
        ///  <param name="nStudy">1 : 인바디, 2 : 비만세분화</param>
        /// <param name="imgMain">미리보기 그림</param>
        /// <param name="strTempQRFilePath">QR코드 임시 파일 경로</param>
        /// <returns>처리 상태(성공, 실패)</returns>
        public bool GetPrintInterfaceData_Page1(bool bIsReal, int nStudy, ref Image imgMain, string strTempQRFilePath)
        {
            // calc_x, calc_y, calc_temp and calc_weight are scratch values whose meaning changes
            // by section. They hold coordinates and steps in the layout blocks, the minimum and
            // maximum body fat rate in the history graph, and the converted height for the growth
            // chart dot on the kids page. Read each use from its nearest assignment, not from the
            // name.
            float calc_x;
            float calc_y;
            float calc_temp;
            float calc_weight;
            // The six graph_*_grade_* variables are not tied to grades. In the history graph they
            // hold the maximum, minimum and scale of the muscle and weight series. On the kids
            // page they hold the age offset, step and base for the growth chart dots. Each section
            // assigns them before it reads them.
            float graph_sfm_grade_top;
            float graph_sfm_grade_low;
            float graph_sfm_grade_high;
            float graph_obesity_grade_top;
            float graph_obesity_grade_low;
            float graph_obesity_grade_high;
            // In the history graph, graph_weight_current, graph_weight_compare and
            // graph_weight_low hold the maximum, minimum and vertical scale of the edema series,
            // not weights.
            float graph_weight_current;
            float graph_weight_compare;
            float graph_weight_low;
            // Holds the marker position that GetGraphPercent returns for each control-target bar.
            // It is recomputed before each of the three bars, so one bar's value never leaks into
            // the next.
            float calc_graph_percent;

            // Starts false and is first set by the background loader. The end of the try block
            // forces it to true and the outer catch forces it to false, so the caller sees true
            // only when no exception reached the outer handler. Exceptions inside the
            // history-graph block are caught there and do not change it.
            bool  bRethValue              = false;
            // Chooses which of the two page layouts is drawn. It is set from the kids state before
            // any file name or background is selected, so both the background and every coordinate
            // below depend on it.
            bool  bIsKids;
            // These three strings are reused buffers. In turn they hold body-type text, history
            // date labels, grade digit strings, the asterisk marker and segment image file names.
            // Each use assigns them first.
            string strFatModel            = string.Empty;
            string strRetComment          = string.Empty;
            string strObesity_Name        = string.Empty;
            // First holds the bca_main_set code and then the single digit taken from it. Near the
            // end of each layout it is reused to hold the impedance footnote text from the
            // language table.
            string impedance_set_no;

            // nIndex walks the history rows twice: once to find ranges and once to draw bars.
            // kids_count first counts record-table rows on the kids page, then is reloaded with
            // man_age for the growth charts.
            int nIndex                    = 0;
            int kids_count;

            // These three values act as origin and step for whichever grid is being drawn. In the
            // composition table sngGraphGraduationUnit is the x origin and sngDevideLineLength the
            // y origin. In the bar graphs the first is the y of the first bar and the second the
            // row spacing.
            float sngIndexCalc            = 0;
            float sngGraphGraduationUnit;
            float sngDevideLineLength     = 0;

            // Filled from GetGRAPH_KIDE_WIDTH_Info on the kids page. The kids bars and graduation
            // marks use these widths instead of m_UCOM.typeGRAPH_WIDTH_Info, which the adult
            // layout uses.
            GRAPH_WIDTH_Info kids_graph_info;
            // Base point of each vertical trend bar in the history graph, rebuilt for every bar
            // from the column x and the series baseline.
            PointF ptMeasure = new PointF(0, 0);

            //파일 불러오기 관련
            Graphics MainGraph            = null; //메인 그리기영역
            // TempMainGraph, ScreenMeta and MainGraphHdc are filled through ref by
            // GetPrintInterfaceBackground together with MainGraph. The finally block disposes
            // whichever of the Graphics and Metafile objects were assigned, so they are released
            // even when drawing fails partway.
            Graphics TempMainGraph        = null; //임시 그리기영역
            Metafile ScreenMeta           = null; //그림그리는거
            IntPtr MainGraphHdc           = IntPtr.Zero; //그림그리는거 헨들러...
            // Created up front and disposed in the finally block. The logo, QR and chart images
            // each use their own PictureBox inside a using block instead.
            PictureBox pictureBox         = new PictureBox(); //그림그리는거임

            // Sizes by role: 9 bold for measured values, 9 regular for ranges, 8 for the impedance
            // table and QR help, 7 for history dates and footnotes, and 6 for axis units and
            // graduation marks. All use m_UCOM.gs_FontName; the score and body-type text create
            // their own fonts.
            Font fntSmallBold  = new Font(m_UCOM.gs_FontName, 9, FontStyle.Bold);
            Font fntSmall      = new Font(m_UCOM.gs_FontName, 9, FontStyle.Regular);
            Font fntSmallRegular = new Font(m_UCOM.gs_FontName, 8, FontStyle.Regular);
            Font fntSmallSmall = new Font(m_UCOM.gs_FontName, 7, FontStyle.Regular);
            Font fntMiniRegular = new Font(m_UCOM.gs_FontName, 6, FontStyle.Regular);
            
            //브러쉬 설정
            SolidBrush BrushDevideLine = new SolidBrush(Color.DarkGray);
            // sngSpace is the bar thickness passed to fuDrawLineData and fuDrawDevideLine and is
            // set to 1.5 before each bar group. sngPrevSpace is scratch for computed label
            // positions and trend-bar heights.
            float sngSpace = 0.0f;
            float sngPrevSpace = 0.0f;

            try
            {
                // Clears the shared offsets before anything reads them, so this call never starts
                // from positions left by an earlier drawing call.
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                // The kids state comes from kiko_kids_state_ext, is mapped by
                // GetProtocolKikoBodyResultSheetState, and is then converted with CBool. A true
                // result sends the whole method into the kids layout branch.
                string strKFatState = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));
                bIsKids = m_UCOM.CBool(strKFatState);

                // Called with the kids flag before any graph is drawn, so whatever it prepares is
                // in place for both layouts.
                GetGraphDivideData(bIsKids);

                //결과표 타입(키, 몸무게)
                string strUnitType = m_UCOM.fuGetUnitType().Trim();
                
                // Background file names. A paper flag of 0 uses the plain names, and any other
                // value uses names starting with "LETTER". Unit mode 0 uses names without "LB",
                // and any other mode uses names with "LB". Each branch fills all nine fields
                // (color, black and preview for the main, second and kid pages), but this method
                // reads only the page-1 names for adults and the page-3 names for kids. Example:
                // letter paper with unit mode 1 gives "LETTER LB X SCAN 970 MAIN.wmf" as the color
                // page-1 name.
                if(m_UCOM.gnu_result_paper_a4_letter == 0)
                {
                    if(m_UCOM.gnu_SYS_UnitMode == 0)
                    {
                        sPrintColorPage1   = "X SCAN 970 MAIN.wmf";
                        sPrintBlackPage1   = "X SCAN 970 MAIN BLACK.wmf";
                        sPrintPreviewPage1 = "X SCAN 970 MAIN.jpg";

                        sPrintColorPage2   = "X SCAN 970 SECOND.wmf";
                        sPrintBlackPage2   = "X SCAN 970 SECOND BLACK.wmf";
                        sPrintPreviewPage2 = "X SCAN 970 SECOND.jpg";

                        sPrintColorPage3   = "X SCAN 970 KID.wmf";
                        sPrintBlackPage3   = "X SCAN 970 KID BLACK.wmf";
                        sPrintPreviewPage3 = "X SCAN 970 KID.jpg";
                    }
                    else
                    {
                        sPrintColorPage1   = "LB X SCAN 970 MAIN.wmf";
                        sPrintBlackPage1   = "LB X SCAN 970 MAIN BLACK.wmf";
                        sPrintPreviewPage1 = "LB X SCAN 970 MAIN.jpg";

                        sPrintColorPage2   = "LB X SCAN 970 SECOND.wmf";
                        sPrintBlackPage2   = "LB X SCAN 970 SECOND BLACK.wmf";
                        sPrintPreviewPage2 = "LB X SCAN 970 SECOND.jpg";

                        sPrintColorPage3   = "LB X SCAN 970 KID.wmf";
                        sPrintBlackPage3   = "LB X SCAN 970 KID BLACK.wmf";
                        sPrintPreviewPage3 = "LB X SCAN 970 KID.jpg";
                    }
                }
                else
                {
                    if(m_UCOM.gnu_SYS_UnitMode == 0)
                    {
                        //인바디, 비만
                        sPrintColorPage1   = "LETTER X SCAN 970 MAIN.wmf";
                        sPrintBlackPage1   = "LETTER X SCAN 970 MAIN BLACK.wmf";
                        sPrintPreviewPage1 = "LETTER X SCAN 970 MAIN.jpg";

                        sPrintColorPage2   = "LETTER X SCAN 970 SECOND.wmf";
                        sPrintBlackPage2   = "LETTER X SCAN 970 SECOND BLACK.wmf";
                        sPrintPreviewPage2 = "LETTER X SCAN 970 SECOND.jpg";

                        sPrintColorPage3   = "LETTER X SCAN 970 KID.wmf";
                        sPrintBlackPage3   = "LETTER X SCAN 970 KID BLACK.wmf";
                        sPrintPreviewPage3 = "LETTER X SCAN 970 KID.jpg";
                    }
                    else
                    {
                        sPrintColorPage1   = "LETTER LB X SCAN 970 MAIN.wmf";
                        sPrintBlackPage1   = "LETTER LB X SCAN 970 MAIN BLACK.wmf";
                        sPrintPreviewPage1 = "LETTER LB X SCAN 970 MAIN.jpg";

                        sPrintColorPage2   = "LETTER LB X SCAN 970 SECOND.wmf";
                        sPrintBlackPage2   = "LETTER LB X SCAN 970 SECOND BLACK.wmf";
                        sPrintPreviewPage2 = "LETTER LB X SCAN 970 SECOND.jpg";

                        sPrintColorPage3   = "LETTER LB X SCAN 970 KID.wmf";
                        sPrintBlackPage3   = "LETTER LB X SCAN 970 KID BLACK.wmf";
                        sPrintPreviewPage3 = "LETTER LB X SCAN 970 KID.jpg";
                    }
                }

                // Adult layout. The page-1 color, black and preview names go to the loader, which
                // fills MainGraph and imgMain. If it returns false, the ArgumentException goes
                // straight to the outer catch: the error is logged, false is returned, and finally
                // disposes whatever was created.
                if (!bIsKids)
                {
                    //인쇄배경
                    bRethValue = m_UCOM.GetPrintInterfaceBackground(bIsReal, 
                                                                      sPrintColorPage1, 
                                                                      sPrintBlackPage1, 
                                                                      sPrintPreviewPage1, ref MainGraphHdc, 
                                                                      ref TempMainGraph, 
                                                                      ref MainGraph, 
                                                                      ref ScreenMeta, 
                                                                      ref imgMain);
                    if(!bRethValue) throw new ArgumentException("background image load error");

                    //사업장 로고이미지 출력
                    Bitmap ImageLogo = new Bitmap(1, 1);
                    // ImageLogo starts as a 1x1 bitmap so there is always an image to draw. When
                    // the logo file exists, the variable is replaced by the file's bitmap. The
                    // finally block disposes whichever bitmap the variable holds last.
                    try
                    {
                        // The resolution is set on the 1x1 placeholder before any replacement. A
                        // bitmap loaded from the logo file keeps the resolution stored in that
                        // file.
                        ImageLogo.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if(File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            ImageLogo = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }

                        // The PictureBox only carries the image: its Image property is read back
                        // and drawn directly with MainGraph.DrawImage into a 51x12 rectangle,
                        // which stretches the logo whatever its source size. SizeMode and Size
                        // have no effect on that DrawImage call.
                        using(PictureBox pictureBoxLogo = new PictureBox())
                        {
                            int nWidth = 51;
                            int nHeight = 12;

                            pictureBoxLogo.SizeMode = PictureBoxSizeMode.StretchImage;
                            pictureBoxLogo.Size     = new Size(nWidth, nHeight);
                            pictureBoxLogo.Image   = ImageLogo;

                            // The logo sits at (146, 20.5) on A4 and at (152.5, 19) on letter
                            // paper. The size does not change.
                            if(m_UCOM.gnu_result_paper_a4_letter == 0)
                            {
                                MainGraph.DrawImage(pictureBoxLogo.Image, 146, 20.5f, nWidth, nHeight);
                            }
                            else
                            {
                                MainGraph.DrawImage(pictureBoxLogo.Image, 152.5f, 19f, nWidth, nHeight);
                            }
                        }
                    }
                    finally
                    {
                        ImageLogo.Dispose();
                    }

                    // BrushBlack is used for all text in the adult layout. PenBlack, with a width
                    // of 0.01, draws only the two rules of the impedance table.
                    SolidBrush BrushBlack = new SolidBrush(Color.Black);
                    Pen PenBlack           = new Pen(BrushBlack, 0.01f);

                    #region 인바디 검사 결과표
                    // Both paper sizes zero the offsets here, so the header fields below are
                    // placed only by their own coordinates.
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }

                    // Both branches give the same receipt-date position (27.8, 15.4), so paper
                    // size does not move it.
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        calc_x = 27.8f; //수신일자
                        calc_y = 15.4f;
                    }
                    else
                    {
                        calc_x = 27.8f; //수신일자
                        calc_y = 15.4f;
                    }

                    // The receipt date is drawn as stored. The history labels further down
                    // reformat the same key with the short date and time formats.
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y), fntSmallBold, BrushBlack, m_UCOM.GetInterData("received_date"));

                    // The top header row at y 9.7 holds the ID and name. The row at y 15.4 holds
                    // height, weight, age and gender, most right-aligned so that numbers end at a
                    // fixed x.
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(19, 9.7f), fntSmallBold, BrushBlack, m_UCOM.GetInterData("id_number")); //ID
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(90, 9.7f), fntSmallBold, BrushBlack, m_UCOM.GetInterData("mname")); //이름
                    // In unit mode 1, fuGetUnitForInchToFtIn splits the height into two strings,
                    // drawn right-aligned at x 89.4 and 101. In any other mode the single height
                    // value is right-aligned at x 96.5.
                    if(m_UCOM.gnu_SYS_UnitMode == 1)
                    {
                        string height = string.Empty;
                        string height_2 = string.Empty;
                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref height, ref height_2);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(89.4f, 15.4f), fntSmallBold, BrushBlack, height, enm_Align.Right, enm_Align.Bottom); //키
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(101f, 15.4f), fntSmallBold, BrushBlack, height_2, enm_Align.Right, enm_Align.Bottom); //키
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(96.5f, 15.4f), fntSmallBold, BrushBlack, m_UCOM.GetInterData("height"), enm_Align.Right, enm_Align.Bottom); //키
                    }
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(157.1f, 15.4f), fntSmallBold, BrushBlack, m_UCOM.GetInterData("age"), enm_Align.Right, enm_Align.Bottom); //나이
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(130.6f, 15.4f), fntSmallBold, BrushBlack, m_UCOM.GetInterData("weight"), 
                        enm_Align.Right, enm_Align.Bottom); //체중
                    // The sex key is converted with CInt and passed to GetMemberGender, which
                    // returns the localized text. That text is left-aligned at x 188.
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(188f, 15.4f), fntSmallBold, BrushBlack, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), 
                        enm_Align.Left, enm_Align.Bottom); //성별
                    // The program name at (11, 3) is skipped only when used_program equals
                    // "CONTACT" exactly, because string.Equals is a case-sensitive ordinal
                    // comparison.
                    if(! m_UCOM.GetInterData("used_program").Equals("CONTACT"))
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(11, 3), fntSmallBold, BrushBlack, m_UCOM.GetInterData("used_program"), enm_Align.Left, enm_Align.Bottom); //사용프로그램


                    // Offset for the centile comment: zero on A4, and (40, -5.5) on letter paper.
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 40f;
                        m_UCOM.sngCurrentY = -5.5f;
                    }

                    // Gets the language table, graphics, brush and man_age as an integer, but no
                    // coordinates. The offsets just set are the only position input this method
                    // prepares for it.
                    m_UCOM.fuKidPerComment_Draw(m_LANG, MainGraph, BrushBlack, m_UCOM.CInt(m_UCOM.GetInterData("man_age"))); //센타일표시

                    // Composition table grid, the same on both paper sizes: x origin 43
                    // (sngGraphGraduationUnit), column step 59 (calc_x), y origin 48
                    // (sngDevideLineLength), and a row step of 7.5 that the next block may
                    // override.
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        calc_x = 59f;
                        calc_y = 7.5f;
                        sngGraphGraduationUnit = 43f;
                        sngDevideLineLength = 48f;
                    }
                    else
                    {
                        calc_x = 59f;
                        calc_y = 7.5f;
                        sngGraphGraduationUnit = 43f;
                        sngDevideLineLength = 48f;
                    }
                    
                    // Only the row step and the vertical offset depend on paper size: 7.5 and -1
                    // on A4, 6.8 and -3.2 on letter. Example: the body fat cell in column 1, row 1
                    // on A4 is at x 43 + 59 = 102 and y 48 + 7.5 - 1 = 54.5. On letter its y is 48
                    // + 6.8 - 3.2 = 51.6.
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        //체중
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -1f;
                        calc_y = 7.5f;
                    }
                    else
                    {
                        //체중
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -3.2f;
                        calc_y = 6.8f;
                    }


                    // Every cell follows one pattern. It is drawn only when CSng of the value is
                    // above zero, so a zero value leaves the cell blank. The bold value is
                    // centered on the cell point, and the "[low~top]" range is left-aligned 2
                    // units to its right. Column 0, rows 0-5: weight, lbm, bone_slim, muscle, tbw,
                    // bcm_in_water. Column 1: std_weight in row 0, then mbf, msf, mineral, protein
                    // and bcm_out_water in rows 1-5.
                    if(m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 0 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 0 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("weight"), enm_Align.Center, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 0 + 2 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 0 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("weight_low_limit") + "~" + m_UCOM.GetInterData("weight_top_limit") + "]", 
                                                   enm_Align.Left, enm_Align.Bottom);
                    }
                    // The standard weight cell is column 1, row 0, and has no range text.
                    if(m_UCOM.CSng(m_UCOM.GetInterData("std_weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 1 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 0 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("std_weight"), enm_Align.Center, enm_Align.Bottom);
                    }

                    // From this row on, the range uses " ~ " with spaces. The weight row above
                    // joins its limits with a bare "~".
                    if (m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 0 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 1 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("lbm_quantity"), enm_Align.Center, enm_Align.Bottom); //체중중 체지방을 제외한 무지방근육무게
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 0 + 2 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 1 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("lbm_low_limit") + " ~ " + m_UCOM.GetInterData("lbm_top_limit") + "]", enm_Align.Left, enm_Align.Bottom); //최소치 ~ 최대치
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 0 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 2 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("bone_slim"), enm_Align.Center, enm_Align.Bottom); //골격근량
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 0 + 2 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 2 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("bone_slim_low") + " ~ " + m_UCOM.GetInterData("bone_slim_top") + "]", enm_Align.Left, enm_Align.Bottom); 
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 0 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 3 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Center, enm_Align.Bottom); //근육량
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 0 + 2 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 3 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("muscle_low_limit") + " ~ " + m_UCOM.GetInterData("muscle_top_limit") + "]", enm_Align.Left, enm_Align.Bottom); 
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 0 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 4 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("tbw_quantity"), enm_Align.Center, enm_Align.Bottom); //총 체수분
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 0 + 2 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 4 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("tbw_low_limit") + " ~ " + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.Left, enm_Align.Bottom); 
                    }
                    // Intracellular water takes its range from icw_low and icw_top. The matching
                    // extracellular row further down uses ecw_low and ecw_top.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph,
                                              new PointF(sngGraphGraduationUnit + calc_x * 0 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 5 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("bcm_in_water"), enm_Align.Center, enm_Align.Bottom); //세포내수분량
                        m_UCOM.fuDrawTxtData(MainGraph,
                                              new PointF(sngGraphGraduationUnit + calc_x * 0 + 2 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 5 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("icw_low") + " ~ " + m_UCOM.GetInterData("icw_top") + "]", enm_Align.Left, enm_Align.Bottom); 
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 1 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 1 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("mbf_quantity"), enm_Align.Center, enm_Align.Bottom); //체지방량
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 1 + 2 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 1 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("mbf_low_limit") + " ~ " + m_UCOM.GetInterData("mbf_top_limit") + "]", enm_Align.Left, enm_Align.Bottom); 
                    }
                    // The visceral fat row shows one bound instead of a range. In Korean the
                    // sfm_top value comes before the localized "sfm_under" text; in every other
                    // language it comes after.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("msf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 1 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 2 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("msf_quantity"), enm_Align.Center, enm_Align.Bottom); //내장지방면적
                        
                        if(m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            m_UCOM.fuDrawTxtData(MainGraph, 
                                                  new PointF(sngGraphGraduationUnit + calc_x * 1 + 2 + m_UCOM.sngCurrentX, 
                                                             sngDevideLineLength + calc_y * 2 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, 
                                                       "[" + m_UCOM.GetInterData("sfm_top") + " " + m_LANG.GetMsgValue("MSGBOX", "sfm_under") + "]", 
                                                       enm_Align.Left, enm_Align.Bottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(MainGraph, 
                                                  new PointF(sngGraphGraduationUnit + calc_x * 1 + 2 + m_UCOM.sngCurrentX, 
                                                             sngDevideLineLength + calc_y * 2 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, 
                                                       "[" + m_LANG.GetMsgValue("MSGBOX", "sfm_under") + " " + m_UCOM.GetInterData("sfm_top") + "]", 
                                                       enm_Align.Left, enm_Align.Bottom);
                        }
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mineral_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 1 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 3 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("mineral_quantity"), enm_Align.Center, enm_Align.Bottom); //무기질량
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 1 + 2 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 3 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("mineral_low_limit") + " ~ " + m_UCOM.GetInterData("mineral_top_limit") + "]", enm_Align.Left, enm_Align.Bottom); 
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("protein_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 1 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 4 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("protein_quantity"), enm_Align.Center, enm_Align.Bottom); //단백질량
                        m_UCOM.fuDrawTxtData(MainGraph, 
                                              new PointF(sngGraphGraduationUnit + calc_x * 1 + 2 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 4 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("protein_low_limit") + " ~ " + m_UCOM.GetInterData("protein_top_limit") + "]", enm_Align.Left, enm_Align.Bottom); 
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph,
                                              new PointF(sngGraphGraduationUnit + calc_x * 1 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 5 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("bcm_out_water"), enm_Align.Center, enm_Align.Bottom); //세포외수분량
                        m_UCOM.fuDrawTxtData(MainGraph,
                                              new PointF(sngGraphGraduationUnit + calc_x * 1 + 2 + m_UCOM.sngCurrentX, 
                                                         sngDevideLineLength + calc_y * 5 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("ecw_low") + " ~ " + m_UCOM.GetInterData("ecw_top") + "]", enm_Align.Left, enm_Align.Bottom); 
                    }

                    
                    // Offset for the edema bar: (0, -2.5) on A4 and (0, -12.5) on letter. The bar
                    // itself is drawn at the fixed y 106.
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -2.5f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -12.5f;
                    }

                    //세포외수분비
                    sngSpace = 1.5f;
                    // The edema bar is drawn only when edema is above zero. fuDrawLineData places
                    // the marker from the precomputed inter_GraphEdemaPercent. fuDrawDevideLine
                    // gets five thresholds: min, low, a middle computed directly as (low + top) /
                    // 2 without GetDivide, top and max. Example: low 2 and top 4 give a middle of
                    // 3. The last argument is 2 here, and 1 for the five body bars below.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
                    {
                        m_UCOM.fuDrawLineData(MainGraph, fntSmallBold, BrushBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 106.0f), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, 106.0f), sngSpace, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphEdemaPercent")), m_UCOM.GetInterData("edema"));
                        m_UCOM.fuDrawDevideLine(MainGraph, fntSmallBold, BrushDevideLine, 106.0f, m_UCOM.CSng(m_UCOM.GetInterData("edema")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")), 
                            (m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2, 
                            m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")), 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngSpace, 2);
                    }

                    //체중, BMI, 체지방률, 근육량, 골격근량 그래프
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Row spacing for the five body bars: 7.2 on A4 and 6.7 on letter, with
                        // vertical offsets of -3.6 and -15.2.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -3.6f;
                        sngDevideLineLength = 7.2f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -15.2f;
                        sngDevideLineLength = 6.7f;
                    }
                    
                    // The first bar is at y 127.8, and rows k = 0..4 (weight, BMI, body fat rate,
                    // muscle, skeletal muscle) are at 127.8 + k × spacing. On A4 that gives 127.8,
                    // 135.0, 142.2, 149.4 and 156.6.
                    sngGraphGraduationUnit = 127.8f;

                    sngSpace = 1.5f;
                    //체중
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // The marker position comes from the precomputed inter_GraphWeightPercent.
                        // The divide lines use std_weight as the middle threshold instead of a
                        // computed midpoint. A small unit label is drawn 6 units right of the bar
                        // end and 3.5 above the bar.
                        m_UCOM.fuDrawLineData(MainGraph, fntSmallBold, BrushBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngGraphGraduationUnit + sngDevideLineLength * 0), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngGraphGraduationUnit + sngDevideLineLength * 0), sngSpace, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWeightPercent")), m_UCOM.GetInterData("weight"));
                        m_UCOM.fuDrawDevideLine(MainGraph, fntSmallBold, BrushDevideLine, sngGraphGraduationUnit + sngDevideLineLength * 0, m_UCOM.CSng(m_UCOM.GetInterData("weight")), 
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
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngSpace, 1);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6f, sngGraphGraduationUnit - 3.5f + sngDevideLineLength * 0), fntMiniRegular, BrushBlack, "(%)", enm_Align.Left, enm_Align.Bottom);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        // For BMI, the middle threshold is (bmi_low_limit + bmi_top_limit) / 2,
                        // passed through GetDivide with 0 and 2 and then CSng. Example: low 18 and
                        // top 24 give a raw midpoint of 21 before GetDivide. Body fat rate, muscle
                        // and skeletal muscle use the same midpoint rule below.
                        m_UCOM.fuDrawLineData(MainGraph, fntSmallBold, BrushBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngGraphGraduationUnit + sngDevideLineLength * 1), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngGraphGraduationUnit + sngDevideLineLength * 1), sngSpace, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphBMIPercent")), m_UCOM.GetInterData("bmi"));
                        m_UCOM.fuDrawDevideLine(MainGraph, fntSmallBold, BrushDevideLine, sngGraphGraduationUnit + sngDevideLineLength * 1, 
                            m_UCOM.CSng(m_UCOM.GetInterData("bmi")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")), 
                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2, 0, 2)), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit")), 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngSpace, 1);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6f, sngGraphGraduationUnit - 3.5f + sngDevideLineLength * 1), fntMiniRegular, BrushBlack, "(kg/m²)", enm_Align.Left, enm_Align.Bottom);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        m_UCOM.fuDrawLineData(MainGraph, fntSmallBold, BrushBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngGraphGraduationUnit + sngDevideLineLength * 2), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngGraphGraduationUnit + sngDevideLineLength * 2), sngSpace, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphPBFPercent")), m_UCOM.GetInterData("pbf_rate"));
                        m_UCOM.fuDrawDevideLine(MainGraph, fntSmallBold, BrushDevideLine, sngGraphGraduationUnit + sngDevideLineLength * 2, 
                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")), 
                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2, 0, 2)), 
                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit")), 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngSpace, 1);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6f, sngGraphGraduationUnit - 3.5f + sngDevideLineLength * 2), fntMiniRegular, BrushBlack, "(%)", enm_Align.Left, enm_Align.Bottom);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.fuDrawLineData(MainGraph, fntSmallBold, BrushBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngGraphGraduationUnit + sngDevideLineLength * 3), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngGraphGraduationUnit + sngDevideLineLength * 3), sngSpace, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent")), m_UCOM.GetInterData("muscle_quantity"));
                        m_UCOM.fuDrawDevideLine(MainGraph, fntSmallBold, BrushDevideLine, sngGraphGraduationUnit + sngDevideLineLength * 3, 
                            m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")), 
                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit"))) / 2, 0, 2)), 
                            m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit")), 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngSpace, 1);

                        // The percentage label after the muscle bar is placed from
                        // inter_GraphSLMPercent, not from the drawn value: x = START + (TOTAL −
                        // START) × percent / 100, then 10 more to the right. Example: START 50,
                        // TOTAL 150 and 60 percent give x 110, so the label is at 120. Its text is
                        // slm_graph_percent.
                        sngPrevSpace = (m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH - m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT) * m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent")) / 100;
                        sngPrevSpace = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT + sngPrevSpace;
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngPrevSpace + 10, sngGraphGraduationUnit + sngDevideLineLength * 3 - 1.3f), fntSmall, BrushBlack, "(" + m_UCOM.GetInterData("slm_graph_percent") + "%)", enm_Align.Left, enm_Align.Bottom);

                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6f, sngGraphGraduationUnit - 3.5f + sngDevideLineLength * 3), fntMiniRegular, BrushBlack, "(%)", enm_Align.Left, enm_Align.Bottom);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.fuDrawLineData(MainGraph, fntSmallBold, BrushBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngGraphGraduationUnit + sngDevideLineLength * 4), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngGraphGraduationUnit + sngDevideLineLength * 4), sngSpace, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSMMPercent")), m_UCOM.GetInterData("bone_slim"));
                        m_UCOM.fuDrawDevideLine(MainGraph, fntSmallBold, BrushDevideLine, sngGraphGraduationUnit + sngDevideLineLength * 4, 
                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")), 
                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2, 0, 2)), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")), 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngSpace, 1);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6f, sngGraphGraduationUnit - 3.5f + sngDevideLineLength * 4), fntMiniRegular, BrushBlack, "(%)", enm_Align.Left, enm_Align.Bottom);
                    }


                    //그래프 눈금 표시
                    sngIndexCalc = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                    sngGraphGraduationUnit = 123.5f;
                    sngSpace = 1.5f;

                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(MainGraph, fntMiniRegular, BrushBlack, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 0), 
                            70, enm_Graduation.Weight, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(MainGraph, fntMiniRegular, BrushBlack, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 1), 
                            0, enm_Graduation.Bmi, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(MainGraph, fntMiniRegular, BrushBlack, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 2), 
                            10, enm_Graduation.Pbf, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        // The muscle row uses the Sfm scale kind and the skeletal muscle row uses
                        // Bsfm, both with the same numeric argument, 70, as the weight row.
                        m_UCOM.Graph_Graduation_Mark_Adult(MainGraph, fntMiniRegular, BrushBlack, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 3), 
                            70, enm_Graduation.Sfm, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(MainGraph, fntMiniRegular, BrushBlack, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 4), 
                            70, enm_Graduation.Bsfm, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, 
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the waist-hip ratio and visceral fat block: (0, -4) on A4 and
                        // (0, -19) on letter.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -4f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -19f;
                    }

                    //WHR 레벨
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_level")) > 0)
                    {
                        // The waist-hip ratio level bar at y 175.5 uses the narrower
                        // typeGRAPH_WHR_VFA_WIDTH_Info geometry. Its thresholds come from the
                        // typeMVFMeasureInfo structure instead of interface keys, and its last
                        // argument is 3.
                        m_UCOM.fuDrawLineData(MainGraph, fntSmallBold, BrushBlack, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 175.5f), new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 175.5f), sngSpace, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWHRLevelPercent")), m_UCOM.GetInterData("whr_level"));
                        m_UCOM.fuDrawDevideLine(MainGraph, fntSmallBold, BrushDevideLine, 175.5f, m_UCOM.CSng(m_UCOM.GetInterData("whr_level")), 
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
                            m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, sngSpace, 3);
                    }

                    //VFA 레벨 표기
                    if (m_UCOM.CSng(m_UCOM.GetInterData("vfa")) > 0)
                    {
                        // The visceral fat area bar at y 182 takes its thresholds from the vfa_*
                        // keys, with a GetDivide midpoint as in the body bars. Its last argument
                        // is 4, shared with the ratio bar below.
                        sngIndexCalc = 182f;
                        m_UCOM.fuDrawLineData(MainGraph, fntSmallBold, BrushBlack, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, sngIndexCalc), new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, sngIndexCalc), sngSpace, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphVFAPercent")), m_UCOM.GetInterData("vfa"));
                        m_UCOM.fuDrawDevideLine(MainGraph, fntSmallBold, BrushDevideLine, sngIndexCalc, m_UCOM.CSng(m_UCOM.GetInterData("vfa")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("vfa_min")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("vfa_low")), 
                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("vfa_low")) + m_UCOM.CSng(m_UCOM.GetInterData("vfa_top"))) / 2, 0, 2)),
                            m_UCOM.CSng(m_UCOM.GetInterData("vfa_top")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("vfa_max")), 
                            m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 
                            m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH, 
                            m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, 
                            m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH, 
                            m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, 
                            m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, sngSpace, 4);

                        // The low and top labels go 3 above the bar: low left-aligned at the
                        // low-width x, top right-aligned at the top-width x. Here the values go
                        // through CInt and CStr, while the ratio labels below are drawn as stored.
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, sngIndexCalc - 3), fntMiniRegular, BrushBlack, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_low"))), enm_Align.Left, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, sngIndexCalc - 3), fntMiniRegular, BrushBlack, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_top"))), enm_Align.Right, enm_Align.Bottom);
                    }

                    //WHR 수치
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        // The waist-hip ratio value bar at y 193.5, drawn only when whr_rate is
                        // above zero, with the same threshold pattern and its labels 2.5 above the
                        // bar.
                        m_UCOM.fuDrawLineData(MainGraph, fntSmallBold, BrushBlack, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 193.5f), new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 193.5f), sngSpace, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWHRRatePercent")), m_UCOM.GetInterData("whr_rate"));
                        m_UCOM.fuDrawDevideLine(MainGraph, fntSmallBold, BrushDevideLine, 193.5f, m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")), 
                             m_UCOM.CSng(m_UCOM.GetInterData("whr_min")), 
                             m_UCOM.CSng(m_UCOM.GetInterData("whr_low")), 
                             m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2, 0, 2)), 
                             m_UCOM.CSng(m_UCOM.GetInterData("whr_top")), 
                             m_UCOM.CSng(m_UCOM.GetInterData("whr_max")), 
                             m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 
                             m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH, 
                             m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, 
                             m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH, 
                             m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, 
                             m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, sngSpace, 4);

                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, 193.5f - 2.5f), fntMiniRegular, BrushBlack, m_UCOM.GetInterData("whr_low"), enm_Align.Left, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, 193.5f - 2.5f), fntMiniRegular, BrushBlack, m_UCOM.GetInterData("whr_top"), enm_Align.Right, enm_Align.Bottom);
                    }

                    //MVF(내장지방면적) 수치
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mvf_quantity")) > 0)
                    {
                        // The visceral fat quantity is plain text at (32, 199.5) and has no bar.
                        // It is drawn only when it is above zero.
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(32, 199.5f), fntSmallBold, BrushBlack, m_UCOM.GetInterData("mvf_quantity"), enm_Align.Left, enm_Align.Bottom);
                    }
                    
                    //복부지방 예측 그림
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the abdominal fat picture: (7, -26.5) on A4 and (8, -41) on
                        // letter.
                        m_UCOM.sngCurrentX = 7f;
                        m_UCOM.sngCurrentY = -26.5f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 8f;
                        m_UCOM.sngCurrentY = -41f;
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("vfa")) > 0)
                    {
                        // Gets no coordinates, only graphics, font and brush, and runs only when
                        // the visceral fat area is above zero. The offsets just set are the only
                        // position input prepared for it.
                        Picture_Print_Measure_Prediction_Of_Abdominal_Fat(MainGraph, fntSmallBold, BrushBlack);
                    }

                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the control-target block: (0, -4) on A4 and (0, -20.5) on
                        // letter.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -4f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -20.5f;
                    }
                    // Current values are right-aligned at x 42 and the control amounts from the
                    // inter_*_control_value_1 keys at x 118.5. The rows are at y 223.5, 230.9 and
                    // 238.3, 7.4 apart. Unlike the bars above, these are drawn without an
                    // above-zero test.
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(42f, 223.5f), fntSmallBold, BrushBlack, m_UCOM.GetInterData("mbf_quantity"), enm_Align.Right, enm_Align.Bottom); //체지방량
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(42f, 230.9f), fntSmallBold, BrushBlack, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Right, enm_Align.Bottom); //근육량
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(42f, 238.3f), fntSmallBold, BrushBlack, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Bottom); //체중

                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(118.5f, 223.5f), fntSmallBold, BrushBlack, m_UCOM.GetInterData("inter_mbf_control_value_1"), enm_Align.Right, enm_Align.Bottom); //체지방량 차이
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(118.5f, 230.9f), fntSmallBold, BrushBlack, m_UCOM.GetInterData("inter_muscle_control_value_1"), enm_Align.Right, enm_Align.Bottom); //근육량 차이
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(118.5f, 238.3f), fntSmallBold, BrushBlack, m_UCOM.GetInterData("inter_weight_control_value_1"), enm_Align.Right, enm_Align.Bottom); //체중 차이

                    //조절목표량 그래프
                    sngSpace = 1.5f;

                    // Unlike the body bars, the marker position is computed here. GetGraphPercent
                    // gets the raw value string, five thresholds (with mbf_standard as the middle)
                    // and the control-target geometry, and CSng converts its string result. The
                    // bar is drawn with an empty label, so only the marker shows.
                    calc_graph_percent = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("mbf_quantity"), m_UCOM.CSng(m_UCOM.GetInterData("mbf_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("mbf_standard")), m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("mbf_max_limit")), 
                                                                                                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, 
                                                                                                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH, 
                                                                                                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, 
                                                                                                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH, 
                                                                                                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, 
                                                                                                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH));

                    m_UCOM.fuDrawLineData(MainGraph, fntSmallBold, BrushBlack, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, 224.8f), new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, 224.8f), sngSpace, calc_graph_percent, string.Empty);
                    m_UCOM.fuDrawDevideLine(MainGraph, fntSmallBold, BrushDevideLine, 224.8f, m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")), 
                        m_UCOM.CSng(m_UCOM.GetInterData("mbf_min_limit")), 
                        m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")), 
                        m_UCOM.CSng(m_UCOM.GetInterData("mbf_standard")), 
                        m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit")), 
                        m_UCOM.CSng(m_UCOM.GetInterData("mbf_max_limit")), 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH, 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH, 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, sngSpace, 2);

                    // Both threshold labels are right-aligned 3 above the bar at y 221.8, so each
                    // ends at its divide line.
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, 221.8f), fntMiniRegular, BrushBlack, m_UCOM.GetInterData("mbf_low_limit"), enm_Align.Right, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, 221.8f), fntMiniRegular, BrushBlack, m_UCOM.GetInterData("mbf_top_limit"), enm_Align.Right, enm_Align.Bottom);


                    calc_graph_percent = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("muscle_quantity"), m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_standard")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit")), 
                                                                                                    m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, 
                                                                                                    m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH, 
                                                                                                    m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, 
                                                                                                    m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH, 
                                                                                                    m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, 
                                                                                                    m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH));
                    // The muscle control bar at y 231.8 uses muscle_standard as its middle
                    // threshold. The weight bar at y 238.8 below uses std_weight.
                    m_UCOM.fuDrawLineData(MainGraph, fntSmallBold, BrushBlack, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, 231.8f), new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, 231.8f), sngSpace, calc_graph_percent, string.Empty);
                    m_UCOM.fuDrawDevideLine(MainGraph, fntSmallBold, BrushDevideLine, 231.8f, m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")), 
                        m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit")), 
                        m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")), 
                        m_UCOM.CSng(m_UCOM.GetInterData("muscle_standard")), 
                        m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")), 
                        m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit")), 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH, 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH, 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, sngSpace, 2);

                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, 228.8f), fntMiniRegular, BrushBlack, m_UCOM.GetInterData("muscle_low_limit"), enm_Align.Right, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, 228.8f), fntMiniRegular, BrushBlack, m_UCOM.GetInterData("muscle_top_limit"), enm_Align.Right, enm_Align.Bottom);


                    calc_graph_percent = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("weight"), m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("std_weight")), m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")), 
                                                                                                       m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, 
                                                                                                       m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH, 
                                                                                                       m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, 
                                                                                                       m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH, 
                                                                                                       m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, 
                                                                                                       m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(MainGraph, fntSmallBold, BrushBlack, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, 238.8f), new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, 238.8f), sngSpace, calc_graph_percent, string.Empty);
                    m_UCOM.fuDrawDevideLine(MainGraph, fntSmallBold, BrushDevideLine, 238.8f, m_UCOM.CSng(m_UCOM.GetInterData("weight")), 
                        m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")), 
                        m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")), 
                        m_UCOM.CSng(m_UCOM.GetInterData("std_weight")), 
                        m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")), 
                        m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")), 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH, 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH, 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, 
                        m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, sngSpace, 2);

                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, 235.8f), fntMiniRegular, BrushBlack, m_UCOM.GetInterData("weight_low_limit"), enm_Align.Right, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, 235.8f), fntMiniRegular, BrushBlack, m_UCOM.GetInterData("weight_top_limit"), enm_Align.Right, enm_Align.Bottom);

                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the body-type text: (0, -0.5) on A4 and (5, -6.5) on letter.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -0.5f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 5f;
                        m_UCOM.sngCurrentY = -6.5f;
                    }

                    strRetComment = string.Empty;
                    // fuGetBodyTypeComment_XSP970 builds the body-type text from fat_type and
                    // bujong_judge. The returned text is drawn in an 11-point bold font created on
                    // the spot at (160, 101.7). The by-ref comment is not drawn here.
                    strFatModel = m_UCOM.fuGetBodyTypeComment_XSP970(m_LANG, m_UCOM.GetInterData("fat_type"), m_UCOM.GetInterData("bujong_judge"), true, ref strRetComment);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(160, 101.7f), new Font(m_UCOM.gs_FontName, 11, FontStyle.Bold), BrushBlack, strFatModel);

                    //부위별 근육량
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the segmental values: (0, -3) on A4 and (5, -7.5) on letter.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -3f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 5f;
                        m_UCOM.sngCurrentY = -7.5f;
                    }

                    // The segmental muscle column is centered at x 159.5, with rows from y 46.9
                    // every 4.3, in this order: left hand, right hand, left foot, right foot,
                    // trunk. The trunk row is at 46.9 + 4 × 4.3 = 64.1.
                    sngIndexCalc = 159.5f;
                    sngGraphGraduationUnit = 46.9f;
                    sngDevideLineLength = 4.3f;
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 0), fntSmallBold, BrushBlack, m_UCOM.GetInterData("left_hand_muscle"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 1), fntSmallBold, BrushBlack, m_UCOM.GetInterData("right_hand_muscle"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 2), fntSmallBold, BrushBlack, m_UCOM.GetInterData("left_foot_muscle"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 3), fntSmallBold, BrushBlack, m_UCOM.GetInterData("right_foot_muscle"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 4), fntSmallBold, BrushBlack, m_UCOM.GetInterData("trunk_muscle"), enm_Align.Center, enm_Align.Bottom);
                    
                    //부위별 체지방량
                    sngIndexCalc = 158.8f;
                    // The segmental fat column is centered at x 158.8, with rows from y 77.8 every
                    // 4.5 in the same limb order. The trunk row is at 77.8 + 18 = 95.8. The
                    // left-hand key is read exactly as spelled.
                    sngGraphGraduationUnit = 77.8f;
                    sngDevideLineLength = 4.5f;
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 0), fntSmallBold, BrushBlack, m_UCOM.GetInterData("left_hand_bmf"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 1), fntSmallBold, BrushBlack, m_UCOM.GetInterData("right_hand_mbf"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 2), fntSmallBold, BrushBlack, m_UCOM.GetInterData("left_foot_mbf"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 3), fntSmallBold, BrushBlack, m_UCOM.GetInterData("right_foot_mbf"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 4), fntSmallBold, BrushBlack, m_UCOM.GetInterData("trunk_mbf"), enm_Align.Center, enm_Align.Bottom);
                    
                    //신체계측
                    
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Row spacing for the measurement list: 5.45 on A4 and 4.7 on letter, with
                        // offsets of zero and (5, -6.5).
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                        sngDevideLineLength = 5.45f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 5f;
                        m_UCOM.sngCurrentY = -6.5f;
                        sngDevideLineLength = 4.7f;
                    }

                    // The value column is at x 174 for Japanese and at x 165 for every other
                    // language. The unit and range text follow it at a fixed gap.
                    if(m_UCOM.gnu_SYS_Language == enm_LANGuage.JPN)
                    {
                        sngIndexCalc = 174f;
                    }
                    else
                    {
                        sngIndexCalc = 165f;
                    }

                    // The list starts at y 109.5. calc_temp is the 2-unit gap between each
                    // centered value and its left-aligned unit and range. There are eleven rows, k
                    // = 0..10. Example: the body age row on A4 is at 109.5 + 10 × 5.45 = 164.0,
                    // and on letter at 109.5 + 47 = 156.5.
                    sngGraphGraduationUnit = 109.5f;
                    calc_temp = 2;
                    //체수분
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 0), fntSmallBold, BrushBlack, m_UCOM.GetInterData("tbw_quantity"), enm_Align.Center, enm_Align.Bottom);
                    // The unit text is strUnitType, three spaces, then "[low ~ top]", so the range
                    // starts a fixed number of characters after the unit.
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc + calc_temp, sngGraphGraduationUnit + sngDevideLineLength * 0), fntSmall, BrushBlack, 
                            strUnitType + "   [" + m_UCOM.GetInterData("tbw_low_limit") + " ~ " + m_UCOM.GetInterData("tbw_top_limit") + "]", 
                            enm_Align.Left, enm_Align.Bottom);
                    //제지방량
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 1), fntSmallBold, BrushBlack, m_UCOM.GetInterData("lbm_quantity"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc + calc_temp, sngGraphGraduationUnit + sngDevideLineLength * 1), fntSmall, BrushBlack, 
                            strUnitType + "   [" + m_UCOM.GetInterData("lbm_low_limit") + " ~ " + m_UCOM.GetInterData("lbm_top_limit") + "]", 
                            enm_Align.Left, enm_Align.Bottom);
                    //체지방
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 2), fntSmallBold, BrushBlack, m_UCOM.GetInterData("mbf_quantity"), enm_Align.Center, enm_Align.Bottom); //체지방
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc + calc_temp, sngGraphGraduationUnit + sngDevideLineLength * 2), fntSmall, BrushBlack, 
                            strUnitType + "   [" + m_UCOM.GetInterData("mbf_low_limit") + " ~ " + m_UCOM.GetInterData("mbf_top_limit") + "]", 
                            enm_Align.Left, enm_Align.Bottom);
                    //근육량
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 3), fntSmallBold, BrushBlack, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc + calc_temp, sngGraphGraduationUnit + sngDevideLineLength * 3), fntSmall, BrushBlack, 
                            strUnitType + "   [" + m_UCOM.GetInterData("muscle_low_limit") + " ~ " + m_UCOM.GetInterData("muscle_top_limit") + "]", 
                            enm_Align.Left, enm_Align.Bottom);
                    //골격근량
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 4), fntSmallBold, BrushBlack, m_UCOM.GetInterData("bone_slim"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc + calc_temp, sngGraphGraduationUnit + sngDevideLineLength * 4), fntSmall, BrushBlack, 
                            strUnitType + "   [" + m_UCOM.GetInterData("bone_slim_low") + " ~ " + m_UCOM.GetInterData("bone_slim_top") + "]", 
                            enm_Align.Left, enm_Align.Bottom);
                    //단백질
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 5), fntSmallBold, BrushBlack, m_UCOM.GetInterData("protein_quantity"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc + calc_temp, sngGraphGraduationUnit + sngDevideLineLength * 5), fntSmall, BrushBlack, 
                            strUnitType + "   [" + m_UCOM.GetInterData("protein_low_limit") + " ~ " + m_UCOM.GetInterData("protein_top_limit") + "]", 
                            enm_Align.Left, enm_Align.Bottom);
                    //무기질
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 6), fntSmallBold, BrushBlack, m_UCOM.GetInterData("mineral_quantity"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc + calc_temp, sngGraphGraduationUnit + sngDevideLineLength * 6), fntSmall, BrushBlack, 
                            strUnitType + "   [" + m_UCOM.GetInterData("mineral_low_limit") + " ~ " + m_UCOM.GetInterData("mineral_top_limit") + "]", 
                            enm_Align.Left, enm_Align.Bottom);
                    //체세포량
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 7), fntSmallBold, BrushBlack, m_UCOM.GetInterData("bcm"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc + calc_temp, sngGraphGraduationUnit + sngDevideLineLength * 7), fntSmall, BrushBlack, 
                            strUnitType + "   [" + m_UCOM.GetInterData("bcm_low") + " ~ " + m_UCOM.GetInterData("bcm_top") + "]", 
                            enm_Align.Left, enm_Align.Bottom);
                    //기초대사량
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 8), fntSmallBold, BrushBlack, m_UCOM.GetInterData("bmr"), enm_Align.Center, enm_Align.Bottom);
                    // The two energy rows show the fixed text "Kcal" instead of a range, and the
                    // body age row shows the localized strResultAge text.
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc + calc_temp, sngGraphGraduationUnit + sngDevideLineLength * 8), fntSmall, BrushBlack, "Kcal", enm_Align.Left, enm_Align.Bottom);
                    //적정열량
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 9), fntSmallBold, BrushBlack, m_UCOM.GetInterData("calory"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc + calc_temp, sngGraphGraduationUnit + sngDevideLineLength * 9), fntSmall, BrushBlack, "Kcal", enm_Align.Left, enm_Align.Bottom);
                    //신체나이
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc, sngGraphGraduationUnit + sngDevideLineLength * 10), fntSmallBold, BrushBlack, m_UCOM.GetInterData("body_age"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngIndexCalc + calc_temp, sngGraphGraduationUnit + sngDevideLineLength * 10), fntSmall, BrushBlack, m_LANG.GetMsgValue("MSGBOX", "strResultAge"), enm_Align.Left, enm_Align.Bottom);

                    //종합점수
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the score and phase angle: zero on A4 and (0, -15) on letter.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -15f;
                    }

                    // The score is shown only when IsTotalScore converts to 0 and total_score
                    // converts to zero or more, so a negative score hides it. The score is
                    // centered at (172, 172.1) in 16-point Times New Roman bold. " / 100" starts
                    // at the same x, left-aligned, 0.2 higher.
                    if(m_UCOM.CInt(m_UCOM.GetInterData("IsTotalScore")) == 0)
                    {
                        if (m_UCOM.CInt(m_UCOM.GetInterData("total_score")) >= 0)
                        {
                            m_UCOM.fuDrawTxtData(MainGraph, new PointF(172, 172.1f), new Font("Times New Roman", 16, FontStyle.Bold), BrushBlack, m_UCOM.GetInterData("total_score"), enm_Align.Center, enm_Align.Middle);
                            m_UCOM.fuDrawTxtData(MainGraph, new PointF(172, 171.9f), new Font("Times New Roman", 12, FontStyle.Regular), BrushBlack, " / 100", enm_Align.Left, enm_Align.Middle);
                        }
                    }

                    // A 1-unit shift that puts the small "o" mark just right of the centered phase
                    // angle value.
                    calc_temp = 1f;

                    // The phase angle is drawn only when IsPA converts to 0. Its value is 12-point
                    // bold centered at (180, 175.9), and the mark is at (181, 175) in the 6-point
                    // font.
                    if(m_UCOM.CInt(m_UCOM.GetInterData("IsPA")) == 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(180f, 175.9f), new Font(m_UCOM.gs_FontName, 12, FontStyle.Bold), BrushBlack, m_UCOM.GetInterData("pa_quantity"), enm_Align.Center, enm_Align.Bottom); // 위상각값
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(180 + calc_temp, 175), fntMiniRegular, BrushBlack, "o", enm_Align.Center, enm_Align.Bottom);
                    }

                    //임피던스
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the impedance table: (2, 24) on A4 and (2, 6) on letter.
                        m_UCOM.sngCurrentX = 2f;
                        m_UCOM.sngCurrentY = 24f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 2f;
                        m_UCOM.sngCurrentY = 6f;
                    }

                    // Impedance table geometry: column step 9, row step 3.5, top-left corner at
                    // (134, 170).
                    sngIndexCalc = 9f;
                    sngGraphGraduationUnit = 3.5f;
                    calc_x = 134f;
                    calc_y = 170f;

                    // Asterisk marker. The default "*" is used only if bca_main_set has more than
                    // four characters. Its fourth character, at index 3, is taken, and if that
                    // digit is 1 to 3, fuFormatSetLengthChar is asked for a string of that length
                    // built from '*' on the left. Any other digit or a shorter code leaves the
                    // marker empty. Example: a code whose fourth character is "2" asks for a
                    // length of 2.
                    strObesity_Name = "*";
                    impedance_set_no = m_UCOM.GetInterData("bca_main_set");
                    if(impedance_set_no.Length > 4)
                    {
                        impedance_set_no = impedance_set_no.Substring(3, 1);

                        if(m_UCOM.CInt(impedance_set_no) > 0 && m_UCOM.CInt(impedance_set_no) <= 3)
                        {
                            strObesity_Name = m_UCOM.fuFormatSetLengthChar(strObesity_Name, m_UCOM.CInt(impedance_set_no), '*', enm_Direction.Left); //문자열 지정한 길이로 만들기
                        }
                        else
                        {
                            strObesity_Name = string.Empty;
                        }
                    }
                    else
                    {
                        strObesity_Name = string.Empty;
                    }
                    
                    // English with machine_name "ME" uses the XSP970 title key and starts the
                    // impedance value 32 units after the title. Every other case uses the general
                    // title and a 22-unit gap.
                    if(m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG && m_UCOM.GetInterData("machine_name").Equals("ME"))
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y - 4), fntSmallBold, BrushBlack, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle_XSP970"), enm_Align.Left, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + 32, calc_y - 4), fntSmall, BrushBlack, "( " + m_UCOM.GetInterData("impedance") + "Ω ) " + strObesity_Name, enm_Align.Left, enm_Align.Bottom);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y - 4), fntSmallBold, BrushBlack, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.Left, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + 22, calc_y - 4), fntSmall, BrushBlack, "( " + m_UCOM.GetInterData("impedance") + "Ω ) " + strObesity_Name, enm_Align.Left, enm_Align.Bottom);
                    }

                    // The horizontal rule at y 173.5 runs from 134 to 134 + 9 × 7 = 197. The
                    // vertical rule at x 145 runs from 170 to 170 + 3.5 × 6 + 1 = 192, which
                    // separates the row labels from the value columns.
                    m_UCOM.fuDrawLine(MainGraph, PenBlack, new PointF(calc_x, calc_y + 3.5f), new PointF(calc_x + sngIndexCalc * 7, calc_y + 3.5f));
                    m_UCOM.fuDrawLine(MainGraph, PenBlack, new PointF(calc_x + 11, calc_y), new PointF(calc_x + 11, calc_y + sngGraphGraduationUnit * 6 + 1));
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y), fntSmallRegular, BrushBlack, "Freq.", enm_Align.Left, enm_Align.Bottom);

                    // Row labels start at y 175 and step 3.5 in this order: right arm, left arm,
                    // trunk, right leg, left leg. The trunk label has no ".Imp" suffix.
                    calc_y = calc_y + 5f;
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.Left, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 1), fntSmallRegular, BrushBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.Left, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 2), fntSmallRegular, BrushBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Left, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 3), fntSmallRegular, BrushBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.Left, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 4), fntSmallRegular, BrushBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.Left, enm_Align.Bottom);
                    
                    // Value columns start at x 153. The headers are drawn back at y 170, at 153,
                    // 162, 171, 181, 190 and 198. The 250K and 550K headers sit one unit right of
                    // the values below them.
                    calc_x = calc_x + 19;
                    calc_y = calc_y - 5;
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, "1K", enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 1, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, "5K", enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 2, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, "50K", enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 3 + 1, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, "250K", enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 4 + 1, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, "550K", enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 5, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, "1M", enm_Align.Center, enm_Align.Bottom);
                    
                    // Values are centered at 153, 162, 171, 180, 189 and 198, with rows from y 175
                    // every 3.5. The row order and the frequency order match the labels and
                    // headers.
                    calc_y = calc_y + 5f;
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_hand_impedance_1k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 1, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 2, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 3, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 4, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_hand_impedance_550k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 5, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_hand_impedance_1m"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 1), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_hand_impedance_1k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 1, calc_y + sngGraphGraduationUnit * 1), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 2, calc_y + sngGraphGraduationUnit * 1), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 3, calc_y + sngGraphGraduationUnit * 1), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 4, calc_y + sngGraphGraduationUnit * 1), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_hand_impedance_550k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 5, calc_y + sngGraphGraduationUnit * 1), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_hand_impedance_1m"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 2), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("trunk_impedance_1k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 1, calc_y + sngGraphGraduationUnit * 2), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 2, calc_y + sngGraphGraduationUnit * 2), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 3, calc_y + sngGraphGraduationUnit * 2), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 4, calc_y + sngGraphGraduationUnit * 2), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 5, calc_y + sngGraphGraduationUnit * 2), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("trunk_impedance_1m"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 3), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_foot_impedance_1k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 1, calc_y + sngGraphGraduationUnit * 3), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 2, calc_y + sngGraphGraduationUnit * 3), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 3, calc_y + sngGraphGraduationUnit * 3), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 4, calc_y + sngGraphGraduationUnit * 3), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_foot_impedance_550k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 5, calc_y + sngGraphGraduationUnit * 3), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_foot_impedance_1m"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 4), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_foot_impedance_1k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 1, calc_y + sngGraphGraduationUnit * 4), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 2, calc_y + sngGraphGraduationUnit * 4), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 3, calc_y + sngGraphGraduationUnit * 4), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 4, calc_y + sngGraphGraduationUnit * 4), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_foot_impedance_550k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 5, calc_y + sngGraphGraduationUnit * 4), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_foot_impedance_1m"), enm_Align.Center, enm_Align.Bottom);

                    
                    //혈압 타이틀
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the blood pressure block: (0, -4) on A4 and (0, -34) on
                        // letter. fuBloodPress_Draw gets the language table, graphics and brush,
                        // but no coordinates.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -4f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -34f;
                    }
                    m_UCOM.fuBloodPress_Draw(m_LANG, MainGraph, BrushBlack); //마지막 혈압 참조

                    //QR코드 이미지 처리
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the QR code: zero on A4 and (0, -30) on letter. The QR
                        // position adds these values explicitly.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -30f;
                    }

                    #region QR코드
                    
                    // The QR image file is written to strTempQRFilePath before anything checks for
                    // it. If no file exists afterwards, neither the code nor its help text is
                    // drawn.
                    m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_KgLb("ME", strTempQRFilePath);
                    Bitmap ImageQR = new Bitmap(1, 1);
                    try
                    {
                        // As with the logo, the 1x1 placeholder gets the resolution, and a bitmap
                        // loaded from the file replaces it. The finally block disposes whichever
                        // bitmap the variable holds last.
                        ImageQR.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if(File.Exists(strTempQRFilePath))
                        {
                            ImageQR = new Bitmap(strTempQRFilePath);

                            using(PictureBox pictureBoxQR = new PictureBox())
                            {
                                int nWidth = 27;
                                int nHeight = 27;

                                pictureBoxQR.SizeMode = PictureBoxSizeMode.StretchImage;
                                pictureBoxQR.Size     = new Size(nWidth, nHeight);
                                pictureBoxQR.Image    = ImageQR;

                                // Drawn 27x27 at (136 + X, 256 + Y): (136, 256) on A4 and (136,
                                // 226) on letter. The help text from qrcode_help wraps within a
                                // 38-wide area at (166, 262), which the offsets do not move.
                                MainGraph.DrawImage(pictureBoxQR.Image, 136 + m_UCOM.sngCurrentX, 256 + m_UCOM.sngCurrentY, nWidth, nHeight);

                                //사용법 문구
                                string strTempCommentQR = m_LANG.GetMsgValue("MSGBOX", "qrcode_help");
                                m_UCOM.fuDrawTxtData_Area(MainGraph, new PointF(166f, 262f), fntSmallRegular, BrushBlack, strTempCommentQR, 38f);
                            }
                        }
                    }
                    finally
                    {
                        ImageQR.Dispose();
                    }
                    #endregion


                    //측정일자별 체지방률, 근육량, 체중, 부종 그래프
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the history graph: (0, -6) on A4 and (0, -23) on letter.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -6f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -23f;
                    }

                    strRetComment = string.Empty;

                    // Range seeds for four series. Each maximum starts at 0 and each minimum at
                    // 999, so the first positive value replaces both: body fat rate in calc_weight
                    // and calc_x, muscle in graph_sfm_grade_low and graph_sfm_grade_top, weight in
                    // graph_obesity_grade_low and graph_obesity_grade_top, edema in
                    // graph_weight_current and graph_weight_compare.
                    calc_weight             = 0;
                    calc_x                = 999;
                    graph_sfm_grade_low     = 0.0f;
                    graph_sfm_grade_top    = 999;
                    graph_obesity_grade_low = 0.0f;
                    graph_obesity_grade_top   = 999;
                    graph_weight_current    = 0.0f;
                    graph_weight_compare    = 999;

                    try
                    {
                        // The current measurement is compared without the above-zero filter used
                        // for history rows, so a current value of 0 becomes the minimum of its
                        // series.
                        if(m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > calc_weight) calc_weight = m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")); 
                        if(m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) < calc_x) calc_x = m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")); 


                        if(m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > graph_sfm_grade_low) graph_sfm_grade_low = m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity"));
                        if(m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) < graph_sfm_grade_top) graph_sfm_grade_top = m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity"));

                        
                        if(m_UCOM.CSng(m_UCOM.GetInterData("weight")) > graph_obesity_grade_low) graph_obesity_grade_low = m_UCOM.CSng(m_UCOM.GetInterData("weight"));
                        if(m_UCOM.CSng(m_UCOM.GetInterData("weight")) < graph_obesity_grade_top) graph_obesity_grade_top = m_UCOM.CSng(m_UCOM.GetInterData("weight"));

                        if(m_UCOM.CSng(m_UCOM.GetInterData("edema")) > graph_weight_current) graph_weight_current = m_UCOM.CSng(m_UCOM.GetInterData("edema"));
                        if(m_UCOM.CSng(m_UCOM.GetInterData("edema")) < graph_weight_compare) graph_weight_compare = m_UCOM.CSng(m_UCOM.GetInterData("edema"));
                    
                        // History rows are read column by column through ToString and CSng. Only
                        // values above zero widen the range, so missing history values do not pull
                        // the minimum down.
                        for (nIndex = 0; nIndex < m_UCOM.dtPrevData.Rows.Count; nIndex++)
                        {
                            strRetComment = m_UCOM.dtPrevData.Rows[nIndex]["pbf_rate"].ToString();
                            if (m_UCOM.CSng(strRetComment) > 0)
                            {
                                if (m_UCOM.CSng(strRetComment) > calc_weight) calc_weight = m_UCOM.CSng(strRetComment);
                                if (m_UCOM.CSng(strRetComment) < calc_x) calc_x = m_UCOM.CSng(strRetComment);
                            }

                            strRetComment = m_UCOM.dtPrevData.Rows[nIndex]["muscle_quantity"].ToString();
                            if (m_UCOM.CSng(strRetComment) > 0)
                            {
                                if (m_UCOM.CSng(strRetComment) > graph_sfm_grade_low) graph_sfm_grade_low = m_UCOM.CSng(strRetComment);
                                if (m_UCOM.CSng(strRetComment) < graph_sfm_grade_top) graph_sfm_grade_top = m_UCOM.CSng(strRetComment);
                            }

                            
                            strRetComment = m_UCOM.dtPrevData.Rows[nIndex]["weight"].ToString();
                            if (m_UCOM.CSng(strRetComment) > 0)
                            {
                                if (m_UCOM.CSng(strRetComment) > graph_obesity_grade_low) graph_obesity_grade_low = m_UCOM.CSng(strRetComment);
                                if (m_UCOM.CSng(strRetComment) < graph_obesity_grade_top) graph_obesity_grade_top = m_UCOM.CSng(strRetComment);
                            }

                            strRetComment = m_UCOM.dtPrevData.Rows[nIndex]["edema"].ToString();
                            if (m_UCOM.CSng(strRetComment) > 0)
                            {
                                if (m_UCOM.CSng(strRetComment) > graph_weight_current) graph_weight_current = m_UCOM.CSng(strRetComment);
                                if (m_UCOM.CSng(strRetComment) < graph_weight_compare) graph_weight_compare = m_UCOM.CSng(strRetComment);
                            }
                        }

                        // Each series gets a scale that spreads its range over 3.4 units of
                        // height: 3.4 / (max − min), or 3.4 when max equals min. Example: body fat
                        // rates 20, 25 and 30 give 3.4 / 10 = 0.34 per unit.
                        if (calc_weight == calc_x) sngIndexCalc = 3.4f;
                        else sngIndexCalc = 3.4f / (calc_weight - calc_x);

                        if (graph_sfm_grade_low == graph_sfm_grade_top) graph_sfm_grade_high = 3.4f;
                        else graph_sfm_grade_high = 3.4f / (graph_sfm_grade_low - graph_sfm_grade_top);

                        if (graph_obesity_grade_low == graph_obesity_grade_top) graph_obesity_grade_high = 3.4f;
                        else graph_obesity_grade_high = 3.4f / (graph_obesity_grade_low - graph_obesity_grade_top);

                        if (graph_weight_current == graph_weight_compare) graph_weight_low = 3.4f;
                        else graph_weight_low = 3.4f / (graph_weight_current - graph_weight_compare);


                        // The columns start at x 39. calc_y and sngPrevSpace are reset so no value
                        // from earlier sections reaches the first bar.
                        calc_temp = 39f;  //시작x위치
                        calc_y = 0;
                        sngPrevSpace = 0;

                        // The loop runs one more time than there are history rows. Index 0 draws
                        // the current measurement and index n draws Rows[n − 1]. Example: 3
                        // history rows give 4 columns at x 39, 53, 67 and 81.
                        for (nIndex = 0; nIndex < m_UCOM.dtPrevData.Rows.Count + 1; nIndex++)
                        {
                            if(nIndex == 0)
                            {
                                // The two text buffers are reused for date labels: the short date
                                // format at y 288 and the time format at y 290, both right-aligned
                                // at the column x.
                                strRetComment = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date")));
                                strFatModel   = string.Format("{0:" + m_UCOM.gs_DATETIME_DB_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date")));
                            }
                            else
                            {
                                strRetComment = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[nIndex - 1]["received_date"].ToString()));
                                strFatModel   = string.Format("{0:" + m_UCOM.gs_DATETIME_DB_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[nIndex - 1]["received_date"].ToString()));
                            }

                            m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_temp, 288), fntSmallSmall, BrushBlack, strRetComment, enm_Align.Right, enm_Align.Bottom);
                            m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_temp, 290), fntSmallSmall, BrushBlack, strFatModel, enm_Align.Right, enm_Align.Bottom);

                            if(nIndex == 0)
                            {
                                strRetComment = m_UCOM.GetInterData("pbf_rate");
                            }
                            else
                            {
                                strRetComment = m_UCOM.dtPrevData.Rows[nIndex - 1]["pbf_rate"].ToString();
                            }
                            // A bar is drawn only for a value above zero. Its height is 2 + (value
                            // − min) × scale, so heights run from 2 to 5.4 above the baseline: the
                            // final argument undoes the earlier subtraction. Example: body fat 25
                            // with min 20 and scale 0.34 gives 2 + 1.7 = 3.7 above y 261.
                            if (m_UCOM.CSng(strRetComment) > 0)
                            {
                                //체지방률
                                calc_y = 261;
                                sngPrevSpace = (m_UCOM.CSng(strRetComment) - calc_x) * sngIndexCalc;

                                sngPrevSpace = calc_y - 2 - sngPrevSpace;
                                if(sngPrevSpace == calc_y) sngPrevSpace = calc_y;
                                ptMeasure = new PointF(calc_temp, calc_y);
                                m_UCOM.fuDrawLineVerWidthData(MainGraph, fntSmallSmall, BrushBlack, ptMeasure, sngSpace, 
                                                               calc_y - sngPrevSpace, strRetComment);
                            }
                            if(nIndex == 0)
                            {
                                strRetComment = m_UCOM.GetInterData("muscle_quantity");
                            }
                            else
                            {
                                strRetComment = m_UCOM.dtPrevData.Rows[nIndex - 1]["muscle_quantity"].ToString();
                            }
                            // The muscle bars use baseline 270 with their own min and scale. The
                            // weight bars below use 279 and the edema bars 288, so the four series
                            // are 9 units apart.
                            if (m_UCOM.CSng(strRetComment) > 0)
                            {
                                //근육량
                                calc_y = 270.0f;
                                sngPrevSpace = (m_UCOM.CSng(strRetComment) - graph_sfm_grade_top) * graph_sfm_grade_high;

                                sngPrevSpace = calc_y - 2 - sngPrevSpace;
                                if(sngPrevSpace == calc_y) sngPrevSpace = calc_y;
                                ptMeasure = new PointF(calc_temp, calc_y);
                                m_UCOM.fuDrawLineVerWidthData(MainGraph, fntSmallSmall, BrushBlack, ptMeasure, sngSpace, 
                                                               calc_y - sngPrevSpace, strRetComment);
                            }
                            if(nIndex == 0)
                            {
                                strRetComment = m_UCOM.GetInterData("weight");
                            }
                            else
                            {
                                strRetComment = m_UCOM.dtPrevData.Rows[nIndex - 1]["weight"].ToString();
                            }
                            if (m_UCOM.CSng(strRetComment) > 0)
                            {
                                //체중
                                calc_y = 279.0f;
                                sngPrevSpace = (m_UCOM.CSng(strRetComment) - graph_obesity_grade_top) * graph_obesity_grade_high;

                                sngPrevSpace = calc_y - 2 - sngPrevSpace;
                                if(sngPrevSpace == calc_y) sngPrevSpace = calc_y;
                                ptMeasure = new PointF(calc_temp, calc_y);
                                m_UCOM.fuDrawLineVerWidthData(MainGraph, fntSmallSmall, BrushBlack, ptMeasure, sngSpace, calc_y - sngPrevSpace, strRetComment);
                            }

                            if(nIndex == 0)
                            {
                                strRetComment = m_UCOM.GetInterData("edema");
                            }
                            else
                            {
                                strRetComment = m_UCOM.dtPrevData.Rows[nIndex - 1]["edema"].ToString();
                            }
                            if (m_UCOM.CSng(strRetComment) > 0)
                            {
                                //부종
                                calc_y = 288.0f;
                                sngPrevSpace = (m_UCOM.CSng(strRetComment) - graph_weight_compare) * graph_weight_low;

                                sngPrevSpace = calc_y - 2 - sngPrevSpace;
                                if(sngPrevSpace == calc_y) sngPrevSpace = calc_y;
                                ptMeasure = new PointF(calc_temp, calc_y);
                                m_UCOM.fuDrawLineVerWidthData(MainGraph, fntSmallSmall, BrushBlack, ptMeasure, sngSpace, calc_y - sngPrevSpace, strRetComment);
                            }

                            // Moves to the next column. Each measurement takes 14 units across,
                            // and the row count sets no limit on how far right the columns go.
                            calc_temp = calc_temp + 14; //그래프 간격 14mm단위
                        }
                    }
                    catch
                    {
                        //... 이건 절대 발생되면 않되는 매우 위험한 상황 정도임...
                    }


                    //부위별 근육 그림
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the segment images: (0, -2.5) on A4 and (6, -6.3) on letter.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -2.5f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 6f;
                        m_UCOM.sngCurrentY = -6.3f;
                    }

            
                    //파일명 결합(RA, LA, RL, LL, BD)
                    strRetComment = string.Empty;
                    strFatModel   = string.Empty;

                    // The two grade keys are joined into one string, and one character is read per
                    // segment: index 0 left arm, 1 right arm, 2 left leg, 3 right leg, 4 body.
                    // Example: "12" + "321" gives "12321", so the right arm image uses 2 and the
                    // body image uses 1. A joined string shorter than five characters makes
                    // Substring throw, and the outer catch then returns false.
                    strFatModel = m_UCOM.GetInterData("muscle_grade_i") + m_UCOM.GetInterData("muscle_grade_ii");

                    strObesity_Name = strFatModel.Substring(1, 1); //RA파일
                    strRetComment = "X SCAN 970_SLM_RA_" + m_UCOM.CStr(strObesity_Name) + ".JPG";
                    // Each image is looked up in gsu_Img_Print_Path first. If it is not there, the
                    // same name under gsu_Img_Default_Eng_Print_Path is passed without an
                    // existence check.
                    if(File.Exists(m_UCOM.gsu_Img_Print_Path + strRetComment))
                    {
                        // Arm images are 4.2 x 19, with the right arm at x 189.6 and the left at x
                        // 172.0. Leg images are 5.2 x 22 at y 75.2, and the body image is 12.5 x
                        // 18.7 at (176.7, 56.3).
                        m_UCOM.fuDrawImageData(MainGraph, new PointF(189.6f, 57.1f), new SizeF(4.2f, 19.0f), m_UCOM.gsu_Img_Print_Path + strRetComment);
                    }
                    else
                    {
                        m_UCOM.fuDrawImageData(MainGraph, new PointF(189.6f, 57.1f), new SizeF(4.2f, 19.0f), m_UCOM.gsu_Img_Default_Eng_Print_Path + strRetComment);
                    }

                    strObesity_Name = strFatModel.Substring(0, 1); //LA파일
                    strRetComment = "X SCAN 970_SLM_LA_" + m_UCOM.CStr(strObesity_Name) + ".JPG";
                    if(File.Exists(m_UCOM.gsu_Img_Print_Path + strRetComment))
                    {
                        m_UCOM.fuDrawImageData(MainGraph, new PointF(172.0f, 57.1f), new SizeF(4.2f, 19.0f), m_UCOM.gsu_Img_Print_Path + strRetComment);
                    }
                    else
                    {
                        m_UCOM.fuDrawImageData(MainGraph, new PointF(172.0f, 57.1f), new SizeF(4.2f, 19.0f), m_UCOM.gsu_Img_Default_Eng_Print_Path + strRetComment);
                    }

                    strObesity_Name = strFatModel.Substring(3, 1); //RL파일
                    strRetComment = "X SCAN 970_SLM_RL_" + m_UCOM.CStr(strObesity_Name) + ".JPG";
                    if(File.Exists(m_UCOM.gsu_Img_Print_Path + strRetComment))
                    {
                        m_UCOM.fuDrawImageData(MainGraph, new PointF(184.0f, 75.2f), new SizeF(5.2f, 22.0f), m_UCOM.gsu_Img_Print_Path + strRetComment);
                    }
                    else
                    {
                        m_UCOM.fuDrawImageData(MainGraph, new PointF(184.0f, 75.2f), new SizeF(5.2f, 22.0f), m_UCOM.gsu_Img_Default_Eng_Print_Path + strRetComment);
                    }

                    strObesity_Name = strFatModel.Substring(2, 1); //LL파일
                    strRetComment = "X SCAN 970_SLM_LL_" + m_UCOM.CStr(strObesity_Name) + ".JPG";
                    if(File.Exists(m_UCOM.gsu_Img_Print_Path + strRetComment))
                    {
                        m_UCOM.fuDrawImageData(MainGraph, new PointF(176.8f, 75.2f), new SizeF(5.2f, 22.0f), m_UCOM.gsu_Img_Print_Path + strRetComment);
                    }
                    else
                    {
                        m_UCOM.fuDrawImageData(MainGraph, new PointF(176.8f, 75.2f), new SizeF(5.2f, 22.0f), m_UCOM.gsu_Img_Default_Eng_Print_Path + strRetComment);
                    }

                    strObesity_Name = strFatModel.Substring(4, 1); //BD파일
                    strRetComment = "X SCAN 970_SLM_BD_" + m_UCOM.CStr(strObesity_Name) + ".JPG";
                    if(File.Exists(m_UCOM.gsu_Img_Print_Path + strRetComment))
                    {
                        m_UCOM.fuDrawImageData(MainGraph, new PointF(176.7f, 56.3f), new SizeF(12.5f, 18.7f), m_UCOM.gsu_Img_Print_Path + strRetComment);
                    }
                    else
                    {
                        m_UCOM.fuDrawImageData(MainGraph, new PointF(176.7f, 56.3f), new SizeF(12.5f, 18.7f), m_UCOM.gsu_Img_Default_Eng_Print_Path + strRetComment);
                    }

                    //부위별 근육 비율
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(174.7f, 52.0f), fntSmallBold, BrushBlack, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_left_hand_slm_percent"))) + "%", enm_Align.Right, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(192.5f, 52.0f), fntSmallBold, BrushBlack, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_right_hand_slm_percent"))) + "%", enm_Align.Right, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(172.0f, 84.5f), fntSmallBold, BrushBlack, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_left_foot_slm_percent"))) + "%", enm_Align.Right, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(194.0f, 84.5f), fntSmallBold, BrushBlack, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_right_foot_slm_percent"))) + "%", enm_Align.Right, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(183.7f, 63.2f), fntSmallBold, BrushBlack, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_trunk_slm_percent"))) + "%", enm_Align.Right, enm_Align.Bottom);

                    //DEX/BMR모드에 따른 출력
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the footer: zero on A4 and (0, -16.5) on letter.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -16.5f;
                    }

                    //DEX 모드 SLM, BMR 모드에 따른 문구 처리방식...
                    strRetComment = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));
                    // fuDrawDEXAndBMRComment returns text built from dex_mode and bmr_mode.
                    // impedance_set_no is reused for the localized impedance footnote.
                    impedance_set_no = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xsp970");

                    // On A4 the footnote wraps within a 120-wide area at (11, 286) and the mode
                    // text sits at (187, 286). On letter only the mode text is drawn, at (187,
                    // 288).
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.fuDrawTxtData_Area(MainGraph, new PointF(11, 286), fntSmallSmall, BrushBlack, impedance_set_no, 120);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(187, 286), fntSmallSmall, BrushBlack, strRetComment, enm_Align.Left, enm_Align.Bottom);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(187, 288), fntSmallSmall, BrushBlack, strRetComment, enm_Align.Left, enm_Align.Bottom);
                    }
                    #endregion
                }
                else
                {
                    #region 인바디 키즈형(볼록형)
                    // Kids layout. The page-3 names go to the same loader, which fills the same
                    // graphics objects that finally disposes.
                    bRethValue = m_UCOM.GetPrintInterfaceBackground(bIsReal, 
                                                                      sPrintColorPage3, 
                                                                      sPrintBlackPage3, 
                                                                      sPrintPreviewPage3, ref MainGraphHdc, 
                                                                      ref TempMainGraph, 
                                                                      ref MainGraph, 
                                                                      ref ScreenMeta, 
                                                                      ref imgMain);

                    // A failed background load goes to the outer catch just as in the adult
                    // layout: the error is logged, false is returned, and nothing else on the page
                    // is drawn.
                    if(!bRethValue) throw new ArgumentException("background image load error"); //실패

                    //사업장 로고이미지 출력
                    Bitmap ImageLogo = new Bitmap(1, 1);
                    // The logo is handled the same way as in the adult layout: a 1x1 placeholder,
                    // replaced when the file exists, stretched to 51x12 at the same
                    // paper-dependent positions.
                    try
                    {
                        ImageLogo.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if(File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            ImageLogo = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }

                        using(PictureBox pictureBoxLogo = new PictureBox())
                        {
                            int nWidth = 51;
                            int nHeight = 12;

                            pictureBoxLogo.SizeMode = PictureBoxSizeMode.StretchImage;
                            pictureBoxLogo.Size     = new Size(nWidth, nHeight);
                            pictureBoxLogo.Image   = ImageLogo;

                            if(m_UCOM.gnu_result_paper_a4_letter == 0)
                            {
                                MainGraph.DrawImage(pictureBoxLogo.Image, 146, 20.5f, nWidth, nHeight);
                            }
                            else
                            {
                                MainGraph.DrawImage(pictureBoxLogo.Image, 152.5f, 19f, nWidth, nHeight);
                            }
                        }
                    }
                    finally
                    {
                        ImageLogo.Dispose();
                    }

                    // Kids-layout brush and pen. The pen draws only the two impedance table rules.
                    SolidBrush BrushBlack = new SolidBrush(Color.Black);
                    Pen PenBlack           = new Pen(BrushBlack, 0.01f);  // Create pen.

                    // Both paper sizes zero the offsets, and the header below reuses the adult
                    // coordinates exactly.
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }

                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        calc_x = 27.8f; //수신일자
                        calc_y = 15.4f;
                    }
                    else
                    {
                        calc_x = 27.8f; //수신일자
                        calc_y = 15.4f;
                    }

                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y), fntSmallBold, BrushBlack, m_UCOM.GetInterData("received_date"));

                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(19, 9.7f), fntSmallBold, BrushBlack, m_UCOM.GetInterData("id_number")); //ID
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(90, 9.7f), fntSmallBold, BrushBlack, m_UCOM.GetInterData("mname")); //이름
                    // The same height split as in the adult header: two strings in unit mode 1,
                    // one value otherwise.
                    if(m_UCOM.gnu_SYS_UnitMode == 1)
                    {
                        string height = string.Empty;
                        string height_2 = string.Empty;
                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref height, ref height_2);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(89.4f, 15.4f), fntSmallBold, BrushBlack, height, enm_Align.Right, enm_Align.Bottom); //키
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(101f, 15.4f), fntSmallBold, BrushBlack, height_2, enm_Align.Right, enm_Align.Bottom); //키
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(96.5f, 15.4f), fntSmallBold, BrushBlack, m_UCOM.GetInterData("height"), enm_Align.Right, enm_Align.Bottom); //키
                    }
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(157.1f, 15.4f), fntSmallBold, BrushBlack, m_UCOM.GetInterData("age"), enm_Align.Right, enm_Align.Bottom); //나이
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(130.6f, 15.4f), fntSmallBold, BrushBlack, m_UCOM.GetInterData("weight"), 
                        enm_Align.Right, enm_Align.Bottom); //체중
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(188f, 15.4f), fntSmallBold, BrushBlack, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), 
                        enm_Align.Left, enm_Align.Bottom); //성별

                    
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        //체중
                        m_UCOM.sngCurrentX = 44.3f;
                        // Kids composition grid: x origin 43 plus an offset of 44.3 (46.3 on
                        // letter), column step 48, y origin 48 plus an offset of -1.5 (-1.8 on
                        // letter), and row step 7.6 (6.5 on letter). Example: body fat in column
                        // 1, row 1 on A4 is at x 43 + 48 + 44.3 = 135.3 and y 48 + 7.6 − 1.5 =
                        // 54.1.
                        m_UCOM.sngCurrentY = -1.5f;
                        sngIndexCalc = 48f;
                        sngGraphGraduationUnit = 7.6f;
                        sngDevideLineLength = 43;
                        calc_weight = 48f;
                    }
                    else
                    {
                        //체중
                        m_UCOM.sngCurrentX = 46.3f;
                        m_UCOM.sngCurrentY = -1.8f;
                        sngIndexCalc = 48f;
                        sngGraphGraduationUnit = 6.5f;
                        sngDevideLineLength = 43;
                        calc_weight = 48f;
                    }
                    

                    // The rows follow the adult pattern, with one difference: the range text
                    // starts 1 unit left of the cell point instead of 2 to the right, and every
                    // range uses a bare "~". Column 0 holds weight, lbm, muscle, skeletal muscle,
                    // tbw and intracellular water. Column 1 holds std_weight, then body fat,
                    // visceral fat, mineral, protein and extracellular water.
                    if(m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 0 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 0 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("weight"), enm_Align.Center, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 0 - 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 0 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("weight_low_limit") + "~" + m_UCOM.GetInterData("weight_top_limit") + "]", enm_Align.Left, enm_Align.Bottom);
                    }
                    if(m_UCOM.CSng(m_UCOM.GetInterData("std_weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 0 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("std_weight"), enm_Align.Center, enm_Align.Bottom);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 0 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 1 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("lbm_quantity"), enm_Align.Center, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 0 - 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 1 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("lbm_low_limit") + "~" + m_UCOM.GetInterData("lbm_top_limit") + "]", enm_Align.Left, enm_Align.Bottom);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 0 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 2 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Center, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 0 - 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 2 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("muscle_low_limit") + "~" + m_UCOM.GetInterData("muscle_top_limit") + "]", enm_Align.Left, enm_Align.Bottom);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 0 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 3 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("bone_slim"), enm_Align.Center, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 0 - 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 3 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("bone_slim_low") + "~" + m_UCOM.GetInterData("bone_slim_top") + "]", enm_Align.Left, enm_Align.Bottom);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 0 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 4 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("tbw_quantity"), enm_Align.Center, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 0 - 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 4 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("tbw_low_limit") + "~" + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.Left, enm_Align.Bottom);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 0 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 5 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("bcm_in_water"), enm_Align.Center, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 0 - 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 5 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("icw_low") + "~" + m_UCOM.GetInterData("icw_top") + "]", enm_Align.Left, enm_Align.Bottom);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 1 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("mbf_quantity"), enm_Align.Center, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 1 - 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 1 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("mbf_low_limit") + "~" + m_UCOM.GetInterData("mbf_top_limit") + "]", enm_Align.Left, enm_Align.Bottom);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("msf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 2 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("msf_quantity"), enm_Align.Center, enm_Align.Bottom);
                        // The same language rule as the adult visceral fat cell: Korean puts the
                        // sfm_top number before the localized text, and other languages after it.
                        if(m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 1 - 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 2 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, 
                                "[" + m_UCOM.GetInterData("sfm_top") + " " + m_LANG.GetMsgValue("MSGBOX", "sfm_under") + "]", 
                                enm_Align.Left, enm_Align.Bottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 1 - 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 2 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, 
                                "[" + m_LANG.GetMsgValue("MSGBOX", "sfm_under") + " " + m_UCOM.GetInterData("sfm_top") + "]", 
                                enm_Align.Left, enm_Align.Bottom);
                        }
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mineral_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 3 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("mineral_quantity"), enm_Align.Center, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 1 - 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 3 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("mineral_low_limit") + "~" + m_UCOM.GetInterData("mineral_top_limit") + "]", enm_Align.Left, enm_Align.Bottom);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("protein_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 4 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("protein_quantity"), enm_Align.Center, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 1 - 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 4 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("protein_low_limit") + "~" + m_UCOM.GetInterData("protein_top_limit") + "]", enm_Align.Left, enm_Align.Bottom);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 5 + m_UCOM.sngCurrentY), fntSmallBold, BrushBlack, m_UCOM.GetInterData("bcm_out_water"), enm_Align.Center, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(sngDevideLineLength + sngIndexCalc * 1 - 1 + m_UCOM.sngCurrentX, calc_weight + sngGraphGraduationUnit * 5 + m_UCOM.sngCurrentY), fntSmall, BrushBlack, "[" + m_UCOM.GetInterData("ecw_low") + "~" + m_UCOM.GetInterData("ecw_top") + "]", enm_Align.Left, enm_Align.Bottom);
                    }


                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset and row spacing for the kids bars: (0, 0) with 7.2 on A4, and
                        // (5.2, -7.2) with 6.4 on letter.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                        sngDevideLineLength = 7.2f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 5.2f;
                        m_UCOM.sngCurrentY = -7.2f;
                        sngDevideLineLength = 6.4f;
                    }

                    //체중, BMI, 체지방률, 근육량, 골격근량 그래프
                    sngGraphGraduationUnit = 106.0f;
                    // The first bar is at y 106. On A4 the rows are 106, 113.2, 120.4, 127.6 and
                    // 134.8.
                    sngSpace = 1.5f;

                    //체중
                    kids_graph_info = GetGRAPH_KIDE_WIDTH_Info();

                    // Unlike the adult bars, the marker position is computed here with
                    // GetGraphPercent from kids_graph_info instead of being read from an
                    // inter_Graph*Percent key. Both the marker and the divide lines therefore use
                    // the kids widths.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        strRetComment = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("weight"), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("std_weight")), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")), 
                                                                 kids_graph_info.sngGRAPH_START_POINT, 
                                                                 kids_graph_info.sngGRAPH_MIN_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_LOW_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_STD_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_TOP_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_TOTAL_WIDTH);
                        m_UCOM.fuDrawLineData(MainGraph, fntSmallBold, BrushBlack, new PointF(kids_graph_info.sngGRAPH_START_POINT, sngGraphGraduationUnit + sngDevideLineLength * 0), new PointF(kids_graph_info.sngGRAPH_TOTAL_WIDTH, sngGraphGraduationUnit + sngDevideLineLength * 0), sngSpace, m_UCOM.CSng(strRetComment), m_UCOM.GetInterData("weight"));
                        m_UCOM.fuDrawDevideLine(MainGraph, fntSmallBold, BrushDevideLine, sngGraphGraduationUnit + sngDevideLineLength * 0, m_UCOM.CSng(m_UCOM.GetInterData("weight")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("std_weight")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")), 
                            kids_graph_info.sngGRAPH_START_POINT, 
                            kids_graph_info.sngGRAPH_MIN_WIDTH, 
                            kids_graph_info.sngGRAPH_LOW_WIDTH, 
                            kids_graph_info.sngGRAPH_STD_WIDTH, 
                            kids_graph_info.sngGRAPH_TOP_WIDTH, 
                            kids_graph_info.sngGRAPH_TOTAL_WIDTH, sngSpace, 1);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(kids_graph_info.sngGRAPH_TOTAL_WIDTH + 6f, sngGraphGraduationUnit - 3.5f + sngDevideLineLength * 0), fntMiniRegular, BrushBlack, "(%)", enm_Align.Left, enm_Align.Bottom);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        // The BMI middle threshold is the GetDivide midpoint of low and top, and
                        // the same value is passed to both GetGraphPercent and fuDrawDevideLine,
                        // so marker and divide lines agree.
                        strRetComment = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bmi"), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")), 
                                                                 m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2, 0, 2)), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit")), 
                                                                 kids_graph_info.sngGRAPH_START_POINT, 
                                                                 kids_graph_info.sngGRAPH_MIN_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_LOW_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_STD_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_TOP_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_TOTAL_WIDTH);
                        m_UCOM.fuDrawLineData(MainGraph, fntSmallBold, BrushBlack, new PointF(kids_graph_info.sngGRAPH_START_POINT, sngGraphGraduationUnit + sngDevideLineLength * 1), new PointF(kids_graph_info.sngGRAPH_TOTAL_WIDTH, sngGraphGraduationUnit + sngDevideLineLength * 1), sngSpace, m_UCOM.CSng(strRetComment), m_UCOM.GetInterData("bmi"));
                        m_UCOM.fuDrawDevideLine(MainGraph, fntSmallBold, BrushDevideLine, sngGraphGraduationUnit + sngDevideLineLength * 1, 
                            m_UCOM.CSng(m_UCOM.GetInterData("bmi")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")), 
                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2, 0, 2)), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit")), 
                            kids_graph_info.sngGRAPH_START_POINT, 
                            kids_graph_info.sngGRAPH_MIN_WIDTH, 
                            kids_graph_info.sngGRAPH_LOW_WIDTH, 
                            kids_graph_info.sngGRAPH_STD_WIDTH, 
                            kids_graph_info.sngGRAPH_TOP_WIDTH, 
                            kids_graph_info.sngGRAPH_TOTAL_WIDTH, sngSpace, 1);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(kids_graph_info.sngGRAPH_TOTAL_WIDTH + 6f, sngGraphGraduationUnit - 3.5f + sngDevideLineLength * 1), fntMiniRegular, BrushBlack, "(kg/m²)", enm_Align.Left, enm_Align.Bottom);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        strRetComment = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("pbf_rate"), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit")), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")), 
                                                                 m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2, 0, 2)), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit")), 
                                                                 kids_graph_info.sngGRAPH_START_POINT, 
                                                                 kids_graph_info.sngGRAPH_MIN_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_LOW_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_STD_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_TOP_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_TOTAL_WIDTH);
                        m_UCOM.fuDrawLineData(MainGraph, fntSmallBold, BrushBlack, new PointF(kids_graph_info.sngGRAPH_START_POINT, sngGraphGraduationUnit + sngDevideLineLength * 2), new PointF(kids_graph_info.sngGRAPH_TOTAL_WIDTH, sngGraphGraduationUnit + sngDevideLineLength * 2), sngSpace, m_UCOM.CSng(strRetComment), m_UCOM.GetInterData("pbf_rate"));
                        m_UCOM.fuDrawDevideLine(MainGraph, fntSmallBold, BrushDevideLine, sngGraphGraduationUnit + sngDevideLineLength * 2, 
                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")), 
                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2, 0, 2)), 
                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit")), 
                            kids_graph_info.sngGRAPH_START_POINT, 
                            kids_graph_info.sngGRAPH_MIN_WIDTH, 
                            kids_graph_info.sngGRAPH_LOW_WIDTH, 
                            kids_graph_info.sngGRAPH_STD_WIDTH, 
                            kids_graph_info.sngGRAPH_TOP_WIDTH, 
                            kids_graph_info.sngGRAPH_TOTAL_WIDTH, sngSpace, 1);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(kids_graph_info.sngGRAPH_TOTAL_WIDTH + 6f, sngGraphGraduationUnit - 3.5f + sngDevideLineLength * 2), fntMiniRegular, BrushBlack, "(%)", enm_Align.Left, enm_Align.Bottom);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        strRetComment = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("muscle_quantity"), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit")), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")), 
                                                                 m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit"))) / 2, 0, 2)), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit")), 
                                                                 kids_graph_info.sngGRAPH_START_POINT, 
                                                                 kids_graph_info.sngGRAPH_MIN_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_LOW_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_STD_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_TOP_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_TOTAL_WIDTH);
                        m_UCOM.fuDrawLineData(MainGraph, fntSmallBold, BrushBlack, new PointF(kids_graph_info.sngGRAPH_START_POINT, sngGraphGraduationUnit + sngDevideLineLength * 3), new PointF(kids_graph_info.sngGRAPH_TOTAL_WIDTH, sngGraphGraduationUnit + sngDevideLineLength * 3), sngSpace, m_UCOM.CSng(strRetComment), m_UCOM.GetInterData("muscle_quantity"));
                        m_UCOM.fuDrawDevideLine(MainGraph, fntSmallBold, BrushDevideLine, sngGraphGraduationUnit + sngDevideLineLength * 3, 
                            m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")), 
                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit"))) / 2, 0, 2)), 
                            m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit")), 
                            kids_graph_info.sngGRAPH_START_POINT, 
                            kids_graph_info.sngGRAPH_MIN_WIDTH, 
                            kids_graph_info.sngGRAPH_LOW_WIDTH, 
                            kids_graph_info.sngGRAPH_STD_WIDTH, 
                            kids_graph_info.sngGRAPH_TOP_WIDTH, 
                            kids_graph_info.sngGRAPH_TOTAL_WIDTH, sngSpace, 1);

                        sngPrevSpace = (kids_graph_info.sngGRAPH_TOTAL_WIDTH - kids_graph_info.sngGRAPH_START_POINT) * m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent")) / 100;
                        sngPrevSpace = kids_graph_info.sngGRAPH_START_POINT + sngPrevSpace;

                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(kids_graph_info.sngGRAPH_TOTAL_WIDTH + 6f, sngGraphGraduationUnit - 3.5f + sngDevideLineLength * 3), fntMiniRegular, BrushBlack, "(%)", enm_Align.Left, enm_Align.Bottom);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        strRetComment = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bone_slim"), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min")), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")), 
                                                                 m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2, 0, 2)), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")), 
                                                                 m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")), 
                                                                 kids_graph_info.sngGRAPH_START_POINT, 
                                                                 kids_graph_info.sngGRAPH_MIN_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_LOW_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_STD_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_TOP_WIDTH, 
                                                                 kids_graph_info.sngGRAPH_TOTAL_WIDTH);
                        m_UCOM.fuDrawLineData(MainGraph, fntSmallBold, BrushBlack, new PointF(kids_graph_info.sngGRAPH_START_POINT, sngGraphGraduationUnit + sngDevideLineLength * 4), new PointF(kids_graph_info.sngGRAPH_TOTAL_WIDTH, sngGraphGraduationUnit + sngDevideLineLength * 4), sngSpace, m_UCOM.CSng(strRetComment), m_UCOM.GetInterData("bone_slim"));
                        m_UCOM.fuDrawDevideLine(MainGraph, fntSmallBold, BrushDevideLine, sngGraphGraduationUnit + sngDevideLineLength * 4, 
                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")), 
                            m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2, 0, 2)), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")), 
                            m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")), 
                            kids_graph_info.sngGRAPH_START_POINT, 
                            kids_graph_info.sngGRAPH_MIN_WIDTH, 
                            kids_graph_info.sngGRAPH_LOW_WIDTH, 
                            kids_graph_info.sngGRAPH_STD_WIDTH, 
                            kids_graph_info.sngGRAPH_TOP_WIDTH, 
                            kids_graph_info.sngGRAPH_TOTAL_WIDTH, sngSpace, 1);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(kids_graph_info.sngGRAPH_TOTAL_WIDTH + 6f, sngGraphGraduationUnit - 3.5f + sngDevideLineLength * 4), fntMiniRegular, BrushBlack, "(%)", enm_Align.Left, enm_Align.Bottom);
                    }


                    //그래프 눈금 표시
                    calc_x = kids_graph_info.sngGRAPH_START_POINT;
                    // Kids graduation marks start at the kids graph start point with a row base of
                    // 101.5, so each scale sits 4.5 above its bar on both paper sizes.
                    sngGraphGraduationUnit = 101.5f;
                    sngSpace = 1.5f;

                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(MainGraph, fntMiniRegular, BrushBlack, new PointF(calc_x, sngGraphGraduationUnit + sngDevideLineLength * 0), 
                            70, enm_Graduation.Weight, 
                            kids_graph_info.sngGRAPH_START_POINT, 
                            kids_graph_info.sngGRAPH_MIN_WIDTH, 
                            kids_graph_info.sngGRAPH_LOW_WIDTH, 
                            kids_graph_info.sngGRAPH_STD_WIDTH, 
                            kids_graph_info.sngGRAPH_TOP_WIDTH, 
                            kids_graph_info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(MainGraph, fntMiniRegular, BrushBlack, new PointF(calc_x, sngGraphGraduationUnit + sngDevideLineLength * 1), 
                            0, enm_Graduation.Bmi, 
                            kids_graph_info.sngGRAPH_START_POINT, 
                            kids_graph_info.sngGRAPH_MIN_WIDTH, 
                            kids_graph_info.sngGRAPH_LOW_WIDTH, 
                            kids_graph_info.sngGRAPH_STD_WIDTH, 
                            kids_graph_info.sngGRAPH_TOP_WIDTH, 
                            kids_graph_info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(MainGraph, fntMiniRegular, BrushBlack, 
                                                             new PointF(calc_x, sngGraphGraduationUnit + sngDevideLineLength * 2), 
                                                                        10, 
                                                                        enm_Graduation.Pbf, 
                                                                        kids_graph_info.sngGRAPH_START_POINT, 
                                                                        kids_graph_info.sngGRAPH_MIN_WIDTH, 
                                                                        kids_graph_info.sngGRAPH_LOW_WIDTH, 
                                                                        kids_graph_info.sngGRAPH_STD_WIDTH, 
                                                                        kids_graph_info.sngGRAPH_TOP_WIDTH, 
                                                                        kids_graph_info.sngGRAPH_TOTAL_WIDTH, 
                                                                        m_UCOM.CInt(m_UCOM.GetInterData("sex")), 
                                                                        m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(MainGraph, fntMiniRegular, BrushBlack, 
                            new PointF(calc_x, sngGraphGraduationUnit + sngDevideLineLength * 3), 
                            70, enm_Graduation.Sfm, 
                            kids_graph_info.sngGRAPH_START_POINT, 
                            kids_graph_info.sngGRAPH_MIN_WIDTH, 
                            kids_graph_info.sngGRAPH_LOW_WIDTH, 
                            kids_graph_info.sngGRAPH_STD_WIDTH, 
                            kids_graph_info.sngGRAPH_TOP_WIDTH, 
                            kids_graph_info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(MainGraph, fntMiniRegular, BrushBlack, 
                                                             new PointF(calc_x, sngGraphGraduationUnit + sngDevideLineLength * 4), 
                                                                        70, 
                                                                        enm_Graduation.Bsfm, 
                                                                        kids_graph_info.sngGRAPH_START_POINT, 
                                                                        kids_graph_info.sngGRAPH_MIN_WIDTH, 
                                                                        kids_graph_info.sngGRAPH_LOW_WIDTH, 
                                                                        kids_graph_info.sngGRAPH_STD_WIDTH, 
                                                                        kids_graph_info.sngGRAPH_TOP_WIDTH, 
                                                                        kids_graph_info.sngGRAPH_TOTAL_WIDTH, 
                                                                        m_UCOM.CInt(m_UCOM.GetInterData("sex")), 
                                                                        m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }


                    //체성분
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the kids body-type text: zero on A4 and (4, -11.5) on letter.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 4f;
                        m_UCOM.sngCurrentY = -11.5f;
                    }

                    strRetComment = string.Empty;
                    // Only the last character of Kiko_fatXY_ext is used as the body-type code.
                    // Example: "AB3" gives "3". An empty string makes Substring throw, and the
                    // outer catch then returns false. fuGetBodyTypeComment_kiko also fills
                    // strObesity_Name by ref.
                    strFatModel = m_UCOM.GetInterData("Kiko_fatXY_ext");
                    strFatModel = strFatModel.Substring(strFatModel.Length - 1, 1);
                    strRetComment = m_UCOM.fuGetBodyTypeComment_kiko(m_LANG, string.Empty, strFatModel, m_UCOM.GetInterData("bujong_judge"), ref strObesity_Name);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(127f, 140.5f), new Font(m_UCOM.gs_FontName, 11, FontStyle.Bold), BrushBlack, strRetComment);


                    //신체계측
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the kids measurement grid: zero on A4 and (5, -13) on letter.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 5f;
                        m_UCOM.sngCurrentY = -13f;
                    }

                    // A two-row grid from (129, 150) with columns 31 apart and rows 4.5 apart. bmr
                    // and calory are at x 129, bcm and body_age at x 160, and the fat value and
                    // waist-hip ratio at x 129 + 62 + 4.5 = 195.5.
                    calc_x = 129f;
                    calc_y = 150f;
                    sngGraphGraduationUnit = 31f;
                    sngDevideLineLength = 4.5f;
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit * 0, calc_y + sngDevideLineLength * 0), fntSmallBold, BrushBlack, m_UCOM.GetInterData("bmr"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit * 0, calc_y + sngDevideLineLength * 1), fntSmallBold, BrushBlack, m_UCOM.GetInterData("calory"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit * 1, calc_y + sngDevideLineLength * 0), fntSmallBold, BrushBlack, m_UCOM.GetInterData("bcm"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit * 1, calc_y + sngDevideLineLength * 1), fntSmallBold, BrushBlack, m_UCOM.GetInterData("body_age"), enm_Align.Center, enm_Align.Bottom);
                    // The fat value goes through GetDivide with 0, 1 and true before drawing. The
                    // other cells in this grid are drawn as stored.
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit * 2 + 4.5f, calc_y + sngDevideLineLength * 0), fntSmallBold, BrushBlack, m_UCOM.GetDivide(m_UCOM.GetInterData("fat"), 0, 1, true), enm_Align.Center, enm_Align.Bottom);
                    // The waist-hip ratio cell stays blank unless the ratio is above zero. The
                    // other five cells have no such test.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit * 2 + 4.5f, calc_y + sngDevideLineLength * 1), fntSmallBold, BrushBlack, m_UCOM.GetInterData("whr_rate"), enm_Align.Center, enm_Align.Bottom);
                    }


                    //무기질, 단백질, 체세포량 등급 표기
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the grade checks: zero on A4 and (4.5, -15) on letter.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 4.5f;
                        m_UCOM.sngCurrentY = -15f;
                    }

                    // A "V" marks the grade column: grades 1, 2 and 3 go at x 126.2, 135.7 and
                    // 145.7 on the mineral row, y 173.8. Any other grade value, including 0, draws
                    // no mark.
                    switch(m_UCOM.CInt(m_UCOM.GetInterData("mineral_grade")))
                    {
                        case 1:
                            m_UCOM.fuDrawTxtData(MainGraph, new PointF(126.2f, 173.8f), fntSmallBold, BrushBlack, "V", enm_Align.Right, enm_Align.Middle); //미네랄
                            break;
                        case 2:
                            m_UCOM.fuDrawTxtData(MainGraph, new PointF(135.7f, 173.8f), fntSmallBold, BrushBlack, "V", enm_Align.Right, enm_Align.Middle);
                            break;
                        case 3:
                            m_UCOM.fuDrawTxtData(MainGraph, new PointF(145.7f, 173.8f), fntSmallBold, BrushBlack, "V", enm_Align.Right, enm_Align.Middle);
                            break;
                    }
                    // Protein uses the same three x positions as mineral, on row y 181.2.
                    switch(m_UCOM.CInt(m_UCOM.GetInterData("protein_grade")))
                    {
                        case 1:
                            m_UCOM.fuDrawTxtData(MainGraph, new PointF(126.2f, 181.2f), fntSmallBold, BrushBlack, "V", enm_Align.Right, enm_Align.Middle); //단백질
                            break;
                        case 2:
                            m_UCOM.fuDrawTxtData(MainGraph, new PointF(135.7f, 181.2f), fntSmallBold, BrushBlack, "V", enm_Align.Right, enm_Align.Middle);
                            break;
                        case 3:
                            m_UCOM.fuDrawTxtData(MainGraph, new PointF(145.7f, 181.2f), fntSmallBold, BrushBlack, "V", enm_Align.Right, enm_Align.Middle);
                            break;
                    }

                    //체세포량
                    if(m_UCOM.CSng(m_UCOM.GetInterData("bcm")) < m_UCOM.CSng(m_UCOM.GetInterData("bcm_low")))
                    {
                        // The body cell mass mark is placed by comparing with bcm_low and bcm_top:
                        // below low goes at x 174, above top at x 193.6, and anything else,
                        // including a value exactly on a bound, at x 184.1.
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(174f, 173.8f), fntSmallBold, BrushBlack, "V", enm_Align.Right, enm_Align.Middle);
                    }
                    else if(m_UCOM.CSng(m_UCOM.GetInterData("bcm")) > m_UCOM.CSng(m_UCOM.GetInterData("bcm_top")))
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(193.6f, 173.8f), fntSmallBold, BrushBlack, "V", enm_Align.Right, enm_Align.Middle);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(184.1f, 173.8f), fntSmallBold, BrushBlack, "V", enm_Align.Right, enm_Align.Middle);
                    }


                    //부위별 근육분석
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the kids segmental tables: zero on A4 and (4.5, -18) on
                        // letter.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 4.5f;
                        m_UCOM.sngCurrentY = -18f;
                    }
                    // Segmental muscle rows: the value is centered at x 129, the unit left-aligned
                    // at 129.5 and the judgement text at 136.5. The rows start at y 215.8 and step
                    // 4.85: left hand, right hand, left foot, right foot, trunk.
                    calc_x = 129f;
                    calc_y = 215.8f;
                    sngGraphGraduationUnit = 0.5f;
                    sngDevideLineLength = 4.85f;

                    // Each row reads one digit from the joined muscle grade string (index 0 to 4
                    // in row order). That digit goes through CInt to
                    // Get_Compare_Measure_Data_Judge_Sub with the
                    // INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE section. Example: "12321" gives 1 for the
                    // left hand and 2 for the right hand. Fewer than five characters makes
                    // Substring throw, and the outer catch then returns false.
                    strRetComment = m_UCOM.GetInterData("muscle_grade_i") + m_UCOM.GetInterData("muscle_grade_ii");
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y + sngDevideLineLength * 0), fntSmallBold, BrushBlack, m_UCOM.GetInterData("left_hand_muscle"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit, calc_y + sngDevideLineLength * 0), fntSmall, BrushBlack, strUnitType, enm_Align.Left, enm_Align.Bottom);
                    strFatModel = strRetComment.Substring(0, 1);
                    strFatModel = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strFatModel));
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit + 7f, calc_y + sngDevideLineLength * 0), fntSmall, BrushBlack, strFatModel, enm_Align.Left, enm_Align.Bottom);

                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y + sngDevideLineLength * 1), fntSmallBold, BrushBlack, m_UCOM.GetInterData("right_hand_muscle"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit, calc_y + sngDevideLineLength * 1), fntSmall, BrushBlack, strUnitType, enm_Align.Left, enm_Align.Bottom);
                    strFatModel = strRetComment.Substring(1, 1);
                    strFatModel = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strFatModel));
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit + 7f, calc_y + sngDevideLineLength * 1), fntSmall, BrushBlack, strFatModel, enm_Align.Left, enm_Align.Bottom);
                    
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y + sngDevideLineLength * 2), fntSmallBold, BrushBlack, m_UCOM.GetInterData("left_foot_muscle"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit, calc_y + sngDevideLineLength * 2), fntSmall, BrushBlack, strUnitType, enm_Align.Left, enm_Align.Bottom);
                    strFatModel = strRetComment.Substring(2, 1);
                    strFatModel = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strFatModel));
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit + 7f, calc_y + sngDevideLineLength * 2), fntSmall, BrushBlack, strFatModel, enm_Align.Left, enm_Align.Bottom);
                    
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y + sngDevideLineLength * 3), fntSmallBold, BrushBlack, m_UCOM.GetInterData("right_foot_muscle"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit, calc_y + sngDevideLineLength * 3), fntSmall, BrushBlack, strUnitType, enm_Align.Left, enm_Align.Bottom);
                    strFatModel = strRetComment.Substring(3, 1);
                    strFatModel = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strFatModel));
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit + 7f, calc_y + sngDevideLineLength * 3), fntSmall, BrushBlack, strFatModel, enm_Align.Left, enm_Align.Bottom);
                    
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y + sngDevideLineLength * 4), fntSmallBold, BrushBlack, m_UCOM.GetInterData("trunk_muscle"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit, calc_y + sngDevideLineLength * 4), fntSmall, BrushBlack, strUnitType, enm_Align.Left, enm_Align.Bottom);
                    strFatModel = strRetComment.Substring(4, 1);
                    strFatModel = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strFatModel));
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit + 7f, calc_y + sngDevideLineLength * 4), fntSmall, BrushBlack, strFatModel, enm_Align.Left, enm_Align.Bottom);



                    //부위별 체지방분석
                    calc_x = 182f;
                    // The segmental fat table uses the same row layout, moved to x 182.
                    calc_y = 215.8f;
                    sngGraphGraduationUnit = 0.5f;
                    sngDevideLineLength = 4.85f;

                    // The fat grade digits come either straight from the two mbf_grade keys or,
                    // when gbu_SYS_MBF_Judge_Check is false, from fuGetMBFJudge. That method gets
                    // only the right-side and trunk limits plus all five segment values.
                    if(m_UCOM.gbu_SYS_MBF_Judge_Check)
                    {
                        strRetComment = m_UCOM.GetInterData("mbf_grade_i") + m_UCOM.GetInterData("mbf_grade_ii");
                    }
                    else
                    {
                        strRetComment = m_UCOM.fuGetMBFJudge(m_UCOM.GetInterData("part_right_hand_mbf_low"),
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

                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y + sngDevideLineLength * 0), fntSmallBold, BrushBlack, m_UCOM.GetInterData("left_hand_bmf"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit, calc_y + sngDevideLineLength * 0), fntSmall, BrushBlack, strUnitType, enm_Align.Left, enm_Align.Bottom);
                    strFatModel = strRetComment.Substring(0, 1);
                    // Fat digits are looked up in the INI_CONTROL_TARGET section, while the muscle
                    // table uses the shortage-judge section.
                    strFatModel = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strFatModel));
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit + 7f, calc_y + sngDevideLineLength * 0), fntSmall, BrushBlack, strFatModel, enm_Align.Left, enm_Align.Bottom);

                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y + sngDevideLineLength * 1), fntSmallBold, BrushBlack, m_UCOM.GetInterData("right_hand_mbf"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit, calc_y + sngDevideLineLength * 1), fntSmall, BrushBlack, strUnitType, enm_Align.Left, enm_Align.Bottom);
                    strFatModel = strRetComment.Substring(1, 1);
                    strFatModel = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strFatModel));
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit + 7f, calc_y + sngDevideLineLength * 1), fntSmall, BrushBlack, strFatModel, enm_Align.Left, enm_Align.Bottom);
                   
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y + sngDevideLineLength * 2), fntSmallBold, BrushBlack, m_UCOM.GetInterData("left_foot_mbf"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit, calc_y + sngDevideLineLength * 2), fntSmall, BrushBlack, strUnitType, enm_Align.Left, enm_Align.Bottom);
                    strFatModel = strRetComment.Substring(2, 1);
                    strFatModel = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strFatModel));
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit + 7f, calc_y + sngDevideLineLength * 2), fntSmall, BrushBlack, strFatModel, enm_Align.Left, enm_Align.Bottom);

                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y + sngDevideLineLength * 3), fntSmallBold, BrushBlack, m_UCOM.GetInterData("right_foot_mbf"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit, calc_y + sngDevideLineLength * 3), fntSmall, BrushBlack, strUnitType, enm_Align.Left, enm_Align.Bottom);
                    strFatModel = strRetComment.Substring(3, 1);
                    strFatModel = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strFatModel));
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit + 7f, calc_y + sngDevideLineLength * 3), fntSmall, BrushBlack, strFatModel, enm_Align.Left, enm_Align.Bottom);

                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y + sngDevideLineLength * 4), fntSmallBold, BrushBlack, m_UCOM.GetInterData("trunk_mbf"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit, calc_y + sngDevideLineLength * 4), fntSmall, BrushBlack, strUnitType, enm_Align.Left, enm_Align.Bottom);
                    strFatModel = strRetComment.Substring(4, 1);
                    strFatModel = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strFatModel));
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngGraphGraduationUnit + 7f, calc_y + sngDevideLineLength * 4), fntSmall, BrushBlack, strFatModel, enm_Align.Left, enm_Align.Bottom);

                    
                    //검사 기록
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the record table: zero on A4 and (4.5, -16.5) on letter.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 4.5f;
                        m_UCOM.sngCurrentY = -16.5f;
                    }

                    // The current row is at y 205.5, and the negative step of -6.6 puts the
                    // previous row above it at 198.9. The columns are right-aligned: date at
                    // 132.5, weight at 152.6, body fat rate at 170.3, muscle at 188.3.
                    sngDevideLineLength = -6.6f;
                    sngGraphGraduationUnit = 205.5f;
                
                    kids_count = 0;
                    // The table shows at most two rows. After the current row kids_count is 1, so
                    // only Rows[0] of the history is drawn, and only when there is at least one
                    // row.
                    int nDataRows = m_UCOM.dtPrevData.Rows.Count;

                    //현재 검사
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(132.5f, sngGraphGraduationUnit + sngDevideLineLength * kids_count), fntSmallBold, BrushBlack, 
                                                   String.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date"))), enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(152.6f, sngGraphGraduationUnit + sngDevideLineLength * kids_count), fntSmallBold, BrushBlack, 
                                                               m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Middle); 
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(170.3f, sngGraphGraduationUnit + sngDevideLineLength * kids_count), fntSmallBold, BrushBlack, 
                                                               m_UCOM.GetInterData("pbf_rate"), enm_Align.Right, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(188.3f, sngGraphGraduationUnit + sngDevideLineLength * kids_count), fntSmallBold, BrushBlack, 
                                                               m_UCOM.GetInterData("muscle_quantity"), enm_Align.Right, enm_Align.Middle); 
                    kids_count++;

                    //이전 검사
                    if(nDataRows > 0)
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(132.5f, sngGraphGraduationUnit + sngDevideLineLength * kids_count), fntSmallBold, BrushBlack, 
                                                       String.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[kids_count - 1]["received_date"].ToString())), enm_Align.Right, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(152.6f, sngGraphGraduationUnit + sngDevideLineLength * kids_count), fntSmallBold, BrushBlack, 
                                                                   m_UCOM.dtPrevData.Rows[kids_count - 1]["weight"].ToString(), enm_Align.Right, enm_Align.Middle); 
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(170.3f, sngGraphGraduationUnit + sngDevideLineLength * kids_count), fntSmallBold, BrushBlack, 
                                                                   m_UCOM.dtPrevData.Rows[kids_count - 1]["pbf_rate"].ToString(), enm_Align.Right, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(188.3f, sngGraphGraduationUnit + sngDevideLineLength * kids_count), fntSmallBold, BrushBlack, 
                                                                   m_UCOM.dtPrevData.Rows[kids_count - 1]["muscle_quantity"].ToString(), enm_Align.Right, enm_Align.Middle); 
                    }


                    //임피던스
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the kids impedance table: (-32, 82) on A4 and (-26, 64) on
                        // letter.
                        m_UCOM.sngCurrentX = -32f;
                        m_UCOM.sngCurrentY = 82f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = -26f;
                        m_UCOM.sngCurrentY = 64f;                        
                    }

                    // The kids table uses a narrower column step of 7. The rule runs from 134 to
                    // 134 + 49 + 5 = 188. Headers are at 153, 160, 167, 175, 182 and 188, and
                    // values at 153, 160, 167, 174, 181 and 188.
                    sngIndexCalc = 7.0f;
                    sngGraphGraduationUnit = 3.5f;
                    calc_x = 134f;
                    calc_y = 172f;

                    // The same marker rule as in the adult table: the fourth character of a code
                    // longer than four characters, used only when it is 1 to 3.
                    strObesity_Name = "*";
                    impedance_set_no = m_UCOM.GetInterData("bca_main_set");
                    if(impedance_set_no.Length > 4)
                    {
                        impedance_set_no = impedance_set_no.Substring(3, 1);

                        if(m_UCOM.CInt(impedance_set_no) > 0 && m_UCOM.CInt(impedance_set_no) <= 3)
                        {
                            strObesity_Name = m_UCOM.fuFormatSetLengthChar(strObesity_Name, m_UCOM.CInt(impedance_set_no), '*', enm_Direction.Left); //문자열 지정한 길이로 만들기
                        }
                        else
                        {
                            strObesity_Name = string.Empty;
                        }
                    }
                    else
                    {
                        strObesity_Name = string.Empty;
                    }

                    if(m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG && m_UCOM.GetInterData("machine_name").Equals("ME"))
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y - 4), fntSmallBold, BrushBlack, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle_XSP970"), enm_Align.Left, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + 32, calc_y - 4), fntSmall, BrushBlack, "( " + m_UCOM.GetInterData("impedance") + "Ω ) " + strObesity_Name, enm_Align.Left, enm_Align.Bottom);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y - 4), fntSmallBold, BrushBlack, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.Left, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + 22, calc_y - 4), fntSmall, BrushBlack, "( " + m_UCOM.GetInterData("impedance") + "Ω ) " + strObesity_Name, enm_Align.Left, enm_Align.Bottom);
                    }

                    // The vertical rule at x 145 runs from y 172 to 172 + 21 + 1 = 194, and the
                    // horizontal rule is at y 175.5.
                    m_UCOM.fuDrawLine(MainGraph, PenBlack, new PointF(calc_x, calc_y + 3.5f), new PointF(calc_x + sngIndexCalc * 7 + 5, calc_y + 3.5f));
                    m_UCOM.fuDrawLine(MainGraph, PenBlack, new PointF(calc_x + 11, calc_y), new PointF(calc_x + 11, calc_y + sngGraphGraduationUnit * 6 + 1));
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x, calc_y), fntSmallRegular, BrushBlack, "Freq.", enm_Align.Left, enm_Align.Bottom);

                    calc_y = calc_y + 5f;
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.Left, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 1), fntSmallRegular, BrushBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.Left, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 2), fntSmallRegular, BrushBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Left, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 3), fntSmallRegular, BrushBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.Left, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 4), fntSmallRegular, BrushBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.Left, enm_Align.Bottom);
                    

                    calc_x = calc_x + 19;
                    calc_y = calc_y -5;
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, "1K", enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 1, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, "5K", enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 2, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, "50K", enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 3 + 1, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, "250K", enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 4 + 1, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, "550K", enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 5, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, "1M", enm_Align.Center, enm_Align.Bottom);
                    

                    calc_y = calc_y + 5f;
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_hand_impedance_1k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 1, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 2, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 3, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 4, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_hand_impedance_550k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 5, calc_y + sngGraphGraduationUnit * 0), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_hand_impedance_1m"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 1), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_hand_impedance_1k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 1, calc_y + sngGraphGraduationUnit * 1), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 2, calc_y + sngGraphGraduationUnit * 1), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 3, calc_y + sngGraphGraduationUnit * 1), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 4, calc_y + sngGraphGraduationUnit * 1), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_hand_impedance_550k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 5, calc_y + sngGraphGraduationUnit * 1), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_hand_impedance_1m"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 2), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("trunk_impedance_1k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 1, calc_y + sngGraphGraduationUnit * 2), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 2, calc_y + sngGraphGraduationUnit * 2), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 3, calc_y + sngGraphGraduationUnit * 2), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 4, calc_y + sngGraphGraduationUnit * 2), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 5, calc_y + sngGraphGraduationUnit * 2), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("trunk_impedance_1m"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 3), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_foot_impedance_1k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 1, calc_y + sngGraphGraduationUnit * 3), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 2, calc_y + sngGraphGraduationUnit * 3), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 3, calc_y + sngGraphGraduationUnit * 3), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 4, calc_y + sngGraphGraduationUnit * 3), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_foot_impedance_550k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 5, calc_y + sngGraphGraduationUnit * 3), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("right_foot_impedance_1m"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 0, calc_y + sngGraphGraduationUnit * 4), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_foot_impedance_1k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 1, calc_y + sngGraphGraduationUnit * 4), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 2, calc_y + sngGraphGraduationUnit * 4), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 3, calc_y + sngGraphGraduationUnit * 4), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 4, calc_y + sngGraphGraduationUnit * 4), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_foot_impedance_550k"), enm_Align.Center, enm_Align.Bottom);
                    m_UCOM.fuDrawTxtData(MainGraph, new PointF(calc_x + sngIndexCalc * 5, calc_y + sngGraphGraduationUnit * 4), fntSmallRegular, BrushBlack, m_UCOM.GetInterData("left_foot_impedance_1m"), enm_Align.Center, enm_Align.Bottom);


                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the kids QR code: zero on A4 and (5, -14) on letter.
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 5;
                        m_UCOM.sngCurrentY = -14f;
                    }

                    //QR코드
                    m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_KgLb("ME", strTempQRFilePath);

                    // The same placeholder-then-file pattern as in the adult layout. Nothing is
                    // drawn when the generated file is missing.
                    Bitmap ImageQR = new Bitmap(1, 1);
                    try
                    {
                        ImageQR.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if(File.Exists(strTempQRFilePath))
                        {
                            ImageQR = new Bitmap(strTempQRFilePath);

                            using(PictureBox pictureBoxQR = new PictureBox())
                            {
                                int nWidth = 27;
                                int nHeight = 27;

                                pictureBoxQR.SizeMode = PictureBoxSizeMode.StretchImage;
                                pictureBoxQR.Size     = new Size(nWidth, nHeight);
                                pictureBoxQR.Image    = ImageQR;

                                // Drawn 27x27 at (166, 244) on A4 and at (171, 230) on letter. The
                                // qrcode_help_up text wraps within a 52-wide area at (157, 275),
                                // which the offsets do not move.
                                MainGraph.DrawImage(pictureBoxQR.Image, 166 + m_UCOM.sngCurrentX, 244 + m_UCOM.sngCurrentY, nWidth, nHeight);

                                //사용법 문구
                                string strTempCommentQRKids = m_LANG.GetMsgValue("MSGBOX", "qrcode_help_up");
                                m_UCOM.fuDrawTxtData_Area(MainGraph, new PointF(157f, 275f), fntSmallRegular, BrushBlack, strTempCommentQRKids, 52f);
                            }
                        }
                    }
                    finally
                    {
                        ImageQR.Dispose();
                    }

                    //DEX/BMR모드에 따른 출력
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offset for the kids footer: zero on A4 and (0, -16) on letter.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -16f;
                    }

                    //DEX 모드 SLM, BMR 모드에 따른 문구 처리방식...
                    strRetComment = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));
                    impedance_set_no = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xsp970");

                    // The mode text is at (187, 288) on both paper sizes. The impedance footnote,
                    // wrapped to 120 wide at (11, 288), appears only on A4.
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.fuDrawTxtData_Area(MainGraph, new PointF(11, 288), fntSmallSmall, BrushBlack, impedance_set_no, 120);
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(187, 288), fntSmallSmall, BrushBlack, strRetComment, enm_Align.Left, enm_Align.Bottom);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(MainGraph, new PointF(187, 288), fntSmallSmall, BrushBlack, strRetComment, enm_Align.Left, enm_Align.Bottom);
                    }

                    //추가분석
                    #region 인바디 검사 결과표 - 키즈형
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Both paper sizes zero the offsets before the growth chart block.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }

                    // Three 1x1 placeholders and three empty paths. The paths are filled by
                    // GetKikoResultSheet, and each bitmap is replaced only when its path exists.
                    Bitmap ImageLogoKidsMyo2010_Male   = new Bitmap(1, 1);
                    Bitmap ImageLogoKidsMyo2010_Female = new Bitmap(1, 1);
                    Bitmap ImageLogoKidsPbf2010        = new Bitmap(1, 1);
                    string impedance_set_no_Male       = string.Empty;
                    string impedance_set_no_Female     = string.Empty;
                    string impedance_set_no_Pbf        = string.Empty;
                    // kids_count is reused to hold man_age as an integer. The growth charts and
                    // dots are drawn only when that age is under 18.
                    kids_count                         = m_UCOM.CInt(m_UCOM.GetInterData("man_age"));
                    // GetKikoResultSheet gets sex and bIsReal and returns the three chart image
                    // paths by ref.
                    if(kids_count < 18)
                    {
                        //성장 도표
                        m_UCOM.GetKikoResultSheet(m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                   bIsReal, 
                                                   ref impedance_set_no_Male,
                                                   ref impedance_set_no_Female,
                                                   ref impedance_set_no_Pbf);

                        //신장 도표
                        if(m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0f;
                            m_UCOM.sngCurrentY = 0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0f;
                            // Offset for the first chart: zero on A4 and (0, -1) on letter.
                            m_UCOM.sngCurrentY = -1f;
                        }
                        try
                        {
                            // The first chart is drawn as 80 x 67.7 at (14.5 + X, 55 + Y), so on
                            // letter it moves to y 54. The PictureBox size 487x337 does not affect
                            // DrawImage. The finally block disposes the last bitmap held.
                            ImageLogoKidsMyo2010_Male.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                            if(File.Exists(impedance_set_no_Male))
                            {
                                ImageLogoKidsMyo2010_Male = new Bitmap(impedance_set_no_Male);
                                using(PictureBox PictureBox_Myo = new PictureBox())
                                {
                                    PictureBox_Myo.SizeMode = PictureBoxSizeMode.StretchImage;
                                    PictureBox_Myo.Size     = new Size(487, 337);
                                    PictureBox_Myo.Image    = ImageLogoKidsMyo2010_Male;
                                    MainGraph.DrawImage(PictureBox_Myo.Image, 14.5f + m_UCOM.sngCurrentX, 55f + m_UCOM.sngCurrentY, 80f, 67.7f); 
                                }
                            }
                        }
                        finally
                        {
                            ImageLogoKidsMyo2010_Male.Dispose();
                        }


                        //체중 도표
                        if(m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0f;
                            m_UCOM.sngCurrentY = 0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0f;
                            m_UCOM.sngCurrentY = -8f;
                        }
                        try
                        {
                            ImageLogoKidsMyo2010_Female.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                            if(File.Exists(impedance_set_no_Female))
                            {
                                ImageLogoKidsMyo2010_Female = new Bitmap(impedance_set_no_Female);
                                using(PictureBox PictureBox_Myo = new PictureBox())
                                {
                                    PictureBox_Myo.SizeMode = PictureBoxSizeMode.StretchImage;
                                    PictureBox_Myo.Size     = new Size(487, 337);
                                    PictureBox_Myo.Image    = ImageLogoKidsMyo2010_Female;
                                    // The second chart has the same size at y 144 + Y, which is
                                    // 144 on A4 and 136 on letter.
                                    MainGraph.DrawImage(PictureBox_Myo.Image, 14.5f + m_UCOM.sngCurrentX, 144f + m_UCOM.sngCurrentY, 80f, 67.7f); 
                                }
                            }
                        }
                        finally
                        {
                            ImageLogoKidsMyo2010_Female.Dispose();
                        }


                        //백분위 분석표
                        if(m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0f;
                            m_UCOM.sngCurrentY = 0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0f;
                            m_UCOM.sngCurrentY = -17f;
                        }
                        try
                        {
                            ImageLogoKidsPbf2010.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                            if(File.Exists(impedance_set_no_Pbf))
                            {
                                ImageLogoKidsPbf2010 = new Bitmap(impedance_set_no_Pbf);
                                using(PictureBox PictureBox_Pbf = new PictureBox())
                                {
                                    PictureBox_Pbf.SizeMode = PictureBoxSizeMode.StretchImage;
                                    PictureBox_Pbf.Size     = new Size(448, 185);
                                    PictureBox_Pbf.Image    = ImageLogoKidsPbf2010;
                                    // The third chart is 81.45 x 33.63 at (14 + X, 229 + Y), which
                                    // is y 229 on A4 and 212 on letter.
                                    MainGraph.DrawImage(PictureBox_Pbf.Image, 14f + m_UCOM.sngCurrentX, 229f + m_UCOM.sngCurrentY, 81.45f, 33.63f);
                                }
                            }
                        }
                        finally
                        {
                            ImageLogoKidsPbf2010.Dispose();
                        }
                    }

                    //신장, 몸무게
                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }

                    // Inputs for the growth dots. calc_weight holds the height and
                    // graph_obesity_grade_low holds the weight, both read as they are received.
                    graph_sfm_grade_low     = 0.0f;
                    calc_weight             = m_UCOM.CSng(m_UCOM.GetInterData("height")); //받은값
                    graph_obesity_grade_low = m_UCOM.CSng(m_UCOM.GetInterData("weight")); //받은값
                    // Unit mode 1 converts inches to centimetres (× 2.54) and pounds to kilograms
                    // (÷ 2.204623), so the chart formulas always see metric values. Example: 55 in
                    // becomes 139.7 cm, and 77 lb becomes about 34.93 kg.
                    if (m_UCOM.gnu_SYS_UnitMode == 1)
                    {
                        calc_weight = m_UCOM.CSng(m_UCOM.GetInterData("height")) * 2.54f;
                        graph_obesity_grade_low = m_UCOM.CSng(m_UCOM.GetInterData("weight")) / 2.204623f;
                    }

                    graph_sfm_grade_high = 0f;

                    if(kids_count < 18)
                    {
                        // Korean height chart: x = 17 + 4.1 × age and y = 119.4 − 0.56 × (height −
                        // 70). Age is raised to at least 1 and height held between 75 and 185.
                        // Example: age 10 and 140 cm give x 58 and y 119.4 − 39.2 = 80.2.
                        if(m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            calc_x = 17f;
                            calc_y = 119.4f;
                            sngIndexCalc = 4.1f; //나이 간격
                            graph_sfm_grade_top = 0.56f; //신장 간격
                            graph_sfm_grade_high = 0f;
                            graph_sfm_grade_low = 70f;

                            if(kids_count < 1) kids_count = 1;
                            if(calc_weight < 75) calc_weight = 75f;
                            if(calc_weight > 185) calc_weight = 185f;  
                        }
                        else
                        {
                            // Other languages: x = 18.4 + 4.44 × (age − 3) and y = 118.3 − 0.56 ×
                            // (height − 85). Age is raised to at least 5 and height held between
                            // 90 and 195. Example: age 10 and 140 cm give x 49.48 and y 87.5.
                            calc_x = 18.4f;
                            calc_y = 118.3f;
                            sngIndexCalc = 4.44f;
                            graph_sfm_grade_top = 0.56f;
                            graph_sfm_grade_high = 3;

                            graph_sfm_grade_low = 85f;

                            if(kids_count < 5) kids_count = 5;
                            if(calc_weight < 90) calc_weight = 90f;
                            if(calc_weight > 195) calc_weight = 195f;
                        }

                        // Each dot is a 1.5 x 1.5 circle passed to fuDrawCircle with true. The
                        // chart point is computed from the values above, not from the offsets.
                        float calc_dotSize  = 1.5f;
                        PointF ptHeightWeightGraphBar = new PointF(0, 0);

                        if(m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0f;
                            m_UCOM.sngCurrentY = 0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0f;
                            m_UCOM.sngCurrentY = -1f;
                        }

                        //신장
                        ptHeightWeightGraphBar = new PointF(calc_x + sngIndexCalc * (kids_count - graph_sfm_grade_high), calc_y - graph_sfm_grade_top * (calc_weight - graph_sfm_grade_low));
                        // The height dot is drawn at the point computed from age and height. The
                        // age clamp changes kids_count itself, so the weight dot below uses the
                        // adjusted age.
                        m_UCOM.fuDrawCircle(MainGraph, BrushBlack, new SizeF(calc_dotSize, calc_dotSize), ptHeightWeightGraphBar, true);


                        if(m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            // Korean weight chart: x = 17 + 4.1 × age and y = 208.5 − 0.717 ×
                            // weight, with weight held between 0 and 90. Example: age 10 and 35 kg
                            // give y 208.5 − 25.095 = 183.405.
                            calc_x = 17f;
                            calc_y = 208.5f;
                            sngIndexCalc = 4.1f; //나이 간격
                            graph_sfm_grade_top = 0.717f; //체중 간격
                            graph_sfm_grade_high = 0f;
                            graph_sfm_grade_low = 0f;

                            if(graph_obesity_grade_low < 0)                               
                                graph_obesity_grade_low = 0f;
                            if(graph_obesity_grade_low > 90)
                                graph_obesity_grade_low = 90f;
                        }
                        else
                        {
                            // Other languages: x = 18.5 + 4.435 × (age − 3) and y = 208.1 − 0.655
                            // × (weight − 10), with weight held between 15 and 105. Example: age
                            // 10 and 35 kg give x 49.545 and y 191.725.
                            calc_x = 18.5f;
                            calc_y = 208.1f;
                            sngIndexCalc = 4.435f;
                            graph_sfm_grade_top = 0.655f;
                            graph_sfm_grade_high = 3;
                            graph_sfm_grade_low = 10f;
                            if(graph_obesity_grade_low < 15) graph_obesity_grade_low = 15f;
                            if(graph_obesity_grade_low > 105) graph_obesity_grade_low = 105f;
                        }

                        if(m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0f;
                            m_UCOM.sngCurrentY = 0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0f;
                            m_UCOM.sngCurrentY = -8f;
                        }
                        //체중
                        ptHeightWeightGraphBar = new PointF(calc_x + sngIndexCalc * (kids_count - graph_sfm_grade_high), calc_y - graph_sfm_grade_top * (graph_obesity_grade_low - graph_sfm_grade_low));
                        // The weight dot is drawn on the second chart. The letter offset set just
                        // before it is not added to this point.
                        m_UCOM.fuDrawCircle(MainGraph, BrushBlack, new SizeF(calc_dotSize, calc_dotSize), ptHeightWeightGraphBar, true);



                        if(m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0f;
                            m_UCOM.sngCurrentY = 0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0f;
                            m_UCOM.sngCurrentY = -17f;
                        }
                        // Kiko_Height_Weight_Graph_Draw gets the language table, graphics and
                        // brush after the offsets are set to zero on A4 and (0, -17) on letter.
                        m_UCOM.Kiko_Height_Weight_Graph_Draw(m_LANG, MainGraph, BrushBlack);
                    }

                    if(m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offsets return to zero at the end of the kids layout, so later readers
                        // of m_UCOM see no leftover shift.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }

                    #endregion
                    #endregion
                }
                // Reached only when no exception escaped to the outer handler. The history-graph
                // block's own catch does not prevent this.
                bRethValue = true;
            }
            catch(Exception ex)
            {
                // The exception is logged under "GetPrintInterfaceData" and the method reports
                // false. The finally block still runs.
                m_UCOM.fuSaveLog("GetPrintInterfaceData", ex);
                bRethValue = false;
            }
            finally
            {
                // Each drawing object is disposed only if fuIsAssigned reports it was set, so a
                // failure before the background load does not dispose objects that were never
                // created.
                if(m_UCOM.fuIsAssigned(TempMainGraph))
                {
                    TempMainGraph.Dispose();
                }
                if(m_UCOM.fuIsAssigned(MainGraph))
                {
                    MainGraph.Dispose();
                }
                if(m_UCOM.fuIsAssigned(ScreenMeta))
                {
                    ScreenMeta.Dispose();
                }
                if(m_UCOM.fuIsAssigned(pictureBox))
                {
                    pictureBox.Dispose();
                }

                // For real output, imgMain is always reloaded from print.wmf under gsu_App_Path,
                // replacing whatever the background loader returned. This happens whether drawing
                // succeeded or not.
                if(bIsReal) imgMain = Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf");
            }
            // Returns true only when both layout drawing and background loading finished without
            // reaching the outer catch.
            return bRethValue;
        }
        #endregion
    }
}
