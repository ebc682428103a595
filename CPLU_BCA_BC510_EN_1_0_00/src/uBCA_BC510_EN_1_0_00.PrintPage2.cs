/*
 * Draws the second result-sheet page onto the Graphics that the page-2 background call provides.
 * The header fields, three five-row bar-graph blocks, a body-type dot, a V mark, a history trend
 * chart, an impedance table and an optional QR image are drawn in that order. Values come from
 * m_UCOM.GetInterData keys and the rows of m_UCOM.dtPrevData, and positions are fixed coordinates
 * chosen by paper size and language. Each section sets the shared m_UCOM.sngCurrentX/sngCurrentY
 * pair before it draws, and the graph rows read m_UCOM.typeGRAPH_WIDTH_Info, so the order of the
 * blocks matters. When the separated kiko flag is set, the page body is skipped and only the
 * cleanup in finally runs.
 */
using System;
using TALVITEC;
using System.Windows.Forms;
using PRIRENOR;
using ZENNENIX;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using CPLU_BCA_BC510_EN_1_0_00;
using System.IO;
namespace CPLU_BCA_BC510_EN_1_0_00
{
    // 161213 소스코드의 편집중에 제약이 있어서 부득이하게 partial class로 클래스를 분할하여 정리하였습니다.
    // Device DLL 수정작업

    public sealed partial class uBCA_BC510_EN_1_0_00 : CPLI_DEVICE.iDEVICE
    {

        /// <summary>
        /// Returns true when the page body completed, or when it was skipped because the kiko state
        /// is separated. Returns false when any step in the outer try threw; that error is logged
        /// and not rethrown. bIsReal is passed to the background loader and decides whether imgMain
        /// is replaced from print.wmf at the end. imgMain also goes by ref to the background call.
        /// strTempQRFilePath is the path the QR helper is given and the path the QR bitmap is
        /// loaded from.
        /// </summary>
        public Boolean GetPrintInterfaceData_Page2(bool bIsReal, ref System.Drawing.Image imgMain, string strTempQRFilePath)
        {
            // Stays false until the background call returns. It becomes true only after every
            // section has been drawn, so any throw before that point leaves the result false
            // through the catch block.
            Boolean sts = false;
            string s_Comment = string.Empty;

            PointF pt;
            // Scratch X coordinate for several header fields. Each field assigns it a per-language
            // value right before drawing, so nothing carries from one field to the next. The one
            // exception is the Letter +1 adjustment, which belongs to the received date only.
            Single sngGraphWidtharea1 = 0.0f;

            // All five fonts use the configured face name. 9 pt bold is for header values and bar
            // labels, 9 pt regular for the impedance summary, 8 pt for the impedance table and
            // help text, 7 pt for trend dates and values, and 6 pt for graduation marks and the
            // (%) captions.
            Font fnHumanInfo = new Font(m_UCOM.gs_FontName, 9f, FontStyle.Bold);
            Font fnHumanInfo2 = new Font(m_UCOM.gs_FontName, 9f);
            Font fnCaption = new Font(m_UCOM.gs_FontName, 8f);
            Font fnTableCaption = new Font(m_UCOM.gs_FontName, 7.0f);
            Font fnSmallBigCaption = new Font(m_UCOM.gs_FontName, 6.0f);

            // Both Graphics references and the Metafile start null and are handed by ref to
            // GetPrintInterfaceBackground. Every drawing call below writes through f_curGRP, so
            // the page depends on that call assigning it. In finally, each is disposed only if
            // fuIsAssigned reports it as set, which covers the case where the background call
            // failed or never ran.
            Graphics f_curGRP = null;
            Graphics f_preGRP = null;
            Metafile f_Meta = null;

            // Starts as IntPtr.Zero, the value the default constructor gives. It is passed by ref
            // to the background call together with the graphics objects.
            IntPtr hdc;
            hdc = new IntPtr();

            PictureBox pbTempPlus = new PictureBox();
            // The dark gray brush goes only to the fuDrawDevideLine calls. Value lines, text, dots
            // and marks use the black baseBrush created later.
            SolidBrush sbrTempGray = new SolidBrush(Color.DarkGray);


            try
            {
                // Both offsets begin at zero for the header. Every later section sets its own A4
                // or Letter pair before drawing, so a section does not depend on the pair left by
                // the previous one.
                m_UCOM.sngCurrentX = 0.0f;
                m_UCOM.sngCurrentY = 0.0f;

                // The kiko_kids_state_ext entry is mapped through
                // GetProtocolKikoBodyResultSheetState and converted with CBool. A true result
                // means none of this page's content is drawn, but the method still reports
                // success.
                string sBodyStateKikoValue = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));
                bool bSeparatedKiko = m_UCOM.CBool(sBodyStateKikoValue);


                // Called with the same flag before the background names are fetched and before any
                // row reads m_UCOM.typeGRAPH_WIDTH_Info. Keep it ahead of the drawing blocks when
                // reordering code.
                GetGraphDivideData(bSeparatedKiko);

                // Fetches the colour, black and preview background names for all three pages into
                // the class fields by ref. This page passes on only the page-2 trio.
                fuGetBackgroundImage(ref sPrintColorPage1, ref sPrintBlackPage1, ref sPrintPreviewPage1, ref sPrintColorPage2, ref sPrintBlackPage2, ref sPrintPreviewPage2, ref sPrintColorPage3, ref sPrintBlackPage3, ref sPrintPreviewPage3);

                // Everything inside this branch is the whole page body. With the separated flag
                // set, control goes straight to sts = true and then to finally.
                if (bSeparatedKiko == false)
                {
                    string str_unit_mode_page2 = m_UCOM.fuGetBraledorUnitType().Trim();
                    // Receives bIsReal, the three page-2 background names, and hdc, both Graphics,
                    // the Metafile and imgMain by ref. Its boolean result is the only check before
                    // drawing starts.
                    sts = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage2, sPrintBlackPage2, sPrintPreviewPage2, ref hdc, ref f_preGRP, ref f_curGRP, ref f_Meta, ref imgMain);
                    if (sts == false)
                    {
                        // Throwing rather than returning sends the failure to the outer catch,
                        // which logs it under GetPrintInterfaceData. The finally block still
                        // releases whatever the background call assigned.
                        throw new System.ArgumentException("background image load error");
                    }

