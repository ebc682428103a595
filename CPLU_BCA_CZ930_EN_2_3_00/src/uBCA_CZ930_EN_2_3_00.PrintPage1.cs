/*
 * Draws the first page of a measurement result sheet: text, bar graphs, scale marks, tables,
 * images and a QR code go onto the Graphics object that m_UCOM.GetPrintInterfaceBackground
 * prepares from the page-one background names. Measured values come from m_UCOM.GetInterData keys,
 * and the history graph also reads the rows of m_UCOM.dtPrevData. Each value is placed at fixed
 * page coordinates, and the shared offsets m_UCOM.sngCurrentX and sngCurrentY are set again before
 * each section. Drawing runs only when the flag derived from kiko_kids_state_ext is false;
 * otherwise the method just returns true. An exception is logged and turns the result to false,
 * and the finally block disposes the graphics objects and, when bIsReal is true, reloads imgMain
 * from print.wmf.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZENNENIX;
using TALVITEC;

namespace CPLU_BCA_CZ930_EN_2_3_00
{
    public partial class uBCA_CZ930_EN_2_3_00 : CPLI_DEVICE.iDEVICE
    {
        #region 함수 처리

        /// <summary>
        /// 인바디 실행결과 출력 처리
        /// </summary>
        /// <param name="bIsReal">True:미리보기 이미지, False:실제 출력 이미지</param>
        /// <param name="imgMain">wmf이미지</param>
        /// <returns>결과 Flag를 Return 한다.</returns>
        public bool GetPrintInterfaceData_Page1(bool bIsReal, int nStudy, ref Image imgMain, string strTempQRFilePath)
        {
            #region 선언부
            // Result flag. It is set to true only after the whole drawing block finishes and back
            // to false in the catch, so a false return means an exception was logged, including
            // the one thrown when the background cannot be loaded.
            bool bRtnFlag = false;

            #region 공통 함수에 사용되는 변수
            /// 그라프 width 처리
            float sngGraphWidthStart = 0f;
            // Bar thickness for the WHR level, VFA and WHR graphs. Once set to 1.5 it is not
            // reset, and the history bars in the PQL section reuse it, so changing it in the waist
            // section also changes those bars.
            float sngGraphWidthLineThickness = 0f;

            /// 정상범위 탕감 Line 처리
            string strGraphPercent = string.Empty;

            /// 조절 목표량 & MVF & MBF & MSF Graph 값 설정용
            float sngControlTargetGraphLowWidth = 0f, sngControlTargetGraphTotalWidth = 0f;
            #endregion

            /// 기본 Object 선언
            PointF pstart = new PointF(0, 0);
            // gp1 and gp2 start as null and are filled through ref by the background helper. All
            // drawing in this method goes to gp2. Both are disposed in finally only when
            // fuIsAssigned reports them set, which covers a failure before the helper ran.
            Graphics gp1 = null;
            Graphics gp2 = null;
            // Filled through ref by the background helper together with IMp and imgMain. It is
            // disposed in finally, before imgMain is reloaded from disk when bIsReal is true.
            Metafile enhMetaFile = null;

            /// 배경용 이미지 Metafile 처리용 IntPtr 선언
            IntPtr IMp = new IntPtr();
            // Disposed in finally through the same fuIsAssigned check as the graphics objects.
            PictureBox picMonitor = new PictureBox();

            /// 프린트 처리시 사용하는 Font 선언
            Font FT1 = new Font(m_UCOM.gs_FontName, 9, FontStyle.Bold);
            // Font roles on this page: FT1 (bold 9) for measured values and titles, FT2 (regular
            // 9) for ranges and units, ft3 (8) for the impedance tables and QR help, ft4 (7) for
            // history dates, bar labels and footer texts, ft5 (6) for unit tags and range labels.
            Font FT2 = new Font(m_UCOM.gs_FontName, 9, FontStyle.Regular);
            Font ft3 = new Font(m_UCOM.gs_FontName, 8, FontStyle.Regular);
            Font ft4 = new Font(m_UCOM.gs_FontName, 7, FontStyle.Regular);
            Font ft5 = new Font(m_UCOM.gs_FontName, 6, FontStyle.Regular);

            /// Grid 구분용 처리
            SolidBrush sbTemp = new SolidBrush(Color.DarkGray);

            /// 그래프들중에 맨끝에 (%) 단위 표시를 하기 때문에 그래프 시작 위치를 임시로 저장해둔다.
            float sngTempGraphStart = 0f;

            /// 임시 문자열
            string strTempString = string.Empty;

            // ---------------------------------------------
            // 2012-11-19 2ch 측정여부에 따른 그래프 위치 분리
            string strProtocol = string.Empty, strProtocolKikoBodyState = string.Empty;
            // Result of the protocol lookup. When it is true the whole drawing block is skipped,
            // yet the method still reaches the line that sets the result to true, and only the
            // finally block acts on the images.
            bool bKidsStateExt = false;
            #endregion

            // An exception anywhere in the body lands in the catch below, where it is logged and
            // turned into a false result. This includes the ArgumentException raised for a failed
            // background.
            try
            {
                /// 처리시 공통으로 사용하는 맨처음 시작 X,Y 좌표는 항상 0으로 시작처리함.
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                // ---------------------------------------------
                // 2012-11-19 2ch 측정여부에 따른 그래프 위치 분리
                strProtocol = m_UCOM.GetInterData("kiko_kids_state_ext");
                // The raw kiko_kids_state_ext value is mapped to a result-sheet state by m_UCOM
                // and then converted with CBool. Only a false result selects the page drawn below.
                strProtocolKikoBodyState = m_UCOM.GetProtocolKikoBodyResultSheetState(strProtocol);
                bKidsStateExt = m_UCOM.CBool(strProtocolKikoBodyState);
                // Runs with the same flag before any graph geometry field of m_UCOM is read in the
                // sections below. Keep it ahead of the graph sections.
                GetGraphDivideData(bKidsStateExt);

                // ---------------------------------------------
                // 공통 Background 이미지 출력 처리
                // 2013-08-02 공통 백그라운드 함수로 옮김
                if (bKidsStateExt == false)
                {
                    // Passes bIsReal and the color, black and preview background names for page
                    // one. Through ref it hands back the handle, both Graphics objects, the
                    // metafile and imgMain. A false return aborts the page before anything is
                    // drawn.
                    bRtnFlag = m_UCOM.GetPrintInterfaceBackground(bIsReal
                                                                        , sPrintColorPage1
                                                                        , sPrintBlackPage1
                                                                        , sPrintPreviewPage1
                                                                        , ref IMp
                                                                        , ref gp1
                                                                        , ref gp2
                                                                        , ref enhMetaFile
                                                                        , ref imgMain);

                    // Only the boolean result is checked here. gp2 is used unchecked from this
                    // point on, so it must be set whenever the helper returns true.
                    if (bRtnFlag == false)
                    {
                        // The catch below turns this into a logged failure, so the caller sees
                        // false and nothing is drawn on an unprepared gp2.
                        throw new ArgumentException("background image load error");
                    }

                    // A 1x1 placeholder that carries the print resolution. When the logo file
                    // exists it is replaced by the file bitmap. When the file does not exist, the
                    // placeholder itself is stretched into the logo box, so a missing logo does
                    // not raise an error.
                    Bitmap objImg = new Bitmap(1, 1);
                    try
                    {
                        /// Logo Image 처리
                        objImg.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                        // Only an existing file is opened, so a missing logo path does not throw
                        // at this point.
                        if (File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            objImg = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }

                        // The PictureBox only holds the image. The scaling is done by DrawImage,
                        // which stretches the image into a 51 by 12 box at (146, 20.5) in gp2
                        // units. The box is disposed when the using block ends.
                        using (PictureBox picTemp = new PictureBox())
                        {
                            int nSizeW = 51;
                            int nSizeH = 12;
                            picTemp.SizeMode = PictureBoxSizeMode.StretchImage;
                            picTemp.Size = new Size(nSizeW, nSizeH);
                            picTemp.Image = objImg;
                            // The logo is drawn straight into gp2, the same surface as every later
                            // text, and nothing is drawn onto gp1 in this method.
                            gp2.DrawImage(picTemp.Image, 146, 20.5f, nSizeW, nSizeH);
                        }
                    }
                    finally
                    {
                        // Disposes whichever bitmap objImg holds at this point, either the loaded
                        // logo or the placeholder. This runs after DrawImage has finished with it.
                        objImg.Dispose();
                    }

                    /// 출력용 객체 생성 처리( Brush Color는 검은색으로 처리함.)
                    SolidBrush SBrushDraw = new SolidBrush(Color.Black);
                    // Thin black pen used for the rule lines of the impedance, reactance and phase
                    // tables further down. The brush doubles as the text color for every value on
                    // the page.
                    Pen LinePen = new Pen(SBrushDraw, 0.01f);

                    /// 공통 변수 초기화 처리
                    m_UCOM.sngCurrentX = 0f;
                    // Reset before the header section. Each later section sets these shared
                    // offsets again before it draws.
                    m_UCOM.sngCurrentY = 00f;

                    #region Step 3 : 출력 처리

                    #region 상단 헤더 설정
                    // 요청일자
                    m_UCOM.fuDrawTxtData(gp2, new PointF(27.8f, 15.4f), FT1, SBrushDraw, m_UCOM.GetInterData("received_date"), enm_Align.Left, enm_Align.VCenter);

                    // ID번호
                    m_UCOM.fuDrawTxtData(gp2, new PointF(19, 09.7f), FT1, SBrushDraw, m_UCOM.GetInterData("id_number"), enm_Align.Left, enm_Align.VCenter);

                    // 이름
                    m_UCOM.fuDrawTxtData(gp2, new PointF(90, 09.7f), FT1, SBrushDraw, m_UCOM.GetInterData("mname"), enm_Align.Left, enm_Align.VCenter);

                    // 신장
                    m_UCOM.fuDrawTxtData(gp2, new PointF(96.5f, 15.4f), FT1, SBrushDraw, m_UCOM.GetInterData("height"), enm_Align.Center, enm_Align.VCenter);

                    // 나이
                    m_UCOM.fuDrawTxtData(gp2, new PointF(157.1f, 15.4f), FT1, SBrushDraw, m_UCOM.GetInterData("age"), enm_Align.Center, enm_Align.VCenter);

                    // 체중
                    m_UCOM.fuDrawTxtData(gp2, new PointF(129.6f, 15.4f), FT1, SBrushDraw, m_UCOM.GetInterData("weight"), enm_Align.Center, enm_Align.VCenter);

                    // 성별
                    m_UCOM.fuDrawTxtData(gp2, new PointF(184, 15.4f), FT1, SBrushDraw, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.Left, enm_Align.VCenter);

                    // [CONTACT]가 아닌경우에만 표시합니다.
                    if (!m_UCOM.GetInterData("used_program").Equals("CONTACT"))
                    {
                        // The program name is printed in the top-left corner at (11, 3) unless
                        // used_program is exactly "CONTACT". String.Equals is case-sensitive, so
                        // "contact" in any other casing is still printed.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(11f, 2f + 1f), FT1, SBrushDraw, m_UCOM.GetInterData("used_program"), enm_Align.Left, enm_Align.VCenter);
                    }
                    #endregion

                    #region 결과 결과 표시
                    /// sngCurrentGridX,sngCurrentGridY는 각 구분용 라인의 기본 시작 위치를 선언하기 위해서 사용하는 Offset 처리임.
                    m_UCOM.sngCurrentX = 00f;

                    // The result grid adds sngCurrentX and sngCurrentY to each coordinate
                    // explicitly, so this -0.7 moves all grid texts up together. Tune it here
                    // instead of in each call.
                    m_UCOM.sngCurrentY = -0.7f;

                    /// 상단 측정결과 Print 용 처리
                    float sngStartStudyX = 59.0f;       // 그라프 구분용 Offset
                    // Column spacing 59 and row spacing 7.7. Column 0 holds up to six rows (weight
                    // to total water) and column 1 up to five (standard weight to extracellular
                    // water).
                    float sngStartStudyY = 07.7f;       // 그라프 구분용 Offset

                    // A cell sits at x = 43 + 59 * column and y = 54 + 7.7 * row + sngCurrentY.
                    // For example, body fat mass in column 1, row 1 lands at x = 102 and y = 54 +
                    // 7.7 - 0.7 = 61.0.
                    float sngStartX = 43.0f;            // 그라프 구분용 Offset
                    // Changing this base moves the whole grid vertically. The figure-side and
                    // summary values further down use their own anchors and do not follow it.
                    float sngStartY = 54.0f;            // 그라프 구분용 Offset

                    // 체중
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // Each measured value is right-aligned at the cell x, and its range is
                        // left-aligned two units further right, so the number and the bracket meet
                        // at a fixed column whatever their lengths. The weight range is written as
                        // "[low~top]" without the spaces the other rows use.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 0 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 0 + m_UCOM.sngCurrentY), FT1, SBrushDraw, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.VCenter);
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 0 + 2 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 0 + m_UCOM.sngCurrentY), FT2, SBrushDraw, "[" + m_UCOM.GetInterData("weight_low_limit") + "~" + m_UCOM.GetInterData("weight_top_limit") + "]", enm_Align.Left, enm_Align.VCenter);
                    }

                    // 표준 체중
                    if (m_UCOM.CSng(m_UCOM.GetInterData("std_weight")) > 0)
                    {
                        // Standard weight occupies column 1, row 0, and unlike the other cells it
                        // prints no range bracket.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 1 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 0 + m_UCOM.sngCurrentY), FT1, SBrushDraw, m_UCOM.GetInterData("std_weight"), enm_Align.Right, enm_Align.VCenter);
                    }

                    // 제지방량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) > 0)
                    {
                        // Row 1 of column 0. The range comes from lbm_low_limit and lbm_top_limit,
                        // which are printed as stored text without numeric conversion.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 0 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 1 + m_UCOM.sngCurrentY), FT1, SBrushDraw, m_UCOM.GetInterData("lbm_quantity"), enm_Align.Right, enm_Align.VCenter);
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 0 + 2 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 1 + m_UCOM.sngCurrentY), FT2, SBrushDraw, "[" + m_UCOM.GetInterData("lbm_low_limit") + " ~ " + m_UCOM.GetInterData("lbm_top_limit") + "]", enm_Align.Left, enm_Align.VCenter);
                    }

                    // 골격근량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        // This row uses the bone_slim keys. The same bone_slim value also drives
                        // the SMM bar and its scale further down, so all three appear or disappear
                        // together.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 0 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 2 + m_UCOM.sngCurrentY), FT1, SBrushDraw, m_UCOM.GetInterData("bone_slim"), enm_Align.Right, enm_Align.VCenter);
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 0 + 2 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 2 + m_UCOM.sngCurrentY), FT2, SBrushDraw, "[" + m_UCOM.GetInterData("bone_slim_low") + " ~ " + m_UCOM.GetInterData("bone_slim_top") + "]", enm_Align.Left, enm_Align.VCenter);
                    }

                    // 0.0 이면 출력 되지 않도록 처리.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mineral_quantity")) > 0)
                    {
                        // Each grid cell has the same guard: when CSng of the value is not above
                        // zero, both the number and its range stay blank, so a range is never
                        // printed without its value.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 0 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 3 + m_UCOM.sngCurrentY), FT1, SBrushDraw, m_UCOM.GetInterData("mineral_quantity"), enm_Align.Right, enm_Align.VCenter);
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 0 + 2 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 3 + m_UCOM.sngCurrentY), FT2, SBrushDraw, "[" + m_UCOM.GetInterData("mineral_low_limit") + " ~ " + m_UCOM.GetInterData("mineral_top_limit") + "]", enm_Align.Left, enm_Align.VCenter);
                    }

                    // 0.0 이면 출력 되지 않도록 처리.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")) > 0)
                    {
                        // 세포내수분
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 0 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 4 + m_UCOM.sngCurrentY), FT1, SBrushDraw, m_UCOM.GetInterData("bcm_in_water"), enm_Align.Right, enm_Align.VCenter);
                        // The intracellular row is gated on bcm_in_water but takes its range from
                        // the icw_low and icw_top keys. If either set of keys is renamed, the
                        // other must be kept in step.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 0 + 2 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 4 + m_UCOM.sngCurrentY), FT2, SBrushDraw, "[" + m_UCOM.GetInterData("icw_low") + " ~ " + m_UCOM.GetInterData("icw_top") + "]", enm_Align.Left, enm_Align.VCenter);
                    }

                    // 0.0 이면 출력 되지 않도록 처리.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                    {
                        // 체수분량
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 0 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 5 + m_UCOM.sngCurrentY), FT1, SBrushDraw, m_UCOM.GetInterData("tbw_quantity"), enm_Align.Right, enm_Align.VCenter);
                        // Last row of column 0, at y = 54 + 7.7 * 5 - 0.7 = 91.8.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 0 + 2 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 5 + m_UCOM.sngCurrentY), FT2, SBrushDraw, "[" + m_UCOM.GetInterData("tbw_low_limit") + " ~ " + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.Left, enm_Align.VCenter);
                    }

                    // 0.0 이면 출력 되지 않도록 처리.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        // 체지방량
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 1 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 1 + m_UCOM.sngCurrentY), FT1, SBrushDraw, m_UCOM.GetInterData("mbf_quantity"), enm_Align.Right, enm_Align.VCenter);
                        // Column 1 starts at x = 43 + 59 = 102, with its ranges at 104. Rows 1 to
                        // 4 of that column hold body fat, muscle, protein and extracellular
                        // values.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 1 + 2 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 1 + m_UCOM.sngCurrentY), FT2, SBrushDraw, "[" + m_UCOM.GetInterData("mbf_low_limit") + " ~ " + m_UCOM.GetInterData("mbf_top_limit") + "]", enm_Align.Left, enm_Align.VCenter);
                    }

                    // 0.0 이면 출력 되지 않도록 처리.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        // 근육량
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 1 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 2 + m_UCOM.sngCurrentY), FT1, SBrushDraw, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Right, enm_Align.VCenter);
                        // The muscle_quantity shown here is the same value plotted as the SLM bar
                        // and as the middle control-target bar below.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 1 + 2 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 2 + m_UCOM.sngCurrentY), FT2, SBrushDraw, "[" + m_UCOM.GetInterData("muscle_low_limit") + " ~ " + m_UCOM.GetInterData("muscle_top_limit") + "]", enm_Align.Left, enm_Align.VCenter);
                    }

                    // 0.0 이면 출력 되지 않도록 처리.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("protein_quantity")) > 0)
                    {
                        // 단백질
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 1 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 3 + m_UCOM.sngCurrentY), FT1, SBrushDraw, m_UCOM.GetInterData("protein_quantity"), enm_Align.Right, enm_Align.VCenter);
                        // Protein sits in column 1, row 3, at y = 54 + 23.1 - 0.7 = 76.4.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 1 + 2 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 3 + m_UCOM.sngCurrentY), FT2, SBrushDraw, "[" + m_UCOM.GetInterData("protein_low_limit") + " ~ " + m_UCOM.GetInterData("protein_top_limit") + "]", enm_Align.Left, enm_Align.VCenter);
                    }

                    // 0.0 이면 출력 되지 않도록 처리.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")) > 0)
                    {
                        // 세포외수분
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 1 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 4 + m_UCOM.sngCurrentY), FT1, SBrushDraw, m_UCOM.GetInterData("bcm_out_water"), enm_Align.Right, enm_Align.VCenter);
                        // Like the intracellular row, the extracellular row is gated on
                        // bcm_out_water but takes its range from the ecw_low and ecw_top keys.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartX + sngStartStudyX * 1 + 2 + m_UCOM.sngCurrentX, sngStartY + sngStartStudyY * 4 + m_UCOM.sngCurrentY), FT2, SBrushDraw, "[" + m_UCOM.GetInterData("ecw_low") + " ~ " + m_UCOM.GetInterData("ecw_top") + "]", enm_Align.Left, enm_Align.VCenter);
                    }

                    #endregion

                    #region 하단 Graph 표시
                    /// 그라프 Width 처리
                    m_UCOM.sngCurrentX = 0f;
                    // Set before the lower graphs. The graph calls below do not add these offsets
                    // in their arguments, so any effect they have comes from how the m_UCOM
                    // drawing helpers use them.
                    m_UCOM.sngCurrentY = -10.6f;

                    // The five bars share one x range, from sngGRAPH_START_POINT to
                    // sngGRAPH_TOTAL_WIDTH. They sit at y = 127.8 + 7.2 * k: 127.8 (weight), 135.0
                    // (BMI), 142.2 (PBF), 149.4 (SLM) and 156.6 (SMM).
                    sngGraphWidthStart = 127.8f;
                    // Used as the vertical step between bar rows and multiplied by the row index
                    // in each call below, not as a width.
                    sngControlTargetGraphLowWidth = 7.2f;
                    // Passed both as the bar thickness to fuDrawLineData and as the divider
                    // thickness to fuDrawDevideLine. It is set to 1.5 again before the
                    // control-target bars.
                    sngControlTargetGraphTotalWidth = 1.5f;

                    // 체중
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // Draws the weight bar on the row at y 127.8, with its length given by the
                        // precomputed inter_GraphWeightPercent value and the raw weight text as
                        // its label. Unlike the VFA and WHR bars later, the percent is not
                        // computed here.
                        m_UCOM.fuDrawLineData(gp2
                                                , FT1
                                                , SBrushDraw
                                                , new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngGraphWidthStart + sngControlTargetGraphLowWidth * 0)
                                                , new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngGraphWidthStart + sngControlTargetGraphLowWidth * 0)
                                                , sngControlTargetGraphTotalWidth
                                                , m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWeightPercent"))
                                                , m_UCOM.GetInterData("weight"));

                        // Places divider lines on the same row from five reference values in the
                        // order min, low, standard, top, max, matched one to one with the five
                        // widths of typeGRAPH_WIDTH_Info. Keep both lists in the same order, or
                        // the lines land at the wrong widths.
                        m_UCOM.fuDrawDevideLine(gp2
                                                    , FT1
                                                    , sbTemp
                                                    , sngGraphWidthStart + sngControlTargetGraphLowWidth * 0                                    // Graph Y 위치
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("weight"))                                                // 측정 측정치 값

                                                    , m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit"))                                      // 기준 값 4
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit"))                                      // 기준 값 1
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("std_weight"))                                            // 기준 값 2
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit"))                                      // 기준 값 3
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit"))                                      // 기준 값 5

                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT      // 기본 Graph 시작 위치
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH        // Start 위치에서 부터 최하단 Width 값
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH        // Start 위치에서 부터 하단 Width 값
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH        // Start 위치에서 부터 정상 Width 값
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH        // Start 위치에서 부터 상위 Width 값
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH      // Start 위치에서 부터 맨위 Width 값
                                                    , sngControlTargetGraphTotalWidth                       // Graph 내부 구분선 그리기용 굵기 정보
                                                    , 1);                                                   // Graph 내부 구분선 그릴 갯수(1/2/3/4만 가능)

                        // The unit tag goes 6 units right of the graph end and 3.5 above the bar
                        // row, which is y 124.3 for weight. Every bar row below uses the same
                        // offsets.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sngGraphWidthStart - 3.5f + sngControlTargetGraphLowWidth * 0), ft5, SBrushDraw, "(%)", enm_Align.Left, enm_Align.VCenter);
                    }

                    // BMI
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        // Same pattern one row down, at y 135.0, with inter_GraphBMIPercent as the
                        // bar length.
                        m_UCOM.fuDrawLineData(gp2
                                                , FT1
                                                , SBrushDraw
                                                , new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngGraphWidthStart + sngControlTargetGraphLowWidth * 1)
                                                , new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngGraphWidthStart + sngControlTargetGraphLowWidth * 1)
                                                , sngControlTargetGraphTotalWidth
                                                , m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphBMIPercent"))
                                                , m_UCOM.GetInterData("bmi"));

                        // No stored BMI standard is read. The middle reference is the midpoint of
                        // bmi_low_limit and bmi_top_limit, passed through GetDivide with 0 and 2
                        // and back through CSng; limits of 18.5 and 25 give 21.75. The PBF, SLM,
                        // SMM, VFA and WHR dividers build their middle value the same way.
                        m_UCOM.fuDrawDevideLine(gp2
                                                    , FT1
                                                    , sbTemp
                                                    , sngGraphWidthStart + sngControlTargetGraphLowWidth * 1
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("bmi"))

                                                    , m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit"))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit"))
                                                    , m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2, 0, 2))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit"))                     // 기준 값 5

                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                    , sngControlTargetGraphTotalWidth
                                                    , 1);

                        // BMI unit tag at y 135.0 - 3.5 = 131.5.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sngGraphWidthStart - 3.5f + sngControlTargetGraphLowWidth * 1), ft5, SBrushDraw, "(kg/m²)", enm_Align.Left, enm_Align.VCenter);
                    }

                    // 체지방률
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        // Third row, at y 142.2. The bar length comes from inter_GraphPBFPercent,
                        // while the label is the raw pbf_rate text.
                        m_UCOM.fuDrawLineData(gp2
                                                , FT1
                                                , SBrushDraw
                                                , new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngGraphWidthStart + sngControlTargetGraphLowWidth * 2)
                                                , new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngGraphWidthStart + sngControlTargetGraphLowWidth * 2)
                                                , sngControlTargetGraphTotalWidth
                                                , m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphPBFPercent"))
                                                , m_UCOM.GetInterData("pbf_rate"));

                        /// Graph Width 값 보정 처리
                        m_UCOM.fuDrawDevideLine(gp2
                                                    , FT1
                                                    , sbTemp
                                                    , sngGraphWidthStart + sngControlTargetGraphLowWidth * 2
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate"))

                                                    , m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit"))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit"))
                                                    , m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2, 0, 2))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit"))

                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                    , sngControlTargetGraphTotalWidth
                                                    , 1);

                        // PBF unit tag at y 138.7.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sngGraphWidthStart - 3.5f + sngControlTargetGraphLowWidth * 2), ft5, SBrushDraw, "(%)", enm_Align.Left, enm_Align.VCenter);
                    }

                    // 골격근량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        // The SLM bar takes muscle_quantity as its gate and label but
                        // inter_GraphSLMPercent as its length, on the row at y 149.4.
                        m_UCOM.fuDrawLineData(gp2
                                                , FT1
                                                , SBrushDraw
                                                , new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngGraphWidthStart + sngControlTargetGraphLowWidth * 3)
                                                , new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngGraphWidthStart + sngControlTargetGraphLowWidth * 3)
                                                , sngControlTargetGraphTotalWidth
                                                , m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent"))
                                                , m_UCOM.GetInterData("muscle_quantity"));

                        // The dividers use the muscle limit keys, with the low/top midpoint as the
                        // standard. The control-target muscle bar further down reads
                        // muscle_standard directly instead.
                        m_UCOM.fuDrawDevideLine(gp2
                                                    , FT1
                                                    , sbTemp
                                                    , sngGraphWidthStart + sngControlTargetGraphLowWidth * 3
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity"))

                                                    , m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit"))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit"))
                                                    , m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit"))) / 2, 0, 2))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit"))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit"))

                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                    , sngControlTargetGraphTotalWidth
                                                    , 1);

                        // SLM Graph가 표시되는 실제 까지의 위치정보를 계산한다.
                        sngTempGraphStart = (m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH - m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT) * m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent")) / 100;
                        // The bar tip is start + (total - start) * percent / 100. With a start of
                        // 50, a total of 110 and a percent of 80, the tip is 50 + 48 = 98. The
                        // percentage label is drawn 8 units right of it, so it follows the bar tip
                        // rather than a fixed column.
                        sngTempGraphStart = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT + sngTempGraphStart;

                        // SLM 조절여부에 따라서 표시처리
                        m_UCOM.fuDrawTxtData(gp2, new PointF(sngTempGraphStart + 8, sngGraphWidthStart + sngControlTargetGraphLowWidth * 3 - 1.3f), FT2, SBrushDraw, "(" + m_UCOM.GetInterData("slm_graph_percent") + "%)", enm_Align.Left, enm_Align.VCenter);
                        // The SLM unit tag stays at the fixed graph end, independent of the moving
                        // percentage label above.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sngGraphWidthStart - 3.5f + sngControlTargetGraphLowWidth * 3), ft5, SBrushDraw, "(%)", enm_Align.Left, enm_Align.VCenter);
                    }

                    // SMM
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        // Fifth row, at y 156.6, driven by bone_slim and inter_GraphSMMPercent.
                        m_UCOM.fuDrawLineData(gp2
                                                , FT1
                                                , SBrushDraw
                                                , new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngGraphWidthStart + sngControlTargetGraphLowWidth * 4)
                                                , new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngGraphWidthStart + sngControlTargetGraphLowWidth * 4)
                                                , sngControlTargetGraphTotalWidth
                                                , m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSMMPercent"))
                                                , m_UCOM.GetInterData("bone_slim"));

                        // SMM limits come from the bone_slim_min, _low, _top and _max keys, with
                        // the standard again taken as the low/top midpoint.
                        m_UCOM.fuDrawDevideLine(gp2
                                                    , FT1
                                                    , sbTemp
                                                    , sngGraphWidthStart + sngControlTargetGraphLowWidth * 4
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("bone_slim"))

                                                    , m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min"))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low"))
                                                    , m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2, 0, 2))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max"))

                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH
                                                    , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                    , sngControlTargetGraphTotalWidth
                                                    , 1);

                        // Last unit tag, at y 153.1.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sngGraphWidthStart - 3.5f + sngControlTargetGraphLowWidth * 4), ft5, SBrushDraw, "(%)", enm_Align.Left, enm_Align.VCenter);
                    }
                    #endregion

                    // Scale marks start at the same x as the bars. Their rows begin at 123.5,
                    // which is 4.3 units above the first bar row at 127.8.
                    float sngStartGraduationX = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;        // 그라프 구분용 Offset
                    float sngStartGraduationY = 123.5f;         // 그라프 구분용 Offset

                    // sngStartStudyY is reused as the scale row step, equal to the 7.2 bar step.
                    // Its earlier grid value of 7.7 no longer applies after this line.
                    sngStartStudyY = 7.2f;

                    // 체중
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // Draws the weight scale at y 123.5. The call passes 70 and the Weight
                        // kind, the five widths, and the sex and age values as integers. Each
                        // scale is gated on the same value as its bar, so a missing measurement
                        // leaves out both the bar and the scale.
                        m_UCOM.Graph_Graduation_Mark_Adult(gp2,
                                                            ft5,
                                                            SBrushDraw,
                                                            new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 0),
                                                            70,
                                                            enm_Graduation.Weight,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                            m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                            false);
                    }

                    // Same gate as the BMI bar above.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        // BMI scale at y 130.7, passing 0 where the weight call passed 70. Each
                        // kind gets its own number, passed through unchanged.
                        m_UCOM.Graph_Graduation_Mark_Adult(gp2,
                                                            ft5,
                                                            SBrushDraw,
                                                            new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 1),
                                                            0,
                                                            enm_Graduation.Bmi,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                            m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                            false);
                    }

                    // Same gate as the PBF bar.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        // PBF scale at y 137.9, passing 10.
                        m_UCOM.Graph_Graduation_Mark_Adult(gp2,
                                                            ft5,
                                                            SBrushDraw,
                                                            new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 2),
                                                            10,
                                                            enm_Graduation.PBF,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                            m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                            false);
                    }

                    // Gated on muscle_quantity like the SLM bar.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        // SLM scale at y 145.1.
                        m_UCOM.Graph_Graduation_Mark_Adult(gp2,
                                                            ft5,
                                                            SBrushDraw,
                                                            new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 3),
                                                            70,
                                                            enm_Graduation.SLM,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                            m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                            false);
                    }

                    // Gated on bone_slim like the SMM bar.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        // SMM scale at y 152.3, the last of the five.
                        m_UCOM.Graph_Graduation_Mark_Adult(gp2,
                                                            ft5,
                                                            SBrushDraw,
                                                            new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 4),
                                                            70,
                                                            enm_Graduation.SMM,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                            m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                            false);
                    }
                    #endregion

                    #region 방신장비 설정

                    // Reset before the WHR level, VFA and WHR graphs, which use their own
                    // geometry.
                    m_UCOM.sngCurrentX = 00f;
                    // The vertical offset is written as two terms, -6.0 and -0.2, which add up to
                    // -6.2.
                    m_UCOM.sngCurrentY = -6.0f + -0.2f;

                    /// Graph 굵기 설정
                    sngGraphWidthLineThickness = 1.5f;

                    // 허리/둔부비 레벨
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_level")) > 0)
                    {
                        // The WHR level bar at y 175.5 uses the separate
                        // typeGRAPH_WHR_VFA_WIDTH_Info geometry and a precomputed
                        // inter_GraphWHRLevelPercent length. Its reference values come from
                        // typeMVFMeasureInfo rather than interface keys, and it is drawn with
                        // three dividers.
                        m_UCOM.fuDrawLineData(gp2
                                                , FT1
                                                , SBrushDraw
                                                , new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 175.5f)
                                                , new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 175.5f)
                                                , sngGraphWidthLineThickness
                                                , m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWHRLevelPercent"))
                                                , m_UCOM.GetInterData("whr_level"));

                        /// Graph Width 값 보정 처리
                        m_UCOM.fuDrawDevideLine(gp2
                                                    , FT1
                                                    , sbTemp
                                                    , 175.5f
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("whr_level"))
                                                    , m_UCOM.typeMVFMeasureInfo.sngStructureMVFMin
                                                    , m_UCOM.typeMVFMeasureInfo.sngStructureMVFLow
                                                    , m_UCOM.typeMVFMeasureInfo.sngStructureMVFStd
                                                    , m_UCOM.typeMVFMeasureInfo.sngStructureMVFTop
                                                    , m_UCOM.typeMVFMeasureInfo.sngStructureMVFMax
                                                    , m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT
                                                    , m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH
                                                    , m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH
                                                    , m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH
                                                    , m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH
                                                    , m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH
                                                    , sngGraphWidthLineThickness
                                                    , 3);
                    }

                    // 내장지방레벨 값 보정 처리
                    strGraphPercent = "0";
                    // strGraphPercent is reset to "0" first. When vfa is not above zero, the whole
                    // VFA row is skipped, including its low and top labels.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("vfa")) > 0)
                    {
                        /// Graph Width 값 보정 처리
                        strGraphPercent = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("vfa")
                                                                    , m_UCOM.CSng(m_UCOM.GetInterData("vfa_min"))
                                                                    , m_UCOM.CSng(m_UCOM.GetInterData("vfa_low"))
                                                                    , (m_UCOM.CSng(m_UCOM.GetInterData("vfa_low")) + m_UCOM.CSng(m_UCOM.GetInterData("vfa_top"))) / 2
                                                                    , m_UCOM.CSng(m_UCOM.GetInterData("vfa_top"))
                                                                    , m_UCOM.CSng(m_UCOM.GetInterData("vfa_max"))
                                                                    , 33.3f
                                                                    , 34.3f
                                                                    , 60.3f
                                                                    , 70.4f
                                                                    , 80.6f
                                                                    , 105.5f);

                        // Unlike the earlier bars, the VFA bar length is computed just above:
                        // GetGraphPercent receives the vfa text, five references and six literal
                        // positions, and its string result goes through CSng. The divider call
                        // that follows repeats the same six literals, so change both together to
                        // keep the bar and the dividers on one scale.
                        m_UCOM.fuDrawLineData(gp2
                                                , FT1
                                                , SBrushDraw
                                                , new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 181.5f)
                                                , new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 181.5f)
                                                , sngGraphWidthLineThickness
                                                , m_UCOM.CSng(strGraphPercent)
                                                , m_UCOM.GetInterData("vfa"));
                        /// Graduation 표시
                        m_UCOM.fuDrawDevideLine(gp2
                                                    , FT1
                                                    , sbTemp
                                                    , 181.5f
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("vfa"))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("vfa_min"))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("vfa_low"))
                                                    , m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("vfa_low")) + m_UCOM.CSng(m_UCOM.GetInterData("vfa_top"))) / 2, 0, 2))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("vfa_top"))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("vfa_max"))
                                                    , 33.3f
                                                    , 34.3f
                                                    , 60.3f
                                                    , 70.4f
                                                    , 80.6f
                                                    , 105.5f
                                                    , sngGraphWidthLineThickness
                                                    , 4);

                        // The low and top references are printed as whole numbers through CInt and
                        // CStr. They are centered 11.6 units right of the low width and 7.2 right
                        // of the top width, at y 178.7, which is 2.8 above the bar.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH + 11.6f, 178.7f), ft5, SBrushDraw, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_low"))), enm_Align.Center, enm_Align.VCenter);
                        // The top label uses the smaller 7.2 offset, so the two labels are not
                        // placed symmetrically around their widths.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH + 7.2f, 178.7f), ft5, SBrushDraw, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_top"))), enm_Align.Center, enm_Align.VCenter);
                    }

                    // 허리/엉덩이비 값 보정 처리
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        /// Graph Width 값 보정 처리
                        strGraphPercent = "0";
                        // Same steps as VFA for the waist-hip ratio. It uses the same six literal
                        // positions in the percent call and in the divider call below it.
                        strGraphPercent = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("whr_rate")
                                                                    , m_UCOM.CSng(m_UCOM.GetInterData("whr_min"))
                                                                    , m_UCOM.CSng(m_UCOM.GetInterData("whr_low"))
                                                                    , (m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2
                                                                    , m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))
                                                                    , m_UCOM.CSng(m_UCOM.GetInterData("whr_max"))
                                                                    , 33.3f
                                                                    , 34.3f
                                                                    , 60.3f
                                                                    , 70.4f
                                                                    , 80.6f
                                                                    , 105.5f);

                        // WHR bar at y 193.5, 12 units below the VFA bar, with four dividers.
                        m_UCOM.fuDrawLineData(gp2
                                                , FT1
                                                , SBrushDraw
                                                , new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 193.5f)
                                                , new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 193.5f)
                                                , sngGraphWidthLineThickness
                                                , m_UCOM.CSng(strGraphPercent)
                                                , m_UCOM.GetInterData("whr_rate"));

                        /// Graduation 표시
                        m_UCOM.fuDrawDevideLine(gp2
                                                    , FT1
                                                    , sbTemp
                                                    , 193.5f
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("whr_rate"))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("whr_min"))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("whr_low"))
                                                    , m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2, 0, 2))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))
                                                    , m_UCOM.CSng(m_UCOM.GetInterData("whr_max"))
                                                    , 33.3f
                                                    , 34.3f
                                                    , 60.3f
                                                    , 70.4f
                                                    , 80.6f
                                                    , 105.5f
                                                    , sngGraphWidthLineThickness
                                                    , 4);

                        // Unlike the VFA labels, the WHR low and top values are printed as stored
                        // text without integer conversion, so decimals stay visible. They sit 3
                        // units above the bar, at y 190.5.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH + 11.6f, 190.5f), ft5, SBrushDraw, m_UCOM.GetInterData("whr_low"), enm_Align.Center, enm_Align.VCenter);
                        m_UCOM.fuDrawTxtData(gp2, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH + 7.2f, 190.5f), ft5, SBrushDraw, m_UCOM.GetInterData("whr_top"), enm_Align.Center, enm_Align.VCenter);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("mvf_quantity")) > 0)
                    {
                        // mvf_quantity is printed left-aligned at (50, 199) only when it is above
                        // zero.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(50, 199.0f), FT1, SBrushDraw, m_UCOM.GetInterData("mvf_quantity"), enm_Align.Left, enm_Align.VCenter);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("msf_quantity")) > 0)
                    {
                        // msf_quantity is printed left-aligned at (105, 199) under the same zero
                        // guard.
                        m_UCOM.fuDrawTxtData(gp2, new PointF(105, 199.0f), FT1, SBrushDraw, m_UCOM.GetInterData("msf_quantity"), enm_Align.Left, enm_Align.VCenter);
                    }

                    m_UCOM.sngCurrentX = 00f;
                    // Reset before the control-target block.
                    m_UCOM.sngCurrentY = -2.5f;

                    // Current values are printed centered at x 42 on rows 223.5, 230.9 and 238.3
                    // for body fat, muscle and weight. Unlike the grid above, these texts have no
                    // zero guard and print whatever the keys hold.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(42, 223.5f), FT1, SBrushDraw, m_UCOM.GetInterData("mbf_quantity"), enm_Align.Center, enm_Align.VCenter); // 체지방량
                    m_UCOM.fuDrawTxtData(gp2, new PointF(42, 230.9f), FT1, SBrushDraw, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Center, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(42, 238.3f), FT1, SBrushDraw, m_UCOM.GetInterData("weight"), enm_Align.Center, enm_Align.VCenter);
                    // The adjustment values sit at x 118.5 on the same three rows, read from the
                    // inter_*_control_value_1 keys.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(118.5f, 223.5f), FT1, SBrushDraw, m_UCOM.GetInterData("inter_mbf_control_value_1"), enm_Align.Center, enm_Align.VCenter); // 조절값 체지방량
                    m_UCOM.fuDrawTxtData(gp2, new PointF(118.5f, 230.9f), FT1, SBrushDraw, m_UCOM.GetInterData("inter_muscle_control_value_1"), enm_Align.Center, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(118.5f, 238.3f), FT1, SBrushDraw, m_UCOM.GetInterData("inter_weight_control_value_1"), enm_Align.Center, enm_Align.VCenter);
                    // Bar thickness 1.5 for the three control-target bars. After this line,
                    // sngControlTargetGraphLowWidth holds the row y of the bar being drawn.
                    sngControlTargetGraphTotalWidth = 1.5f;

                    // 기준선 표시처리
                    sngControlTargetGraphLowWidth = 224.8f;

                    // The control-target bars use their own typeGRAPH_CONTROL_TARGET_Info geometry
                    // and have no zero guard. Their length comes from GetGraphPercent with the
                    // stored mbf_standard as the middle reference, not the low/top midpoint used
                    // for the upper graphs.
                    strGraphPercent = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("mbf_quantity")
                                                                , m_UCOM.CSng(m_UCOM.GetInterData("mbf_min_limit"))
                                                                , m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit"))
                                                                , m_UCOM.CSng(m_UCOM.GetInterData("mbf_standard"))
                                                                , m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit"))
                                                                , m_UCOM.CSng(m_UCOM.GetInterData("mbf_max_limit"))
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH);

                    // Called with an empty value text, so only the bar is drawn on
                    // this graph.
                    m_UCOM.fuDrawLineData(gp2
                                            , FT1
                                            , SBrushDraw
                                            , new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, sngControlTargetGraphLowWidth)
                                            , new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, sngControlTargetGraphLowWidth)
                                            , sngControlTargetGraphTotalWidth
                                            , m_UCOM.CSng(strGraphPercent), "");

                    // Draws two dividers for the body fat bar at y 224.8. It uses the same
                    // references and geometry as the percent call, so both must change together.
                    m_UCOM.fuDrawDevideLine(gp2
                                                , FT1
                                                , sbTemp
                                                , 224.8f
                                                , m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity"))

                                                , m_UCOM.CSng(m_UCOM.GetInterData("mbf_min_limit"))
                                                , m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit"))
                                                , m_UCOM.CSng(m_UCOM.GetInterData("mbf_standard"))
                                                , m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit"))
                                                , m_UCOM.CSng(m_UCOM.GetInterData("mbf_max_limit"))
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH
                                                , sngControlTargetGraphTotalWidth
                                                , 2);

                    // Low and top limits are centered over the low and top widths, 3 units above
                    // the bar, at y 221.8.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, sngControlTargetGraphLowWidth - 3f), ft5, SBrushDraw, m_UCOM.GetInterData("mbf_low_limit"), enm_Align.Center, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, sngControlTargetGraphLowWidth - 3f), ft5, SBrushDraw, m_UCOM.GetInterData("mbf_top_limit"), enm_Align.Center, enm_Align.VCenter);

                    // strGraphPercent is overwritten for the muscle bar. Each GetGraphPercent
                    // result is used by the fuDrawLineData call right after it, so these pairs
                    // must stay in this order.
                    strGraphPercent = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("muscle_quantity")
                                                                , m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit"))
                                                                , m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit"))
                                                                , m_UCOM.CSng(m_UCOM.GetInterData("muscle_standard"))
                                                                , m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit"))
                                                                , m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit"))
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH);

                    // Second control-target row, 7 units below the first, at y 231.8.
                    sngControlTargetGraphLowWidth = 231.8f;
                    m_UCOM.fuDrawLineData(gp2
                                            , FT1
                                            , SBrushDraw
                                            , new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, sngControlTargetGraphLowWidth)
                                            , new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, sngControlTargetGraphLowWidth)
                                            , sngControlTargetGraphTotalWidth
                                            , m_UCOM.CSng(strGraphPercent), "");

                    // Muscle dividers use muscle_standard as the middle reference, matching the
                    // percent call above.
                    m_UCOM.fuDrawDevideLine(gp2
                                                , FT1
                                                , sbTemp
                                                , sngControlTargetGraphLowWidth
                                                , m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity"))

                                                , m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit"))
                                                , m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit"))
                                                , m_UCOM.CSng(m_UCOM.GetInterData("muscle_standard"))
                                                , m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit"))
                                                , m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit"))
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH
                                                , sngControlTargetGraphTotalWidth
                                                , 2);

                    // Muscle limit labels at y 228.8.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, sngControlTargetGraphLowWidth - 3f), ft5, SBrushDraw, m_UCOM.GetInterData("muscle_low_limit"), enm_Align.Center, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, sngControlTargetGraphLowWidth - 3f), ft5, SBrushDraw, m_UCOM.GetInterData("muscle_top_limit"), enm_Align.Center, enm_Align.VCenter);

                    // The weight percent uses std_weight as its standard reference, the same key
                    // the upper weight dividers use.
                    strGraphPercent = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("weight")
                                                                , m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit"))
                                                                , m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit"))
                                                                , m_UCOM.CSng(m_UCOM.GetInterData("std_weight"))
                                                                , m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit"))
                                                                , m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit"))
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH
                                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH);

                    // Third row, at y 238.8.
                    sngControlTargetGraphLowWidth = 238.8f;
                    m_UCOM.fuDrawLineData(gp2
                                            , FT1
                                            , SBrushDraw
                                            , new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, sngControlTargetGraphLowWidth)
                                            , new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, sngControlTargetGraphLowWidth)
                                            , sngControlTargetGraphTotalWidth
                                            , m_UCOM.CSng(strGraphPercent), "");

                    // Weight dividers on the same five references as the percent call.
                    m_UCOM.fuDrawDevideLine(gp2
                                                , FT1
                                                , sbTemp
                                                , sngControlTargetGraphLowWidth
                                                , m_UCOM.CSng(m_UCOM.GetInterData("weight"))

                                                , m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit"))
                                                , m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit"))
                                                , m_UCOM.CSng(m_UCOM.GetInterData("std_weight"))
                                                , m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit"))
                                                , m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit"))
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH
                                                , m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH
                                                , sngControlTargetGraphTotalWidth
                                                , 2);

                    // Weight limit labels at y 235.8.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, sngControlTargetGraphLowWidth - 3f), ft5, SBrushDraw, m_UCOM.GetInterData("weight_low_limit"), enm_Align.Center, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, sngControlTargetGraphLowWidth - 3f), ft5, SBrushDraw, m_UCOM.GetInterData("weight_top_limit"), enm_Align.Center, enm_Align.VCenter);

                    #region 하단 BMC , BMR , 임피던스 자료
                    m_UCOM.sngCurrentX = 00f;
                    // Reset before the body type comment and the figure-side values.
                    m_UCOM.sngCurrentY = 07.5f;

                    /// 체형분석 Text 처리
                    string strKidsComment = string.Empty;
                    // The body type text is looked up from fat_type and bujong_judge with the
                    // XSP970 routine, and m_LANG selects the language. strKidsComment receives a
                    // second text through ref.
                    string strCommentText = m_UCOM.fuGetBodyTypeComment_XSP970(m_LANG, m_UCOM.GetInterData("fat_type"), m_UCOM.GetInterData("bujong_judge"), true, ref strKidsComment);

                    /// 체형분석 Text 처리
                    Font FT3;
                    // Japanese text gets a 9-point bold font and every other language an 11-point
                    // bold font. This applies to the comment drawn at (160, 101.7).
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.JPN)
                    {
                        FT3 = new Font(m_UCOM.gs_FontName, 9, FontStyle.Bold);
                    }
                    else
                    {
                        FT3 = new Font(m_UCOM.gs_FontName, 11, FontStyle.Bold);
                    }

                    // The comment is a single left-aligned line. Nothing wraps or clips it here,
                    // so the font size alone decides how far it runs.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(160, 101.7f), FT3, SBrushDraw, strCommentText, enm_Align.Left, enm_Align.VCenter);

                    m_UCOM.sngCurrentX = 00f;
                    // Reset before the segment values next to the body figure.
                    m_UCOM.sngCurrentY = -2.5f;

                    /// sngStartGraduationX 좌측의 몸그림 상단의 국부근육량 표시 Offset 처리 Start
                    sngStartGraduationX = 159.5f;
                    // The five segment muscle values are right-aligned at x 159.5 on rows 52.7,
                    // 57.9, 63.1, 68.3 and 73.5. The keys are read in the order left_hand,
                    // right_hand, left_foot, right_foot, trunk.
                    sngStartGraduationY = 52.7f;
                    sngStartStudyY = 5.2f;

                    // 국부근육량 우측팔
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 0), FT1, SBrushDraw, m_UCOM.GetInterData("left_hand_muscle"), enm_Align.Right, enm_Align.VCenter);
                    // 국부근육량 좌측팔
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 1), FT1, SBrushDraw, m_UCOM.GetInterData("right_hand_muscle"), enm_Align.Right, enm_Align.VCenter);
                    // 국부근육량 우측다리
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 2), FT1, SBrushDraw, m_UCOM.GetInterData("left_foot_muscle"), enm_Align.Right, enm_Align.VCenter);
                    // 국부근육량 좌측다리
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 3), FT1, SBrushDraw, m_UCOM.GetInterData("right_foot_muscle"), enm_Align.Right, enm_Align.VCenter);
                    // 국부근육량 몸통
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 4), FT1, SBrushDraw, m_UCOM.GetInterData("trunk_muscle"), enm_Align.Right, enm_Align.VCenter);

                    /// sngStartGraduationX 좌측의 몸그림 상단의 국부 체지방율 표시 Offset 처리 Start
                    sngStartGraduationX = 158.8f;
                    // Segment fat values use the same 5.2 step, starting at (158.8, 84.4). The
                    // five keys are read in the same segment order as the muscle values.
                    sngStartGraduationY = 84.4f;
                    sngStartStudyY = 5.2f;

                    // 국부 체지방율 우측팔
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 0), FT1, SBrushDraw, m_UCOM.GetInterData("left_hand_bmf"), enm_Align.Right, enm_Align.VCenter);
                    // 국부 체지방율 좌측팔
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 1), FT1, SBrushDraw, m_UCOM.GetInterData("right_hand_mbf"), enm_Align.Right, enm_Align.VCenter);
                    // 국부 체지방율 우측다리
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 2), FT1, SBrushDraw, m_UCOM.GetInterData("left_foot_mbf"), enm_Align.Right, enm_Align.VCenter);
                    // 국부 체지방율 좌측다리
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 3), FT1, SBrushDraw, m_UCOM.GetInterData("right_foot_mbf"), enm_Align.Right, enm_Align.VCenter);
                    // 국부 체지방율 몸통
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 4), FT1, SBrushDraw, m_UCOM.GetInterData("trunk_mbf"), enm_Align.Right, enm_Align.VCenter);

                    m_UCOM.sngCurrentX = 00f;
                    // Reset before the summary values.
                    m_UCOM.sngCurrentY = -3.0f;

                    /// sngStartGraduationX 좌측의 몸그림 상단의 체질량 표시 Offset 처리 Start
                    sngStartGraduationX = 165.0f;   // 그라프 구분용 Offset
                    // Four summary rows are right-aligned at x 165 on y 122, 127.1, 132.2 and
                    // 137.3. Each is followed by its unit or range, left-aligned 2 units to the
                    // right at x 167.
                    sngStartGraduationY = 122.0f;   // 그라프 구분용 Offset
                    sngStartStudyY = 5.1f;          // 그라프 구분용 Offset
                    sngStartStudyX = 2;

                    // 체질량
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 0), FT1, SBrushDraw, m_UCOM.GetInterData("bcm"), enm_Align.Right, enm_Align.VCenter);
                    // The bcm row alone carries a normal range, built from bcm_low and bcm_top
                    // after the "Kg" unit.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX + sngStartStudyX, sngStartGraduationY + sngStartStudyY * 0), FT2, SBrushDraw, "Kg   [" + m_UCOM.GetInterData("bcm_low") + " ~ " + m_UCOM.GetInterData("bcm_top") + "]", enm_Align.Left, enm_Align.VCenter);

                    // 기초대사량
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 1), FT1, SBrushDraw, m_UCOM.GetInterData("bmr"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX + sngStartStudyX, sngStartGraduationY + sngStartStudyY * 1), FT2, SBrushDraw, "Kcal", enm_Align.Left, enm_Align.VCenter);

                    // 기초대사량 (BMC 포함)
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 2), FT1, SBrushDraw, m_UCOM.GetInterData("calory"), enm_Align.Right, enm_Align.VCenter);
                    // The calory row reuses the "Kcal" unit literal of the row above.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX + sngStartStudyX, sngStartGraduationY + sngStartStudyY * 2), FT2, SBrushDraw, "Kcal", enm_Align.Left, enm_Align.VCenter);

                    // 체내 나이
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX, sngStartGraduationY + sngStartStudyY * 3), FT1, SBrushDraw, m_UCOM.GetInterData("body_age"), enm_Align.Right, enm_Align.VCenter);
                    // The body age unit comes from the MSGBOX resource section rather than a
                    // literal, so it follows the interface language.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartGraduationX + sngStartStudyX, sngStartGraduationY + sngStartStudyY * 3), FT2, SBrushDraw, m_LANG.GetMsgValue("MSGBOX", "strResultAge"), enm_Align.Left, enm_Align.VCenter);

                    m_UCOM.sngCurrentY = -16.0f;
                    // Set before the impedance tables, which do not add these offsets in their
                    // coordinates.
                    m_UCOM.sngCurrentX = 02f;

                    /// 위치선정 처리
                    float sngStartImp3X = 9;    //실제, [|]간격 추출
                    // Column step 9 and row step 3.5 for the six-frequency impedance table. Both
                    // are reassigned to 12 and 3.5 for the two later three-column tables.
                    float sngStartImp3Y = 3.5f;       //실제, [ㅗ] 간격 추출

                    float sngStartImp1X = 134;
                    // Table anchor. The title goes 4 units above it at y 166, the header rule sits
                    // at y 173.5, and the label column separator at x 145.
                    float sngStartImp1Y = 170f;

                    /// 해당사항 없음 -> * 로 표기
                    /// std 이력 없을때 std 위치 이력 표시(공백 들어가는 항목은 장기간 이력 없는 항목만 입력)
                    string strVal_std = "*";

                    // bca_main_set : bca/std, Freq
                    string strStd = m_UCOM.GetInterData("bca_main_set");
                    // bca_main_set must be longer than four characters, and its character at index
                    // 3 decides the marker. For "ABC2E" the digit 2 is within 1..3, so "*" goes to
                    // fuFormatSetLengthChar with 2 as the length and '*' as the right fill.
                    // "ABC5E", or any value of four characters or fewer, leaves the marker empty.
                    if (strStd.Length > 4)
                    {
                        strStd = strStd.Substring(3, 1);
                        if (m_UCOM.CInt(strStd) > 0 && m_UCOM.CInt(strStd) <= 3)
                        {
                            strVal_std = m_UCOM.fuFormatSetLengthChar(strVal_std, m_UCOM.CInt(strStd), '*', enm_Direction.Right);
                        }
                        else
                        {
                            strVal_std = string.Empty; //기존 std 인덱스가 4,5에 해당하면 없어야 한다.
                        }
                    }
                    else
                    {
                        strVal_std = string.Empty;
                    }

                    // The table title from INI_STUDY_ITEM, and 22 units to its right the
                    // whole-body impedance value followed by the marker built above.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + 0, sngStartImp1Y - 4), FT1, SBrushDraw,
                                        m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.Left, enm_Align.VCenter);

                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + 22, sngStartImp1Y - 4), FT2, SBrushDraw,
                                        "( " + m_UCOM.GetInterData("impedance") + "Ω ) " + strVal_std, enm_Align.Left, enm_Align.VCenter);

                    // Header rule at y 173.5 from x 134 to 134 + 9 * 7 = 197, spanning the label
                    // column and the six value columns.
                    m_UCOM.fuDrawLine(gp2, LinePen, new PointF(sngStartImp1X, sngStartImp1Y + 3.5f), new PointF(sngStartImp1X + (sngStartImp3X * 7), sngStartImp1Y + 3.5f));
                    // Separator at x 145 from y 170 down to 170 + 3.5 * 6 + 1 = 192, just past the
                    // last data row at 189.
                    m_UCOM.fuDrawLine(gp2, LinePen, new PointF(sngStartImp1X + 11, sngStartImp1Y), new PointF(sngStartImp1X + 11, sngStartImp1Y + (sngStartImp3Y * 6) + 1));

                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + 00, sngStartImp1Y + 0), ft3, SBrushDraw,
                                        "Freq.", enm_Align.Left, enm_Align.VCenter);

                    // Row labels start 5 units below the "Freq." header, at y 175, 178.5, 182,
                    // 185.5 and 189, for the ra, la, trunk, rl and ll labels.
                    sngStartImp1Y += 5f;

                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                        m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.Left, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 1)), ft3, SBrushDraw,
                                        m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.Left, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 2)), ft3, SBrushDraw,
                                            m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Left, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 3)), ft3, SBrushDraw,
                                        m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.Left, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 4)), ft3, SBrushDraw,
                                        m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.Left, enm_Align.VCenter);

                    /// 위치값 재 선정
                    sngStartImp1X += 19;
                    // The header row moves back up to y 170, and the value columns start at x 153,
                    // 19 units right of the labels. Values are right-aligned, so column n ends at
                    // 153 + 9 * n.
                    sngStartImp1Y -= 5;

                    // The six frequency headers use the same right-aligned columns as the values
                    // beneath them.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                         "1K", enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 1), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                         "5K", enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 2), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                         "50K", enm_Align.Right, enm_Align.VCenter);
                    // The 250K and 550K headers sit 1 unit right of their column edge, while the
                    // values beneath them stay on the edge.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 3) + 1, sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                         "250K", enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 4) + 1, sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                         "550K", enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 5), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                         "1M", enm_Align.Right, enm_Align.VCenter);

                    // Data rows return to y 175 to line up with the row labels.
                    sngStartImp1Y += 5;

                    // Each row reads six keys named part_impedance_frequency. The row order here
                    // (right hand, left hand, trunk, right foot, left foot) must match the label
                    // order above.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("right_hand_impedance_1k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 1), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 2), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 3), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 4), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("right_hand_impedance_550k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 5), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("right_hand_impedance_1m"), enm_Align.Right, enm_Align.VCenter);

                    // Second row, y 178.5, reads the left_hand keys for all six frequencies.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 1)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("left_hand_impedance_1k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 1), sngStartImp1Y + (sngStartImp3Y * 1)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 2), sngStartImp1Y + (sngStartImp3Y * 1)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 3), sngStartImp1Y + (sngStartImp3Y * 1)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 4), sngStartImp1Y + (sngStartImp3Y * 1)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("left_hand_impedance_550k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 5), sngStartImp1Y + (sngStartImp3Y * 1)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("left_hand_impedance_1m"), enm_Align.Right, enm_Align.VCenter);

                    // Third row, y 182, reads the trunk keys.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 2)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("trunk_impedance_1k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 1), sngStartImp1Y + (sngStartImp3Y * 2)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 2), sngStartImp1Y + (sngStartImp3Y * 2)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 3), sngStartImp1Y + (sngStartImp3Y * 2)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 4), sngStartImp1Y + (sngStartImp3Y * 2)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 5), sngStartImp1Y + (sngStartImp3Y * 2)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("trunk_impedance_1m"), enm_Align.Right, enm_Align.VCenter);

                    // Fourth row, y 185.5, reads the right_foot keys.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 3)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("right_foot_impedance_1k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 1), sngStartImp1Y + (sngStartImp3Y * 3)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 2), sngStartImp1Y + (sngStartImp3Y * 3)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 3), sngStartImp1Y + (sngStartImp3Y * 3)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 4), sngStartImp1Y + (sngStartImp3Y * 3)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("right_foot_impedance_550k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 5), sngStartImp1Y + (sngStartImp3Y * 3)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("right_foot_impedance_1m"), enm_Align.Right, enm_Align.VCenter);

                    // Fifth row, y 189, reads the left_foot keys.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 4)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("left_foot_impedance_1k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 1), sngStartImp1Y + (sngStartImp3Y * 4)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 2), sngStartImp1Y + (sngStartImp3Y * 4)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 3), sngStartImp1Y + (sngStartImp3Y * 4)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 4), sngStartImp1Y + (sngStartImp3Y * 4)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("left_foot_impedance_550k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 5), sngStartImp1Y + (sngStartImp3Y * 4)), ft3, SBrushDraw,
                                         m_UCOM.GetInterData("left_foot_impedance_1m"), enm_Align.Right, enm_Align.VCenter);

                    //===========================================================================================
                    // XC 데이터 표시

                    /// 위치선정 처리
                    sngStartImp3X = 12;     //실제, [|]간격 추출
                    sngStartImp3Y = 3.5f;     //실제, [ㅗ] 간격 추출

                    sngStartImp1X = 134;
                    // The reactance table is anchored 28 units below the impedance table, at y
                    // 198, with three columns 12 units apart.
                    sngStartImp1Y = 198;
                    // 상단 정보 표시

                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + 0, sngStartImp1Y - 4), FT1, SBrushDraw,
                                    m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle_XC"), enm_Align.Left, enm_Align.VCenter);

                    // Header rule from x 134 to 134 + 12 * 3 + 7 = 177.
                    m_UCOM.fuDrawLine(gp2, LinePen, new PointF(sngStartImp1X, sngStartImp1Y + 3.5f), new PointF(sngStartImp1X + (sngStartImp3X * 3) + 7, sngStartImp1Y + 3.5f));
                    // Separator from y 198 to 198 + 21 + 1 = 220.
                    m_UCOM.fuDrawLine(gp2, LinePen, new PointF(sngStartImp1X + 11, sngStartImp1Y), new PointF(sngStartImp1X + 11, sngStartImp1Y + (sngStartImp3Y * 6) + 1));

                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + 00, sngStartImp1Y + 0), ft3, SBrushDraw,
                                        "Freq.", enm_Align.Left, enm_Align.VCenter);

                    sngStartImp1Y += 5;

                    // The same five row labels as the impedance table, with ".Xc" appended.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                        m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Xc", enm_Align.Left, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 1)), ft3, SBrushDraw,
                                        m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Xc", enm_Align.Left, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 2)), ft3, SBrushDraw,
                                            m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Left, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 3)), ft3, SBrushDraw,
                                        m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Xc", enm_Align.Left, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 4)), ft3, SBrushDraw,
                                        m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Xc", enm_Align.Left, enm_Align.VCenter);

                    /// 위치값 재 선정
                    sngStartImp1X += 19;
                    sngStartImp1Y -= 5;

                    // Reactance headers at columns 153, 165 and 177, with the 250K header shifted
                    // 1 unit right.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                    "5K", enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 1), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                        "50K", enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 2) + 1, sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                        "250K", enm_Align.Right, enm_Align.VCenter);

                    sngStartImp1Y += 5;

                    // Reactance rows read the part_xc_frequency keys for 5k, 50k and 250k, in the
                    // same segment order as the labels.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("right_hand_xc_5k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 1), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("right_hand_xc_50k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 2), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("right_hand_xc_250k"), enm_Align.Right, enm_Align.VCenter);

                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 1)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("left_hand_xc_5k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 1), sngStartImp1Y + (sngStartImp3Y * 1)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("left_hand_xc_50k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 2), sngStartImp1Y + (sngStartImp3Y * 1)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("left_hand_xc_250k"), enm_Align.Right, enm_Align.VCenter);

                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 2)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("trunk_xc_5k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 1), sngStartImp1Y + (sngStartImp3Y * 2)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("trunk_xc_50k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 2), sngStartImp1Y + (sngStartImp3Y * 2)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("trunk_xc_250k"), enm_Align.Right, enm_Align.VCenter);

                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 3)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("right_foot_xc_5k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 1), sngStartImp1Y + (sngStartImp3Y * 3)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("right_foot_xc_50k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 2), sngStartImp1Y + (sngStartImp3Y * 3)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("right_foot_xc_250k"), enm_Align.Right, enm_Align.VCenter);

                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 4)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("left_foot_xc_5k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 1), sngStartImp1Y + (sngStartImp3Y * 4)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("left_foot_xc_50k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 2), sngStartImp1Y + (sngStartImp3Y * 4)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("left_foot_xc_250k"), enm_Align.Right, enm_Align.VCenter);

                    //===========================================================================================

                    /// 위치선정 처리
                    sngStartImp3X = 12;     //실제, [|]간격 추출
                    sngStartImp3Y = 3.5f;     //실제, [ㅗ] 간격 추출

                    sngStartImp1X = 134;
                    // The phase table is anchored at y 226, another 28 units down, with the same
                    // three columns.
                    sngStartImp1Y = 226f;

                    // 상단 정보 표시
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + 0, sngStartImp1Y - 4), FT1, SBrushDraw,
                                    m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle_PA"), enm_Align.Left, enm_Align.VCenter);

                    m_UCOM.fuDrawLine(gp2, LinePen, new PointF(sngStartImp1X, sngStartImp1Y + 3.5f), new PointF(sngStartImp1X + (sngStartImp3X * 3) + 7, sngStartImp1Y + 3.5f));
                    // This separator stops at 226 + 3.5 * 5 + 1 = 244.5 because the table has four
                    // rows instead of five.
                    m_UCOM.fuDrawLine(gp2, LinePen, new PointF(sngStartImp1X + 11, sngStartImp1Y), new PointF(sngStartImp1X + 11, sngStartImp1Y + (sngStartImp3Y * 5) + 1));

                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + 00, sngStartImp1Y + 0), ft3, SBrushDraw,
                                        "Freq.", enm_Align.Left, enm_Align.VCenter);

                    sngStartImp1Y += 5;

                    string strLeftRightInfo;
                    string strLeftLowerInfo;
                    string strRightLowerInfo;

                    // Row labels are pairs of segment names joined with "-": ra-la, ra-rl, la-ll
                    // and, built inline below, rl-ll.
                    strLeftRightInfo = m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + "-" + m_LANG.GetMsgValue("INI_STUDY_PART", "la");
                    strLeftLowerInfo = m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + "-" + m_LANG.GetMsgValue("INI_STUDY_PART", "rl");
                    strRightLowerInfo = m_LANG.GetMsgValue("INI_STUDY_PART", "la") + "-" + m_LANG.GetMsgValue("INI_STUDY_PART", "ll");

                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                        strLeftRightInfo, enm_Align.Left, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 1)), ft3, SBrushDraw,
                                        strLeftLowerInfo, enm_Align.Left, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 2)), ft3, SBrushDraw,
                                        strRightLowerInfo, enm_Align.Left, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 3)), ft3, SBrushDraw,
                                        m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + "-" + m_LANG.GetMsgValue("INI_STUDY_PART", "ll"), enm_Align.Left, enm_Align.VCenter);

                    /// 위치값 재 선정
                    sngStartImp1X += 19;
                    sngStartImp1Y -= 5;

                    // The phase headers use lower-case "5k", "50k" and "250k", unlike the
                    // reactance headers.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                        "5k", enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 1), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                        "50k", enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 2) + 1, sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                        "250k", enm_Align.Right, enm_Align.VCenter);

                    sngStartImp1Y += 5;

                    // Each phase row reads pair keys such as right_hand_left_hand_pa_5k, in the
                    // same order as the four labels.
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("right_hand_left_hand_pa_5k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 1), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("right_hand_left_hand_pa_50k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 2), sngStartImp1Y + (sngStartImp3Y * 0)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("right_hand_left_hand_pa_250k"), enm_Align.Right, enm_Align.VCenter);

                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 1)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("right_hand_right_foot_pa_5k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 1), sngStartImp1Y + (sngStartImp3Y * 1)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("right_hand_right_foot_pa_50k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 2), sngStartImp1Y + (sngStartImp3Y * 1)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("right_hand_right_foot_pa_250k"), enm_Align.Right, enm_Align.VCenter);

                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 2)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("left_hand_left_foot_pa_5k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 1), sngStartImp1Y + (sngStartImp3Y * 2)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("left_hand_left_foot_pa_50k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 2), sngStartImp1Y + (sngStartImp3Y * 2)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("left_hand_left_foot_pa_250k"), enm_Align.Right, enm_Align.VCenter);

                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 0), sngStartImp1Y + (sngStartImp3Y * 3)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("right_foot_left_foot_pa_5k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 1), sngStartImp1Y + (sngStartImp3Y * 3)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("right_foot_left_foot_pa_50k"), enm_Align.Right, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(sngStartImp1X + (sngStartImp3X * 2), sngStartImp1Y + (sngStartImp3Y * 3)), ft3, SBrushDraw,
                                        m_UCOM.GetInterData("right_foot_left_foot_pa_250k"), enm_Align.Right, enm_Align.VCenter);

                    #region 전체 인쇄 데이터 측정 참고용 QR코드 생성
                    m_UCOM.sngCurrentX = 00f;
                    // Offsets are zeroed so the QR image coordinates below, which add them,
                    // resolve to exactly (136, 256).
                    m_UCOM.sngCurrentY = 00f;
                    // Writes the QR image to strTempQRFilePath, with "MC" as the first argument.
                    // If the file is not there afterwards, both the image and its help text are
                    // skipped.
                    m_UCOM.Picture_Print_Measure_QRCODE_Create_CZ930("MC", strTempQRFilePath);

                    // Same placeholder pattern as the logo: a 1x1 bitmap at print resolution,
                    // replaced by the QR file bitmap only when the file exists, and disposed in
                    // finally either way.
                    Bitmap objImg1 = new Bitmap(1, 1);
                    try
                    {
                        objImg1.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (File.Exists(strTempQRFilePath))
                        {
                            objImg1 = new Bitmap(strTempQRFilePath);

                            using (PictureBox picTemp = new PictureBox())
                            {
                                int nSizeW = 27;
                                int nSizeH = 27;
                                picTemp.SizeMode = PictureBoxSizeMode.StretchImage;
                                picTemp.Size = new Size(nSizeW, nSizeH);
                                picTemp.Image = objImg1;
                                // Drawn 27 by 27 at (136, 256) in gp2 units.
                                gp2.DrawImage(picTemp.Image, 136 + m_UCOM.sngCurrentX, 256 + m_UCOM.sngCurrentY, nSizeW, nSizeH);

                                string strTemp = m_LANG.GetMsgValue("MSGBOX", "qrcode_help");
                                // The qrcode_help text is laid out in an area at (166, 262), to
                                // the right of the image, with 38 as the area argument.
                                m_UCOM.fuDrawTxtData_Area(gp2, new PointF(166, 262f), ft3, SBrushDraw, strTemp, 38);
                            }
                        }
                    }
                    finally
                    {
                        objImg1.Dispose();
                    }
                    #endregion
                    #endregion

                    #region PQL 표시
                    /// sngCurrentGridX,sngCurrentGridY는 각 구분용 라인의 기본 시작 위치를 선언하기 위해서 사용하는 Offset 처리임.
                    m_UCOM.sngCurrentX = 00f;
                    // Offset set before the history graph.
                    m_UCOM.sngCurrentY = 1f;

                    strTempString = string.Empty;

                    // MQL항목 표시영역 조정
                    float sngPointStep = 14;
                    // The history section has its own try with an empty catch. An error here, such
                    // as a null dtPrevData or a missing column, stops the history graph where it
                    // occurred, but the page continues and can still return true.
                    try
                    {
                        // Minimums start at 999 and maximums at 0, so the first value compared
                        // replaces them. The current measurement is compared without the
                        // above-zero filter that history rows get, so a current value of 0 pulls
                        // the minimum to 0.
                        float fltPbfMax = 0, fltPbfMin = 999, fltMqlMax = 0, fltMqlMin = 999, fltWeightMax = 0, fltWeightMin = 999;

                        if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > fltPbfMax)
                        {
                            fltPbfMax = m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate"));
                        }
                        if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) < fltPbfMin)
                        {
                            fltPbfMin = m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate"));
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > fltMqlMax)
                        {
                            fltMqlMax = m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity"));
                        }
                        if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) < fltMqlMin)
                        {
                            fltMqlMin = m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity"));
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > fltWeightMax)
                        {
                            fltWeightMax = m_UCOM.CSng(m_UCOM.GetInterData("weight"));
                        }
                        if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) < fltWeightMin)
                        {
                            fltWeightMin = m_UCOM.CSng(m_UCOM.GetInterData("weight"));
                        }

                        // History rows count toward the range only with values above zero, and
                        // they are read in dtPrevData row order.
                        for (int i = 0; i < m_UCOM.dtPrevData.Rows.Count; i++)
                        {
                            strTempString = m_UCOM.dtPrevData.Rows[i]["pbf_rate"].ToString();
                            if (m_UCOM.CSng(strTempString) > 0)
                            {
                                if (m_UCOM.CSng(strTempString) > fltPbfMax)
                                {
                                    fltPbfMax = m_UCOM.CSng(strTempString);
                                }
                                if (m_UCOM.CSng(strTempString) < fltPbfMin)
                                {
                                    fltPbfMin = m_UCOM.CSng(strTempString);
                                }
                            }

                            strTempString = m_UCOM.dtPrevData.Rows[i]["muscle_quantity"].ToString();
                            if (m_UCOM.CSng(strTempString) > 0)
                            {
                                if (m_UCOM.CSng(strTempString) > fltMqlMax)
                                {
                                    fltMqlMax = m_UCOM.CSng(strTempString);
                                }
                                if (m_UCOM.CSng(strTempString) < fltMqlMin)
                                {
                                    fltMqlMin = m_UCOM.CSng(strTempString);
                                }
                            }

                            strTempString = m_UCOM.dtPrevData.Rows[i]["weight"].ToString();
                            if (m_UCOM.CSng(strTempString) > 0)
                            {
                                if (m_UCOM.CSng(strTempString) > fltWeightMax)
                                {
                                    fltWeightMax = m_UCOM.CSng(strTempString);
                                }
                                if (m_UCOM.CSng(strTempString) < fltWeightMin)
                                {
                                    fltWeightMin = m_UCOM.CSng(strTempString);
                                }
                            }
                        }

                        // Pbf
                        float sngPbfMul, sngMuscleMul, sngWeightMul;
                        // The factor maps the span from minimum to maximum onto 2.5 units of extra
                        // bar length. When all values are equal the factor is 2.5, but every value
                        // then equals the minimum, so the extra length is 0 and no division by
                        // zero occurs.
                        if (fltPbfMax == fltPbfMin)
                        {
                            sngPbfMul = 2.5f;
                        }
                        else
                        {
                            sngPbfMul = 2.5f / (fltPbfMax - fltPbfMin);
                        }

                        // Muscle
                        if (fltMqlMax == fltMqlMin)
                        {
                            sngMuscleMul = 2.5f;
                        }
                        else
                        {
                            sngMuscleMul = 2.5f / (fltMqlMax - fltMqlMin);
                        }

                        // Weight
                        if (fltWeightMax == fltWeightMin)
                        {
                            sngWeightMul = 2.5f;
                        }
                        else
                        {
                            sngWeightMul = 2.5f / (fltWeightMax - fltWeightMin);
                        }

                        // Pbf, muscle, weight graph 그리기
                        float sngPoint = 39;
                        // Column x starts at 39 and advances by sngPointStep (14) per measurement.
                        // With three history rows, the columns sit at 39, 53, 67 and 81.
                        float sngBasePoint = 0;
                        float sngDataHeight = 0;
                        // The loop runs Rows.Count + 1 times. Pass 0 draws the current measurement
                        // from GetInterData, and pass i reads history row i - 1.
                        for (int i = 0; i < m_UCOM.dtPrevData.Rows.Count + 1; i++)
                        {
                            string strDate, strTime;
                            // 측정일자 출력
                            if (i == 0)
                            {
                                // The format is built by inserting gs_DATETIME_SHORT_FORMAT into
                                // "{0:...}" and applying it to the CDate result. The time line
                                // uses gs_DATETIME_DB_TIME_FORMAT the same way.
                                strDate = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date")));
                                strTime = string.Format("{0:" + m_UCOM.gs_DATETIME_DB_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date")));
                            }
                            else
                            {
                                strDate = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[i - 1]["received_date"].ToString()));
                                strTime = string.Format("{0:" + m_UCOM.gs_DATETIME_DB_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[i - 1]["received_date"].ToString()));
                            }

                            // Date at y 280 and time at y 282, centered under each column.
                            m_UCOM.fuDrawTxtData(gp2, new PointF(sngPoint, 280), ft4, SBrushDraw, strDate, enm_Align.Center, enm_Align.VCenter);
                            m_UCOM.fuDrawTxtData(gp2, new PointF(sngPoint, 282), ft4, SBrushDraw, strTime, enm_Align.Center, enm_Align.VCenter);

                            // PBF
                            if (i == 0)
                            {
                                strTempString = m_UCOM.GetInterData("pbf_rate");
                            }
                            else
                            {
                                strTempString = m_UCOM.dtPrevData.Rows[i - 1]["pbf_rate"].ToString();
                            }
                            // A bar is drawn only for a value above zero. A missing value leaves a
                            // gap in that column without shifting later columns.
                            if (m_UCOM.CSng(strTempString) > 0)
                            {
                                sngBasePoint = 261;
                                // Bar length works out to 2 + (value - min) * factor. With body
                                // fat values 20, 25 and 30, the factor is 2.5 / 10 = 0.25, so 25
                                // gives 261 - 2 - 1.25 = 257.75 and a length of 3.25. Lengths
                                // therefore range from 2 to 4.5.
                                sngDataHeight = (m_UCOM.CSng(strTempString) - fltPbfMin) * sngPbfMul;
                                sngDataHeight = sngBasePoint - 2 - sngDataHeight;
                                if (sngDataHeight == sngBasePoint)
                                {
                                    sngDataHeight = sngBasePoint;
                                }
                                PointF startPoint = new PointF(sngPoint, sngBasePoint); // (center) base point 
                                // The length passed is base minus sngDataHeight. The thickness is
                                // the 1.5 set for the waist graphs, and the value text becomes the
                                // label.
                                m_UCOM.fuDrawLineVerWidthData(gp2, ft4, SBrushDraw,
                                                              startPoint,
                                                              sngGraphWidthLineThickness,
                                                              sngBasePoint - sngDataHeight, strTempString);
                            }

                            // MUSCLE
                            if (i == 0)
                            {
                                strTempString = m_UCOM.GetInterData("muscle_quantity");
                            }
                            else
                            {
                                strTempString = m_UCOM.dtPrevData.Rows[i - 1]["muscle_quantity"].ToString();
                            }
                            if (m_UCOM.CSng(strTempString) > 0)
                            {
                                // Muscle bars use base 270, 9 units below the body fat row, with
                                // their own minimum and factor.
                                sngBasePoint = 270;
                                sngDataHeight = (m_UCOM.CSng(strTempString) - fltMqlMin) * sngMuscleMul;
                                sngDataHeight = sngBasePoint - 2 - sngDataHeight;
                                if (sngDataHeight == sngBasePoint)
                                {
                                    sngDataHeight = sngBasePoint;
                                }
                                PointF startPoint = new PointF(sngPoint, sngBasePoint);// (center) base point 
                                m_UCOM.fuDrawLineVerWidthData(gp2, ft4, SBrushDraw,
                                                              startPoint,
                                                              sngGraphWidthLineThickness,
                                                              sngBasePoint - sngDataHeight, strTempString);
                            }

                            // WEIGHT
                            if (i == 0)
                            {
                                strTempString = m_UCOM.GetInterData("weight");
                            }
                            else
                            {
                                strTempString = m_UCOM.dtPrevData.Rows[i - 1]["weight"].ToString();
                            }
                            if (m_UCOM.CSng(strTempString) > 0)
                            {
                                // Weight bars use base 279, the lowest of the three rows, 1 unit
                                // above the date text at 280.
                                sngBasePoint = 279;
                                sngDataHeight = (m_UCOM.CSng(strTempString) - fltWeightMin) * sngWeightMul;
                                sngDataHeight = sngBasePoint - 2 - sngDataHeight;
                                if (sngDataHeight == sngBasePoint)
                                {
                                    sngDataHeight = sngBasePoint;
                                }
                                PointF startPoint = new PointF(sngPoint, sngBasePoint); // (center) base point 
                                m_UCOM.fuDrawLineVerWidthData(gp2, ft4, SBrushDraw,
                                                              startPoint,
                                                              sngGraphWidthLineThickness,
                                                              sngBasePoint - sngDataHeight, strTempString);
                            }

                            // The column advances at the end of each pass, even when all three
                            // values of that column were skipped.
                            sngPoint += sngPointStep;
                        }
                    }
                    catch
                    {
                    }

                    #endregion

                    #region 우측 하단 Data 표시
                    /// sngCurrentGridX,sngCurrentGridY는 각 구분용 라인의 기본 시작 위치를 선언하기 위해서 사용하는 Offset 처리임.
                    m_UCOM.sngCurrentX = 00f;
                    // Offset set before the segment state images.
                    m_UCOM.sngCurrentY = 3.5f;

                    string strLeftHandMuscle = string.Empty;
                    string strRightHandMuscle = string.Empty;
                    string strLeftFootMuscle = string.Empty;
                    string strRightFootMuscle = string.Empty;
                    string strTrunkMuscle = string.Empty;

                    // The two grade strings are joined and read by position: index 1 feeds the RA
                    // image, 0 LA, 3 RL, 2 LL and 4 BD. For "12321" that gives RA 2, LA 1, RL 2,
                    // LL 3, BD 1. A string shorter than five characters makes Substring throw, and
                    // the outer catch turns that into a false result.
                    string strTotalString = m_UCOM.GetInterData("muscle_grade_i") + m_UCOM.GetInterData("muscle_grade_ii");

                    /// 오른팔(Right Hand) 근육상태 체크
                    strRightHandMuscle = strTotalString.Substring(1, 1);
                    strTempString = @"X SCAN 970_SLM_RA_" + m_UCOM.CStr(strRightHandMuscle) + ".JPG";

                    // The image comes from gsu_Img_Print_Path when the file exists there, and
                    // otherwise from the same name under gsu_Img_Default_Eng_Print_Path. All five
                    // segment images use this two-step lookup.
                    if (File.Exists(m_UCOM.gsu_Img_Print_Path + strTempString))
                    {
                        // Arm images are 4.2 by 19 at x 189.6 (RA) and 172 (LA), both at y 57.1.
                        m_UCOM.fuDrawImageData(gp2, new PointF(189.6f, 57.1f), new SizeF(4.2f, 19), m_UCOM.gsu_Img_Print_Path + strTempString);
                    }
                    else
                    {
                        m_UCOM.fuDrawImageData(gp2, new PointF(189.6f, 57.1f), new SizeF(4.2f, 19), m_UCOM.gsu_Img_Default_Eng_Print_Path + strTempString);
                    }

                    /// 왼팔(Left Hand) 근육상태 체크
                    strLeftHandMuscle = strTotalString.Substring(0, 1);
                    strTempString = @"X SCAN 970_SLM_LA_" + m_UCOM.CStr(strLeftHandMuscle) + ".JPG";

                    if (File.Exists(m_UCOM.gsu_Img_Print_Path + strTempString))
                    {
                        m_UCOM.fuDrawImageData(gp2, new PointF(172, 57.1f), new SizeF(4.2f, 19), m_UCOM.gsu_Img_Print_Path + strTempString);
                    }
                    else
                    {
                        m_UCOM.fuDrawImageData(gp2, new PointF(172, 57.1f), new SizeF(4.2f, 19), m_UCOM.gsu_Img_Default_Eng_Print_Path + strTempString);
                    }

                    /// 오른다리(Right Foot)근육상태 체크
                    strRightFootMuscle = strTotalString.Substring(3, 1);
                    strTempString = @"X SCAN 970_SLM_RL_" + m_UCOM.CStr(strRightFootMuscle) + ".JPG";

                    if (File.Exists(m_UCOM.gsu_Img_Print_Path + strTempString))
                    {
                        // Leg images are 5.2 by 22 at y 75.2, at x 184 (RL) and 176.8 (LL).
                        m_UCOM.fuDrawImageData(gp2, new PointF(184f, 75.2f), new SizeF(5.2f, 22), m_UCOM.gsu_Img_Print_Path + strTempString);
                    }
                    else
                    {
                        m_UCOM.fuDrawImageData(gp2, new PointF(184f, 75.2f), new SizeF(5.2f, 22), m_UCOM.gsu_Img_Default_Eng_Print_Path + strTempString);
                    }

                    /// 왼다리(Left Foot)근육상태 체크
                    strLeftFootMuscle = strTotalString.Substring(2, 1);
                    strTempString = @"X SCAN 970_SLM_LL_" + m_UCOM.CStr(strLeftFootMuscle) + ".JPG";

                    if (File.Exists(m_UCOM.gsu_Img_Print_Path + strTempString))
                    {
                        m_UCOM.fuDrawImageData(gp2, new PointF(176.8f, 75.2f), new SizeF(5.2f, 22), m_UCOM.gsu_Img_Print_Path + strTempString);
                    }
                    else
                    {
                        m_UCOM.fuDrawImageData(gp2, new PointF(176.8f, 75.2f), new SizeF(5.2f, 22), m_UCOM.gsu_Img_Default_Eng_Print_Path + strTempString);
                    }

                    /// 몸통(trunk)근육상태 체크
                    strTrunkMuscle = strTotalString.Substring(4, 1);
                    strTempString = @"X SCAN 970_SLM_BD_" + m_UCOM.CStr(strTrunkMuscle) + ".JPG";

                    if (File.Exists(m_UCOM.gsu_Img_Print_Path + strTempString))
                    {
                        // The trunk image is 12.5 by 18.7 at (176.7, 56.3), overlapping the arm
                        // images' vertical band.
                        m_UCOM.fuDrawImageData(gp2, new PointF(176.7f, 56.3f), new SizeF(12.5f, 18.7f), m_UCOM.gsu_Img_Print_Path + strTempString);
                    }
                    else
                    {
                        m_UCOM.fuDrawImageData(gp2, new PointF(176.7f, 56.3f), new SizeF(12.5f, 18.7f), m_UCOM.gsu_Img_Default_Eng_Print_Path + strTempString);
                    }

                    // Segment percentages are converted to whole numbers through CInt and CStr
                    // before "%" is added. They are placed around the figure: arms at y 52, legs
                    // at y 84.5, trunk at (183.7, 63.2).
                    m_UCOM.fuDrawTxtData(gp2, new PointF(174.7f, 52f), FT1, SBrushDraw, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_left_hand_slm_percent"))) + "%", enm_Align.Center, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(192.5f, 52f), FT1, SBrushDraw, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_right_hand_slm_percent"))) + "%", enm_Align.Center, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(172f, 84.5f), FT1, SBrushDraw, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_left_foot_slm_percent"))) + "%", enm_Align.Center, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(194f, 84.5f), FT1, SBrushDraw, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_right_foot_slm_percent"))) + "%", enm_Align.Center, enm_Align.VCenter);
                    m_UCOM.fuDrawTxtData(gp2, new PointF(183.7f, 63.2f), FT1, SBrushDraw, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_trunk_slm_percent"))) + "%", enm_Align.Center, enm_Align.VCenter);

                    m_UCOM.sngCurrentX = 0;
                    // Offsets zeroed before the footer texts.
                    m_UCOM.sngCurrentY = 0;
                    string strInBodyCommentForm = string.Empty;

                    // DEX / BMR 모드에 따른 코멘트
                    strInBodyCommentForm = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode")
                                                                        , m_UCOM.GetInterData("bmr_mode"));

                    // The impedance note is laid out in an area at (11, 286) with 120 as the area
                    // argument. The DEX/BMR comment from fuDrawDEXAndBMRComment goes on the same
                    // line at x 187.
                    strTempString = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xsp970");
                    m_UCOM.fuDrawTxtData_Area(gp2, new PointF(11, 286), ft4, SBrushDraw, strTempString, 120);

                    m_UCOM.fuDrawTxtData(gp2, new PointF(187, 286), ft4, SBrushDraw, strInBodyCommentForm, enm_Align.Left, enm_Align.VCenter);
                    #endregion

                    #endregion
                }
                // Reached both after a full drawing and when the protocol flag skipped it, so true
                // alone does not mean anything was drawn.
                bRtnFlag = true;
            }
            catch (Exception ex)
            {
                // Logged under the name "GetPrintInterfaceData", without the page suffix.
                m_UCOM.fuSaveLog("GetPrintInterfaceData", ex);
                bRtnFlag = false;
            }
            finally
            {
                // Each object is disposed only if fuIsAssigned reports it set. This matters when
                // the background step failed before gp1, gp2 or the metafile were filled.
                if (m_UCOM.fuIsAssigned(gp1))
                {
                    gp1.Dispose();
                }

                if (m_UCOM.fuIsAssigned(gp2))
                {
                    gp2.Dispose();
                }

                if (m_UCOM.fuIsAssigned(enhMetaFile))
                {
                    enhMetaFile.Dispose();
                }

                if (m_UCOM.fuIsAssigned(picMonitor))
                {
                    picMonitor.Dispose();
                }

                // This runs in finally, so imgMain is replaced through Image.FromFile on print.wmf
                // in gsu_App_Path whenever bIsReal is true, even after a failure. FromFile throws
                // if the file is missing, and an exception here leaves the method instead of
                // returning the flag.
                if (bIsReal == true)
                {
                    imgMain = System.Drawing.Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf");
                }
            }

            return bRtnFlag;
        }
        #endregion
    }
}
