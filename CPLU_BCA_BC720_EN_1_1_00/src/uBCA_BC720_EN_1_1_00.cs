/*
 * Draws the second page of a printed measurement result sheet onto the Graphics object that
 * m_UCOM's background loader returns: a header, three five-row bar graphs of per-segment values
 * with scale rows, three water tables, a history trend graph, impedance and reactance tables, a QR
 * code and a closing block. Every value is read from m_UCOM.GetInterData by key or from the rows
 * of m_UCOM.dtPrevData. Positions are fixed numbers picked by paper mode and language, and before
 * each section the code rewrites the shared offset pair m_UCOM.sngCurrentX/sngCurrentY. The
 * finally block disposes the drawing objects and, for a real print, reloads imgMain from
 * print.wmf.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;

using ZENNENIX;
using CPLI_DEVICE;
using Align = ZENNENIX.enm_Align;

namespace CPLU_BCA_BC720_EN_1_1_00
{
    public partial class uBCA_BC720_EN_1_1_00 : iDEVICE
    {
        /// <summary>
        /// Returns true when the page was drawn, and also when the display-state flag makes it skip
        /// drawing entirely. It returns false when an exception reaches the outer catch, which logs
        /// it first. bIsReal goes to the background loader and also decides, in finally, whether
        /// imgMain is replaced with the image read from print.wmf. strTempQRFilePath is passed to
        /// the QR creation call and then read back as a bitmap if a file exists at that path.
        /// </summary>
        public bool GetPrintInterfaceData_Page2(bool bIsReal, ref Image imgMain, String strTempQRFilePath)
        {
            // Scratch string holding one value at a time. The trend section loads each current or
            // history value into it before parsing, plotting and labelling it. The impedance
            // section later resets it to an empty string and appends it to the header and
            // reactance title, so at that point it adds nothing to the printed text.
            string strSqlData = string.Empty;
            bool bResult = false;                                          //function return 변수
            // Float slots whose meaning changes from section to section: row spacing, fills
            // returned by GetGraphPercent, table geometry for impedance and reactance, and spacing
            // in the water tables. Each section assigns the slots it reads before reading them, so
            // no slot carries a value from one section into the next.
            float sngTemp1;
            float sngTemp2;
            float sngTemp3;
            float sngTemp4;
            float sngTemp6;
            float sngTemp7;

            PointF pPagePoint = new PointF(0f, 0f);

            //------------------------//
            #region Result printing Sheet
            //------------------------//

            Graphics gMain = null;
            Graphics gImage = null;
            // gMain, gImage and wmfData start null and are assigned only through the ref arguments
            // of GetPrintInterfaceBackground. The finally block disposes each one only when
            // fuIsAssigned reports it set, so cleanup still runs when the method fails before or
            // inside that call, or skips drawing altogether.
            Metafile wmfData = null;

            // Holds a column X coordinate. In the header it is the per-language position of the
            // height, age and gender fields; in the trend graph it becomes the running X of each
            // date column, starting at 35 and growing by the column step.
            float sngTemp = 0;
            IntPtr pHdc = new IntPtr();
            // Five fonts in the configured face m_UCOM.gs_FontName: bold 9 for header values and
            // bar labels, regular 9 for water ranges and the impedance header, 8 for table cells,
            // 7 for trend dates, values and QR help text, and 6 for the (%) tags and scale rows.
            Font pFont_bold = new Font(m_UCOM.gs_FontName, 9f, FontStyle.Bold);
            Font pFont_sys11 = new Font(m_UCOM.gs_FontName, 9f);
            Font pFont_sys13 = new System.Drawing.Font(m_UCOM.gs_FontName, 8f);
            Font pFont_sys13_1 = new System.Drawing.Font(m_UCOM.gs_FontName, 7f);
            Font pFont_sys08 = new System.Drawing.Font(m_UCOM.gs_FontName, 6f);


            PictureBox imgTemp1 = new PictureBox();
            // Dark gray brush passed to every fuDrawDevideLine call, so the division marks of all
            // three bar sections share one colour while bars, text and points use the black brush.
            SolidBrush pBrushGray = new SolidBrush(Color.DarkGray);

            //항목이 늘어남에 따라 맞추기 위한 변수.
            float bodyTypeGraphPointCenterX = 0;
            #endregion

            try
            {
                //2013.01.02
                // PictureBox용 좌표 초기화
                m_UCOM.sngCurrentX = 0;
                // m_UCOM keeps this offset pair between calls, so it is zeroed here before any
                // other work instead of inheriting whatever values an earlier drawing left behind.
                m_UCOM.sngCurrentY = 0;

                //Page2 
                string strDisplayModeState = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));
                // The display state is derived from the kiko_kids_state_ext value and converted
                // with CBool. When it comes out true, the whole drawing branch is skipped: no
                // background is loaded, nothing is drawn, and the method still returns true, with
                // the finally block running as usual.
                bool IsUseToday = m_UCOM.CBool(strDisplayModeState);

                // Called with the same flag that decides whether the page is drawn, and before any
                // typeGRAPH_WIDTH_Info field is read by the bar sections below; the order of these
                // two preparation calls and the background load must be kept.
                GetGraphDivideData(IsUseToday);  //GetGraphDivide Data
                // Fills all nine background name fields by reference, three per page for three
                // pages, in one call. Only the page 2 colour, black and preview names are handed
                // to the background loader below; the rest are set as a side effect.
                fuGetBackgroundImage(ref sPrintColorPage1, ref sPrintBlackPage1, ref sPrintPreviewPage1, 
                    ref sPrintColorPage2, ref sPrintBlackPage2, ref sPrintPreviewPage2,
                    ref sPrintColorPage3, ref sPrintBlackPage3, ref sPrintPreviewPage3
                    );

                if (IsUseToday == false)
                {
                    // A4 배경 페이지1
                    string strAccUnitType = m_UCOM.fuGetBraledorUnitType().Trim();

                    // Receives bIsReal and the page 2 colour, black and preview names, and hands
                    // back through its ref arguments the device context, both Graphics objects,
                    // the metafile and imgMain. gImage is assigned nowhere else in this method, so
                    // every drawing call below depends on this call having set it.
                    bResult = m_UCOM.GetPrintInterfaceBackground(bIsReal,
                                sPrintColorPage2, sPrintBlackPage2, sPrintPreviewPage2,
                                ref pHdc, ref gMain, ref gImage, ref wmfData, ref imgMain);

                    // A false result becomes an ArgumentException so that control jumps straight
                    // to the outer catch, which logs it under GetPrintInterfaceData and sets the
                    // result to false before anything is drawn.
                    if (bResult == false) { throw new System.ArgumentException("background image load error"); }


                    //--------------------------------------------------------
                    //title(로고 데이터)
                    //--------------------------------------------------------
                    Bitmap bt = new Bitmap(1, 1);
                    // The finally disposes whatever bt refers to when the block ends: the loaded
                    // logo bitmap when the logo file exists, otherwise the 1x1 placeholder, which
                    // is then what gets stretched into the logo box.
                    try
                    {
                        // The resolution is set on the placeholder only. A bitmap loaded from
                        // gsu_ImageLogo24FullName replaces it and carries the resolution stored in
                        // its own file.
                        bt.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (System.IO.File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            bt = new System.Drawing.Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }

                        using (PictureBox imgTemp = new System.Windows.Forms.PictureBox())
                        {
                            // Defaults equal the paper mode 0 values. The branch below assigns
                            // position and size for both modes explicitly, so these initial values
                            // only matter if that branch is changed.
                            int nLogo_FullWidth = 51;
                            int nLogo_FullHeight = 12;

                            float sngLogo_X = 149.5f;		//로고위치 x(mm)
                            float sngLogo_Y = 19f;			//로고위치 y(mm)

                            if (m_UCOM.gnu_result_paper_a4_letter == 0)
                            {
                                sngLogo_X = 149.5f;		//로고위치 x(mm)
                                sngLogo_Y = 19.0f;			//로고위치 y(mm)

                                nLogo_FullWidth = 51;  //가로크기(mm)
                                nLogo_FullHeight = 12;   //세로크기(mm)
                            }
                            else
                            {
                                // Any nonzero paper mode moves the logo 9 to the right and 5.5 up,
                                // from (149.5, 19) to (158.5, 13.5), and shrinks the box from 51 x
                                // 12 to 48 x 11.
                                sngLogo_X = 158.5f;		//로고위치 x(mm)
                                sngLogo_Y = 13.5f;			//로고위치 y(mm)

                                nLogo_FullWidth = 48;  //가로크기(mm)
                                nLogo_FullHeight = 11;   //세로크기(mm)
                            }

                            // The PictureBox only holds the image here. The draw call passes an
                            // explicit width and height, so GDI+ stretches the bitmap to the logo
                            // box whatever its pixel size, and the using block disposes the
                            // control right after drawing.
                            imgTemp.SizeMode = PictureBoxSizeMode.StretchImage;
                            imgTemp.Size = new Size(nLogo_FullWidth, nLogo_FullHeight);
                            imgTemp.Image = bt;
                            gImage.DrawImage(imgTemp.Image, sngLogo_X, sngLogo_Y, nLogo_FullWidth, nLogo_FullHeight);
                        } //usuing...
                    }//try
                    finally
                    {
                        bt.Dispose();
                    }//finaliza bitmap usage


                    //--------------------------------------------------------
                    //글자 인쇄
                    //-------------------------------------------------------
                    SolidBrush solidBrush = new SolidBrush(Color.Black);
                    // Hairline pen of width 0.01, used for the ruled lines of the impedance and
                    // reactance tables. The trend graph creates its own 0.1-wide black pens for
                    // each connector instead.
                    Pen pPenBlack = new Pen(solidBrush, 0.01f);

                    float sngX = 0.0f;
                    float sngY = 0.0f;
                    // Header offsets: 0/0 for paper mode 0, otherwise 8 to the right and 5.5 up.
                    // These stay in effect for every header field until the kid comment section
                    // rewrites them.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 8;
                        m_UCOM.sngCurrentY = -5.5f;
                    }

                    //항목이 늘어남에 따라 위치가 달라짐.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CHINESE_JAPAN)
                    {
                        // X of the received date by language: 100 for CHINESE_JAPAN, 106 for
                        // ENGLISH_INDIA and ENGLISH_PHILIPPINE, and 97.5 for any other language.
                        bodyTypeGraphPointCenterX = 100;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENGLISH_INDIA)
                    {
                        bodyTypeGraphPointCenterX = 106;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENGLISH_PHILIPPINE)
                    {
                        bodyTypeGraphPointCenterX = 106;
                    }
                    else
                    {
                        bodyTypeGraphPointCenterX = 97.5f;
                    }

                    // Only paper mode exactly 1 adds one more unit, so ENGLISH_INDIA on mode 1
                    // puts the date at 107. Other nonzero modes keep the language value unchanged,
                    // even though they share the nonzero offsets above.
                    if (m_UCOM.gnu_result_paper_a4_letter == 1)
                        bodyTypeGraphPointCenterX += 1;

                    // Each single space in the received_date text is doubled, so a date and time
                    // separated by one space print with two, widening the gap. The text is left
                    // aligned and vertically centred on Y 25.8, the same line as height, age and
                    // gender.
                    m_UCOM.fuDrawTxtData(gImage, new PointF(bodyTypeGraphPointCenterX, 25.8f), pFont_bold, solidBrush, m_UCOM.GetInterData("received_date").Replace(" ", "  "), Align.LEFT, Align.MIDDLE);

                    //ID
                    m_UCOM.fuDrawTxtData(gImage, new PointF(30.0f, 19.3f), pFont_bold, solidBrush, m_UCOM.GetInterData("id_number"), Align.LEFT, Align.MIDDLE);

                    // The ID sits at X 30, then a slash at 88 and the mname value at 90, all on Y
                    // 19.3, one line above the date row.
                    m_UCOM.fuDrawTxtData(gImage, new PointF(88f, 19.3f), pFont_bold, solidBrush, "/", Align.LEFT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(90.0f, 19.3f), pFont_bold, solidBrush, m_UCOM.GetInterData("mname"), Align.LEFT, Align.MIDDLE);
                    //키.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CHINESE_JAPAN)
                    {
                        // Reference X for the height field: 22 for CHINESE_JAPAN and any unlisted
                        // language, 23.5 for the two English variants. The draw calls below offset
                        // it rather than using it directly.
                        sngTemp = 22;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENGLISH_INDIA)
                    {
                        sngTemp = 23.5f;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENGLISH_PHILIPPINE)
                    {
                        sngTemp = 23.5f;
                    }
                    else
                    {
                        sngTemp = 22;
                    }

                    // Unit mode 1 splits the height value into feet and remaining inches and
                    // prints them as two right-aligned pieces; any other mode prints the stored
                    // height text as one centred value.
                    if (m_UCOM.gnu_SYS_UnitMode == 1) //해외는 inch 표시
                    {
                        string str_ft = string.Empty;
                        string str_in_sur = string.Empty;
                        // Both output strings start empty and are printed as whatever the
                        // conversion leaves in them. With the default X of 22 the feet string ends
                        // at X 19 and the inches string at X 33; for the English variants they end
                        // at 20.5 and 34.5.
                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref str_ft, ref str_in_sur);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp - 3, 25.8f), pFont_bold, solidBrush, str_ft, Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp + 11, 25.8f), pFont_bold, solidBrush, str_in_sur, Align.RIGHT, Align.MIDDLE);
                    }
                    else
                    {
                        // Metric height is centred at the reference plus 2, so at X 24 for the
                        // default language and at 25.5 for the English variants.
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp + 2, 25.8f), pFont_bold, solidBrush, m_UCOM.GetInterData("height"), Align.CENTER, Align.MIDDLE);
                    }

                    //나이.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CHINESE_JAPAN)
                    {
                        // Age X, centred: 45 for CHINESE_JAPAN, 50 for the English variants and 51
                        // otherwise. The printed value is the raw age text, while the kid comment
                        // further down reads man_age instead.
                        sngTemp = 45f;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENGLISH_INDIA)
                    {
                        sngTemp = 50f;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENGLISH_PHILIPPINE)
                    {
                        sngTemp = 50f;
                    }
                    else
                    {
                        sngTemp = 51;
                    }

                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp, 25.8f), pFont_bold, solidBrush, m_UCOM.GetInterData("age"), Align.CENTER, Align.MIDDLE);
                    //성별.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CHINESE_JAPAN)
                    {
                        // Gender X, left aligned: 65, 71 or 73, split by language the same way as
                        // the other header fields.
                        sngTemp = 65;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENGLISH_INDIA)
                    {
                        sngTemp = 71f;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENGLISH_PHILIPPINE)
                    {
                        sngTemp = 71f;
                    }
                    else
                    {
                        sngTemp = 73;
                    }
                    // The sex code is converted with CInt and turned into a display word by
                    // GetMemberGender with the m_LANG language table, so the printed word follows
                    // the configured language rather than the stored code.
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp, 25.8f), pFont_bold, solidBrush, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), Align.LEFT, Align.MIDDLE);
                    
                    // The used_program value is printed in the top-left corner at X 11, Y 3 only
                    // when it differs from CONTACT PLUS. Equals is an exact, case-sensitive
                    // comparison, so any other spelling of that name is printed.
                    if (m_UCOM.GetInterData("used_program").Equals("CONTACT PLUS") == false)
                    {
                        m_UCOM.fuDrawTxtData(gImage, new PointF(11f, 3f), pFont_bold, solidBrush, m_UCOM.GetInterData("used_program"), Align.LEFT, Align.MIDDLE);
                    }

                    //---------------------------------------------------------------------
                    //체지방 상태 4 요소 예측 코멘트(키즈방식-age range  4-6:4, 7-8:5, 9-11:6, 12-18:7)
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 40f;
                        m_UCOM.sngCurrentY = -5.5f;
                    }
                    // The comment is chosen inside fuKidPerComment_Draw from man_age converted
                    // with CInt. It runs under offsets of 0/0 for mode 0, or 40 to the right and
                    // 5.5 up otherwise, set just above.
                    m_UCOM.fuKidPerComment_Draw(m_LANG, gImage, solidBrush, m_UCOM.CInt(m_UCOM.GetInterData("man_age")));
                    // Offsets for the muscle balance section: 0/0 for mode 0, otherwise 4.2 to the
                    // right and 8 up. Every bar, divide line, (%) tag and scale row of this
                    // section is drawn under them.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 4.2f;
                        m_UCOM.sngCurrentY = -8f;
                    }
                    //------------------------------------------------
                    //▶근육밸런스 (19.09.11 변경됨)
                    sngX = 52.3f;  //근육밸런스 Y시작점.	
                    // In this section sngX carries a Y coordinate and sngY a bar height. With the
                    // 7.2 spacing the five rows sit at Y 52.3, 59.5, 66.7, 73.9 and 81.1 for right
                    // hand, left hand, trunk, right foot and left foot.
                    sngY = 1.5f;   //그래프 세로크기.	
                    sngTemp1 = 7.2f;	//항목간 거리.

                    // GetGraphPercent maps a value onto the bar using five range points (min, low,
                    // a midpoint, top, max) and the matching widths from typeGRAPH_WIDTH_Info. The
                    // midpoint is computed here as the mean of low and top; for example, low 90
                    // and top 110 give 100. The result is converted with CSng and becomes the fill
                    // passed to the bar draw.
                    sngTemp2 = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("right_hand_muscle"),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_min")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")),
                                                                (m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top"))) / 2,
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_max")),
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));

                    // Draws row 0 from the graph start X to the total-width X at Y 52.3 with bar
                    // height 1.5, passing the computed fill and the raw right_hand_muscle text.
                    m_UCOM.fuDrawLineData(gImage, pFont_bold, solidBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX + sngTemp1 * 0), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX + sngTemp1 * 0), sngY, sngTemp2, m_UCOM.GetInterData("right_hand_muscle"));
                    // Receives the raw value, the same five range points and widths as
                    // GetGraphPercent, the bar height and 4, and draws with the gray brush. Any
                    // change to the range keys or widths must be made in both calls, or the fill
                    // and the marks will be computed against different bands.
                    m_UCOM.fuDrawDevideLine(gImage, pFont_bold, pBrushGray, sngX + sngTemp1 * 0,
                    m_UCOM.CSng(m_UCOM.GetInterData("right_hand_muscle")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_min")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")),
                        (m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top"))) / 2,
                        m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_max")),
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                        sngY, 4
                    );
                    // The (%) tag sits 2.5 right of the bar end and 3.5 above the row, so at Y
                    // 48.8 for row 0, in the 6-point font.
                    m_UCOM.fuDrawTxtData(gImage, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sngX - 3.5f + sngTemp1 * 0), pFont_sys08, solidBrush, "(%)", Align.LEFT, Align.MIDDLE);

                    // The left hand row reuses the hand range keys with its own value and is drawn
                    // one spacing lower at Y 59.5. Its fill goes into sngTemp4, which every later
                    // row of the three bar sections reuses.
                    sngTemp4 = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("left_hand_muscle"),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_min")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")),
                                                                (m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top"))) / 2,
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_max")),
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));

                    m_UCOM.fuDrawLineData(gImage, pFont_bold, solidBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX + sngTemp1 * 1), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX + sngTemp1 * 1), sngY, sngTemp4, m_UCOM.GetInterData("left_hand_muscle"));
                    m_UCOM.fuDrawDevideLine(gImage, pFont_bold, pBrushGray, sngX + sngTemp1 * 1,
                    m_UCOM.CSng(m_UCOM.GetInterData("left_hand_muscle")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_min")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")),
                        (m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top"))) / 2,
                        m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_max")),
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                        sngY, 4);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sngX - 3.5f + sngTemp1 * 1), pFont_sys08, solidBrush, "(%)", Align.LEFT, Align.MIDDLE);

                    //체간
                    sngTemp4 = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("trunk_muscle"),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_min")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_low")),
                                                                (m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_top"))) / 2,
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_top")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_max")),
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));

                    // The trunk row takes all five range points from the part_trunk_muscle keys
                    // and sits at row 2, Y 66.7.
                    m_UCOM.fuDrawLineData(gImage, pFont_bold, solidBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX + sngTemp1 * 2), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX + sngTemp1 * 2), sngY, sngTemp4, m_UCOM.GetInterData("trunk_muscle"));
                    m_UCOM.fuDrawDevideLine(gImage, pFont_bold, pBrushGray, sngX + sngTemp1 * 2,
                    m_UCOM.CSng(m_UCOM.GetInterData("trunk_muscle")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_min")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_low")),
                        (m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_top"))) / 2,
                        m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_top")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_max")),
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                        sngY, 4);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sngX - 3.5f + sngTemp1 * 2), pFont_sys08, solidBrush, "(%)", Align.LEFT, Align.MIDDLE);

                    //right foot
                    sngTemp4 = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("right_foot_muscle"),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_min")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")),
                                                                (m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top"))) / 2,
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_max")),
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));

                    // Both foot rows take their range from the part_foot_muscle keys; the right
                    // foot is row 3 at Y 73.9.
                    m_UCOM.fuDrawLineData(gImage, pFont_bold, solidBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX + sngTemp1 * 3), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX + sngTemp1 * 3), sngY, sngTemp4, m_UCOM.GetInterData("right_foot_muscle"));
                    m_UCOM.fuDrawDevideLine(gImage, pFont_bold, pBrushGray, sngX + sngTemp1 * 3,
                    m_UCOM.CSng(m_UCOM.GetInterData("right_foot_muscle")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_min")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")),
                        (m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top"))) / 2,
                        m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_max")),
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                        sngY, 4);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sngX - 3.5f + sngTemp1 * 3), pFont_sys08, solidBrush, "(%)", Align.LEFT, Align.MIDDLE);

                    //left foot
                    sngTemp4 = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("left_foot_muscle"),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_min")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")),
                                                                (m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top"))) / 2,
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_max")),
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));

                    // The left foot is row 4 at Y 81.1, the last bar of the muscle section.
                    m_UCOM.fuDrawLineData(gImage, pFont_bold, solidBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX + sngTemp1 * 4), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX + sngTemp1 * 4), sngY, sngTemp4, m_UCOM.GetInterData("left_foot_muscle"));
                    m_UCOM.fuDrawDevideLine(gImage, pFont_bold, pBrushGray, sngX + sngTemp1 * 4,
                    m_UCOM.CSng(m_UCOM.GetInterData("left_foot_muscle")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_min")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")),
                        (m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top"))) / 2,
                        m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_max")),
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                        sngY, 4);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sngX - 3.5f + sngTemp1 * 4), pFont_sys08, solidBrush, "(%)", Align.LEFT, Align.MIDDLE);

                    //---------------------------------------------------
                    //▶근육밸런스 눈금  (19.09.11 변경됨)
                    sngX = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;  //퍼센트그래프 값기준
                    // Scale rows for the muscle section start at Y 48 with the same 7.2 spacing,
                    // so each scale falls 4.3 above its bar (48 against 52.3, 55.2 against 59.5,
                    // and so on). The X origin is the graph start taken from typeGRAPH_WIDTH_Info.
                    sngY = 48f;  //그래프 Y위치.
                    sngTemp1 = 7.2f;	//항목간 거리.
                    sngTemp2 = 1.5f;	//그래프 1눈금마다 표기할 세로줄입니다.
                    //right_hand
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_hand_muscle")) > 0)
                    {
                        //일반 눈금
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gImage, pFont_sys08, solidBrush,
                            new PointF(sngX, sngY + sngTemp1 * 0), 70, TALVITEC.enm_Graduation.RMUS,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                            true);
                    }
                    // A scale row is drawn only when its value converts to a number above zero, so
                    // a zero or negative segment keeps its bar and divide marks but gets no scale.
                    // Each call passes 70, the RMUS kind, the same widths, and the sex and age
                    // codes converted with CInt.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_hand_muscle")) > 0)
                    {
                        //일반 눈금
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gImage, pFont_sys08, solidBrush,
                            new PointF(sngX, sngY + sngTemp1 * 1), 70, TALVITEC.enm_Graduation.RMUS,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                            true);
                    }
                    //trunk
                    if (m_UCOM.CSng(m_UCOM.GetInterData("trunk_muscle")) > 0)
                    {
                        //일반 눈금
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gImage, pFont_sys08, solidBrush,
                            new PointF(sngX, sngY + sngTemp1 * 2), 70, TALVITEC.enm_Graduation.RMUS,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                            true);
                    }
                    //right_foot
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_foot_muscle")) > 0)
                    {
                        //일반 눈금
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gImage, pFont_sys08, solidBrush,
                            new PointF(sngX, sngY + sngTemp1 * 3), 70, TALVITEC.enm_Graduation.RMUS,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                            true);
                    }
                    //left_foot
                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_foot_muscle")) > 0)
                    {
                        //일반 눈금
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gImage, pFont_sys08, solidBrush,
                            new PointF(sngX, sngY + sngTemp1 * 4), 70, TALVITEC.enm_Graduation.RMUS,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                            true);
                    }

                    //------------------------------------------------
                    //▶부위별 체지방   (19.05.16 변경됨)
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offsets for the body fat section: 0/0 for mode 0, otherwise 4.2 to the
                        // right and 10.3 up.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 4.2f;
                        m_UCOM.sngCurrentY = -10.3f;
                    }
                    // Body fat rows start at Y 106.6 with the same 1.5 bar height and 7.2 spacing,
                    // giving 106.6, 113.8, 121, 128.2 and 135.4.
                    sngX = 106.6f;  //부위별 체지방 Y시작점.
                    sngY = 1.5f;   //그래프 세로크기.
                    sngTemp1 = 7.2f;	//항목간 거리.

                    // Same mapping as the muscle rows, fed from the right_hand_mbf value and the
                    // part_right_hand_mbf range keys; this fill lands in sngTemp2 and is used for
                    // row 0 only.
                    sngTemp2 = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("right_hand_mbf"),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_min")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")),
                                                                (m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top"))) / 2,
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_max")),
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));

                    m_UCOM.fuDrawLineData(gImage, pFont_bold, solidBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX + sngTemp1 * 0), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX + sngTemp1 * 0), sngY, sngTemp2, m_UCOM.GetInterData("right_hand_mbf"));
                    m_UCOM.fuDrawDevideLine(gImage, pFont_bold, pBrushGray, sngX + sngTemp1 * 0,
                    m_UCOM.CSng(m_UCOM.GetInterData("right_hand_mbf")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_min")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")),
                        (m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top"))) / 2,
                        m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_max")),
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                        sngY, 4
                    );
                    m_UCOM.fuDrawTxtData(gImage, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sngX - 3.5f + sngTemp1 * 0), pFont_sys08, solidBrush, "(%)", Align.LEFT, Align.MIDDLE);

                    // The left hand row reads its value from the left_hand_bmf key, which is also
                    // the key its scale condition tests further down, and is drawn at row 1, Y
                    // 113.8.
                    sngTemp4 = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("left_hand_bmf"),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_min")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")),
                                                                (m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top"))) / 2,
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_max")),
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));

                    m_UCOM.fuDrawLineData(gImage, pFont_bold, solidBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX + sngTemp1 * 1), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX + sngTemp1 * 1), sngY, sngTemp4, m_UCOM.GetInterData("left_hand_bmf"));
                    m_UCOM.fuDrawDevideLine(gImage, pFont_bold, pBrushGray, sngX + sngTemp1 * 1,
                    m_UCOM.CSng(m_UCOM.GetInterData("left_hand_bmf")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_min")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")),
                        (m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top"))) / 2,
                        m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_max")),
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                        sngY, 4);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sngX - 3.5f + sngTemp1 * 1), pFont_sys08, solidBrush, "(%)", Align.LEFT, Align.MIDDLE);

                    //체간
                    sngTemp4 = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("trunk_mbf"),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_min")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_low")),
                                                                (m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_top"))) / 2,
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_top")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_max")),
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                    // Trunk body fat uses the part_trunk_mbf range keys and sits at row 2, Y 121.
                    m_UCOM.fuDrawLineData(gImage, pFont_bold, solidBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX + sngTemp1 * 2), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX + sngTemp1 * 2), sngY, sngTemp4, m_UCOM.GetInterData("trunk_mbf"));
                    m_UCOM.fuDrawDevideLine(gImage, pFont_bold, pBrushGray, sngX + sngTemp1 * 2,
                    m_UCOM.CSng(m_UCOM.GetInterData("trunk_mbf")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_min")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_low")),
                        (m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_top"))) / 2,
                        m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_top")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_max")),
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                        sngY, 4);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sngX - 3.5f + sngTemp1 * 2), pFont_sys08, solidBrush, "(%)", Align.LEFT, Align.MIDDLE);

                    //right foot
                    sngTemp4 = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("right_foot_mbf"),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_min")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")),
                                                                (m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top"))) / 2,
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_max")),
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));

                    // The right foot row, row 3 at Y 128.2, is scaled with the part_right_foot_mbf
                    // range keys.
                    m_UCOM.fuDrawLineData(gImage, pFont_bold, solidBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX + sngTemp1 * 3), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX + sngTemp1 * 3), sngY, sngTemp4, m_UCOM.GetInterData("right_foot_mbf"));
                    m_UCOM.fuDrawDevideLine(gImage, pFont_bold, pBrushGray, sngX + sngTemp1 * 3,
                    m_UCOM.CSng(m_UCOM.GetInterData("right_foot_mbf")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_min")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")),
                        (m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top"))) / 2,
                        m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_max")),
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                        sngY, 4);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sngX - 3.5f + sngTemp1 * 3), pFont_sys08, solidBrush, "(%)", Align.LEFT, Align.MIDDLE);

                    //left foot
                    sngTemp4 = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("left_foot_mbf"),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_min")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")),
                                                                (m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top"))) / 2,
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_max")),
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));

                    // The left foot row is row 4 at Y 135.4, the last bar of the body fat section.
                    m_UCOM.fuDrawLineData(gImage, pFont_bold, solidBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX + sngTemp1 * 4), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX + sngTemp1 * 4), sngY, sngTemp4, m_UCOM.GetInterData("left_foot_mbf"));
                    m_UCOM.fuDrawDevideLine(gImage, pFont_bold, pBrushGray, sngX + sngTemp1 * 4,
                    m_UCOM.CSng(m_UCOM.GetInterData("left_foot_mbf")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_min")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")),
                        (m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top"))) / 2,
                        m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top")),
                        m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_max")),
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                        sngY, 4);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sngX - 3.5f + sngTemp1 * 4), pFont_sys08, solidBrush, "(%)", Align.LEFT, Align.MIDDLE);

                    //----------------------------------------------------
                    //▶부위별 체지방 눈금 그래프(20170718 적용됨) (19.09.11 변경됨)
                    sngX = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;  //퍼센트그래프 값기준
                    // Body fat scale rows start at Y 101.8, 4.8 above each bar row, and pass 40
                    // with the MBF kind where the muscle scales pass 70 and RMUS.
                    sngY = 101.8f;  //그래프 Y위치.
                    sngTemp1 = 7.2f;	//항목간 거리.
                    sngTemp2 = 1.5f;	//그래프 1눈금마다 표기할 세로줄입니다.
                    //right_hand
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_hand_mbf")) > 0)
                    {
                        //일반 눈금
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gImage, pFont_sys08, solidBrush,
                            new PointF(sngX, sngY + sngTemp1 * 0), 40, TALVITEC.enm_Graduation.MBF,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                            true);
                    }
                    // Same rule as the muscle scales: a scale row appears only for a value above
                    // zero, tested on the same key its bar reads.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_hand_bmf")) > 0)
                    {
                        //일반 눈금
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gImage, pFont_sys08, solidBrush,
                            new PointF(sngX, sngY + sngTemp1 * 1), 40, TALVITEC.enm_Graduation.MBF,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                            true);
                    }
                    //trunk
                    if (m_UCOM.CSng(m_UCOM.GetInterData("trunk_mbf")) > 0)
                    {
                        //일반 눈금
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gImage, pFont_sys08, solidBrush,
                            new PointF(sngX, sngY + sngTemp1 * 2), 40, TALVITEC.enm_Graduation.MBF,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                            true);
                    }
                    //right_foot
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_foot_mbf")) > 0)
                    {
                        //일반 눈금
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gImage, pFont_sys08, solidBrush,
                            new PointF(sngX, sngY + sngTemp1 * 3), 40, TALVITEC.enm_Graduation.MBF,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                            true);
                    }
                    //left_foot
                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_foot_mbf")) > 0)
                    {
                        //일반 눈금
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gImage, pFont_sys08, solidBrush,
                            new PointF(sngX, sngY + sngTemp1 * 4), 40, TALVITEC.enm_Graduation.MBF,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                            true);
                    }

                    //--------------------------------------------------
                    //▶수분상태(부종상태)
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offsets for the water-state section: 0/0 for mode 0, otherwise 4.2 to
                        // the right and 14.1 up.
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 4.2f;
                        m_UCOM.sngCurrentY = -14.1f;
                    }
                    // Rows start at Y 160.4 with spacing 7.2: 160.4, 167.6, 174.8, 182 and 189.2.
                    sngX = 160.4f;  //수분상태 Y시작점.
                    sngY = 1.5f;   //그래프 세로크기.  
                    sngTemp1 = 7.2f;	//항목간 거리.

                    // All five segments here share one band, the bujong_judge keys, instead of
                    // per-segment ranges, so equal values give equal fills in every row. The
                    // midpoint is again the mean of low and top.
                    sngTemp2 = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("right_hand_edema_ecw"),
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
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));

                    // The value text is reformatted with three decimals, so 0.385 prints as 0.385
                    // and 0.38 as 0.380. Unlike the two sections above, these rows get no (%) tag.
                    m_UCOM.fuDrawLineData(gImage, pFont_bold, solidBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX + sngTemp1 * 0), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX + sngTemp1 * 0), sngY, sngTemp2, string.Format("{0:0.000}", m_UCOM.CSng(m_UCOM.GetInterData("right_hand_edema_ecw"))));
                    m_UCOM.fuDrawDevideLine(gImage, pFont_bold, pBrushGray, sngX + sngTemp1 * 0,
                    m_UCOM.CSng(m_UCOM.GetInterData("right_hand_edema_ecw")),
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
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                        sngY, 4
                    );

                    // Left hand at row 1, Y 167.6, with the same band and three-decimal text.
                    sngTemp4 = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("left_hand_edema_ecw"),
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
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));

                    m_UCOM.fuDrawLineData(gImage, pFont_bold, solidBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX + sngTemp1 * 1), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX + sngTemp1 * 1), sngY, sngTemp4, string.Format("{0:0.000}", m_UCOM.CSng(m_UCOM.GetInterData("left_hand_edema_ecw"))));
                    m_UCOM.fuDrawDevideLine(gImage, pFont_bold, pBrushGray, sngX + sngTemp1 * 1,
                    m_UCOM.CSng(m_UCOM.GetInterData("left_hand_edema_ecw")),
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
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                        sngY, 4);

                    //체간
                    sngTemp4 = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("trunk_ecw"),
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
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                    // Trunk at row 2, Y 174.8, read from the trunk_ecw key.
                    m_UCOM.fuDrawLineData(gImage, pFont_bold, solidBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX + sngTemp1 * 2), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX + sngTemp1 * 2), sngY, sngTemp4, string.Format("{0:0.000}", m_UCOM.CSng(m_UCOM.GetInterData("trunk_ecw"))));
                    m_UCOM.fuDrawDevideLine(gImage, pFont_bold, pBrushGray, sngX + sngTemp1 * 2,
                    m_UCOM.CSng(m_UCOM.GetInterData("trunk_ecw")),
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
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                        sngY, 4);

                    //right foot
                    sngTemp4 = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("right_foot_edema_ecw"),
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
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));

                    // Right foot at row 3, Y 182.
                    m_UCOM.fuDrawLineData(gImage, pFont_bold, solidBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX + sngTemp1 * 3), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX + sngTemp1 * 3), sngY, sngTemp4, string.Format("{0:0.000}", m_UCOM.CSng(m_UCOM.GetInterData("right_foot_edema_ecw"))));
                    m_UCOM.fuDrawDevideLine(gImage, pFont_bold, pBrushGray, sngX + sngTemp1 * 3,
                    m_UCOM.CSng(m_UCOM.GetInterData("right_foot_edema_ecw")),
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
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                        sngY, 4);

                    sngTemp4 = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("left_foot_edema_ecw"),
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
                                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));

                    // Left foot at row 4, Y 189.2, the last bar of the page.
                    m_UCOM.fuDrawLineData(gImage, pFont_bold, solidBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX + sngTemp1 * 4), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX + sngTemp1 * 4), sngY, sngTemp4, string.Format("{0:0.000}", m_UCOM.CSng(m_UCOM.GetInterData("left_foot_edema_ecw"))));
                    m_UCOM.fuDrawDevideLine(gImage, pFont_bold, pBrushGray, sngX + sngTemp1 * 4,
                    m_UCOM.CSng(m_UCOM.GetInterData("left_foot_edema_ecw")),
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
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                        sngY, 4);

                    //--------------------------------------------------
                    //▶수분상태(부종상태) 눈금 표기(20170718 적용됨) (19.09.11 변경됨)
                    sngX = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;  //퍼센트그래프 값기준
                    // Water-state scale rows start at Y 156, 4.4 above each bar row, and pass 70
                    // with the ECW kind.
                    sngY = 156f;  //그래프 Y위치.
                    sngTemp1 = 7.2f;	//항목간 거리.
                    sngTemp2 = 1.5f;	//그래프 1눈금마다 표기할 세로줄입니다.
                    //right_hand
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_hand_edema_ecw")) > 0)
                    {
                        //일반 눈금
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gImage, pFont_sys08, solidBrush,
                            new PointF(sngX, sngY + sngTemp1 * 0), 70, TALVITEC.enm_Graduation.ECW,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                            true);
                    }
                    // Each condition tests the same ..._edema_ecw or trunk_ecw key its bar reads,
                    // so a zero value leaves that row without a scale.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_hand_edema_ecw")) > 0)
                    {
                        //일반 눈금
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gImage, pFont_sys08, solidBrush,
                            new PointF(sngX, sngY + sngTemp1 * 1), 70, TALVITEC.enm_Graduation.ECW,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                            true);
                    }
                    //trunk
                    if (m_UCOM.CSng(m_UCOM.GetInterData("trunk_ecw")) > 0)
                    {
                        //일반 눈금
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gImage, pFont_sys08, solidBrush,
                            new PointF(sngX, sngY + sngTemp1 * 2), 70, TALVITEC.enm_Graduation.ECW,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                            true);
                    }
                    //right_foot
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_foot_edema_ecw")) > 0)
                    {
                        //일반 눈금
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gImage, pFont_sys08, solidBrush,
                            new PointF(sngX, sngY + sngTemp1 * 3), 70, TALVITEC.enm_Graduation.ECW,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                            true);
                    }
                    //left_foot
                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_foot_edema_ecw")) > 0)
                    {
                        //일반 눈금
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gImage, pFont_sys08, solidBrush,
                            new PointF(sngX, sngY + sngTemp1 * 4), 70, TALVITEC.enm_Graduation.ECW,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                            m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                            m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                            true);
                    }

                    //------------------------------------
                    //체형 코멘트 출력.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // The body type marker exists only for paper mode 0. Other modes draw
                        // nothing here and keep the water-section offsets until the next block
                        // resets them.
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;

                        #region convert
                        string strBodyTypeComment = string.Empty;

                        solidBrush = new SolidBrush(Color.Black);
                        float pPosX = 0;
                        float pPosY = 0;
                        float pPt11X = 131.5f;
                        float pPt11Y = 82;
                        // Picture_Print_Measure_Body_Type_Judge_Table receives the fat_type code
                        // converted with CInt, then 69, 40 and 0, and writes a position into pPosX
                        // and pPosY, both of which start at 0.
                        Picture_Print_Measure_Body_Type_Judge_Table(m_UCOM.CInt(m_UCOM.GetInterData("fat_type")), 69f, 40f, 0, ref pPosX, ref pPosY);
                        // The comment text for the fat_type and bujong_judge pair is fetched into
                        // strBodyTypeComment through the language table.
                        m_UCOM.fuGetBodyTypeComment_BRALEDOR(m_LANG, m_UCOM.GetInterData("fat_type"), m_UCOM.GetInterData("bujong_judge"), true, ref strBodyTypeComment);

                        // The 2 x 2 point is shifted by -1 on both axes so its centre lands on
                        // (131.5 + pPosX, 82 + pPosY); with a zero position the centre is (131.5,
                        // 82) and the top-left corner (130.5, 81).
                        m_UCOM.fuDrawPoint(gImage, solidBrush, new SizeF(2, 2), new PointF(pPt11X + pPosX - 1, pPt11Y + pPosY - 1), true);
                        #endregion
                    }

                    //--------------------------------------------------
                    //▶인쇄위치.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offsets for the three water tables: 0/0 for mode 0, otherwise 6 to the
                        // right and 59 up.
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 6f;
                        m_UCOM.sngCurrentY = -59f;
                    }

                    string strEtcVal = string.Empty;

                    strEtcVal = strAccUnitType;
                    // Unit mode 0 always prints L; any other mode prints the trimmed unit returned
                    // by fuGetBraledorUnitType, which was read once near the top of the drawing
                    // branch.
                    if (m_UCOM.gnu_SYS_UnitMode == 0)
                    {
                        strEtcVal = "L";
                    }
                    else
                    {
                        strEtcVal = strAccUnitType;
                    }

                    //수분량 간격  
                    sngX = 165f;
                    // Each table row prints the value right-aligned so it ends at X 165, then its
                    // unit and range left-aligned from 165.5. Rows are 5.6 apart: 94.8, 100.4,
                    // 106, 111.6 and 117.2.
                    sngY = 94.8f;
                    sngTemp6 = 0.5f;
                    sngTemp7 = 5.6f;

                    // The first row reads its value from the rigth_hand_water key and its range
                    // from the part_right_hand_tbw_low and _top keys.
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX, sngY + sngTemp7 * 0),
                        pFont_bold, solidBrush, m_UCOM.GetInterData("rigth_hand_water"), Align.RIGHT, Align.MIDDLE);

                    // The range text is the unit, two spaces, then low and top in brackets; for
                    // example, low 1.2 and top 1.8 print as L  [1.2 ~ 1.8]. The key values are
                    // printed as stored, with no number formatting.
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX + sngTemp6, sngY + sngTemp7 * 0),
                        pFont_sys11, solidBrush, strEtcVal + "  [" + m_UCOM.GetInterData("part_right_hand_tbw_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_tbw_top") + "]",
                        Align.LEFT, Align.MIDDLE);



                    // Rows 1 to 4 repeat the pattern for left hand, trunk, right foot and left
                    // foot, each pairing a ..._water value key with its own part_..._tbw_low and
                    // _top keys.
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX, sngY + sngTemp7 * 1),
                        pFont_bold, solidBrush, m_UCOM.GetInterData("left_hand_water"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX + sngTemp6, sngY + sngTemp7 * 1),
                        pFont_sys11, solidBrush, strEtcVal + "  [" + m_UCOM.GetInterData("part_left_hand_tbw_low") + " ~ " + m_UCOM.GetInterData("part_left_hand_tbw_top") + "]",
                        Align.LEFT, Align.MIDDLE);

                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX, sngY + sngTemp7 * 2),
                        pFont_bold, solidBrush, m_UCOM.GetInterData("trunk_water"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX + sngTemp6, sngY + sngTemp7 * 2),
                        pFont_sys11, solidBrush, strEtcVal + "  [" + m_UCOM.GetInterData("part_trunk_tbw_low") + " ~ " + m_UCOM.GetInterData("part_trunk_tbw_top") + "]",
                        Align.LEFT, Align.MIDDLE);

                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX, sngY + sngTemp7 * 3),
                        pFont_bold, solidBrush, m_UCOM.GetInterData("right_foot_water"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX + sngTemp6, sngY + sngTemp7 * 3),
                        pFont_sys11, solidBrush, strEtcVal + "  [" + m_UCOM.GetInterData("part_right_foot_tbw_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_tbw_top") + "]",
                        Align.LEFT, Align.MIDDLE);

                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX, sngY + sngTemp7 * 4),
                        pFont_bold, solidBrush, m_UCOM.GetInterData("left_foot_water"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX + sngTemp6, sngY + sngTemp7 * 4),
                        pFont_sys11, solidBrush, strEtcVal + "  [" + m_UCOM.GetInterData("part_left_foot_tbw_low") + " ~ " + m_UCOM.GetInterData("part_left_foot_tbw_top") + "]",
                        Align.LEFT, Align.MIDDLE);
                    //세포내수분
                    sngX = 165f;
                    // Intracellular water table: same X layout and spacing, starting at Y 131, so
                    // rows fall at 131, 136.6, 142.2, 147.8 and 153.4. Values come from the
                    // part_..._icw keys and ranges from part_..._icw_low and _top.
                    sngY = 131f;
                    sngTemp6 = 0.5f;
                    sngTemp7 = 5.6f;

                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX, sngY + sngTemp7 * 0),
                        pFont_bold, solidBrush, m_UCOM.GetInterData("part_right_hand_icw"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX + sngTemp6, sngY + sngTemp7 * 0),
                        pFont_sys11, solidBrush, strEtcVal + "  [" + m_UCOM.GetInterData("part_right_hand_icw_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_icw_top") + "]",
                        Align.LEFT, Align.MIDDLE);

                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX, sngY + sngTemp7 * 1),
                        pFont_bold, solidBrush, m_UCOM.GetInterData("part_left_hand_icw"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX + sngTemp6, sngY + sngTemp7 * 1),
                        pFont_sys11, solidBrush, strEtcVal + "  [" + m_UCOM.GetInterData("part_left_hand_icw_low") + " ~ " + m_UCOM.GetInterData("part_left_hand_icw_top") + "]",
                        Align.LEFT, Align.MIDDLE);

                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX, sngY + sngTemp7 * 2),
                        pFont_bold, solidBrush, m_UCOM.GetInterData("part_trunk_icw"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX + sngTemp6, sngY + sngTemp7 * 2),
                        pFont_sys11, solidBrush, strEtcVal + "  [" + m_UCOM.GetInterData("part_trunk_icw_low") + " ~ " + m_UCOM.GetInterData("part_trunk_icw_top") + "]",
                        Align.LEFT, Align.MIDDLE);

                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX, sngY + sngTemp7 * 3),
                        pFont_bold, solidBrush, m_UCOM.GetInterData("part_right_foot_icw"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX + sngTemp6, sngY + sngTemp7 * 3),
                        pFont_sys11, solidBrush, strEtcVal + "  [" + m_UCOM.GetInterData("part_right_foot_icw_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_icw_top") + "]",
                        Align.LEFT, Align.MIDDLE);

                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX, sngY + sngTemp7 * 4),
                        pFont_bold, solidBrush, m_UCOM.GetInterData("part_left_foot_icw"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX + sngTemp6, sngY + sngTemp7 * 4),
                        pFont_sys11, solidBrush, strEtcVal + "  [" + m_UCOM.GetInterData("part_left_foot_icw_low") + " ~ " + m_UCOM.GetInterData("part_left_foot_icw_top") + "]",
                        Align.LEFT, Align.MIDDLE);
                    //세포외수분
                    sngX = 165f;
                    // Extracellular water table starting at Y 168, with rows at 168, 173.6, 179.2,
                    // 184.8 and 190.4, read from the part_..._ecw keys with the same unit text.
                    sngY = 168f;
                    sngTemp6 = 0.5f;
                    sngTemp7 = 5.6f;

                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX, sngY + sngTemp7 * 0),
                        pFont_bold, solidBrush, m_UCOM.GetInterData("part_right_hand_ecw"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX + sngTemp6, sngY + sngTemp7 * 0),
                        pFont_sys11, solidBrush, strEtcVal + "  [" + m_UCOM.GetInterData("part_right_hand_ecw_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_ecw_top") + "]",
                        Align.LEFT, Align.MIDDLE);

                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX, sngY + sngTemp7 * 1),
                        pFont_bold, solidBrush, m_UCOM.GetInterData("part_left_hand_ecw"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX + sngTemp6, sngY + sngTemp7 * 1),
                        pFont_sys11, solidBrush, strEtcVal + "  [" + m_UCOM.GetInterData("part_left_hand_ecw_low") + " ~ " + m_UCOM.GetInterData("part_left_hand_ecw_top") + "]",
                        Align.LEFT, Align.MIDDLE);

                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX, sngY + sngTemp7 * 2),
                        pFont_bold, solidBrush, m_UCOM.GetInterData("part_trunk_ecw"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX + sngTemp6, sngY + sngTemp7 * 2),
                        pFont_sys11, solidBrush, strEtcVal + "  [" + m_UCOM.GetInterData("part_trunk_ecw_low") + " ~ " + m_UCOM.GetInterData("part_trunk_ecw_top") + "]",
                        Align.LEFT, Align.MIDDLE);

                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX, sngY + sngTemp7 * 3),
                        pFont_bold, solidBrush, m_UCOM.GetInterData("part_right_foot_ecw"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX + sngTemp6, sngY + sngTemp7 * 3),
                        pFont_sys11, solidBrush, strEtcVal + "  [" + m_UCOM.GetInterData("part_right_foot_ecw_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_ecw_top") + "]",
                        Align.LEFT, Align.MIDDLE);

                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX, sngY + sngTemp7 * 4),
                        pFont_bold, solidBrush, m_UCOM.GetInterData("part_left_foot_ecw"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngX + sngTemp6, sngY + sngTemp7 * 4),
                        pFont_sys11, solidBrush, strEtcVal + "  [" + m_UCOM.GetInterData("part_left_foot_ecw_low") + " ~ " + m_UCOM.GetInterData("part_left_foot_ecw_top") + "]",
                        Align.LEFT, Align.MIDDLE);

                    //--------------------------------------------------
                    //▶측정자 코멘트
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // These offsets, 0/0 or 4.5 to the right and 15.6 up, stay in force
                        // through the trend graph below, which sets none of its own.
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 4.5F;
                        m_UCOM.sngCurrentY = -15.6F;
                    }

                    strEtcVal = string.Empty;


                    //▶지난 측정 곡선그래프.
                    //항목별 가장 높은 값, 가장 낮은 값 구하기.
                    float sngHeightWeightMax = 0.0f;
                    // Each tracked quantity keeps a running max starting at 0 and a running min
                    // starting at 999, updated only by positive values. After the scan they hold
                    // the extremes of the positive values in the current measurement and all
                    // history rows; a value above 999 raises the max but leaves the min at 999.
                    float sngHeightWeightMin = 999.0f;
                    float sngHeightBoneMax = 0.0f;
                    float sngHeightBoneMin = 999.0f;
                    float sngHeightMuscleMax = 0.0f;
                    float sngHeightMuscleMin = 999.0f;

                    float sngHeightBmiMax = 0.0f;
                    float sngHeightBmiMin = 999.0f;
                    float sngHeightPbfMax = 0.0f;
                    float sngHeightPbfMin = 999.0f;
                    float sngHeightWhrMax = 0.0f;
                    float sngHeightWhrMin = 999.0f;
                    float sngHeightVfaMax = 0.0f;
                    float sngHeightVfaMin = 999.0f;

                    // Last plotted point of each trend line. An X of 0 means that line has no
                    // point yet, which is what the X > 0 test before drawing a connector checks.
                    float sngPointByX = 0.0f;
                    float sngPointBonX = 0.0f;
                    float sngPointMuscleX = 0.0f;
                    float sngPointByPrevX = 0.0f;
                    float sngPointByIndX = 0.0f;
                    float sngPointByWhrX = 0.0f;
                    float sngPointByVfaX = 0.0f;
                    float sngPointByY = 0.0f;
                    float sngPointBonY = 0.0f;
                    float sngPointMuscleY = 0.0f;
                    float sngPointByPrevY = 0.0f;
                    float sngPointByIndY = 0.0f;
                    float sngPointByWhrY = 0.0f;
                    float sngPointByVfaY = 0.0f;
                    // Horizontal gap between date columns: column i sits at X 35 + 13i, so the
                    // current measurement is at 35 and the first three history rows at 48, 61 and
                    // 74.
                    float sngPointStep = 13.0f;  //측정일간 간격.

                    // Per-line scale factors, in page units per value unit, computed after the
                    // scan so that the spread between each line's min and max covers 2.5 units of
                    // height.
                    float sngHeightWeightZiCen = 0.0f;
                    float sngHeightBoneZiCen = 0.0f;
                    float sngHeightMuscleZiCen = 0.0f;

                    float sngHeightBmiZiCen = 0.0f; //20170901 BMI지선중심값 산출
                    float sngHeightPbfZiCen = 0.0f;
                    float sngHeightWhrZiCen = 0.0f;
                    float sngHeightVfaZiCen = 0.0f;

                    // Any exception inside this block, such as a column absent from dtPrevData,
                    // ends the trend section at that point. The empty catch lets the impedance
                    // table and the rest of the page still be drawn, and the method can still
                    // return true.
                    try
                    {
                        // The current measurement joins each range before any history row, read
                        // from the same keys the plotting loop uses for column 0. The Muscle pair
                        // tracks mbf_quantity and the Vfa pair tracks edema.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                        {
                            if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > sngHeightWeightMax)
                            {
                                sngHeightWeightMax = m_UCOM.CSng(m_UCOM.GetInterData("weight"));
                            }
                            if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) < sngHeightWeightMin)
                            {
                                sngHeightWeightMin = m_UCOM.CSng(m_UCOM.GetInterData("weight"));
                            }
                        }
                        if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                        {
                            if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > sngHeightBoneMax)
                            {
                                sngHeightBoneMax = m_UCOM.CSng(m_UCOM.GetInterData("bone_slim"));
                            }
                            if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) < sngHeightBoneMin)
                            {
                                sngHeightBoneMin = m_UCOM.CSng(m_UCOM.GetInterData("bone_slim"));
                            }
                        }
                        if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                        {
                            if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > sngHeightMuscleMax)
                            {
                                sngHeightMuscleMax = m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity"));
                            }
                            if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) < sngHeightMuscleMin)
                            {
                                sngHeightMuscleMin = m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity"));
                            }
                        }
                        if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                        {
                            if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > sngHeightPbfMax)
                            {
                                sngHeightPbfMax = m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate"));
                            }
                            if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) < sngHeightPbfMin)
                            {
                                sngHeightPbfMin = m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate"));
                            }
                        }
                        if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                        {
                            if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > sngHeightBmiMax)
                            {
                                sngHeightBmiMax = m_UCOM.CSng(m_UCOM.GetInterData("bmi"));
                            }
                            if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) < sngHeightBmiMin)
                            {
                                sngHeightBmiMin = m_UCOM.CSng(m_UCOM.GetInterData("bmi"));
                            }
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                        {
                            if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > sngHeightWhrMax)
                            {
                                sngHeightWhrMax = m_UCOM.CSng(m_UCOM.GetInterData("whr_rate"));
                            }
                            if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) < sngHeightWhrMin)
                            {
                                sngHeightWhrMin = m_UCOM.CSng(m_UCOM.GetInterData("whr_rate"));
                            }
                        }
                        if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
                        {
                            if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > sngHeightVfaMax)
                            {
                                sngHeightVfaMax = m_UCOM.CSng(m_UCOM.GetInterData("edema"));
                            }
                            if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) < sngHeightVfaMin)
                            {
                                sngHeightVfaMin = m_UCOM.CSng(m_UCOM.GetInterData("edema"));
                            }
                        }



                        // Every history row is scanned for the same seven columns. Each cell goes
                        // through ToString before CSng, so a DBNull cell arrives as an empty
                        // string.
                        for (int i = 0; i < m_UCOM.dtPrevData.Rows.Count; i++)
                        {
                            strSqlData = m_UCOM.dtPrevData.Rows[i]["weight"].ToString();
                            if (m_UCOM.CSng(strSqlData) > 0)
                            {
                                if (m_UCOM.CSng(strSqlData) > sngHeightWeightMax)
                                {
                                    sngHeightWeightMax = m_UCOM.CSng(strSqlData);
                                }
                                if (m_UCOM.CSng(strSqlData) < sngHeightWeightMin)
                                {
                                    sngHeightWeightMin = m_UCOM.CSng(strSqlData);
                                }
                            }
                            strSqlData = m_UCOM.dtPrevData.Rows[i]["bone_slim"].ToString();
                            if (m_UCOM.CSng(strSqlData) > 0)
                            {
                                if (m_UCOM.CSng(strSqlData) > sngHeightBoneMax)
                                {
                                    sngHeightBoneMax = m_UCOM.CSng(strSqlData);
                                }
                                if (m_UCOM.CSng(strSqlData) < sngHeightBoneMin)
                                {
                                    sngHeightBoneMin = m_UCOM.CSng(strSqlData);
                                }
                            }
                            strSqlData = m_UCOM.dtPrevData.Rows[i]["mbf_quantity"].ToString();
                            if (m_UCOM.CSng(strSqlData) > 0)
                            {
                                if (m_UCOM.CSng(strSqlData) > sngHeightMuscleMax)
                                {
                                    sngHeightMuscleMax = m_UCOM.CSng(strSqlData);
                                }
                                if (m_UCOM.CSng(strSqlData) < sngHeightMuscleMin)
                                {
                                    sngHeightMuscleMin = m_UCOM.CSng(strSqlData);
                                }
                            }
                            strSqlData = m_UCOM.dtPrevData.Rows[i]["pbf_rate"].ToString();
                            if (m_UCOM.CSng(strSqlData) > 0)
                            {
                                if (m_UCOM.CSng(strSqlData) > sngHeightPbfMax)
                                {
                                    sngHeightPbfMax = m_UCOM.CSng(strSqlData);
                                }
                                if (m_UCOM.CSng(strSqlData) < sngHeightPbfMin)
                                {
                                    sngHeightPbfMin = m_UCOM.CSng(strSqlData);
                                }
                            }
                            strSqlData = m_UCOM.dtPrevData.Rows[i]["bmi"].ToString();
                            if (m_UCOM.CSng(strSqlData) > 0)
                            {
                                if (m_UCOM.CSng(strSqlData) > sngHeightBmiMax)
                                {
                                    sngHeightBmiMax = m_UCOM.CSng(strSqlData);
                                }
                                if (m_UCOM.CSng(strSqlData) < sngHeightBmiMin)
                                {
                                    sngHeightBmiMin = m_UCOM.CSng(strSqlData);
                                }
                            }
                            strSqlData = m_UCOM.dtPrevData.Rows[i]["whr_rate"].ToString();
                            if (m_UCOM.CSng(strSqlData) > 0)
                            {
                                if (m_UCOM.CSng(strSqlData) > sngHeightWhrMax)
                                {
                                    sngHeightWhrMax = m_UCOM.CSng(strSqlData);
                                }
                                if (m_UCOM.CSng(strSqlData) < sngHeightWhrMin)
                                {
                                    sngHeightWhrMin = m_UCOM.CSng(strSqlData);
                                }
                            }
                            strSqlData = m_UCOM.dtPrevData.Rows[i]["edema"].ToString();
                            if (m_UCOM.CSng(strSqlData) > 0)
                            {
                                if (m_UCOM.CSng(strSqlData) > sngHeightVfaMax)
                                {
                                    sngHeightVfaMax = m_UCOM.CSng(strSqlData);
                                }
                                if (m_UCOM.CSng(strSqlData) < sngHeightVfaMin)
                                {
                                    sngHeightVfaMin = m_UCOM.CSng(strSqlData);
                                }
                            }
                        }
                        //항목별 높이값 구하기.
                        if (sngHeightWeightMax == sngHeightWeightMin)
                        {
                            // With a single positive value, or all values equal, the spread is
                            // zero; the factor is then 2.5 instead of a division by zero, and
                            // since every (value - min) is 0, all points sit 2 units above their
                            // baseline.
                            sngHeightWeightZiCen = 2.5f;
                        }
                        else
                        {
                            // Example: weights 60, 62 and 65 give 2.5 / 5 = 0.5 per unit of
                            // weight, so 60 maps to 0, 62 to 1 and 65 to 2.5 units above the
                            // lowest point.
                            sngHeightWeightZiCen = 2.5f / (sngHeightWeightMax - sngHeightWeightMin);
                        }
                        if (sngHeightBoneMax == sngHeightBoneMin)
                        {
                            sngHeightBoneZiCen = 2.5f;
                        }
                        else
                        {
                            sngHeightBoneZiCen = 2.5f / (sngHeightBoneMax - sngHeightBoneMin);
                        }
                        if (sngHeightMuscleMax == sngHeightMuscleMin)
                        {
                            sngHeightMuscleZiCen = 2.5f;
                        }
                        else
                        {
                            sngHeightMuscleZiCen = 2.5f / (sngHeightMuscleMax - sngHeightMuscleMin);
                        }

                        if (sngHeightPbfMax == sngHeightPbfMin)
                        {
                            sngHeightPbfZiCen = 2.5f;
                        }
                        else
                        {
                            sngHeightPbfZiCen = 2.5f / (sngHeightPbfMax - sngHeightPbfMin);
                        }
                        if (sngHeightBmiMax == sngHeightBmiMin)
                        {
                            sngHeightBmiZiCen = 2.5f;
                        }
                        else
                        {
                            sngHeightBmiZiCen = 2.5f / (sngHeightBmiMax - sngHeightBmiMin);
                        }
                        if (sngHeightWhrMax == sngHeightWhrMin)
                        {
                            sngHeightWhrZiCen = 2.5f;
                        }
                        else
                        {
                            sngHeightWhrZiCen = 2.5f / (sngHeightWhrMax - sngHeightWhrMin);
                        }
                        if (sngHeightVfaMax == sngHeightVfaMin)
                        {
                            sngHeightVfaZiCen = 2.5f;
                        }
                        else
                        {
                            sngHeightVfaZiCen = 2.5f / (sngHeightVfaMax - sngHeightVfaMin);
                        }

                        // Column X starts at 35. sngX and sngY are reset because the loop reuses
                        // them as a line's baseline Y and a point's Y.
                        sngTemp = 35.0f;
                        sngX = 0;
                        sngY = 0;

                        // Runs one more time than dtPrevData has rows: i = 0 plots the current
                        // measurement and i >= 1 plots history row i - 1, so history columns
                        // follow the table's row order from left to right.
                        for (int i = 0; i < m_UCOM.dtPrevData.Rows.Count + 1; i++)
                        {

                            String strCheckDateTime = String.Empty;
                            String strCheckTime = String.Empty;
                            if (i == 0)
                            {
                                // The date and time formats come from m_UCOM format strings placed
                                // into a composite {0:...} specifier. Every period in the output
                                // becomes a colon, in the date part as well, so a time rendered as
                                // 09.30 prints as 09:30.
                                strCheckDateTime = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date"))).Replace(".", ":");
                                strCheckTime = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date"))).Replace(".", ":");
                            }
                            else
                            {
                                strCheckDateTime = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[i - 1]["received_date"].ToString())).Replace(".", ":");
                                strCheckTime = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[i - 1]["received_date"].ToString())).Replace(".", ":");
                            }
                            // The date is drawn at Y 276.5 and the bracketed time at Y 279.5, both
                            // centred on the column X in the 7-point font, for every column
                            // whether or not any value in it is plotted.
                            m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp, 276.5f),
                                pFont_sys13_1, solidBrush, strCheckDateTime, Align.CENTER, Align.MIDDLE);

                            m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp, 279.5f),
                                pFont_sys13_1, solidBrush, "(" + strCheckTime + ")", Align.CENTER, Align.MIDDLE);

                            if (i == 0)
                            {
                                strSqlData = m_UCOM.GetInterData("weight");
                            }
                            else
                            {
                                strSqlData = m_UCOM.dtPrevData.Rows[i - 1]["weight"].ToString();
                            }
                            if (m_UCOM.CSng(strSqlData) > 0)
                            {
                                // Weight line baseline Y 213.5. A point sits at baseline - 2 -
                                // (value - min) * factor, so in the 60/62/65 example 60 lands at
                                // 211.5, 62 at 210.5 and 65 at 209, and higher values plot higher
                                // on the page.
                                sngX = 213.5f;
                                sngY = ((m_UCOM.CSng(strSqlData) - sngHeightWeightMin) * sngHeightWeightZiCen);
                                sngY = sngX - 2 - sngY;
                                if (sngY == sngX)
                                    sngY = sngX;

                                PointF pPoint = new PointF(sngTemp, sngX);   //기준점.
                                // The dot is 1.5 x 1.5 and offset by 0.75 on both axes so it
                                // centres on (column X, point Y). The value text is centred on the
                                // column with its bottom on the point, so it sits just above the
                                // dot.
                                m_UCOM.fuDrawCircle(gImage, solidBrush, new SizeF(1.5f, 1.5f), new PointF(sngTemp - 0.75f, sngY - 0.75f), true);
                                m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp, sngY),
                                    pFont_sys13_1, solidBrush, strSqlData, Align.CENTER, Align.BOTTOM);

                                // A connector is drawn only from the second column on and only
                                // when this line already has a point. Since the last point is
                                // updated only for positive values, a zero column is skipped and
                                // the line joins the points on either side of it. Each connector
                                // creates a new 0.1-wide black pen.
                                if (i > 0)
                                {
                                    if (sngPointByX > 0)
                                    {
                                        m_UCOM.fuDrawLine(gImage, new Pen(Color.Black, 0.1f), new PointF(sngPointByX, sngPointByY), new PointF(sngTemp, sngY));
                                    }
                                }
                                // Remembered as the start of the next connector for this line.
                                sngPointByX = sngTemp;
                                sngPointByY = sngY;
                            }

                            if (i == 0)
                            {
                                strSqlData = m_UCOM.GetInterData("bone_slim");
                            }
                            else
                            {
                                strSqlData = m_UCOM.dtPrevData.Rows[i - 1]["bone_slim"].ToString();
                            }
                            if (m_UCOM.CSng(strSqlData) > 0)
                            {
                                // bone_slim line, baseline Y 224, with the same point formula and
                                // connector rule as the weight line.
                                sngX = 224f;
                                sngY = ((m_UCOM.CSng(strSqlData) - sngHeightBoneMin) * sngHeightBoneZiCen);
                                sngY = sngX - 2 - sngY;
                                if (sngY == sngX)
                                    sngY = sngX;

                                PointF pPoint = new PointF(sngTemp, sngX);   //기준점.
                                m_UCOM.fuDrawCircle(gImage, solidBrush, new SizeF(1.5f, 1.5f), new PointF(sngTemp - 0.75f, sngY - 0.75f), true);
                                m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp, sngY),
                                    pFont_sys13_1, solidBrush, strSqlData, Align.CENTER, Align.BOTTOM);

                                if (i > 0)
                                {
                                    if (sngPointBonX > 0)
                                    {
                                        m_UCOM.fuDrawLine(gImage, new Pen(Color.Black, 0.1f), new PointF(sngPointBonX, sngPointBonY), new PointF(sngTemp, sngY));
                                    }
                                }
                                sngPointBonX = sngTemp;
                                sngPointBonY = sngY;
                            }

                            if (i == 0)
                            {
                                strSqlData = m_UCOM.GetInterData("mbf_quantity");
                            }
                            else
                            {
                                strSqlData = m_UCOM.dtPrevData.Rows[i - 1]["mbf_quantity"].ToString();
                            }
                            if (m_UCOM.CSng(strSqlData) > 0)
                            {
                                // mbf_quantity line, baseline Y 234.1, using the Muscle min, max
                                // and factor.
                                sngX = 234.1f;
                                sngY = ((m_UCOM.CSng(strSqlData) - sngHeightMuscleMin) * sngHeightMuscleZiCen);
                                sngY = sngX - 2 - sngY;
                                if (sngY == sngX)
                                    sngY = sngX;

                                PointF pPoint = new PointF(sngTemp, sngX);   //기준점.
                                m_UCOM.fuDrawCircle(gImage, solidBrush, new SizeF(1.5f, 1.5f), new PointF(sngTemp - 0.75f, sngY - 0.75f), true);
                                m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp, sngY),
                                    pFont_sys13_1, solidBrush, strSqlData, Align.CENTER, Align.BOTTOM);

                                if (i > 0)
                                {
                                    if (sngPointMuscleX > 0)
                                    {
                                        m_UCOM.fuDrawLine(gImage, new Pen(Color.Black, 0.1f), new PointF(sngPointMuscleX, sngPointMuscleY), new PointF(sngTemp, sngY));
                                    }
                                }
                                sngPointMuscleX = sngTemp;
                                sngPointMuscleY = sngY;
                            }
                            if (i == 0)
                            {
                                strSqlData = m_UCOM.GetInterData("pbf_rate");
                            }
                            else
                            {
                                strSqlData = m_UCOM.dtPrevData.Rows[i - 1]["pbf_rate"].ToString();
                            }
                            if (m_UCOM.CSng(strSqlData) > 0)
                            {
                                // pbf_rate line, baseline Y 244.1, using the Pbf range and the
                                // ByPrev point pair.
                                sngX = 244.1f;      //체지방률 Y시작점.

                                sngY = ((m_UCOM.CSng(strSqlData) - sngHeightPbfMin) * sngHeightPbfZiCen);
                                sngY = sngX - 2 - sngY;
                                if (sngY == sngX)
                                    sngY = sngX;

                                PointF pPoint = new PointF(sngTemp, sngX);   //기준점.
                                m_UCOM.fuDrawCircle(gImage, solidBrush, new SizeF(1.5f, 1.5f), new PointF(sngTemp - 0.75f, sngY - 0.75f), true);
                                m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp, sngY),
                                    pFont_sys13_1, solidBrush, strSqlData, Align.CENTER, Align.BOTTOM);

                                if (i > 0)
                                {
                                    if (sngPointByPrevX > 0)
                                    {
                                        m_UCOM.fuDrawLine(gImage, new Pen(Color.Black, 0.1f), new PointF(sngPointByPrevX, sngPointByPrevY), new PointF(sngTemp, sngY));
                                    }
                                }
                                sngPointByPrevX = sngTemp;
                                sngPointByPrevY = sngY;
                            }
                            if (i == 0)
                            {
                                strSqlData = m_UCOM.GetInterData("bmi");
                            }
                            else
                            {
                                strSqlData = m_UCOM.dtPrevData.Rows[i - 1]["bmi"].ToString();
                            }
                            if (m_UCOM.CSng(strSqlData) > 0)
                            {
                                // bmi line, baseline Y 254.4, using the Bmi range and the ByInd
                                // point pair.
                                sngX = 254.4f;      //bmi값 Y시작점.

                                sngY = ((m_UCOM.CSng(strSqlData) - sngHeightBmiMin) * sngHeightBmiZiCen);
                                sngY = sngX - 2 - sngY;
                                if (sngY == sngX)
                                    sngY = sngX;

                                PointF pPoint = new PointF(sngTemp, sngX);   //기준점.
                                m_UCOM.fuDrawCircle(gImage, solidBrush, new SizeF(1.5f, 1.5f), new PointF(sngTemp - 0.75f, sngY - 0.75f), true);
                                m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp, sngY),
                                    pFont_sys13_1, solidBrush, strSqlData, Align.CENTER, Align.BOTTOM);

                                if (i > 0)
                                {
                                    if (sngPointByIndX > 0)
                                    {
                                        m_UCOM.fuDrawLine(gImage, new Pen(Color.Black, 0.1f), new PointF(sngPointByIndX, sngPointByIndY), new PointF(sngTemp, sngY));
                                    }
                                }
                                sngPointByIndX = sngTemp;
                                sngPointByIndY = sngY;
                            }

                            if (i == 0)
                            {
                                strSqlData = m_UCOM.GetInterData("whr_rate");
                            }
                            else
                            {
                                strSqlData = m_UCOM.dtPrevData.Rows[i - 1]["whr_rate"].ToString();
                            }
                            if (m_UCOM.CSng(strSqlData) > 0)
                            {
                                // whr_rate line, baseline Y 264.2, using the Whr range and the
                                // ByWhr point pair.
                                sngX = 264.2f;      //허리엉덩이비 Y시작점.

                                sngY = ((m_UCOM.CSng(strSqlData) - sngHeightWhrMin) * sngHeightWhrZiCen);
                                sngY = sngX - 2 - sngY;
                                if (sngY == sngX)
                                    sngY = sngX;

                                PointF pPoint = new PointF(sngTemp, sngX);   //기준점.
                                m_UCOM.fuDrawCircle(gImage, solidBrush, new SizeF(1.5f, 1.5f), new PointF(sngTemp - 0.75f, sngY - 0.75f), true);
                                m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp, sngY),
                                    pFont_sys13_1, solidBrush, strSqlData, Align.CENTER, Align.BOTTOM);

                                if (i > 0)
                                {
                                    if (sngPointByWhrX > 0)
                                    {
                                        m_UCOM.fuDrawLine(gImage, new Pen(Color.Black, 0.1f), new PointF(sngPointByWhrX, sngPointByWhrY), new PointF(sngTemp, sngY));
                                    }
                                }
                                sngPointByWhrX = sngTemp;
                                sngPointByWhrY = sngY;
                            }
                            if (i == 0)
                            {
                                strSqlData = m_UCOM.GetInterData("edema");
                            }
                            else
                            {
                                strSqlData = m_UCOM.dtPrevData.Rows[i - 1]["edema"].ToString();
                            }
                            if (m_UCOM.CSng(strSqlData) > 0)
                            {
                                // edema line, baseline Y 274.3, using the Vfa range and point
                                // pair. The seven baselines are about 10 apart, and each line's
                                // points stay between 2 and 4.5 units above its own baseline.
                                sngX = 274.3f;      //부종값 Y시작점.

                                sngY = ((m_UCOM.CSng(strSqlData) - sngHeightVfaMin) * sngHeightVfaZiCen);
                                sngY = sngX - 2 - sngY;
                                if (sngY == sngX)
                                    sngY = sngX;

                                PointF pPoint = new PointF(sngTemp, sngX);   //기준점.
                                m_UCOM.fuDrawCircle(gImage, solidBrush, new SizeF(1.5f, 1.5f), new PointF(sngTemp - 0.75f, sngY - 0.75f), true);
                                m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp, sngY),
                                    pFont_sys13_1, solidBrush, strSqlData, Align.CENTER, Align.BOTTOM);

                                if (i > 0)
                                {
                                    if (sngPointByVfaX > 0)
                                    {
                                        m_UCOM.fuDrawLine(gImage, new Pen(Color.Black, 0.1f), new PointF(sngPointByVfaX, sngPointByVfaY), new PointF(sngTemp, sngY));
                                    }
                                }
                                sngPointByVfaX = sngTemp;
                                sngPointByVfaY = sngY;
                            }
                            // The column X advances even when no value in the column was positive,
                            // so a history row with no data still keeps its slot and its date.
                            sngTemp += sngPointStep;
                        }
                    }
                    catch
                    {
                    }


                    // Draw Impeadance
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Impedance table offsets: 2 to the left and 40.9 down for mode 0,
                        // otherwise 2.1 to the right and 17.7 up.
                        m_UCOM.sngCurrentX = -2f;
                        m_UCOM.sngCurrentY = 40.9f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 2.1f;
                        m_UCOM.sngCurrentY = -17.7f;
                    }

                    // Table geometry: columns 9 apart, rows 3.5 apart, table top at Y 164.5 and
                    // the label column at X 134.
                    sngTemp1 = 9;	           //간격.
                    sngTemp2 = 3.5f;	       //목록간 간격.
                    sngTemp3 = 164.5f; //인피던스 표 Y위치.
                    sngTemp4 = 134;  //왼쪽 문자 표시 위치.

                    strSqlData = "";

                    // The header, the impedance value in brackets followed by the empty
                    // strSqlData, starts at X 164 for JAPANESE and at 156 for every other
                    // language, 5.7 above the table top, at Y 158.8.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.JAPANESE)
                    {
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + 30, sngTemp3 - 5.7f), pFont_sys11, solidBrush, "( " + m_UCOM.GetInterData("impedance") + " ) " + strSqlData, Align.LEFT, Align.MIDDLE);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + 22, sngTemp3 - 5.7f), pFont_sys11, solidBrush, "( " + m_UCOM.GetInterData("impedance") + " ) " + strSqlData, Align.LEFT, Align.MIDDLE);
                    }
                    // A rule under the frequency header from X 134 to 197 (134 + 9 x 7) at Y 168,
                    // and a vertical rule at X 145 from the table top down to 186.5 (164.5 + 3.5 x
                    // 6 + 1), separating labels from values.
                    m_UCOM.fuDrawLine(gImage, pPenBlack, new PointF(sngTemp4, sngTemp3 + sngTemp2), new PointF(sngTemp4 + sngTemp1 * 7, sngTemp3 + sngTemp2));
                    m_UCOM.fuDrawLine(gImage, pPenBlack, new PointF(sngTemp4 + 11, sngTemp3), new PointF(sngTemp4 + 11, sngTemp3 + sngTemp2 * 6 + 1));

                    // Freq. heads the label column on the header row; the five segment labels
                    // start 5 lower, at Y 169.5, 173, 176.5, 180 and 183.5.
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4, sngTemp3), pFont_sys13, solidBrush, "Freq.", Align.LEFT, Align.MIDDLE);
                    sngTemp3 = sngTemp3 + 5;
                    // Segment labels come from the INI_STUDY_PART section of the language table
                    // with .Imp appended; the trunk label has no suffix.
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 0, sngTemp3 + sngTemp2 * 0), pFont_sys13, solidBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", Align.LEFT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 0, sngTemp3 + sngTemp2 * 1), pFont_sys13, solidBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", Align.LEFT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 0, sngTemp3 + sngTemp2 * 2), pFont_sys13, solidBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), Align.LEFT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 0, sngTemp3 + sngTemp2 * 3), pFont_sys13, solidBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", Align.LEFT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 0, sngTemp3 + sngTemp2 * 4), pFont_sys13, solidBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", Align.LEFT, Align.MIDDLE);

                    // X moves to 153 and Y back to the header row; the frequency headers are then
                    // right-aligned at 153, 162, 171, 181, 190 and 198.
                    sngTemp4 += 19;
                    sngTemp3 = sngTemp3 - 5;
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 0, sngTemp3 + sngTemp2 * 0), pFont_sys13, solidBrush, "1K", Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 1, sngTemp3 + sngTemp2 * 0), pFont_sys13, solidBrush, "5K", Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 2, sngTemp3 + sngTemp2 * 0), pFont_sys13, solidBrush, "50K", Align.RIGHT, Align.MIDDLE);
                    // 250K and 550K are pushed 1 further right than their value columns, which
                    // stay at 180 and 189.
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 3 + 1, sngTemp3 + sngTemp2 * 0), pFont_sys13, solidBrush, "250K", Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 4 + 1, sngTemp3 + sngTemp2 * 0), pFont_sys13, solidBrush, "550K", Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 5, sngTemp3 + sngTemp2 * 0), pFont_sys13, solidBrush, "1M", Align.RIGHT, Align.MIDDLE);
                    sngTemp3 = sngTemp3 + 5;

                    //1k,5k,50k,250k,550k,1m
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 0, sngTemp3 + sngTemp2 * 0), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_hand_impedance_1k"), Align.RIGHT, Align.MIDDLE);
                    // Values are right-aligned under the headers, one row per segment and six
                    // frequencies per row, each printed as the stored text. This is row 0, right
                    // hand, at Y 169.5.
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 1, sngTemp3 + sngTemp2 * 0), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_hand_impedance_5k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 2, sngTemp3 + sngTemp2 * 0), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_hand_impedance_50k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 3, sngTemp3 + sngTemp2 * 0), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_hand_impedance_250k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 4, sngTemp3 + sngTemp2 * 0), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_hand_impedance_550k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 5, sngTemp3 + sngTemp2 * 0), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_hand_impedance_1m"), Align.RIGHT, Align.MIDDLE);

                    // Row 1, left hand, at Y 173.
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 0, sngTemp3 + sngTemp2 * 1), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_hand_impedance_1k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 1, sngTemp3 + sngTemp2 * 1), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_hand_impedance_5k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 2, sngTemp3 + sngTemp2 * 1), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_hand_impedance_50k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 3, sngTemp3 + sngTemp2 * 1), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_hand_impedance_250k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 4, sngTemp3 + sngTemp2 * 1), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_hand_impedance_550k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 5, sngTemp3 + sngTemp2 * 1), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_hand_impedance_1m"), Align.RIGHT, Align.MIDDLE);

                    // Row 2, trunk, at Y 176.5.
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 0, sngTemp3 + sngTemp2 * 2), pFont_sys13, solidBrush, m_UCOM.GetInterData("trunk_impedance_1k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 1, sngTemp3 + sngTemp2 * 2), pFont_sys13, solidBrush, m_UCOM.GetInterData("trunk_impedance_5k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 2, sngTemp3 + sngTemp2 * 2), pFont_sys13, solidBrush, m_UCOM.GetInterData("trunk_impedance_50k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 3, sngTemp3 + sngTemp2 * 2), pFont_sys13, solidBrush, m_UCOM.GetInterData("trunk_impedance_250k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 4, sngTemp3 + sngTemp2 * 2), pFont_sys13, solidBrush, m_UCOM.GetInterData("trunk_impedance_550k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 5, sngTemp3 + sngTemp2 * 2), pFont_sys13, solidBrush, m_UCOM.GetInterData("trunk_impedance_1m"), Align.RIGHT, Align.MIDDLE);

                    // Row 3, right foot, at Y 180.
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 0, sngTemp3 + sngTemp2 * 3), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_foot_impedance_1k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 1, sngTemp3 + sngTemp2 * 3), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_foot_impedance_5k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 2, sngTemp3 + sngTemp2 * 3), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_foot_impedance_50k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 3, sngTemp3 + sngTemp2 * 3), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_foot_impedance_250k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 4, sngTemp3 + sngTemp2 * 3), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_foot_impedance_550k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 5, sngTemp3 + sngTemp2 * 3), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_foot_impedance_1m"), Align.RIGHT, Align.MIDDLE);

                    // Row 4, left foot, at Y 183.5.
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 0, sngTemp3 + sngTemp2 * 4), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_foot_impedance_1k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 1, sngTemp3 + sngTemp2 * 4), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_foot_impedance_5k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 2, sngTemp3 + sngTemp2 * 4), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_foot_impedance_50k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 3, sngTemp3 + sngTemp2 * 4), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_foot_impedance_250k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 4, sngTemp3 + sngTemp2 * 4), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_foot_impedance_550k"), Align.RIGHT, Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp4 + sngTemp1 * 5, sngTemp3 + sngTemp2 * 4), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_foot_impedance_1m"), Align.RIGHT, Align.MIDDLE);
                    
                    //▶리엑턴스  (리엑턴스로 수정되었음!! 2016.02.22 적용됨.)            
                    if (m_UCOM.gnu_result_paper_a4_letter != 0)
                    {
                        // The reactance table is drawn only for nonzero paper modes, under offsets
                        // 1.7 to the right and 12.3 down; mode 0 prints the impedance table alone.
                        m_UCOM.sngCurrentX = 1.7f;
                        m_UCOM.sngCurrentY = 12.3f;

                        // Here sngTemp3 is the X of the label column and sngTemp4 the table top Y,
                        // the reverse of their roles in the impedance table, so code moved between
                        // the two blocks must swap them.
                        sngTemp1 = 9;	           //간격.
                        sngTemp2 = 3.5f;	       //목록간 간격.
                        sngTemp3 = 134;  //왼쪽 문자 표시 위치.
                        sngTemp4 = 170f; //리엑턴스 표 Y위치.

                        // Title Xc. in the bold font at X 134, Y 164.3; strSqlData is still empty
                        // at this point.
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3, sngTemp4 - 5.7f), pFont_bold, solidBrush, "Xc. " + strSqlData, Align.LEFT, Align.MIDDLE);
                        // Same rules as the impedance table, shifted to the new top: horizontal at
                        // Y 173.5 from 134 to 197, vertical at X 145 from 170 down to 192.
                        m_UCOM.fuDrawLine(gImage, pPenBlack, new PointF(sngTemp3, sngTemp4 + sngTemp2), new PointF(sngTemp3 + sngTemp1 * 7, sngTemp4 + sngTemp2));
                        m_UCOM.fuDrawLine(gImage, pPenBlack, new PointF(sngTemp3 + 11, sngTemp4), new PointF(sngTemp3 + 11, sngTemp4 + sngTemp2 * 6 + 1));

                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3, sngTemp4), pFont_sys13, solidBrush, "Freq.", Align.LEFT, Align.MIDDLE);
                        sngTemp4 = sngTemp4 + 5;
                        // Labels use the same language keys with .Xc appended, on rows from Y 175
                        // to 189 in 3.5 steps; the trunk label again has no suffix.
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 0, sngTemp4 + sngTemp2 * 0), pFont_sys13, solidBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Xc", Align.LEFT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 0, sngTemp4 + sngTemp2 * 1), pFont_sys13, solidBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Xc", Align.LEFT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 0, sngTemp4 + sngTemp2 * 2), pFont_sys13, solidBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), Align.LEFT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 0, sngTemp4 + sngTemp2 * 3), pFont_sys13, solidBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Xc", Align.LEFT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 0, sngTemp4 + sngTemp2 * 4), pFont_sys13, solidBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Xc", Align.LEFT, Align.MIDDLE);

                        // Headers and values start at X 153 exactly as in the impedance table,
                        // including the 1-unit nudge of the 250K and 550K headers.
                        sngTemp3 += 19;
                        sngTemp4 = sngTemp4 - 5;
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 0, sngTemp4 + sngTemp2 * 0), pFont_sys13, solidBrush, "1K", Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 1, sngTemp4 + sngTemp2 * 0), pFont_sys13, solidBrush, "5K", Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 2, sngTemp4 + sngTemp2 * 0), pFont_sys13, solidBrush, "50K", Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 3 + 1, sngTemp4 + sngTemp2 * 0), pFont_sys13, solidBrush, "250K", Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 4 + 1, sngTemp4 + sngTemp2 * 0), pFont_sys13, solidBrush, "550K", Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 5, sngTemp4 + sngTemp2 * 0), pFont_sys13, solidBrush, "1M", Align.RIGHT, Align.MIDDLE);
                        sngTemp4 = sngTemp4 + 5;

                        //1k,5k,50k,250k,550k,1m
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 0, sngTemp4 + sngTemp2 * 0), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_hand_xc_1k"), Align.RIGHT, Align.MIDDLE);
                        // Row 0, right hand, reactance values at Y 175, read from the
                        // right_hand_xc_1k to right_hand_xc_1m keys.
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 1, sngTemp4 + sngTemp2 * 0), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_hand_xc_5k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 2, sngTemp4 + sngTemp2 * 0), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_hand_xc_50k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 3, sngTemp4 + sngTemp2 * 0), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_hand_xc_250k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 4, sngTemp4 + sngTemp2 * 0), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_hand_xc_550k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 5, sngTemp4 + sngTemp2 * 0), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_hand_xc_1m"), Align.RIGHT, Align.MIDDLE);

                        // Row 1, left hand, at Y 178.5.
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 0, sngTemp4 + sngTemp2 * 1), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_hand_xc_1k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 1, sngTemp4 + sngTemp2 * 1), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_hand_xc_5k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 2, sngTemp4 + sngTemp2 * 1), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_hand_xc_50k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 3, sngTemp4 + sngTemp2 * 1), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_hand_xc_250k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 4, sngTemp4 + sngTemp2 * 1), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_hand_xc_550k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 5, sngTemp4 + sngTemp2 * 1), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_hand_xc_1m"), Align.RIGHT, Align.MIDDLE);

                        // Row 2, trunk, at Y 182.
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 0, sngTemp4 + sngTemp2 * 2), pFont_sys13, solidBrush, m_UCOM.GetInterData("trunk_xc_1k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 1, sngTemp4 + sngTemp2 * 2), pFont_sys13, solidBrush, m_UCOM.GetInterData("trunk_xc_5k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 2, sngTemp4 + sngTemp2 * 2), pFont_sys13, solidBrush, m_UCOM.GetInterData("trunk_xc_50k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 3, sngTemp4 + sngTemp2 * 2), pFont_sys13, solidBrush, m_UCOM.GetInterData("trunk_xc_250k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 4, sngTemp4 + sngTemp2 * 2), pFont_sys13, solidBrush, m_UCOM.GetInterData("trunk_xc_550k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 5, sngTemp4 + sngTemp2 * 2), pFont_sys13, solidBrush, m_UCOM.GetInterData("trunk_xc_1m"), Align.RIGHT, Align.MIDDLE);

                        // Row 3, right foot, at Y 185.5.
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 0, sngTemp4 + sngTemp2 * 3), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_foot_xc_1k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 1, sngTemp4 + sngTemp2 * 3), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_foot_xc_5k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 2, sngTemp4 + sngTemp2 * 3), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_foot_xc_50k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 3, sngTemp4 + sngTemp2 * 3), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_foot_xc_250k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 4, sngTemp4 + sngTemp2 * 3), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_foot_xc_550k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 5, sngTemp4 + sngTemp2 * 3), pFont_sys13, solidBrush, m_UCOM.GetInterData("right_foot_xc_1m"), Align.RIGHT, Align.MIDDLE);

                        // Row 4, left foot, at Y 189.
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 0, sngTemp4 + sngTemp2 * 4), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_foot_xc_1k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 1, sngTemp4 + sngTemp2 * 4), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_foot_xc_5k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 2, sngTemp4 + sngTemp2 * 4), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_foot_xc_50k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 3, sngTemp4 + sngTemp2 * 4), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_foot_xc_250k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 4, sngTemp4 + sngTemp2 * 4), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_foot_xc_550k"), Align.RIGHT, Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(gImage, new PointF(sngTemp3 + sngTemp1 * 5, sngTemp4 + sngTemp2 * 4), pFont_sys13, solidBrush, m_UCOM.GetInterData("left_foot_xc_1m"), Align.RIGHT, Align.MIDDLE);
                    }

                    //------------------------------------
                    //QRCode QR코드.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        // QR offsets are 0/0 or 4 to the right and 18.4 up; the image draw below
                        // adds them to its own coordinates.
                        m_UCOM.sngCurrentX = 4;
                        m_UCOM.sngCurrentY = -18.4f;
                    }

                    // A QR code is produced only when IsQRCode is empty or 0; any other value
                    // leaves the area blank.
                    if (m_UCOM.GetInterData("IsQRCode") == string.Empty || m_UCOM.GetInterData("IsQRCode") == "0")
                    {
                        // The creation call receives Mw and the temp path. Whatever file ends up
                        // at that path is what gets drawn, and if none exists the Exists check
                        // skips the image and its help text without an error.
                        m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_160518("Mw", strTempQRFilePath);
                        Bitmap btqrCode = new Bitmap(1, 1);
                        try
                        {
                            btqrCode.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                            if (System.IO.File.Exists(strTempQRFilePath))
                            {
                                // The bitmap loaded from the file replaces the 1x1 placeholder;
                                // the finally block disposes whichever bitmap btqrCode holds at
                                // that point.
                                btqrCode = new Bitmap(strTempQRFilePath);
                                using (PictureBox imgTemp = new System.Windows.Forms.PictureBox())
                                {
                                    int nQRCode_FullWidth = 27;  //QR Code 가로크기(mm)
                                    int nQRCode_FullHeight = 27;   //QR Code 세로크기(mm)

                                    //QR Code 설정.
                                    imgTemp.SizeMode = PictureBoxSizeMode.StretchImage;
                                    imgTemp.Size = new Size(nQRCode_FullWidth, nQRCode_FullHeight);
                                    imgTemp.Image = btqrCode;
                                    // A 27 x 27 box at (170 + X offset, 243 + Y offset): (170,
                                    // 243) for mode 0 and (174, 224.6) otherwise.
                                    gImage.DrawImage(imgTemp.Image, 170 + m_UCOM.sngCurrentX, 243 + m_UCOM.sngCurrentY, nQRCode_FullWidth, nQRCode_FullHeight);

                                    //하단 QR코드설명
                                    String strTemp = m_LANG.GetMsgValue("MSGBOX", "qrcode_help_down").Replace("|", "\r\n");
                                    // Help text from the MSGBOX section has each | turned into a
                                    // line break and is drawn by fuDrawTxtData_Area at (170, 272)
                                    // with 35 as its last argument.
                                    m_UCOM.fuDrawTxtData_Area(gImage, new PointF(170f, 272f), pFont_sys13_1, solidBrush, strTemp, 35);
                                }//using..
                            }
                        }
                        finally
                        {
                            btqrCode.Dispose();
                        }//finaliza bitmap usage
                    }


                    //본부검수사항.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 4;
                        // Offsets for the closing block: 0/0 for mode 0, otherwise 4 to the right
                        // and 19.3 up.
                        m_UCOM.sngCurrentY = -19.3f;
                    }
                    // The last block on the page is drawn by fuBloodPress_Draw_BRALEDOR_BC720 with
                    // the language table and the black brush.
                    m_UCOM.fuBloodPress_Draw_BRALEDOR_BC720(m_LANG, gImage, solidBrush);
                }

                // Reached after either outcome of the display-state check, so true means either
                // the page was drawn or drawing was skipped. Trend-graph exceptions do not change
                // it because they are caught inside that section.
                bResult = true;
            }
            catch (Exception ex)
            {
                //--------------------------- 
                //예외처리(Function error catch)
                //--------------------------- 
                m_UCOM.fuSaveLog("GetPrintInterfaceData", ex);
                // Errors from the background load, logo, header, bars, tables, QR code or closing
                // block all end here; drawing stops at the failing call.
                bResult = false;
            }
            finally
            {
                // The Graphics objects are disposed before the metafile, each only when
                // fuIsAssigned reports it set.
                if (m_UCOM.fuIsAssigned(gMain)) { gMain.Dispose(); }
                if (m_UCOM.fuIsAssigned(gImage)) { gImage.Dispose(); }
                if (m_UCOM.fuIsAssigned(wmfData)) { wmfData.Dispose(); }
                if (m_UCOM.fuIsAssigned(imgTemp1)) { imgTemp1.Dispose(); }
                // For a real print, imgMain is replaced by the image read from print.wmf under
                // gsu_App_Path, even when drawing failed or was skipped. Image.FromFile throws
                // when that file is missing, and because this runs in finally, that exception
                // leaves the method instead of the return.
                if (bIsReal) { imgMain = Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf"); }
            }

            //--------------------------- 
            //함수종료
            //--------------------------- 
            return bResult;
        }
    }
}