                    //************
                    //*** LOGO ***
                    //************
                    Bitmap bmpFile = new Bitmap(1, 1);
                    // A 1x1 placeholder bitmap exists before this try, so the finally always has
                    // an object to dispose. If the logo file is present, the variable is pointed
                    // at the loaded logo instead, and finally disposes whichever bitmap the
                    // variable holds at that moment.
                    try
                    {
                        // The resolution is set on the placeholder. A logo loaded from file on the
                        // next lines is a new object and carries the file's own resolution.
                        bmpFile.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (System.IO.File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            bmpFile = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }
                        // The PictureBox only holds the bitmap in its Image property. The printed
                        // size comes from the width and height passed to DrawImage, so SizeMode
                        // and Size on the box do not change the logo on paper.
                        using (PictureBox imgLogo = new PictureBox())
                        {
                            int temp_PictureBox_width = 51;
                            int temp_PictureBox_height = 12;

                            float temp_PictureBox_pos_x = 149.5f;
                            float temp_PictureBox_pos_y = 19f;

                            // A4 (value 0) keeps position 149.5, 19 and size 51 x 12. Any other
                            // value is treated as Letter and uses 158.5, 13.5 and 48 x 11. The
                            // logo's placement is hard-coded per paper and does not add
                            // sngCurrentX/Y.
                            if (m_UCOM.gnu_result_paper_a4_letter == 0)
                            {
                                //A4사이즈 출력물
                                temp_PictureBox_pos_x = 149.5f;
                                temp_PictureBox_pos_y = 19f;
                                temp_PictureBox_width = 51;
                                temp_PictureBox_height = 12;
                            }
                            else
                            {
                                //Letter사이즈 출력물
                                temp_PictureBox_pos_x = 158.5f;
                                temp_PictureBox_pos_y = 13.5f;
                                temp_PictureBox_width = 48;
                                temp_PictureBox_height = 11;
                            }

                            imgLogo.SizeMode = PictureBoxSizeMode.StretchImage;
                            imgLogo.Size = new Size(temp_PictureBox_width, temp_PictureBox_height);
                            imgLogo.Image = bmpFile;

                            // Stretches the bitmap into the chosen rectangle in page units. With
                            // no logo file present, it is the 1x1 placeholder that gets stretched
                            // into that rectangle.
                            f_curGRP.DrawImage(imgLogo.Image, temp_PictureBox_pos_x, temp_PictureBox_pos_y, temp_PictureBox_width, temp_PictureBox_height);
                        }
                    }
                    finally
                    {
                        bmpFile.Dispose();
                    }

                    // This black brush serves almost all text, dots, V marks and value lines on
                    // the page. The pen built from it at width 0.01 is used only for the two
                    // impedance table rules.
                    SolidBrush baseBrush = new SolidBrush(Color.Black);
                    Pen pen = new Pen(baseBrush, 0.01f);


                    // The header uses offset 0,0 on A4 and 8, -5.5 on Letter. The same pair is set
                    // again right before the kid comment call.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        //A4사이즈 출력물
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        //Letter사이즈 출력물
                        m_UCOM.sngCurrentX = 8f;
                        m_UCOM.sngCurrentY = -5.5f;
                    }

