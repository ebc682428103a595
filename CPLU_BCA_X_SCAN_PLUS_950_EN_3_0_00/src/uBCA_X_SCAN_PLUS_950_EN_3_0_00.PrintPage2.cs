/*
 * Renders the second page of a result sheet onto a background template, as real print output or as
 * a preview depending on bIsReal. The unit mode picks the template names, and m_UCOM loads the
 * background, filling the graphics surfaces, the metafile and imgMain. Header fields, segmental
 * value blocks with ranges, two impedance tables, five grade images, percentages and comment text
 * are then drawn on the data surface. When the state flag read at the start is true, nothing is
 * drawn. Any exception is logged and gives false, and the finally block releases the surfaces and,
 * for real output, reloads imgMain from a file.
 */
using ZENNENIX;
using PRIRENOR;
using CPLI_DEVICE;
using TALVITEC;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace CPLU_BCA_X_SCAN_PLUS_950_EN_3_0_00
{
    public partial class uBCA_X_SCAN_PLUS_950_EN_3_0_00 : iDEVICE
    {
        /// <summary>
        /// Returns true when the page was drawn, or skipped because of the state flag, and false
        /// when any step inside the try block threw. imgMain is filled by the background loader
        /// and, when bIsReal is true, replaced again in the finally block.
        /// </summary>
        public bool GetPrintInterfaceData_Page2(bool bIsReal, ref Image imgMain, string strTempQRFilePath)
        {
            // bResult first holds the background loader's answer and is then overwritten with the
            // overall outcome, so a false value only survives through the catch block.
            bool bResult = false;
            // These four hold the origin (sngTransL, sngTransT) and the column and row steps of
            // whichever value block is being drawn. Every block below reassigns all four before
            // use, so no values carry over from one block to the next.
            float sngTransL = 0;
            float sngTransT = 0;
            float sngSpaceW = 0;
            float sngSpaceH = 0;
            // Stays empty unless the drawing branch runs; it is filled from the language resources
            // just before the comment area is drawn.
            string strMeasureComment = string.Empty;
            // The background loader receives these three by ref and assigns them. Starting them as
            // null lets the finally block use fuIsAssigned to tell whether there is anything to
            // dispose when the loader was never reached or failed part way.
            Graphics objScreenGraphics_BG = null;
            Graphics objScreenGraphics_DATA = null;
            Metafile objMetaFile_BG = null;


            // Handle slot passed by ref to the background loader; this method does not read it
            // after that call.
            IntPtr TMPhDC;
            TMPhDC = IntPtr.Zero;

            // Fonts shared by the drawing calls, all in the family from m_UCOM.gs_FontName: font2b
            // (bold, 9) for measured values, header fields and table titles, font3 (9) for the
            // unit and range text, font4 (8) for the impedance tables and font5 (7) for the
            // measurement comment.
            System.Drawing.Font font2b = new Font(m_UCOM.gs_FontName, 9, FontStyle.Bold);
            System.Drawing.Font font3 = new Font(m_UCOM.gs_FontName, 9);
            System.Drawing.Font font4 = new Font(m_UCOM.gs_FontName, 8);
            Font font5 = new Font(m_UCOM.gs_FontName, 7);
            PictureBox imgLogo = new PictureBox();

            try
            {
                // The shared cursor fields on m_UCOM are zeroed here and again before each drawing
                // group, so every group starts from the same values whatever the previous helper
                // call left behind.
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;
                // The raw "kiko_kids_state_ext" interface value is first mapped by
                // GetProtocolKikoBodyResultSheetState, and the resulting text is turned into a
                // bool by CBool. That bool decides how GetGraphDivideData prepares its data and
                // whether this page is drawn at all.
                string Kids_Kiko_Body_State = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext")); // 2021-02-19 성장기 기종별 결과지 디비값 통일화 작업

                // CBool is m_UCOM's own conversion, so which texts count as true depends on what
                // the mapping call above returns.
                bool Kids_Kiko_Body_State_Bool = m_UCOM.CBool(Kids_Kiko_Body_State); // 2021-02-19 성장기 기종별 결과지 디비값 통일화 작업

                // Runs before any template name is set or any background is loaded, with the same
                // flag that later gates all drawing.
                this.GetGraphDivideData(Kids_Kiko_Body_State_Bool); // 2021-02-19 성장기 기종별 결과지 디비값 통일화 작업

                // Unit mode 0 picks the plain template names and any other value picks the
                // "LB"-prefixed set. The height printing further down tests for exactly 1, so a
                // mode of 2, for example, would get the prefixed templates but the single metric
                // height value.
                if (m_UCOM.gnu_SYS_UnitMode == 0)
                {

                    // -------------------------GRAPH ITEM MODE-------------------------------------
                    sPrintColorPage1 = "X SCAN 950 MAIN.wmf";
                    // Each page has three names: a colour metafile, a black metafile and a JPEG
                    // preview. The names for all three pages are assigned here, although this
                    // method only passes the page-2 trio to the background loader.
                    sPrintBlackPage1 = "X SCAN 950 MAIN BLACK.wmf";
                    sPrintPreviewPage1 = "X SCAN 950 MAIN.jpg";
                    // -------------------------SECOND ITEM MODE-------------------------------------
                    sPrintColorPage2 = "X SCAN 950 SECOND.wmf";
                    sPrintBlackPage2 = "X SCAN 950 SECOND BLACK.wmf";
                    sPrintPreviewPage2 = "X SCAN 950 SECOND.jpg";
                    // -------------------------KID ITEM MODE-------------------------------------
                    sPrintColorPage3 = "X SCAN 950 KID.wmf";
                    sPrintBlackPage3 = "X SCAN 950 KID BLACK.wmf";
                    sPrintPreviewPage3 = "X SCAN 950 KID.jpg";
                }
                else
                {
                    // -------------------------GRAPH ITEM MODE-------------------------------------
                    sPrintColorPage1 = "LB X SCAN 950 MAIN.wmf";
                    // Same three-name layout per page as the metric branch, so the page-2 names
                    // are always set whichever branch runs.
                    sPrintBlackPage1 = "LB X SCAN 950 MAIN BLACK.wmf";
                    sPrintPreviewPage1 = "LB X SCAN 950 MAIN.jpg";

                    // -------------------------SECOND ITEM MODE-------------------------------------
                    sPrintColorPage2 = "LB X SCAN 950 SECOND.wmf";
                    sPrintBlackPage2 = "LB X SCAN 950 SECOND BLACK.wmf";
                    sPrintPreviewPage2 = "LB X SCAN 950 SECOND.jpg";

                    // -------------------------KID ITEM MODE-------------------------------------
                    sPrintColorPage3 = "LB X SCAN 950 KID.wmf";
                    sPrintBlackPage3 = "LB X SCAN 950 KID BLACK.wmf";
                    sPrintPreviewPage3 = "LB X SCAN 950 KID.jpg";
                }


                // Drawing only happens when the flag is false. When it is true the method goes
                // straight to bResult = true, leaving imgMain as the caller passed it unless
                // bIsReal makes the finally block reload it.
                if (!Kids_Kiko_Body_State_Bool) // 2021-02-19 성장기 기종별 결과지 디비값 통일화 작업
                {
                    // Read once and reused as the leading text of every range string below.
                    // Trimming keeps stray spaces out of the "unit  [low ~ top]" text.
                    string strUnitType = m_UCOM.fuGetUnitType().Trim(); // GET Unit Type

                    // 1페이지 그래프 데이타 설정, 사용자모드변경
                    bResult = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage2, sPrintBlackPage2, sPrintPreviewPage2, ref TMPhDC, ref objScreenGraphics_BG, ref objScreenGraphics_DATA, ref objMetaFile_BG, ref imgMain);

                    // GetPrintInterfaceBackground fills both Graphics objects, the metafile, the
                    // handle and imgMain through its ref parameters. A false answer is turned into
                    // an exception, so the catch block logs it and the method returns false. The
                    // finally block still disposes whatever the loader had assigned.
                    if (!bResult)
                    {
                        throw new ArgumentException("background image load error");
                    }

                    // A 1x1 bitmap is created first and given the configured resolution. When the
                    // logo file exists, the variable is pointed at a bitmap loaded from that file,
                    // which keeps the file's own resolution. When the file is missing, the 1x1
                    // bitmap is what gets stretched over the logo box.
                    Bitmap Log_Bmp_Position = new Bitmap(1, 1);
                    try
                    {
                        Log_Bmp_Position.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (System.IO.File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                            Log_Bmp_Position = new System.Drawing.Bitmap(m_UCOM.gsu_ImageLogo24FullName);

                        // The PictureBox only carries the image. DrawImage receives an explicit
                        // position and size (51 x 12 at 146, 20.5, in the data surface's units),
                        // so those arguments, not SizeMode or Size, set the drawn size.
                        using (PictureBox Img_Log_Temp_Position = new PictureBox())
                        {
                            #region 로고 위치 원복 성장기 결과표 20200624
                            Img_Log_Temp_Position.SizeMode = PictureBoxSizeMode.StretchImage;
                            int logo_Width = 51;
                            int logo_height = 12;

                            Img_Log_Temp_Position.Size = new Size(logo_Width, logo_height);
                            Img_Log_Temp_Position.Image = Log_Bmp_Position;

                            // Like every drawing call in this method, this targets
                            // objScreenGraphics_DATA; objScreenGraphics_BG is not drawn on here
                            // and is only released in the finally block.
                            objScreenGraphics_DATA.DrawImage(Img_Log_Temp_Position.Image, 146, 20.5F, logo_Width, logo_height);
                            #endregion
                        }
                    }
                    finally
                    {
                        // Disposes whichever bitmap the variable refers to at this point, which is
                        // the file-loaded one when the logo existed. The logo has already been
                        // drawn by then.
                        Log_Bmp_Position.Dispose();
                    }

                    // One black brush and a 0.01-wide pen serve all the text and table rules on
                    // the page. Both are released when this block ends, before the finally block
                    // runs.
                    using (SolidBrush sbBrushK = new SolidBrush(Color.Black))
                    using (Pen sbPenK = new Pen(sbBrushK, 0.01f))
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;

                        // -------------------------------------------------------------------------------------------
                        // 수검자정보
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(27.8F, 15.4F), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.received_date), enm_Align.Left, enm_Align.Mid); // 검사일
                        // The header uses two rows: y 9.7 for ID and name, and y 15.4 for the test
                        // date, height, age, weight and gender. Each value is taken straight from
                        // the interface data as text.
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(19, 9.7F), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.id_number), enm_Align.Left, enm_Align.Mid); // Id Number
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(90, 9.7F), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.mname), enm_Align.Left, enm_Align.Mid); // 수검자명

                        // When in the system, you can not cross the unit of cm and m and kg and pound. Here to indicate the height of 209cm if 6ft_9.3Tx If you convert to 100.Tx Ft changes the. Inch, you must be updated
                        if (m_UCOM.gnu_SYS_UnitMode == 1)// 1 = "English" 
                        {
                            // 20200815 성장기 키단위 문제 수정
                            string height_Ft = string.Empty;
                            string height_In = string.Empty;

                            // fuGetUnitForInchToFtIn splits the stored height string into a feet
                            // part and an inch part through the two refs. Both are drawn
                            // right-aligned, so the feet text ends at x 89.4 and the inch text at
                            // x 101.
                            m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData(universalClass.uInfo.APP.Print.height), ref height_Ft, ref height_In);

                            m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(89.4F, 15.4F), font2b, sbBrushK, height_Ft, enm_Align.Right, enm_Align.Mid);
                            m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(101F, 15.4F), font2b, sbBrushK, height_In, enm_Align.Right, enm_Align.Mid);
                        }
                        else // 0 = "Metric"
                        {
                            // Metric height is a single value, right-aligned so that it ends at x
                            // 96.5, between the two imperial positions.
                            m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(96.5F, 15.4F), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.height), enm_Align.Right, enm_Align.Mid); // 신장
                        }

                        // 20200615 성장기 만 나이 표시 수정
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.VIETNAM)
                        {
                            // Compared with every other language, the Vietnamese layout moves age
                            // right by 5 (157.1 to 162.1) and weight by 6 (129.6 to 135.6). Both
                            // are right-aligned, so these are the x positions where the texts end.
                            m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(162.1F, 15.4F), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.age), enm_Align.Right, enm_Align.Mid);
                            m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(135.6F, 15.4F), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.weight), enm_Align.Right, enm_Align.Mid); // 체중
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(157.1F, 15.4F), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.age), enm_Align.Right, enm_Align.Mid);
                            m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(129.6F, 15.4F), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.weight), enm_Align.Right, enm_Align.Mid); // 체중
                        }

                        // The sex field is converted with CInt and passed with m_LANG to
                        // GetMemberGender, which returns the label drawn left-aligned at x 184.
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(184F, 15.4F), font2b, sbBrushK, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData(universalClass.uInfo.APP.Print.sex))), enm_Align.Left, enm_Align.Mid); // 남녀구분

                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;

                        #region 2021-02-26 성장기 결과지 인터랙티브로 구성
                        // The age here comes from the Function section of the interface data, not
                        // the Print section used for the header. It is converted with CInt before
                        // the helper draws its comment text on the data surface.
                        m_UCOM.fuKidPerComment_Draw(m_LANG, objScreenGraphics_DATA, sbBrushK, m_UCOM.CInt(m_UCOM.GetInterData(universalClass.uInfo.APP.Function.man_age)));
                        #endregion

                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;

                        #region 20211207 동작분석 성장기 결과지 동적표시로 변경

                        // Every value block has five rows in the same order: left hand, right
                        // hand, left foot, right foot, trunk. Row n is drawn at sngTransT + 4.8 *
                        // n, so in this block the trunk row lands at 62 + 4.8 * 4 = 81.2. The
                        // value is centered on sngTransL and the range text is left-aligned at
                        // sngTransL + 0.5.
                        sngTransL = 39;
                        sngTransT = 62;
                        sngSpaceW = 0.5f;
                        sngSpaceH = 4.8f;

                        // TBW
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 0), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_hand_water), enm_Align.Center, enm_Align.Mid);
                        // Range text is the unit, two spaces, then the low and top bounds in
                        // brackets. With unit text U, low 1.2 and top 1.8 it reads "U  [1.2 ~
                        // 1.8]". Every later block with a range column repeats this pattern with
                        // its own keys.
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 0), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_hand_tbw_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_hand_tbw_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 1), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.rigth_hand_water), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 1), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_hand_tbw_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_hand_tbw_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 2), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_foot_water), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 2), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_foot_tbw_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_foot_tbw_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 3), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_foot_water), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 3), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_foot_tbw_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_foot_tbw_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 4), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_water), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 4), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_trunk_tbw_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_trunk_tbw_top)}]", enm_Align.Left, enm_Align.Mid);

                        // ICW
                        sngTransL = 39;
                        // Same column as the first block, 32 units lower. The first row sits at 94
                        // and the trunk row at 94 + 4.8 * 4 = 113.2.
                        sngTransT = 94;
                        sngSpaceW = 0.5F;
                        sngSpaceH = 4.8F;
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 0), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_hand_icw), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 0), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_hand_icw_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_hand_icw_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 1), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_hand_icw), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 1), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_hand_icw_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_hand_icw_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 2), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_foot_icw), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 2), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_foot_icw_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_foot_icw_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 3), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_foot_icw), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 3), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_foot_icw_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_foot_icw_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 4), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_trunk_icw), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 4), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_trunk_icw_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_trunk_icw_top)}]", enm_Align.Left, enm_Align.Mid);

                        // ECW
                        sngTransL = 39;
                        // Another 32 units lower at 126, so the three left-column blocks keep an
                        // equal vertical pitch.
                        sngTransT = 126;
                        sngSpaceW = 0.5f;
                        sngSpaceH = 4.8f;
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 0), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_hand_ecw), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 0), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_hand_ecw_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_hand_ecw_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 1), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_hand_ecw), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 1), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_hand_ecw_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_hand_ecw_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 2), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_foot_ecw), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 2), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_foot_ecw_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_foot_ecw_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 3), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_foot_ecw), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 3), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_foot_ecw_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_foot_ecw_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 4), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_trunk_ecw), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 4), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_trunk_ecw_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_trunk_ecw_top)}]", enm_Align.Left, enm_Align.Mid);

                        // EDEMA ECW
                        sngTransL = 46;
                        // The two edema blocks move to x 46 and draw only centered values with no
                        // range column, so sngSpaceW plays no part in them.
                        sngTransT = 159;
                        sngSpaceW = 0.5f;
                        sngSpaceH = 4.8f;
                        // Rows follow the same order as the blocks above, using the hand, foot and
                        // trunk edema_ecw keys.
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 0), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_hand_edema_ecw), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 1), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_hand_edema_ecw), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 2), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_foot_edema_ecw), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 3), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_foot_edema_ecw), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 4), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_ecw), enm_Align.Center, enm_Align.Mid);

                        // EDEMA ECF
                        sngTransL = 46;
                        // The second edema block is 32 units below the first, at 191. Its rows end
                        // at 191 + 19.2 = 210.2, above the impedance tables whose titles start at
                        // y 226.
                        sngTransT = 191;
                        sngSpaceW = 0.5f;
                        sngSpaceH = 4.8f;
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 0), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_hand_edema_ecf), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 1), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_hand_edema_ecf), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 2), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_foot_edema_ecf), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 3), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_foot_edema_ecf), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 4), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_ecf), enm_Align.Center, enm_Align.Mid);

                        // MUSCLE
                        sngTransL = 176;
                        // The muscle and MBF blocks form the right-hand column at x 176 and reuse
                        // the top offsets of the left column (62, then 94.5). Both hand rows show
                        // the shared hand bounds and both foot rows the shared foot bounds,
                        // because the muscle range keys are per body part rather than per side.
                        sngTransT = 62;
                        sngSpaceW = 0.5f;
                        sngSpaceH = 4.8f;
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 0), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_hand_muscle), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 0), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_hand_muscle_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_hand_muscle_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 1), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_hand_muscle), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 1), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_hand_muscle_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_hand_muscle_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 2), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_foot_muscle), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 2), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_foot_muscle_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_foot_muscle_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 3), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_foot_muscle), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 3), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_foot_muscle_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_foot_muscle_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 4), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_muscle), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 4), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_trunk_muscle_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_trunk_muscle_top)}]", enm_Align.Left, enm_Align.Mid);

                        // MBF
                        sngTransL = 176;
                        // MBF block, top at 94.5, so its rows sit half a unit below those of the
                        // ICW block at the same height on the left.
                        sngTransT = 94.5F;
                        sngSpaceW = 0.5F;
                        sngSpaceH = 4.8F;
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 0), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_hand_bmf), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 0), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_hand_mbf_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_hand_mbf_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 1), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_hand_mbf), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 1), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_hand_mbf_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_hand_mbf_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 2), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_foot_mbf), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 2), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_foot_mbf_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_foot_mbf_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 3), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_foot_mbf), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 3), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_foot_mbf_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_foot_mbf_top)}]", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL, sngTransT + sngSpaceH * 4), font2b, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_mbf), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(sngTransL + sngSpaceW, sngTransT + sngSpaceH * 4), font3, sbBrushK, $"{strUnitType}  [{m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_trunk_mbf_low)} ~ {m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_trunk_mbf_top)}]", enm_Align.Left, enm_Align.Mid);
                        #endregion

                        // ------------------------------Impedance 1kHz~1mHz-------------------------------------

                        // 임피던스 데이터
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;

                        #region 20211215 성장기 동작분석결과지 임피던스 코드 수정

                        float graphItemWidth = 0;
                        float graphItemHeight = 0;

                        float cellOffsetX = 0;
                        float cellOffsetY = 0;

                        float titleOffsetX = 0;
                        float titleOffsetY = 0;

                        // Table geometry shared by both impedance tables: columns 9 wide and rows
                        // 3.5 high.
                        graphItemWidth = 9;
                        graphItemHeight = 3.5f;

                        // Smm - LS
                        titleOffsetX = 12;
                        // Left table origin (12, 230). The title goes 4 above, at y 226. The
                        // header rule runs at y 233.5 from x 12 to 12 + 9 * 7 = 75, and the
                        // vertical rule at x 23 runs from y 230 to 230 + 3.5 * 4 + 1 = 245.
                        titleOffsetY = 230;

                        // The title text comes from the language resources, so its width varies by
                        // language while the rules below stay at fixed positions.
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(titleOffsetX, titleOffsetY - 4), font2b, sbBrushK, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawLine(objScreenGraphics_DATA, sbPenK, new PointF(titleOffsetX, titleOffsetY + 3.5f), new PointF((titleOffsetX + (graphItemWidth * 7)), titleOffsetY + 3.5f));
                        // This vertical rule separates the label column, x 12 to 23, from the
                        // value columns to its right.
                        m_UCOM.fuDrawLine(objScreenGraphics_DATA, sbPenK, new PointF(titleOffsetX + 11, titleOffsetY), new PointF(titleOffsetX + 11, titleOffsetY + (graphItemHeight * 4) + 1));

                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(titleOffsetX, titleOffsetY), font4, sbBrushK, m_LANG.GetMsgValue("INI_STUDY_PART", "freq"), enm_Align.Left, enm_Align.Mid);
                        // Moving the origin down by 5 puts the three row labels at y 235, 238.5
                        // and 242, below the header rule.
                        titleOffsetY += 5;

                        // The hand and foot labels join a language resource text with ".Imp"; the
                        // trunk label has no suffix.
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(titleOffsetX + (graphItemWidth * 0), titleOffsetY + (graphItemHeight * 0)), font4, sbBrushK, $"{m_LANG.GetMsgValue("INI_STUDY_PART", "la")}.Imp", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(titleOffsetX + (graphItemWidth * 0), titleOffsetY + (graphItemHeight * 1)), font4, sbBrushK, $"{m_LANG.GetMsgValue("INI_STUDY_PART", "ll")}.Imp", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(titleOffsetX + (graphItemWidth * 0), titleOffsetY + (graphItemHeight * 2)), font4, sbBrushK, $"{m_LANG.GetMsgValue("INI_STUDY_PART", "trunk")}", enm_Align.Left, enm_Align.Mid);

                        // Value cells start 19 right of the origin, at x 31, and back at y 230 for
                        // the frequency header. The header columns therefore fall at x 31, 40, 49,
                        // 58, 67 and 76.
                        cellOffsetX = titleOffsetX + 19;
                        cellOffsetY = titleOffsetY - 5;

                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 0), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, "1K", enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 1), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, "5K", enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 2), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, "50K", enm_Align.Center, enm_Align.Mid);
                        // The 250K and 550K headers are moved 1 unit right, to 59 and 68, while
                        // the values drawn under them below stay at 58 and 67.
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 3) + 1, cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, "250K", enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 4) + 1, cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, "550K", enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 5), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, "1M", enm_Align.Center, enm_Align.Mid);
                        // Back to y 235, so each value row shares its y with the matching row
                        // label: hand at 235, foot at 238.5 and trunk at 242.
                        cellOffsetY += 5;

                        // First value row: the hand impedances for the six frequencies, one per
                        // column, centered on the column x.
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 0), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_hand_impedance_1k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 1), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_hand_impedance_5k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 2), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_hand_impedance_50k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 3), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_hand_impedance_250k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 4), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_hand_impedance_550k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 5), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_hand_impedance_1m), enm_Align.Center, enm_Align.Mid);

                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 0), cellOffsetY + (graphItemHeight * 1)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_foot_impedance_1k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 1), cellOffsetY + (graphItemHeight * 1)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_foot_impedance_5k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 2), cellOffsetY + (graphItemHeight * 1)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_foot_impedance_50k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 3), cellOffsetY + (graphItemHeight * 1)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_foot_impedance_250k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 4), cellOffsetY + (graphItemHeight * 1)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_foot_impedance_550k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 5), cellOffsetY + (graphItemHeight * 1)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_foot_impedance_1m), enm_Align.Center, enm_Align.Mid);

                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 0), cellOffsetY + (graphItemHeight * 2)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_impedance_1k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 1), cellOffsetY + (graphItemHeight * 2)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_impedance_5k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 2), cellOffsetY + (graphItemHeight * 2)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_impedance_50k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 3), cellOffsetY + (graphItemHeight * 2)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_impedance_250k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 4), cellOffsetY + (graphItemHeight * 2)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_impedance_550k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 5), cellOffsetY + (graphItemHeight * 2)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_impedance_1m), enm_Align.Center, enm_Align.Mid);

                        // Rmm - RS
                        graphItemWidth = 9F;
                        graphItemHeight = 3.5F;

                        // The right table repeats the left one at x 135. Its title is at y 226,
                        // its rules run from x 135 to 198 and at x 146, and its cells start at x
                        // 154.
                        titleOffsetX = 135F;
                        titleOffsetY = 230F;

                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(titleOffsetX, titleOffsetY - 4), font2b, sbBrushK, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawLine(objScreenGraphics_DATA, sbPenK, new PointF(titleOffsetX, titleOffsetY + 3.5F), new PointF((titleOffsetX + (graphItemWidth * 7)), titleOffsetY + 3.5f));
                        m_UCOM.fuDrawLine(objScreenGraphics_DATA, sbPenK, new PointF(titleOffsetX + 11, titleOffsetY), new PointF(titleOffsetX + 11, titleOffsetY + (graphItemHeight * 4) + 1));

                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(titleOffsetX, titleOffsetY), font4, sbBrushK, m_LANG.GetMsgValue("INI_STUDY_PART", "freq"), enm_Align.Left, enm_Align.Mid);
                        titleOffsetY += 5F;

                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(titleOffsetX + (graphItemWidth * 0), titleOffsetY + (graphItemHeight * 0)), font4, sbBrushK, $"{m_LANG.GetMsgValue("INI_STUDY_PART", "ra")}.Imp", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(titleOffsetX + (graphItemWidth * 0), titleOffsetY + (graphItemHeight * 1)), font4, sbBrushK, $"{m_LANG.GetMsgValue("INI_STUDY_PART", "rl")}.Imp", enm_Align.Left, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(titleOffsetX + (graphItemWidth * 0), titleOffsetY + (graphItemHeight * 2)), font4, sbBrushK, $"{m_LANG.GetMsgValue("INI_STUDY_PART", "trunk")}", enm_Align.Left, enm_Align.Mid);

                        cellOffsetX = titleOffsetX + 19;
                        cellOffsetY = titleOffsetY - 5;

                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 0), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, "1K", enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 1), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, "5K", enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 2), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, "50K", enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 3) + 1, cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, "250K", enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 4) + 1, cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, "550K", enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 5), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, "1M", enm_Align.Center, enm_Align.Mid);
                        cellOffsetY += 5;

                        // Hand and foot rows here read the right-side keys. The trunk row reads
                        // the same trunk keys as the left table, so both tables show identical
                        // trunk values.
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 0), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_hand_impedance_1k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 1), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_hand_impedance_5k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 2), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_hand_impedance_50k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 3), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_hand_impedance_250k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 4), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_hand_impedance_550k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 5), cellOffsetY + (graphItemHeight * 0)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_hand_impedance_1m), enm_Align.Center, enm_Align.Mid);

                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 0), cellOffsetY + (graphItemHeight * 1)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_foot_impedance_1k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 1), cellOffsetY + (graphItemHeight * 1)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_foot_impedance_5k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 2), cellOffsetY + (graphItemHeight * 1)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_foot_impedance_50k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 3), cellOffsetY + (graphItemHeight * 1)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_foot_impedance_250k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 4), cellOffsetY + (graphItemHeight * 1)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_foot_impedance_550k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 5), cellOffsetY + (graphItemHeight * 1)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_foot_impedance_1m), enm_Align.Center, enm_Align.Mid);

                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 0), cellOffsetY + (graphItemHeight * 2)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_impedance_1k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 1), cellOffsetY + (graphItemHeight * 2)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_impedance_5k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 2), cellOffsetY + (graphItemHeight * 2)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_impedance_50k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 3), cellOffsetY + (graphItemHeight * 2)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_impedance_250k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 4), cellOffsetY + (graphItemHeight * 2)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_impedance_550k), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(cellOffsetX + (graphItemWidth * 5), cellOffsetY + (graphItemHeight * 2)), font4, sbBrushK, m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_impedance_1m), enm_Align.Center, enm_Align.Mid);
                        #endregion

                        // -------------------------------------------------------------------------------------------
                        // MBF 판정 정보

                        #region 2021-02-05 성장기 근력계산식 20명 확인 prevMBFComment 변경

                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                        string strGrade = string.Empty;
                        string sGrade = string.Empty;
                        // With gbu_SYS_MBF_Judge_Check set, the grade string is the two stored
                        // grade fields concatenated. Otherwise fuGetMBFJudge computes it from the
                        // MBF range bounds and the five measured MBF values.
                        if (m_UCOM.gbu_SYS_MBF_Judge_Check)
                        {
                            strGrade = m_UCOM.GetInterData(universalClass.uInfo.APP.Print.mbf_grade_i) + m_UCOM.GetInterData(universalClass.uInfo.APP.Print.mbf_grade_ii);
                        }
                        else
                        {
                            strGrade = m_UCOM.fuGetMBFJudge(m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_hand_mbf_low), m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_hand_mbf_top), m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_foot_mbf_low), m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_foot_mbf_top), m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_trunk_mbf_low), m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_trunk_mbf_top), m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_hand_bmf), m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_hand_mbf), m_UCOM.GetInterData(universalClass.uInfo.APP.Print.left_foot_mbf), m_UCOM.GetInterData(universalClass.uInfo.APP.Print.right_foot_mbf), m_UCOM.GetInterData(universalClass.uInfo.APP.Print.trunk_mbf));
                        }

                        // The grade string is read by position: index 0 feeds the LA image, 1 RA,
                        // 2 LL, 3 RL and 4 BD. It must be at least five characters long; a shorter
                        // one makes Substring throw ArgumentOutOfRangeException, which the catch
                        // block turns into a false result.
                        sGrade = strGrade.Substring(1, 1);
                        // The character is converted with CInt and increased by 1 to pick the
                        // image number, so grade character "0" selects suffix "_1.JPG" and "2"
                        // selects "_3.JPG". The name is looked up in gsu_Img_Print_Path first;
                        // when it is missing there, the same name under
                        // gsu_Img_Default_Eng_Print_Path is drawn with no further existence check.
                        string imgName = "X SCAN 970_MBF_RA_" + m_UCOM.CStr(m_UCOM.CInt(sGrade) + 1) + ".JPG";
                        if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + imgName))
                        {
                            // The RA box is 13.8 x 79.6 at (127.8, 75.8); the LA image below uses
                            // the same size at x 69.
                            m_UCOM.fuDrawImageData(objScreenGraphics_DATA, new PointF(127.8f, 75.8f), new SizeF(13.8f, 79.6f), m_UCOM.gsu_Img_Print_Path + imgName);
                        }
                        else
                        {
                            m_UCOM.fuDrawImageData(objScreenGraphics_DATA, new PointF(127.8f, 75.8f), new SizeF(13.8f, 79.6f), m_UCOM.gsu_Img_Default_Eng_Print_Path + imgName);
                        }

                        sGrade = strGrade.Substring(0, 1);
                        imgName = "X SCAN 970_MBF_LA_" + m_UCOM.CStr(m_UCOM.CInt(sGrade) + 1) + ".JPG";
                        if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + imgName))
                        {
                            m_UCOM.fuDrawImageData(objScreenGraphics_DATA, new PointF(69f, 75.8f), new SizeF(13.8f, 79.6f), m_UCOM.gsu_Img_Print_Path + imgName);
                        }
                        else
                        {
                            m_UCOM.fuDrawImageData(objScreenGraphics_DATA, new PointF(69f, 75.8f), new SizeF(13.8f, 79.6f), m_UCOM.gsu_Img_Default_Eng_Print_Path + imgName);
                        }

                        sGrade = strGrade.Substring(3, 1);
                        imgName = "X SCAN 970_MBF_RL_" + m_UCOM.CStr(m_UCOM.CInt(sGrade) + 1) + ".JPG";
                        if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + imgName))// Image Check!!
                        {
                            // The leg images (RL at x 108.3, LL at x 84.4) use a larger 18 x 92
                            // box and start lower, at y 153.5.
                            m_UCOM.fuDrawImageData(objScreenGraphics_DATA, new PointF(108.3f, 153.5f), new SizeF(18f, 92f), m_UCOM.gsu_Img_Print_Path + imgName);
                        }
                        else
                        {
                            m_UCOM.fuDrawImageData(objScreenGraphics_DATA, new PointF(108.3f, 153.5f), new SizeF(18f, 92f), m_UCOM.gsu_Img_Default_Eng_Print_Path + imgName);
                        }

                        sGrade = strGrade.Substring(2, 1);
                        imgName = "X SCAN 970_MBF_LL_" + m_UCOM.CStr(m_UCOM.CInt(sGrade) + 1) + ".JPG";
                        if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + imgName))// Image Check!!
                        {
                            m_UCOM.fuDrawImageData(objScreenGraphics_DATA, new PointF(84.4f, 153.5f), new SizeF(18f, 92f), m_UCOM.gsu_Img_Print_Path + imgName);
                        }
                        else
                        {
                            m_UCOM.fuDrawImageData(objScreenGraphics_DATA, new PointF(84.4f, 153.5f), new SizeF(18f, 92f), m_UCOM.gsu_Img_Default_Eng_Print_Path + imgName);
                        }

                        sGrade = strGrade.Substring(4, 1);
                        imgName = "X SCAN 970_MBF_BD_" + m_UCOM.CStr(m_UCOM.CInt(sGrade) + 1) + ".JPG";
                        if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + imgName))// Image Check!!
                        {
                            // The BD image is drawn last, 41.7 x 76.7 at (84.5, 75). It sits
                            // between the two arm boxes, which end at 69 + 13.8 = 82.8 on the left
                            // and start at 127.8 on the right.
                            m_UCOM.fuDrawImageData(objScreenGraphics_DATA, new PointF(84.5f, 75f), new SizeF(41.7f, 76.7f), m_UCOM.gsu_Img_Print_Path + imgName);
                        }
                        else
                        {
                            m_UCOM.fuDrawImageData(objScreenGraphics_DATA, new PointF(84.5f, 75f), new SizeF(41.7f, 76.7f), m_UCOM.gsu_Img_Default_Eng_Print_Path + imgName);
                        }
                        #endregion

                        // MBF 비율값
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(76.8f, 68f), new Font(m_UCOM.gs_FontName, 22, FontStyle.Bold), sbBrushK, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_hand_mbf_percent))) + "%", enm_Align.Right, enm_Align.Mid);
                        // Each percentage goes through CInt and back to text with CStr before "%"
                        // is appended, so only whole-number text is printed. Each call creates its
                        // own 22-point bold font, and the text is right-aligned so it ends at the
                        // given x.
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(135f, 68f), new Font(m_UCOM.gs_FontName, 22, FontStyle.Bold), sbBrushK, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_hand_mbf_percent))) + "%", enm_Align.Right, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(74f, 172f), new Font(m_UCOM.gs_FontName, 22, FontStyle.Bold), sbBrushK, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_left_foot_mbf_percent))) + "%", enm_Align.Right, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(135f, 172f), new Font(m_UCOM.gs_FontName, 22, FontStyle.Bold), sbBrushK, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_right_foot_mbf_percent))) + "%", enm_Align.Right, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(107f, 112f), new Font(m_UCOM.gs_FontName, 22, FontStyle.Bold), sbBrushK, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData(universalClass.uInfo.APP.Print.part_trunk_mbf_percent))) + "%", enm_Align.Right, enm_Align.Mid);

                        #region 2020-11-18 성장기 소견 분문 추가
                        // Zeroed again before the comment helpers, the last group drawn on this
                        // page.
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                        // 20211202 동작분석 성장기 결과지 임피던스 문구 수정
                        string impedanceComment = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData(universalClass.uInfo.APP.Print.dex_mode), m_UCOM.GetInterData(universalClass.uInfo.APP.Print.bmr_mode));

                        // fuDrawDEXAndBMRComment builds the impedance comment from the dex and bmr
                        // mode fields and returns it as text. The measurement comment is a fixed
                        // message from the language resources. Both sit at y 288: the measurement
                        // comment in an area starting at x 11 with width argument 150, and the
                        // other left-aligned at x 187.
                        strMeasureComment = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xc357s");

                        m_UCOM.fuDrawTxtData_Area(objScreenGraphics_DATA, new PointF(11, 288), font5, sbBrushK, strMeasureComment, 150);
                        m_UCOM.fuDrawTxtData(objScreenGraphics_DATA, new PointF(187, 288), font5, sbBrushK, impedanceComment, enm_Align.Left, enm_Align.Mid); // 근력/BMR 소견문
                        #endregion
                    }
                }

                // Reached by both branches of the flag check; only an exception in the try block
                // leaves the result false.
                bResult = true;
            }
            catch (Exception ex)
            {
                // The log entry uses the name "GetPrintInterfaceData" rather than this method's
                // own name, so page-2 failures appear under that label.
                m_UCOM.fuSaveLog("GetPrintInterfaceData", ex);
                bResult = false;
            }
            finally
            {
                // Both Graphics objects are released before the metafile. fuIsAssigned guards each
                // call, because any of them may still be null when the loader was never reached.
                if (m_UCOM.fuIsAssigned(objScreenGraphics_BG))
                {
                    objScreenGraphics_BG.Dispose();
                }
                if (m_UCOM.fuIsAssigned(objScreenGraphics_DATA))
                {
                    objScreenGraphics_DATA.Dispose();
                }
                if (m_UCOM.fuIsAssigned(objMetaFile_BG))
                {
                    objMetaFile_BG.Dispose();
                }
                // Released under the same guard as the surfaces above, whichever path the try
                // block took.
                if (m_UCOM.fuIsAssigned(imgLogo))
                {
                    imgLogo.Dispose();
                }
                // This is in finally, so it runs on success and failure alike. For real output,
                // imgMain is replaced with the image read from print.wmf in the application
                // folder. Image.FromFile keeps that file open until the returned image is
                // disposed, and an exception thrown here is not caught by this method.
                if (bIsReal)
                {
                    imgMain = Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf");
                }
            }

            // Returns the outcome set in the try or catch block; the finally block never changes
            // bResult.
            return bResult;
        }
    }
}