                    // Received-date X is 100 for GER, 106 for CED and 97.5 for any other language.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        sngGraphWidtharea1 = 100.0f;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngGraphWidtharea1 = 106.0f;
                    }
                    else
                    {
                        sngGraphWidtharea1 = 97.5f;
                    }

                    // On Letter, only this received-date X gains 1. For example, a
                    // default-language Letter sheet places the date at 98.5. Later fields reassign
                    // the variable.
                    if (m_UCOM.gnu_result_paper_a4_letter == 1)
                    {
                        sngGraphWidtharea1 = sngGraphWidtharea1 + 1.0f;//letter footer excldued from head width.
                    }

                    pt = new PointF(sngGraphWidtharea1, 25.8f);
                    m_UCOM.fuDrawTxtData(f_curGRP, pt, fnHumanInfo, baseBrush, m_UCOM.GetInterData("received_date").Replace(" ", "  "), enm_Align.LEFT, enm_Align.MIDDLE);

                    pt = new PointF(30.0f, 19.3f);
                    m_UCOM.fuDrawTxtData(f_curGRP, pt, fnHumanInfo, baseBrush, m_UCOM.GetInterData("id_number"), enm_Align.LEFT, enm_Align.MIDDLE);
                    pt = new PointF(88f, 19.3f);
                    m_UCOM.fuDrawTxtData(f_curGRP, pt, fnHumanInfo, baseBrush, "/", enm_Align.LEFT, enm_Align.MIDDLE);
                    pt = new PointF(90.0f, 19.3f);
                    m_UCOM.fuDrawTxtData(f_curGRP, pt, fnHumanInfo, baseBrush, m_UCOM.GetInterData("mname"), enm_Align.LEFT, enm_Align.MIDDLE);

                    // Height base X is 22 for GER and for the default language, and 23.5 for CED.
                    // The unit mode then decides which offsets from this base are used.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        sngGraphWidtharea1 = 22.0f;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngGraphWidtharea1 = 23.5f;
                    }
                    else
                    {
                        sngGraphWidtharea1 = 22.0f;
                    }

                    // In unit mode 1, the height string is split by fuGetUnitForInchToFtIn into a
                    // feet part and an inch part, each centred. With base 22, feet go at 19 and
                    // inches at 33. Any other mode prints the raw height right aligned at base +
                    // 2, which is 24 for the default language.
                    if (m_UCOM.gnu_SYS_UnitMode == 1)
                    {
                        string strHeightSplitFt = string.Empty;
                        string strHeightSplitIn = string.Empty;
                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref strHeightSplitFt, ref strHeightSplitIn);

                        m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngGraphWidtharea1 - 3f, 25.8f), fnHumanInfo, baseBrush, strHeightSplitFt, enm_Align.CENTER, enm_Align.MIDDLE);
                        m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngGraphWidtharea1 + 11f, 25.8f), fnHumanInfo, baseBrush, strHeightSplitIn, enm_Align.CENTER, enm_Align.MIDDLE);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngGraphWidtharea1 + 2f, 25.8f), fnHumanInfo, baseBrush, m_UCOM.GetInterData("height"), enm_Align.RIGHT, enm_Align.MIDDLE);
                    }

                    // Age is right aligned at 45 (GER), 50 (CED) or 51 otherwise, so its last
                    // character lands on that X whatever its length.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        sngGraphWidtharea1 = 45.0f;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngGraphWidtharea1 = 50.0f;
                    }
                    else
                    {
                        sngGraphWidtharea1 = 51.0f;
                    }

                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngGraphWidtharea1, 25.8f), fnHumanInfo, baseBrush, m_UCOM.GetInterData("age"), enm_Align.RIGHT, enm_Align.MIDDLE);

                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        sngGraphWidtharea1 = 65.0f;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngGraphWidtharea1 = 71.0f;
                    }
                    else
                    {
                        sngGraphWidtharea1 = 73.0f;
                    }

                    // The gender text comes from GetResultSheetMemberGender with the sex entry
                    // converted by CInt. It is left aligned at 65, 71 or 73 depending on the
                    // language chosen in the block above.
                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngGraphWidtharea1, 25.8f), fnHumanInfo, baseBrush, m_UCOM.GetResultSheetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.LEFT, enm_Align.MIDDLE);


                    // Equals here is an ordinal, case-sensitive comparison, so only an exact
                    // CONTACT PLUS value suppresses the program name. Any other value, including
                    // different casing or surrounding spaces, is printed at the top-left position
                    // 11, 3.
                    if (!m_UCOM.GetInterData("used_program").Equals("CONTACT PLUS"))
                    {
                        m_UCOM.fuDrawTxtData(f_curGRP, new PointF(11.0f, 3.0f), fnHumanInfo, baseBrush, m_UCOM.GetInterData("used_program"), enm_Align.LEFT, enm_Align.MIDDLE);
                    }

                    // Before the kid comment call, the offset is reset to the header pair. That
                    // call receives the language table, graphics, brush and man_age as an int, but
                    // no position of its own.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        //A4사이즈 출력물
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        //Letter사이즈 출력물
                        m_UCOM.sngCurrentX = 8f;
                        m_UCOM.sngCurrentY = -5.5f;
                    }



                    m_UCOM.fuKidPerComment_Draw(m_LANG, f_curGRP, baseBrush, m_UCOM.CInt(m_UCOM.GetInterData("man_age")));



                    // The muscle block uses offset 0,0 on A4 and 4.2, -8 on Letter.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        //A4사이즈 출력물
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        //Letter사이즈 출력물
                        m_UCOM.sngCurrentX = 4.2f;
                        m_UCOM.sngCurrentY = -8f;
                    }

                    //-----------------  근육  -------------------
                    //---- Y : 근육  Y 좌표값
                    float sng_Y_point = 52.3f;
                    // Rows are spaced by sngPitch. Bar Y is 52.3 + 7.2 × row, giving 52.3, 59.5,
                    // 66.7, 73.9 and 81.1 for right hand, left hand, trunk, right foot and left
                    // foot. The 1.5 minimum width goes to both the line and the divide helper.
                    float sngMinWidth = 1.5f;
                    float sngPitch = 7.2f;

                    // Holds the bar end X for the current row. It is reassigned before each row,
                    // from GetGraphPercent's result converted with CSng.
                    Single sng_X_point;

                    // GetGraphPercent receives the measured value string, the five range points
                    // (min, low, mid, top, max) and the six layout widths. The mid point is
                    // computed here as the mean of low and top; for example, low 80 and top 120
                    // give 100. Both hand rows use the part_hand_muscle_* range keys.
                    sng_X_point = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("right_hand_muscle"), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                    // The bar spans from the graph start point to the total width on this row's Y.
                    // It is given the minimum width, the computed end X, and the raw value string
                    // as its label.
                    m_UCOM.fuDrawLineData(f_curGRP, fnHumanInfo, baseBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sng_Y_point + (sngPitch * 0)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sng_Y_point + (sngPitch * 0)), sngMinWidth, sng_X_point, m_UCOM.GetInterData("right_hand_muscle"));

                    // Receives the same range points as the percent call, but the value is
                    // converted with CSng first. The gray brush, the 1.5 minimum width and the
                    // literal 4 are passed through unchanged. Each row repeats the percent, line
                    // and divide calls with the same key, so renaming a key means editing all
                    // three plus the graduation guard below.
                    m_UCOM.fuDrawDevideLine(f_curGRP, fnHumanInfo, sbrTempGray, sng_Y_point + (sngPitch * 0), m_UCOM.CSng(m_UCOM.GetInterData("right_hand_muscle")), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngMinWidth, 4);
                    // The (%) caption sits 2.5 to the right of the graph end and 3.5 above the
                    // row, at Y 48.8 for the first row, stepping by 7.2 like the bars.
                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sng_Y_point - 3.5f + (sngPitch * 0)), fnSmallBigCaption, baseBrush, "(%)", enm_Align.LEFT, enm_Align.MIDDLE);


                    // The left hand repeats the right-hand steps on row 1 (Y 59.5) with the same
                    // hand range keys.
                    sng_X_point = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("left_hand_muscle"), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(f_curGRP, fnHumanInfo, baseBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sng_Y_point + (sngPitch * 1)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sng_Y_point + (sngPitch * 1)), sngMinWidth, sng_X_point, m_UCOM.GetInterData("left_hand_muscle"));
                    m_UCOM.fuDrawDevideLine(f_curGRP, fnHumanInfo, sbrTempGray, sng_Y_point + (sngPitch * 1), m_UCOM.CSng(m_UCOM.GetInterData("left_hand_muscle")), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngMinWidth, 4);
                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sng_Y_point - 3.5f + (sngPitch * 1)), fnSmallBigCaption, baseBrush, "(%)", enm_Align.LEFT, enm_Align.MIDDLE);


                    // The trunk is row 2 (Y 66.7) and uses its own part_trunk_muscle_* range.
                    sng_X_point = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("trunk_muscle"), m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(f_curGRP, fnHumanInfo, baseBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sng_Y_point + (sngPitch * 2)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sng_Y_point + (sngPitch * 2)), sngMinWidth, sng_X_point, m_UCOM.GetInterData("trunk_muscle"));
                    m_UCOM.fuDrawDevideLine(f_curGRP, fnHumanInfo, sbrTempGray, sng_Y_point + (sngPitch * 2), m_UCOM.CSng(m_UCOM.GetInterData("trunk_muscle")), m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngMinWidth, 4);
                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sng_Y_point - 3.5f + (sngPitch * 2)), fnSmallBigCaption, baseBrush, "(%)", enm_Align.LEFT, enm_Align.MIDDLE);



                    // Both foot rows, 3 and 4 (Y 73.9 and 81.1), use the shared part_foot_muscle_*
                    // range.
                    sng_X_point = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("right_foot_muscle"), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(f_curGRP, fnHumanInfo, baseBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sng_Y_point + (sngPitch * 3)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sng_Y_point + (sngPitch * 3)), sngMinWidth, sng_X_point, m_UCOM.GetInterData("right_foot_muscle"));
                    m_UCOM.fuDrawDevideLine(f_curGRP, fnHumanInfo, sbrTempGray, sng_Y_point + (sngPitch * 3), m_UCOM.CSng(m_UCOM.GetInterData("right_foot_muscle")), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngMinWidth, 4);
                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sng_Y_point - 3.5f + (sngPitch * 3)), fnSmallBigCaption, baseBrush, "(%)", enm_Align.LEFT, enm_Align.MIDDLE);

                    sng_X_point = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("left_foot_muscle"), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(f_curGRP, fnHumanInfo, baseBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sng_Y_point + (sngPitch * 4)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sng_Y_point + (sngPitch * 4)), sngMinWidth, sng_X_point, m_UCOM.GetInterData("left_foot_muscle"));
                    m_UCOM.fuDrawDevideLine(f_curGRP, fnHumanInfo, sbrTempGray, sng_Y_point + (sngPitch * 4), m_UCOM.CSng(m_UCOM.GetInterData("left_foot_muscle")), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngMinWidth, 4);
                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sng_Y_point - 3.5f + (sngPitch * 4)), fnSmallBigCaption, baseBrush, "(%)", enm_Align.LEFT, enm_Align.MIDDLE);

                    //==============================================================================================================
                    sng_X_point = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                    // Graduation marks start at the graph start X and at Y 48 + 7.2 × row. That is
                    // 4.3 above each bar, so every scale label sits over its own bar.
                    sng_Y_point = 48f;

                    // Scale marks are drawn only for a row whose value converts to more than zero.
                    // A missing or zero measurement still gets the bar and divide line drawn
                    // above, but no scale labels.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_hand_muscle")) > 0f)
                    {
                        // Receives the row anchor, the literal 70, the MUSCLE kind, the six layout
                        // widths, sex and age as ints, and true. The same call shape repeats for
                        // all fifteen rows on the page; only the anchor, that number and the kind
                        // change from block to block.
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(
                        f_curGRP, fnSmallBigCaption, baseBrush, new PointF(sng_X_point, sng_Y_point + (sngPitch * 0)), 70,
                        enm_Graduation.MUSCLE, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_hand_muscle")) > 0f)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(
                        f_curGRP, fnSmallBigCaption, baseBrush, new PointF(sng_X_point, sng_Y_point + (sngPitch * 1)), 70,
                        enm_Graduation.MUSCLE, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("trunk_muscle")) > 0f)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(
                        f_curGRP, fnSmallBigCaption, baseBrush, new PointF(sng_X_point, sng_Y_point + (sngPitch * 2)), 70,
                        enm_Graduation.MUSCLE, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_foot_muscle")) > 0f)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(
                        f_curGRP, fnSmallBigCaption, baseBrush, new PointF(sng_X_point, sng_Y_point + (sngPitch * 3)), 70,
                        enm_Graduation.MUSCLE, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_foot_muscle")) > 0f)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(
                        f_curGRP, fnSmallBigCaption, baseBrush, new PointF(sng_X_point, sng_Y_point + (sngPitch * 4)), 70,
                        enm_Graduation.MUSCLE, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }

                    //============================================================================================================
                    //-------------------- 체지방 --------------------
                    //---- Y : 체지방 Y 좌표값
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        //A4사이즈 출력물
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        //Letter사이즈 출력물
                        m_UCOM.sngCurrentX = 4.2f;
                        // The body-fat block uses offset 0,0 on A4 and 4.2, -10.3 on Letter.
                        m_UCOM.sngCurrentY = -10.3f;
                    }
                    // Body-fat bars start at Y 106.6 with the same 7.2 pitch and 1.5 minimum
                    // width, so the rows fall at 106.6, 113.8, 121, 128.2 and 135.4. The pitch and
                    // width are reassigned with unchanged values.
                    sng_Y_point = 106.6f;
                    sngMinWidth = 1.5f;
                    sngPitch = 7.2f;


                    // The right-hand body-fat row follows the muscle-row steps. Its mid point is
                    // the mean of the mbf low and top entries, and its value string doubles as the
                    // bar label.
                    sng_X_point = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("right_hand_mbf"), m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(f_curGRP, fnHumanInfo, baseBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sng_Y_point + (sngPitch * 0)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sng_Y_point + (sngPitch * 0)), sngMinWidth, sng_X_point, m_UCOM.GetInterData("right_hand_mbf"));
                    m_UCOM.fuDrawDevideLine(f_curGRP, fnHumanInfo, sbrTempGray, sng_Y_point + (sngPitch * 0), m_UCOM.CSng(m_UCOM.GetInterData("right_hand_mbf")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngMinWidth, 4);
                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sng_Y_point - 3.5f + (sngPitch * 0)), fnSmallBigCaption, baseBrush, "(%)", enm_Align.LEFT, enm_Align.MIDDLE);

                    // Row 1 at Y 113.8. The key passed to the percent call, the label and the
                    // divide-line value all use the same spelling, and that spelling is also used
                    // by the matching graduation guard below.
                    sng_X_point = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("left_hand_bmf"), m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(f_curGRP, fnHumanInfo, baseBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sng_Y_point + (sngPitch * 1)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sng_Y_point + (sngPitch * 1)), sngMinWidth, sng_X_point, m_UCOM.GetInterData("left_hand_bmf"));
                    m_UCOM.fuDrawDevideLine(f_curGRP, fnHumanInfo, sbrTempGray, sng_Y_point + (sngPitch * 1), m_UCOM.CSng(m_UCOM.GetInterData("left_hand_bmf")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngMinWidth, 4);
                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sng_Y_point - 3.5f + (sngPitch * 1)), fnSmallBigCaption, baseBrush, "(%)", enm_Align.LEFT, enm_Align.MIDDLE);

                    // The trunk row at Y 121 uses the part_trunk_mbf_* range keys.
                    sng_X_point = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("trunk_mbf"), m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(f_curGRP, fnHumanInfo, baseBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sng_Y_point + (sngPitch * 2)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sng_Y_point + (sngPitch * 2)), sngMinWidth, sng_X_point, m_UCOM.GetInterData("trunk_mbf"));
                    m_UCOM.fuDrawDevideLine(f_curGRP, fnHumanInfo, sbrTempGray, sng_Y_point + (sngPitch * 2), m_UCOM.CSng(m_UCOM.GetInterData("trunk_mbf")), m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngMinWidth, 4);
                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sng_Y_point - 3.5f + (sngPitch * 2)), fnSmallBigCaption, baseBrush, "(%)", enm_Align.LEFT, enm_Align.MIDDLE);

                    // The right-foot row at Y 128.2. The left-foot row that follows uses Y 135.4
                    // and the same range keys as this row.
                    sng_X_point = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("right_foot_mbf"), m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(f_curGRP, fnHumanInfo, baseBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sng_Y_point + (sngPitch * 3)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sng_Y_point + (sngPitch * 3)), sngMinWidth, sng_X_point, m_UCOM.GetInterData("right_foot_mbf"));
                    m_UCOM.fuDrawDevideLine(f_curGRP, fnHumanInfo, sbrTempGray, sng_Y_point + (sngPitch * 3), m_UCOM.CSng(m_UCOM.GetInterData("right_foot_mbf")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngMinWidth, 4);
                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sng_Y_point - 3.5f + (sngPitch * 3)), fnSmallBigCaption, baseBrush, "(%)", enm_Align.LEFT, enm_Align.MIDDLE);

                    sng_X_point = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("left_foot_mbf"), m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(f_curGRP, fnHumanInfo, baseBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sng_Y_point + (sngPitch * 4)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sng_Y_point + (sngPitch * 4)), sngMinWidth, sng_X_point, m_UCOM.GetInterData("left_foot_mbf"));
                    m_UCOM.fuDrawDevideLine(f_curGRP, fnHumanInfo, sbrTempGray, sng_Y_point + (sngPitch * 4), m_UCOM.CSng(m_UCOM.GetInterData("left_foot_mbf")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_min")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")), (m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")) + m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top")), m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngMinWidth, 4);
                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sng_Y_point - 3.5f + (sngPitch * 4)), fnSmallBigCaption, baseBrush, "(%)", enm_Align.LEFT, enm_Align.MIDDLE);

                    // Body-fat graduations are anchored at 101.8 + 7.2 × row, which is 4.8 above
                    // each bar. They pass 40 and the MBF kind instead of the muscle values.
                    sng_X_point = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                    sng_Y_point = 101.8f;

                    // As in the muscle block, the scale for each body-fat row is drawn only when
                    // that row's value converts to more than zero.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_hand_mbf")) > 0f)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(
                        f_curGRP, fnSmallBigCaption, baseBrush, new PointF(sng_X_point, sng_Y_point + (sngPitch * 0)), 40,
                        enm_Graduation.MBF, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_hand_bmf")) > 0f)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(
                        f_curGRP, fnSmallBigCaption, baseBrush, new PointF(sng_X_point, sng_Y_point + (sngPitch * 1)), 40,
                        enm_Graduation.MBF, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("trunk_mbf")) > 0f)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(
                        f_curGRP, fnSmallBigCaption, baseBrush, new PointF(sng_X_point, sng_Y_point + (sngPitch * 2)), 40,
                        enm_Graduation.MBF, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_foot_mbf")) > 0f)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(
                        f_curGRP, fnSmallBigCaption, baseBrush, new PointF(sng_X_point, sng_Y_point + (sngPitch * 3)), 40,
                        enm_Graduation.MBF, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_foot_mbf")) > 0f)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(
                        f_curGRP, fnSmallBigCaption, baseBrush, new PointF(sng_X_point, sng_Y_point + (sngPitch * 4)), 40,
                        enm_Graduation.MBF, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }


                    //============================================================================================================
                    //-------------------- 부종평가 --------------------
                    //---- Y : 부종평가 Y 좌표값
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        //A4사이즈 출력물
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        //Letter사이즈 출력물
                        m_UCOM.sngCurrentX = 4.2f;
                        // The edema block uses offset 0,0 on A4 and 4.2, -14.1 on Letter.
                        m_UCOM.sngCurrentY = -14.1f;
                    }
                    // Edema rows start at 160.4, giving 160.4, 167.6, 174.8, 182 and 189.2.
                    sng_Y_point = 160.4f;
                    sngMinWidth = 1.5f;
                    sngPitch = 7.2f;



                    // All five edema rows share the bujong_judge_* range keys. The mid point is
                    // again the mean of low and top.
                    sng_X_point = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("right_hand_edema_ecw"), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")), (m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                    // The label is the value converted by CSng and formatted to three decimals, so
                    // 0.3856 prints as 0.386 and 0.4 prints as 0.400. Unlike the muscle and
                    // body-fat blocks, no (%) caption follows these rows.
                    m_UCOM.fuDrawLineData(f_curGRP, fnHumanInfo, baseBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sng_Y_point + (sngPitch * 0)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sng_Y_point + (sngPitch * 0)), sngMinWidth, sng_X_point, string.Format("{0:0.000}", m_UCOM.CSng(m_UCOM.GetInterData("right_hand_edema_ecw"))));
                    m_UCOM.fuDrawDevideLine(f_curGRP, fnHumanInfo, sbrTempGray, sng_Y_point + (sngPitch * 0), m_UCOM.CSng(m_UCOM.GetInterData("right_hand_edema_ecw")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")), (m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngMinWidth, 4);

                    // Left hand, row 1 at Y 167.6, with the same three-decimal label format.
                    sng_X_point = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("left_hand_edema_ecw"), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")), (m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(f_curGRP, fnHumanInfo, baseBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sng_Y_point + (sngPitch * 1)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sng_Y_point + (sngPitch * 1)), sngMinWidth, sng_X_point, string.Format("{0:0.000}", m_UCOM.CSng(m_UCOM.GetInterData("left_hand_edema_ecw"))));
                    m_UCOM.fuDrawDevideLine(f_curGRP, fnHumanInfo, sbrTempGray, sng_Y_point + (sngPitch * 1), m_UCOM.CSng(m_UCOM.GetInterData("left_hand_edema_ecw")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")), (m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngMinWidth, 4);

                    // Trunk, row 2 at Y 174.8.
                    sng_X_point = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("trunk_ecw"), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")), (m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(f_curGRP, fnHumanInfo, baseBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sng_Y_point + (sngPitch * 2)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sng_Y_point + (sngPitch * 2)), sngMinWidth, sng_X_point, string.Format("{0:0.000}", m_UCOM.CSng(m_UCOM.GetInterData("trunk_ecw"))));
                    m_UCOM.fuDrawDevideLine(f_curGRP, fnHumanInfo, sbrTempGray, sng_Y_point + (sngPitch * 2), m_UCOM.CSng(m_UCOM.GetInterData("trunk_ecw")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")), (m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngMinWidth, 4);

                    // Right foot, row 3 at Y 182.
                    sng_X_point = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("right_foot_edema_ecw"), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")), (m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(f_curGRP, fnHumanInfo, baseBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sng_Y_point + (sngPitch * 3)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sng_Y_point + (sngPitch * 3)), sngMinWidth, sng_X_point, string.Format("{0:0.000}", m_UCOM.CSng(m_UCOM.GetInterData("right_foot_edema_ecw"))));
                    m_UCOM.fuDrawDevideLine(f_curGRP, fnHumanInfo, sbrTempGray, sng_Y_point + (sngPitch * 3), m_UCOM.CSng(m_UCOM.GetInterData("right_foot_edema_ecw")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")), (m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngMinWidth, 4);

                    // Left foot, row 4 at Y 189.2, the last bar on this page.
                    sng_X_point = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("left_foot_edema_ecw"), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")), (m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(f_curGRP, fnHumanInfo, baseBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sng_Y_point + (sngPitch * 4)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sng_Y_point + (sngPitch * 4)), sngMinWidth, sng_X_point, string.Format("{0:0.000}", m_UCOM.CSng(m_UCOM.GetInterData("left_foot_edema_ecw"))));
                    m_UCOM.fuDrawDevideLine(f_curGRP, fnHumanInfo, sbrTempGray, sng_Y_point + (sngPitch * 4), m_UCOM.CSng(m_UCOM.GetInterData("left_foot_edema_ecw")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")), (m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngMinWidth, 4);

                    //============================================================================================================
                    //-------------------- 부종평가 --------------------
                    //---- Y : 부종평가 Y 좌표값
                    sng_X_point = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                    // Edema graduations sit at 156 + 7.2 × row, 4.4 above each bar. They use the
                    // BUJONG_BONGSUL kind and 70.
                    sng_Y_point = 156f;

                    // As in the other blocks, a row whose value converts to zero or less gets no
                    // scale.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_hand_edema_ecw")) > 0f)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(
                        f_curGRP, fnSmallBigCaption, baseBrush, new PointF(sng_X_point, sng_Y_point + (sngPitch * 0)), 70,
                        enm_Graduation.BUJONG_BONGSUL, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_hand_edema_ecw")) > 0f)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(
                        f_curGRP, fnSmallBigCaption, baseBrush, new PointF(sng_X_point, sng_Y_point + (sngPitch * 1)), 70,
                        enm_Graduation.BUJONG_BONGSUL, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("trunk_ecw")) > 0f)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(
                        f_curGRP, fnSmallBigCaption, baseBrush, new PointF(sng_X_point, sng_Y_point + (sngPitch * 2)), 70,
                        enm_Graduation.BUJONG_BONGSUL, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("right_foot_edema_ecw")) > 0f)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(
                        f_curGRP, fnSmallBigCaption, baseBrush, new PointF(sng_X_point, sng_Y_point + (sngPitch * 3)), 70,
                        enm_Graduation.BUJONG_BONGSUL, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("left_foot_edema_ecw")) > 0f)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(
                        f_curGRP, fnSmallBigCaption, baseBrush, new PointF(sng_X_point, sng_Y_point + (sngPitch * 4)), 70,
                        enm_Graduation.BUJONG_BONGSUL, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }

                    //-------------------- 체형판정 --------------------
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // The body-type mark is drawn only on A4. The Letter branch below just
                        // zeroes the offset and draws nothing for this section.
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                        baseBrush = new SolidBrush(Color.Black);
                        float sngBodyTypeOffsetX = 0f;
                        float sngBodyTypeOffsetY = 0f;
                        System.Single x_point1, y_point1;
                        x_point1 = 131.5f;
                        y_point1 = 83.5f;
                        // The table helper receives fat_type as an int and the numbers 69, 40 and
                        // 0. It returns the mark offset through the two ref floats, which start at
                        // zero and are added to the base point 131.5, 83.5.
                        Picture_Print_Measure_Body_Type_Judge_Table(m_UCOM.CInt(m_UCOM.GetInterData("fat_type")), 69f, 40f, 0f, ref sngBodyTypeOffsetX, ref sngBodyTypeOffsetY);

                        string strTempValue = string.Empty;
                        m_UCOM.fuGetBodyTypeComment_BRALEDOR(m_LANG, m_UCOM.GetInterData("fat_type"), m_UCOM.GetInterData("bujong_judge"), true, ref strTempValue);

                        // The 2 × 2 dot's corner is shifted by -1 on each axis so the dot is
                        // centred on the point. For example, offsets 10 and -5 centre it at 141.5,
                        // 78.5 with its corner at 140.5, 77.5.
                        m_UCOM.fuDrawPoint(f_curGRP, baseBrush, new SizeF(2f, 2f), new PointF(x_point1 + sngBodyTypeOffsetX - 1f, y_point1 + sngBodyTypeOffsetY - 1f), true);
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }

                    //-------------------- 내장지방 --------------------
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        //A4사이즈 출력물
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        //Letter사이즈 출력물
                        m_UCOM.sngCurrentX = 2.7f;
                        // The offset for the vfa block is 0,0 on A4 and 2.7, -64.5 on Letter.
                        m_UCOM.sngCurrentY = -64.5f;
                    }

                    // The whole V mark depends on vfa converting to more than zero; otherwise this
                    // section draws nothing.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("vfa")) > 0f)
                    {
                        Member_MVF_Info mvfInfo = m_UCOM.GetMVFMeasureInfo();
                        // The threshold is the structure standard from GetMVFMeasureInfo plus one.
                        // The value compared against it is whr_level, not vfa. For example, with a
                        // standard of 9 the threshold is 10: whr_level 9.5 takes the low mark
                        // position, and 10 or more takes the high one.
                        float sngMvfStandard = mvfInfo.sngStructureMVFStd + 1f;
                        float sngMarkLowPosX = 0f;
                        float sngMarkHighPosX = 0f;

                        // Mark X pairs are 140.7/173.5 for GER; 140.7/173.6 for CED on A4 and
                        // 136.8/173.4 for CED on Letter; and 147/176.4 for any other language.
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                        {
                            sngMarkLowPosX = 140.7f;
                            sngMarkHighPosX = 173.5f;
                        }
                        else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                        {
                            if (m_UCOM.gnu_result_paper_a4_letter == 0)
                            {
                                sngMarkLowPosX = 140.7f;
                                sngMarkHighPosX = 173.6f;
                            }
                            else
                            {
                                sngMarkLowPosX = 136.8f;
                                sngMarkHighPosX = 173.4f;
                            }
                        }
                        else
                        {
                            sngMarkLowPosX = 147f;
                            sngMarkHighPosX = 176.4f;
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("whr_level")) < sngMvfStandard)
                        {
                            // The V is right and top aligned at Y 138, so its right edge sits on
                            // the chosen X and its top on that line.
                            m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngMarkLowPosX, 138f), fnHumanInfo, baseBrush, "V", enm_Align.RIGHT, enm_Align.TOP);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngMarkHighPosX, 138f), fnHumanInfo, baseBrush, "V", enm_Align.RIGHT, enm_Align.TOP);
                        }
                    }

                    //-------------------- 체성분 변화추이 --------------------
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        //A4사이즈 출력물
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        //Letter사이즈 출력물
                        m_UCOM.sngCurrentX = 4.5f;
                        // The trend chart uses offset 0,0 on A4 and 4.5, -15.6 on Letter.
                        m_UCOM.sngCurrentY = -15.6f;
                    }

                    // Keys and base lines are paired by index, so the two arrays must keep the
                    // same length and order. Base rows run from 213.5 for weight down the page to
                    // 274.3 for edema, roughly 10 apart.
                    string[] arrHistoryKeys = new string[] { "weight", "bone_slim", "mbf_quantity", "pbf_rate", "bmi", "whr_rate", "edema" };
                    float[] arrHistoryBaseY = new float[] { 213.5f, 224f, 234.1f, 244.1f, 254.4f, 264.2f, 274.3f };
                    // Per-item working arrays sized from the key list: the value range, the
                    // vertical scale, and the last plotted point, which later points join with a
                    // line.
                    float[] arrHistoryMax = new float[arrHistoryKeys.Length];
                    float[] arrHistoryMin = new float[arrHistoryKeys.Length];
                    float[] arrHistoryScale = new float[arrHistoryKeys.Length];
                    float[] arrHistoryPrevX = new float[arrHistoryKeys.Length];
                    float[] arrHistoryPrevY = new float[arrHistoryKeys.Length];
                    // Each record takes a column 13 units wide. The current result starts at X 35,
                    // and each earlier dtPrevData row follows at 48, 61 and so on.
                    float sngHistoryPitch = 13f;
                    string strHistoryValue;

                    // Max starts at 0 and min at 999, so the first positive value sets both. A
                    // previous X of 0 means no point has been plotted yet for that item.
                    for (int nItem = 0; nItem < arrHistoryKeys.Length; nItem++)
                    {
                        arrHistoryMax[nItem] = 0f;
                        arrHistoryMin[nItem] = 999f;
                        arrHistoryPrevX[nItem] = 0f;
                        arrHistoryPrevY[nItem] = 0f;
                    }

                    // Any exception in this block ends the trend chart where it stopped and is
                    // discarded. Drawing then continues with the impedance section, and the page
                    // can still report success.
                    try
                    {
                        // The first pass gathers each item's range from the current result. Values
                        // that convert to zero or less are ignored, so a missing entry does not
                        // pull the minimum to zero.
                        for (int nItem = 0; nItem < arrHistoryKeys.Length; nItem++)
                        {
                            strHistoryValue = m_UCOM.GetInterData(arrHistoryKeys[nItem]);
                            if (m_UCOM.CSng(strHistoryValue) > 0f)
                            {
                                if (m_UCOM.CSng(strHistoryValue) > arrHistoryMax[nItem])
                                {
                                    arrHistoryMax[nItem] = m_UCOM.CSng(strHistoryValue);
                                }
                                if (m_UCOM.CSng(strHistoryValue) < arrHistoryMin[nItem])
                                {
                                    arrHistoryMin[nItem] = m_UCOM.CSng(strHistoryValue);
                                }
                            }
                        }

                        // The second pass widens each range over every previous row, reading the
                        // same key names as DataTable columns. A row missing one of those columns
                        // throws, which ends the chart through the catch above.
                        for (int nRow = 0; nRow < m_UCOM.dtPrevData.Rows.Count; nRow++)
                        {
                            for (int nItem = 0; nItem < arrHistoryKeys.Length; nItem++)
                            {
                                strHistoryValue = m_UCOM.dtPrevData.Rows[nRow][arrHistoryKeys[nItem]].ToString();
                                if (m_UCOM.CSng(strHistoryValue) > 0f)
                                {
                                    if (m_UCOM.CSng(strHistoryValue) > arrHistoryMax[nItem])
                                    {
                                        arrHistoryMax[nItem] = m_UCOM.CSng(strHistoryValue);
                                    }
                                    if (m_UCOM.CSng(strHistoryValue) < arrHistoryMin[nItem])
                                    {
                                        arrHistoryMin[nItem] = m_UCOM.CSng(strHistoryValue);
                                    }
                                }
                            }
                        }

                        // Each item's range maps onto 2.5 units of height; values from 60 to 65
                        // give 2.5 / 5 = 0.5 per unit. With a single distinct value the scale is
                        // 2.5, but every plotted value then equals the minimum, so its offset is
                        // zero. An item with no positive value keeps max 0 and min 999 and gets a
                        // negative scale, which is never applied because nothing for it is
                        // plotted.
                        for (int nItem = 0; nItem < arrHistoryKeys.Length; nItem++)
                        {
                            if (arrHistoryMax[nItem] == arrHistoryMin[nItem])
                            {
                                arrHistoryScale[nItem] = 2.5f;
                            }
                            else
                            {
                                arrHistoryScale[nItem] = 2.5f / (arrHistoryMax[nItem] - arrHistoryMin[nItem]);
                            }
                        }

                        // sngHistoryPosX advances once per column whether or not any item in that
                        // record had a value, so every record's dates stay at their own column.
                        float sngHistoryPosX = 35f;
                        float sngHistoryBaseY = 0f;
                        float sngHistoryPosY = 0f;
                        // Column 0 is the current result and column n is dtPrevData row n - 1, so
                        // Rows.Count + 1 columns are drawn. With no previous rows, only the
                        // current column appears.
                        for (int nCol = 0; nCol < m_UCOM.dtPrevData.Rows.Count + 1; nCol++)
                        {
                            string strReceivedDate;
                            if (nCol == 0)
                            {
                                strReceivedDate = m_UCOM.GetInterData("received_date");
                            }
                            else
                            {
                                strReceivedDate = m_UCOM.dtPrevData.Rows[nCol - 1]["received_date"].ToString();
                            }
                            // The parsed date is formatted through a composite format built from
                            // the configured pattern; a pattern of yy-MM-dd becomes {0:yy-MM-dd}.
                            // The time uses its own configured pattern in the same way.
                            string strHistoryDate = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(strReceivedDate));
                            string strHistoryTime = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_TIME_FORMAT + "}", m_UCOM.CDate(strReceivedDate));

                            // The date goes at Y 276.5 and the bracketed time at 279.5. Both are
                            // right aligned to the column X, so each column's labels end on that
                            // X.
                            m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngHistoryPosX, 276.5f), fnTableCaption, baseBrush, strHistoryDate, enm_Align.RIGHT, enm_Align.MIDDLE);
                            m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngHistoryPosX, 279.5f), fnTableCaption, baseBrush, "(" + strHistoryTime + ")", enm_Align.RIGHT, enm_Align.MIDDLE);

                            for (int nItem = 0; nItem < arrHistoryKeys.Length; nItem++)
                            {
                                if (nCol == 0)
                                {
                                    strHistoryValue = m_UCOM.GetInterData(arrHistoryKeys[nItem]);
                                }
                                else
                                {
                                    strHistoryValue = m_UCOM.dtPrevData.Rows[nCol - 1][arrHistoryKeys[nItem]].ToString();
                                }

                                // Only positive values are plotted. A zero or unconvertible entry
                                // leaves that record without a dot or label for the item.
                                if (m_UCOM.CSng(strHistoryValue) > 0f)
                                {
                                    sngHistoryBaseY = arrHistoryBaseY[nItem];
                                    sngHistoryPosY = (m_UCOM.CSng(strHistoryValue) - arrHistoryMin[nItem]) * arrHistoryScale[nItem];
                                    sngHistoryPosY = sngHistoryBaseY - 2f - sngHistoryPosY;

                                    // The 1.5-wide circle is shifted by half its size so it is
                                    // centred on the point. The value text is right and bottom
                                    // aligned there, so it sits above and to the left of the dot.
                                    m_UCOM.fuDrawCircle(f_curGRP, baseBrush, new SizeF(1.5f, 1.5f), new PointF(sngHistoryPosX - 0.75f, sngHistoryPosY - 0.75f), true);
                                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngHistoryPosX, sngHistoryPosY), fnTableCaption, baseBrush, strHistoryValue, enm_Align.RIGHT, enm_Align.BOTTOM);
                                    // A joining line is drawn from the item's last plotted point.
                                    // That point is kept across records without a value, so a gap
                                    // is bridged by one line from the earlier plotted column to
                                    // this one. Each segment uses its own 0.1-wide black pen.
                                    if (nCol > 0 && arrHistoryPrevX[nItem] > 0f)
                                    {
                                        m_UCOM.fuDrawLine(f_curGRP, new Pen(Color.Black, 0.1f), new PointF(arrHistoryPrevX[nItem], arrHistoryPrevY[nItem]), new PointF(sngHistoryPosX, sngHistoryPosY));
                                    }
                                    // Stored only when a point is drawn, which is what lets the
                                    // next positive record connect back to it.
                                    arrHistoryPrevX[nItem] = sngHistoryPosX;
                                    arrHistoryPrevY[nItem] = sngHistoryPosY;
                                }
                            }

                            // Moves to the next column, 13 to the right; the third column sits at
                            // 61 before any offset.
                            sngHistoryPosX += sngHistoryPitch;
                        }
                    }
                    catch
                    {
                    }

                    //-------------------- 임피던스 --------------------
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        //A4사이즈 출력물
                        m_UCOM.sngCurrentX = -2f;
                        // The impedance table uses offset -2, 34.9 on A4 and 2.1, -30.7 on Letter.
                        // Among the section blocks, it is the only one with a non-zero A4 pair.
                        m_UCOM.sngCurrentY = 34.9f;
                    }
                    else
                    {
                        //Letter사이즈 출력물
                        m_UCOM.sngCurrentX = 2.1f;
                        m_UCOM.sngCurrentY = -30.7f;
                    }

                    // Grid spacing is 9 between columns and 3.5 between rows. The table is
                    // anchored at 134, 170 before the offset.
                    float sngImpPitchX = 9f;
                    float sngImpPitchY = 3.5f;
                    float sngImpPosX = 134f;
                    float sngImpPosY = 170f;
                    string strImpedanceUnit = string.Empty;

                    // The impedance summary in parentheses sits 30 to the right of the anchor for
                    // CHN and 22 for other languages, at Y 164.3. strImpedanceUnit is appended
                    // after the closing parenthesis.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CHN)
                    {
                        m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngImpPosX + 30f, sngImpPosY - 5.7f), fnHumanInfo2, baseBrush, "( " + m_UCOM.GetInterData("impedance") + " ) " + strImpedanceUnit, enm_Align.LEFT, enm_Align.MIDDLE);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngImpPosX + 22f, sngImpPosY - 5.7f), fnHumanInfo2, baseBrush, "( " + m_UCOM.GetInterData("impedance") + " ) " + strImpedanceUnit, enm_Align.LEFT, enm_Align.MIDDLE);
                    }

                    // A horizontal rule runs under the header at Y 173.5 from X 134 to 134 + 9 × 7
                    // = 197. A vertical rule at X 145 runs from Y 170 down to 170 + 3.5 × 6 + 1 =
                    // 192, separating the labels from the values.
                    m_UCOM.fuDrawLine(f_curGRP, pen, new PointF(sngImpPosX, sngImpPosY + 3.5f), new PointF(sngImpPosX + sngImpPitchX * 7f, sngImpPosY + 3.5f));
                    m_UCOM.fuDrawLine(f_curGRP, pen, new PointF(sngImpPosX + 11f, sngImpPosY), new PointF(sngImpPosX + 11f, sngImpPosY + sngImpPitchY * 6f + 1f));
                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngImpPosX, sngImpPosY), fnCaption, baseBrush, "Freq.", enm_Align.LEFT, enm_Align.MIDDLE);

                    // Part labels start one row below the header at Y 175 and step by 3.5: 175,
                    // 178.5, 182, 185.5 and 189.
                    sngImpPosY += 5f;
                    // Parts and labels are paired by index with the value rows drawn below, so
                    // reordering one array means reordering the other. The trunk label is the only
                    // one without the .Imp suffix.
                    string[] arrImpParts = new string[] { "right_hand", "left_hand", "trunk", "right_foot", "left_foot" };
                    string[] arrImpLabels = new string[]
                    {
                        m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp",
                        m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp",
                        m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"),
                        m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp",
                        m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp"
                    };
                    for (int nRow = 0; nRow < arrImpLabels.Length; nRow++)
                    {
                        m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngImpPosX, sngImpPosY + sngImpPitchY * nRow), fnCaption, baseBrush, arrImpLabels[nRow], enm_Align.LEFT, enm_Align.MIDDLE);
                    }

                    // The value area starts 19 to the right of the anchor, at 153, and the header
                    // returns to Y 170. The 250K and 550K headers are placed 1 further right, at
                    // 172 and 181, while their value columns stay at 171 and 180.
                    sngImpPosX += 19f;
                    sngImpPosY -= 5f;
                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngImpPosX, sngImpPosY), fnCaption, baseBrush, "5K", enm_Align.CENTER, enm_Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngImpPosX + sngImpPitchX * 1f, sngImpPosY), fnCaption, baseBrush, "50K", enm_Align.CENTER, enm_Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngImpPosX + sngImpPitchX * 2f + 1f, sngImpPosY), fnCaption, baseBrush, "250K", enm_Align.CENTER, enm_Align.MIDDLE);
                    m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngImpPosX + sngImpPitchX * 3f + 1f, sngImpPosY), fnCaption, baseBrush, "550K", enm_Align.CENTER, enm_Align.MIDDLE);

                    sngImpPosY += 5f;
                    // Each cell reads the key part + _impedance_ + frequency, for example
                    // right_hand_impedance_5k. It is centred at X 153 + 9 × column and Y 175 + 3.5
                    // × row.
                    string[] arrImpFreqs = new string[] { "5k", "50k", "250k", "550k" };
                    for (int nRow = 0; nRow < arrImpParts.Length; nRow++)
                    {
                        for (int nCol = 0; nCol < arrImpFreqs.Length; nCol++)
                        {
                            m_UCOM.fuDrawTxtData(f_curGRP, new PointF(sngImpPosX + sngImpPitchX * nCol, sngImpPosY + sngImpPitchY * nRow), fnCaption, baseBrush, m_UCOM.GetInterData(arrImpParts[nRow] + "_impedance_" + arrImpFreqs[nCol]), enm_Align.CENTER, enm_Align.MIDDLE);
                        }
                    }

                    //************
                    //*** QRCODE
                    //************
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        //A4사이즈 출력물
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        //Letter사이즈 출력물
                        m_UCOM.sngCurrentX = 4f;
                        // The QR offset is 4, -40 on Letter. This block adds it to the DrawImage
                        // coordinates itself, so the image lands at 153, 238 on A4 and 157, 198 on
                        // Letter.
                        m_UCOM.sngCurrentY = -40f;
                    }

                    //1. 비공개 qrcode
                    if (m_UCOM.GetInterData("IsQRCode") == string.Empty || m_UCOM.GetInterData("IsQRCode") == "0")
                    {
                        // Runs only when IsQRCode is empty or "0". The creation helper receives
                        // "Mb" and the temp path, and the bitmap is then read back from that same
                        // path.
                        m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_160518("Mb", strTempQRFilePath);
                        // Same placeholder pattern as the logo: a 1x1 bitmap is replaced by the
                        // loaded file when it exists, and finally disposes whichever object the
                        // variable holds.
                        Bitmap bmpFile_QR = new Bitmap(1, 1);
                        try
                        {
                            bmpFile_QR.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                            // If no file exists at the path, neither the QR image nor its help
                            // text is drawn, and no error is raised.
                            if (File.Exists(strTempQRFilePath))
                            {
                                bmpFile_QR = new Bitmap(strTempQRFilePath);
                                using (PictureBox imgLogo_QR = new PictureBox())
                                {
                                    int temp_PictureBox_width = 27;
                                    int temp_PictureBox_height = 27;
                                    imgLogo_QR.SizeMode = PictureBoxSizeMode.StretchImage;
                                    imgLogo_QR.Size = new Size(temp_PictureBox_width, temp_PictureBox_height);
                                    imgLogo_QR.Image = bmpFile_QR;

                                    // Drawn 27 × 27 at 153, 238 plus the current offset. The
                                    // PictureBox settings above do not affect the printed size.
                                    f_curGRP.DrawImage(imgLogo_QR.Image, 153f + m_UCOM.sngCurrentX, 238f + m_UCOM.sngCurrentY, temp_PictureBox_width, temp_PictureBox_height);

                                    // Pipe characters in the message become CR LF line breaks.
                                    // fuDrawTxtData_Area receives the text with a width of 60 at
                                    // 139, 275, and this position does not add the offset.
                                    string strTempString = m_LANG.GetMsgValue("MSGBOX", "qrcode_help_down").Replace("|", "\r\n");
                                    m_UCOM.fuDrawTxtData_Area(f_curGRP, new PointF(139.0f, 275), fnCaption, baseBrush, strTempString, 60);
                                }

                            }
                        }
                        finally
                        {
                            bmpFile_QR.Dispose();
                        }
                    }
                }
                // Reached after the whole page has been drawn, or directly after the separated
                // check. Exceptions caught inside the trend chart do not turn into a false result.
                sts = true;
            }
            catch (Exception ex)
            {
                // The failure is logged under the name GetPrintInterfaceData, and the method
                // returns false instead of rethrowing.
                m_UCOM.fuSaveLog("GetPrintInterfaceData", ex);
                sts = false;
            }
            finally
            {
                // Cleanup runs on success, failure and the skipped case. fuIsAssigned guards the
                // references that may still be null when the background call failed or never ran.
                if (m_UCOM.fuIsAssigned(f_curGRP)) f_curGRP.Dispose();
                if (m_UCOM.fuIsAssigned(f_preGRP)) f_preGRP.Dispose();
                if (m_UCOM.fuIsAssigned(f_Meta)) f_Meta.Dispose();
                if (m_UCOM.fuIsAssigned(pbTempPlus)) pbTempPlus.Dispose();
                // Only for a real print is imgMain replaced by print.wmf from the application
                // path, after the Graphics and Metafile above are disposed. Because this load is
                // in finally, it also runs when drawing failed or was skipped. An exception from
                // Image.FromFile here leaves the method without being logged.
                if (bIsReal)
                {
                    imgMain = Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf");
                }
            }
            // Returns the flag as last set by the try or the catch.
            return sts;
        }
    }
}
