/*
 * Draws the second page of a printed measurement report onto a Graphics surface that
 * m_UCOM.GetPrintInterfaceBackground supplies, and writes every value into fixed page coordinates.
 * The values are strings that m_UCOM.GetInterData returns by key, plus earlier records held in
 * m_UCOM.dtPrevData. The page is built in this order: background, logo, header fields, four
 * horizontal range bars, segmental value columns, check marks, a right-hand value column, three
 * frequency tables, edema body-part images, a QR code, a history bar summary, and closing comment
 * text. Between blocks the method resets the shared offsets m_UCOM.sngCurrentX and sngCurrentY,
 * which stay on m_UCOM for the calls that follow. It returns true only when every step runs
 * without an exception. The finally block always disposes the graphics objects and, for a real
 * print, reloads imgMain from a file.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using ZENNENIX;

namespace CPLU_BCA_CZ930_EN_2_3_00
{
    public partial class uBCA_CZ930_EN_2_3_00 : CPLI_DEVICE.iDEVICE
    {
        /// <summary>
        /// Fills page 2 and reports success. bIsReal and imgMain go straight to
        /// GetPrintInterfaceBackground, and bIsReal also decides whether imgMain is reloaded from
        /// print.wmf at the end. strTempQRFilePath is passed to the QR generator and then read back
        /// as an image, so it must be a writable path. Any exception is logged under this method's
        /// name and turns the result into false. Even then the finally block disposes resources
        /// and, when bIsReal is set, reassigns imgMain.
        /// </summary>
        public bool GetPrintInterfaceData_Page2(bool bIsReal, ref Image imgMain, string strTempQRFilePath)
        {
            // Holds the background loader's result first and is set to true only after the last
            // comment text is drawn, so any throw in between leaves false.
            bool functionReturnValue = false;
            // Local bar position returned by GetGraphPercent for the range bars. It is separate
            // from the shared m_UCOM.sngCurrentX offset, which carries the same short name.
            float sngCurrentX = 0f;

            // Scratch string reused by several blocks: the edema level text, the device setting
            // string, each history value, and finally the impedance comment message.
            string strTmpData = string.Empty;

            // Bold 9-point font used for most measured values and headings. Its face comes from
            // the shared m_UCOM.gs_FontName setting, as do the next four fonts.
            Font oFont1 = new Font(m_UCOM.gs_FontName, 9F, FontStyle.Bold);
            // Regular 9-point font for the unit and reference-range text beside the right-hand
            // values.
            Font oFont2 = new Font(m_UCOM.gs_FontName, 9F);
            // 8-point font for the frequency tables, the "Freq." headers and the QR help text.
            Font oFont3 = new Font(m_UCOM.gs_FontName, 8F);
            // 7-point font for the history dates, the bar labels and the closing comment lines.
            Font oFont4 = new Font(m_UCOM.gs_FontName, 7F);
            // 6-point font used only for the small "o" mark drawn after the pa_quantity value.
            Font oFont5 = new Font(m_UCOM.gs_FontName, 6F);
            // Dark gray brush passed only to fuDrawDevideLine, so the range divider marks print
            // lighter than the black value text.
            SolidBrush oBrush1 = new SolidBrush(Color.DarkGray);

            // oGraphics1, oGraphics2, oMetaFile1 and intptrHDC start empty and are filled through
            // ref by GetPrintInterfaceBackground. oGraphics2 is the surface that every later
            // drawing call uses.
            Graphics oGraphics1 = null;
            Graphics oGraphics2 = null;
            System.Drawing.Imaging.Metafile oMetaFile1 = null;
            IntPtr intptrHDC = default(IntPtr);

            // Disposed in the finally block through fuIsAssigned together with the graphics
            // objects.
            PictureBox ogpbxLogo = new PictureBox();

            try
            {
                // Starts the page with both shared offsets at zero before the background is
                // loaded.
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                //사용자출력용 출력Interface Background 가져오기
                functionReturnValue = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage2, sPrintBlackPage2, sPrintPreviewPage2,
                                                         ref intptrHDC, ref oGraphics1, ref oGraphics2, ref oMetaFile1, ref imgMain);
                // A false result from the background loader is turned into an exception. Control
                // then goes to the catch block, which logs it and returns false, and the finally
                // block still runs. No page content is drawn in that case.
                if (!functionReturnValue) { throw new System.ArgumentException("background image load error"); }

                // A 1x1 placeholder. If the logo file is missing, this blank bitmap is drawn
                // instead, so the logo step never fails on a missing file.
                Bitmap bitmapLogo = new Bitmap(1, 1);
                try
                {
                    // Applies the shared printer resolution to the placeholder bitmap. A bitmap
                    // loaded from the file on the next line keeps its own resolution.
                    bitmapLogo.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                    // Loads the 24-bit logo image only when the configured full path exists on
                    // disk.
                    if (File.Exists(m_UCOM.gsu_ImageLogo24FullName)) { bitmapLogo = new Bitmap(m_UCOM.gsu_ImageLogo24FullName); }
                    using (PictureBox oPicture = new PictureBox())
                    {
                        // The logo box is 51 by 12 page units. The same values size the PictureBox
                        // and are passed as the width and height to DrawImage, which stretches the
                        // image to that box.
                        int ngWidthValue = Convert.ToInt32(51f);
                        int ngHeightValue = Convert.ToInt32(12f);
                        oPicture.SizeMode = PictureBoxSizeMode.StretchImage;
                        oPicture.Size = new Size(ngWidthValue, ngHeightValue);
                        oPicture.Image = bitmapLogo;
                        // Draws the logo at x 146, y 20.5 on oGraphics2, which places it in the
                        // upper right area of the page.
                        oGraphics2.DrawImage(oPicture.Image, 146, 20.5F, ngWidthValue, ngHeightValue);
                    }
                }
                finally
                {
                    // The finally block releases the logo bitmap even when drawing throws, before
                    // the exception reaches the outer catch.
                    bitmapLogo.Dispose();
                }

                // Black brush shared by all value text and bars from here on. It draws the data,
                // while the dark gray brush draws only the divider marks.
                SolidBrush oBrush = new SolidBrush(Color.Black);
                // Pen of width 0.01 used for the thin rules that split the three frequency tables
                // into header and body.
                Pen p = new Pen(oBrush, 0.01F);


                // Resets the shared offsets before the header fields so the logo step cannot shift
                // them.
                m_UCOM.sngCurrentX = 0F;
                m_UCOM.sngCurrentY = 0F;

                //상단측정값출력
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(27.8F, 15.4F), oFont1, oBrush, m_UCOM.GetInterData("received_date"), enm_Align.Left, enm_Align.Top);
                // Header values are placed at fixed points: id_number and mname on the y 9.7 row,
                // and date, height, weight, age and sex on the y 15.4 row. Height, weight and age
                // are center aligned on their x, and the others are left aligned.
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(19F, 9.7F), oFont1, oBrush, m_UCOM.GetInterData("id_number"), enm_Align.Left, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(90F, 9.7F), oFont1, oBrush, m_UCOM.GetInterData("mname"), enm_Align.Left, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(96.5F, 15.4F), oFont1, oBrush, m_UCOM.GetInterData("height"), enm_Align.Center, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(157.1F, 15.4F), oFont1, oBrush, m_UCOM.GetInterData("age"), enm_Align.Center, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(129.6F, 15.4F), oFont1, oBrush, m_UCOM.GetInterData("weight"), enm_Align.Center, enm_Align.Top);
                // The raw "sex" value is converted with m_UCOM.CInt and passed with m_LANG to
                // GetMemberGender. The header prints the string that call returns, not the stored
                // code.
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(184F, 15.4F), oFont1, oBrush, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.Left, enm_Align.Top);

                // Resets the offsets again before the range-bar graphs.
                m_UCOM.sngCurrentX = 0F;
                m_UCOM.sngCurrentY = 0F;

                //Graph정보
                float sngGRAPH_SEGMENTAL_ANALYSIS_TBW_GRAPH_START_POINT_Y = 58.5f;
                // Vertical spacing between the four bars. The rows sit at 58.5 + 7.5 × k: 58.5 for
                // tbw, 66 for intracellular water, 73.5 for extracellular water and 81 for edema.
                float sngGraphHeight = 7.5f;
                // Bar thickness passed to both fuDrawLineData and fuDrawDevideLine. The history
                // bars later in the method reuse it.
                float sngLineHeight = 1.5f;

                // A bar is drawn only when tbw_quantity is above zero. An empty or non-positive
                // value leaves the row blank, and so does anything that CSng turns into zero or
                // less.
                if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                {
                    // GetGraphPercent receives the raw value, five reference points (min, low, the
                    // low/top midpoint, top, max) and the matching segment widths of the shared
                    // graph layout. Its result becomes the bar end. Example: low 30 and top 40
                    // give a midpoint of 35, so 35 marks the middle of the standard segment.
                    sngCurrentX = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("tbw_quantity"),
                                                                     m_UCOM.CSng(m_UCOM.GetInterData("tbw_min_limit")),
                                                                     m_UCOM.CSng(m_UCOM.GetInterData("tbw_low_limit")),
                                                                     (m_UCOM.CSng(m_UCOM.GetInterData("tbw_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("tbw_top_limit"))) / 2f,
                                                                     m_UCOM.CSng(m_UCOM.GetInterData("tbw_top_limit")),
                                                                     m_UCOM.CSng(m_UCOM.GetInterData("tbw_max_limit")),
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
                    // Draws the bar from the graph start X to the computed end on row k = 0. The
                    // graph's total width is passed as the X of the second point. The raw value
                    // string is passed for the label.
                    m_UCOM.fuDrawLineData(oGraphics2, oFont1, oBrush, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngGRAPH_SEGMENTAL_ANALYSIS_TBW_GRAPH_START_POINT_Y + (sngGraphHeight * 0)),
                                                     new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngGRAPH_SEGMENTAL_ANALYSIS_TBW_GRAPH_START_POINT_Y + (sngGraphHeight * 0)), sngLineHeight, sngCurrentX, m_UCOM.GetInterData("tbw_quantity"));

                    // Draws the segment divider marks for the same row in dark gray. It gets the
                    // same value, limits and widths as GetGraphPercent, so the marks and the bar
                    // use the same scale. The trailing 2 is a fixed argument to fuDrawDevideLine.
                    m_UCOM.fuDrawDevideLine(oGraphics2, oFont1, oBrush1, sngGRAPH_SEGMENTAL_ANALYSIS_TBW_GRAPH_START_POINT_Y + (sngGraphHeight * 0),
                                            m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("tbw_min_limit")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("tbw_low_limit")),
                                            (m_UCOM.CSng(m_UCOM.GetInterData("tbw_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("tbw_top_limit"))) / 2f,
                                            m_UCOM.CSng(m_UCOM.GetInterData("tbw_top_limit")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("tbw_max_limit")),
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngLineHeight, 2);
                }

                // Second row (k = 1). The bcm_in_water value is scaled against the
                // icw_min/low/top/max limits, and the midpoint is computed the same way as for
                // tbw.
                if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")) > 0)
                {
                    sngCurrentX = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bcm_in_water"),
                                                                     m_UCOM.CSng(m_UCOM.GetInterData("icw_min")),
                                                                     m_UCOM.CSng(m_UCOM.GetInterData("icw_low")),
                                                                     (m_UCOM.CSng(m_UCOM.GetInterData("icw_low")) + m_UCOM.CSng(m_UCOM.GetInterData("icw_top"))) / 2,
                                                                     m_UCOM.CSng(m_UCOM.GetInterData("icw_top")),
                                                                     m_UCOM.CSng(m_UCOM.GetInterData("icw_max")),
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(oGraphics2, oFont1, oBrush, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngGRAPH_SEGMENTAL_ANALYSIS_TBW_GRAPH_START_POINT_Y + (sngGraphHeight * 1)),
                                                     new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngGRAPH_SEGMENTAL_ANALYSIS_TBW_GRAPH_START_POINT_Y + (sngGraphHeight * 1)), sngLineHeight, sngCurrentX, m_UCOM.GetInterData("bcm_in_water"));

                    m_UCOM.fuDrawDevideLine(oGraphics2, oFont1, oBrush1, sngGRAPH_SEGMENTAL_ANALYSIS_TBW_GRAPH_START_POINT_Y + (sngGraphHeight * 1),
                                            m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("icw_min")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("icw_low")),
                                            (m_UCOM.CSng(m_UCOM.GetInterData("icw_low")) + m_UCOM.CSng(m_UCOM.GetInterData("icw_top"))) / 2,
                                            m_UCOM.CSng(m_UCOM.GetInterData("icw_top")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("icw_max")),
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngLineHeight, 2);
                }

                // Third row (k = 2). The bcm_out_water value is scaled against the ecw limits.
                if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")) > 0)
                {
                    sngCurrentX = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bcm_out_water"),
                                                                     m_UCOM.CSng(m_UCOM.GetInterData("ecw_min")),
                                                                     m_UCOM.CSng(m_UCOM.GetInterData("ecw_low")),
                                                                     (m_UCOM.CSng(m_UCOM.GetInterData("ecw_low")) + m_UCOM.CSng(m_UCOM.GetInterData("ecw_top"))) / 2,
                                                                     m_UCOM.CSng(m_UCOM.GetInterData("ecw_top")),
                                                                     m_UCOM.CSng(m_UCOM.GetInterData("ecw_max")),
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(oGraphics2, oFont1, oBrush, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngGRAPH_SEGMENTAL_ANALYSIS_TBW_GRAPH_START_POINT_Y + (sngGraphHeight * 2)),
                                                     new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngGRAPH_SEGMENTAL_ANALYSIS_TBW_GRAPH_START_POINT_Y + (sngGraphHeight * 2)), sngLineHeight, sngCurrentX, m_UCOM.GetInterData("bcm_out_water"));

                    m_UCOM.fuDrawDevideLine(oGraphics2, oFont1, oBrush1, sngGRAPH_SEGMENTAL_ANALYSIS_TBW_GRAPH_START_POINT_Y + (sngGraphHeight * 2),
                                            m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("ecw_min")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("ecw_low")),
                                            (m_UCOM.CSng(m_UCOM.GetInterData("ecw_low")) + m_UCOM.CSng(m_UCOM.GetInterData("ecw_top"))) / 2,
                                            m_UCOM.CSng(m_UCOM.GetInterData("ecw_top")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("ecw_max")),
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngLineHeight, 2);
                }

                // Fourth row (k = 3). The edema value is scaled against the bujong_judge limits.
                // The same low and top keys later decide which edema images are chosen.
                if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
                {
                    sngCurrentX = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("edema"),
                                                                     m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")),
                                                                     m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")),
                                                                     (m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2,
                                                                     m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")),
                                                                     m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")),
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                                                     m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
                    m_UCOM.fuDrawLineData(oGraphics2, oFont1, oBrush, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngGRAPH_SEGMENTAL_ANALYSIS_TBW_GRAPH_START_POINT_Y + (sngGraphHeight * 3)),
                                                     new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngGRAPH_SEGMENTAL_ANALYSIS_TBW_GRAPH_START_POINT_Y + (sngGraphHeight * 3)), sngLineHeight, sngCurrentX, m_UCOM.GetInterData("edema"));

                    m_UCOM.fuDrawDevideLine(oGraphics2, oFont1, oBrush1, sngGRAPH_SEGMENTAL_ANALYSIS_TBW_GRAPH_START_POINT_Y + (sngGraphHeight * 3),
                                            m_UCOM.CSng(m_UCOM.GetInterData("edema")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")),
                                            (m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2,
                                            m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")),
                                            m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")),
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngLineHeight, 2);
                }

                m_UCOM.sngCurrentX = 0F;
                // A -0.5 vertical offset is left on m_UCOM for the segmental value columns below.
                m_UCOM.sngCurrentY = -0.5f;

                //세그멘탈 측정 분석
                float sngSmallTop00 = 35.0f;
                // Each segmental column has five rows in a fixed order: left hand, right hand,
                // left foot, right foot, trunk. With a row step of 0.5 + 4.5 = 5, this first
                // column prints at y 96.7, 101.7, 106.7, 111.7 and 116.7.
                float sngTop00 = 96.7f;
                float sngLines00 = 0.5f;
                float sngHeight00 = sngLines00 + 4.5f;

                // Values are right aligned at x 35, so numbers of different lengths line up on
                // their last digit.
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 0), oFont1, oBrush, m_UCOM.GetInterData("left_hand_water"), enm_Align.Right, enm_Align.Top);
                // The key is spelled "rigth_hand_water". The lookup only matches a stored key
                // spelled the same way.
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 1), oFont1, oBrush, m_UCOM.GetInterData("rigth_hand_water"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 2), oFont1, oBrush, m_UCOM.GetInterData("left_foot_water"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 3), oFont1, oBrush, m_UCOM.GetInterData("right_foot_water"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 4), oFont1, oBrush, m_UCOM.GetInterData("trunk_water"), enm_Align.Right, enm_Align.Top);

                // Second left column, same x and step, starting at y 126.5, with the five
                // intracellular water values for each body part.
                sngSmallTop00 = 35.0f;
                sngTop00 = 126.5f;
                sngLines00 = 0.5f;
                sngHeight00 = sngLines00 + 4.5f;

                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 0), oFont1, oBrush, m_UCOM.GetInterData("part_left_hand_icw"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 1), oFont1, oBrush, m_UCOM.GetInterData("part_right_hand_icw"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 2), oFont1, oBrush, m_UCOM.GetInterData("part_left_foot_icw"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 3), oFont1, oBrush, m_UCOM.GetInterData("part_right_foot_icw"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 4), oFont1, oBrush, m_UCOM.GetInterData("part_trunk_icw"), enm_Align.Right, enm_Align.Top);

                //센그(타원)
                sngSmallTop00 = 35.0f;
                // Third left column uses a step of 0.5 + 4.0 = 4.5, so its rows fall at y 156.5,
                // 161, 165.5, 170 and 174.5.
                sngTop00 = 156.5f;
                sngLines00 = 0.5f;
                sngHeight00 = sngLines00 + 4.0f;

                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 0), oFont1, oBrush, m_UCOM.GetInterData("part_left_hand_ecw"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 1), oFont1, oBrush, m_UCOM.GetInterData("part_right_hand_ecw"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 2), oFont1, oBrush, m_UCOM.GetInterData("part_left_foot_ecw"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 3), oFont1, oBrush, m_UCOM.GetInterData("part_right_foot_ecw"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 4), oFont1, oBrush, m_UCOM.GetInterData("part_trunk_ecw"), enm_Align.Right, enm_Align.Top);

                // Right-side columns move to x 114. This one starts at y 96.5 with step 5 and
                // prints the per-part edema values taken from the *_edema_ecw keys, with trunk_ecw
                // as the last row.
                sngSmallTop00 = 114.0f;
                sngTop00 = 96.5f;
                sngLines00 = 0.5f;
                sngHeight00 = sngLines00 + 4.5f;

                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 0), oFont1, oBrush, m_UCOM.GetInterData("left_hand_edema_ecw"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 1), oFont1, oBrush, m_UCOM.GetInterData("right_hand_edema_ecw"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 2), oFont1, oBrush, m_UCOM.GetInterData("left_foot_edema_ecw"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 3), oFont1, oBrush, m_UCOM.GetInterData("right_foot_edema_ecw"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 4), oFont1, oBrush, m_UCOM.GetInterData("trunk_ecw"), enm_Align.Right, enm_Align.Top);

                //센프(타원)

                sngSmallTop00 = 114.0f;
                // Last segmental column at x 114 starting at y 126.7 with step 5, printing the
                // per-part *_edema_ecf values with trunk_ecf last.
                sngTop00 = 126.7f;
                sngLines00 = 0.5f;
                sngHeight00 = sngLines00 + 4.5f;

                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 0), oFont1, oBrush, m_UCOM.GetInterData("left_hand_edema_ecf"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 1), oFont1, oBrush, m_UCOM.GetInterData("right_hand_edema_ecf"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 2), oFont1, oBrush, m_UCOM.GetInterData("left_foot_edema_ecf"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 3), oFont1, oBrush, m_UCOM.GetInterData("right_foot_edema_ecf"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallTop00, sngTop00 + sngHeight00 * 4), oFont1, oBrush, m_UCOM.GetInterData("trunk_ecf"), enm_Align.Right, enm_Align.Top);

                // Offsets go back to zero before the check marks are drawn.
                m_UCOM.sngCurrentX = 0F;
                m_UCOM.sngCurrentY = 0F;

                //미네랄 V 표시
                switch (m_UCOM.CInt(m_UCOM.GetInterData("mineral_grade")))
                {
                    // Grade 1, 2 or 3 puts a centered "V" at x 39.4, 51.8 or 63.5 on the y 192.5
                    // row. Any other grade, including an empty or non-numeric value that CInt
                    // turns into something else, draws no mark.
                    case 1: m_UCOM.fuDrawTxtData(oGraphics2, new PointF(39.4F, 192.5f), oFont1, oBrush, "V", enm_Align.Center, enm_Align.Middle); break;
                    case 2: m_UCOM.fuDrawTxtData(oGraphics2, new PointF(51.8F, 192.5f), oFont1, oBrush, "V", enm_Align.Center, enm_Align.Middle); break;
                    case 3: m_UCOM.fuDrawTxtData(oGraphics2, new PointF(63.5F, 192.5f), oFont1, oBrush, "V", enm_Align.Center, enm_Align.Middle); break;
                }

                //단백질 V 표시
                switch (m_UCOM.CInt(m_UCOM.GetInterData("protein_grade")))
                {
                    // Same three x positions as the mineral marks, one row lower at y 200.
                    case 1: m_UCOM.fuDrawTxtData(oGraphics2, new PointF(39.4F, 200f), oFont1, oBrush, "V", enm_Align.Center, enm_Align.Middle); break;
                    case 2: m_UCOM.fuDrawTxtData(oGraphics2, new PointF(51.8F, 200f), oFont1, oBrush, "V", enm_Align.Center, enm_Align.Middle); break;
                    case 3: m_UCOM.fuDrawTxtData(oGraphics2, new PointF(63.5F, 200f), oFont1, oBrush, "V", enm_Align.Center, enm_Align.Middle); break;
                }

                //BCM
                if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) < m_UCOM.CSng(m_UCOM.GetInterData("bcm_low")))
                {
                    // The bcm mark has three positions. Below bcm_low it goes to x 97.9 and above
                    // bcm_top to x 121.7. Otherwise it goes to x 110, and a value exactly equal to
                    // either limit counts as in range.
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(97.9F, 192.5f), oFont1, oBrush, "V", enm_Align.Center, enm_Align.Middle);
                }
                else if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) > m_UCOM.CSng(m_UCOM.GetInterData("bcm_top")))
                {
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(121.7F, 192.5f), oFont1, oBrush, "V", enm_Align.Center, enm_Align.Middle);
                }
                else {
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(110F, 192.5f), oFont1, oBrush, "V", enm_Align.Center, enm_Align.Middle);
                }

                m_UCOM.sngCurrentX = 0F;
                // A small +0.3 vertical offset is left on m_UCOM for the two balance marks.
                m_UCOM.sngCurrentY = 0.3f;

                //체간, 하체 체수분 지수
                if (m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std")) > m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_low")) && m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std")) < m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_top")))
                {
                    // The upper-body mark goes to x 42.5 only when the std value is strictly
                    // between the low and top limits. A value equal to a limit, or a missing
                    // value, takes the x 59.8 position.
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(42.5F, 220.7f), oFont1, oBrush, "V", enm_Align.Center, enm_Align.Middle);
                }
                else {
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(59.8F, 220.7f), oFont1, oBrush, "V", enm_Align.Center, enm_Align.Middle);
                }

                // Same rule for the lower body, with the in-range mark at x 101.5 and the
                // out-of-range mark at x 119.3.
                if (m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std")) > m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_low")) && m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std")) < m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_top")))
                {
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(101.5F, 220.7f), oFont1, oBrush, "V", enm_Align.Center, enm_Align.Middle);
                }
                else {
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(119.3F, 220.7f), oFont1, oBrush, "V", enm_Align.Center, enm_Align.Middle);
                }

                //우측 중간 수치
                float sngSmallMiddle = 173.0f;
                // Right-hand value column. Numbers are right aligned at x 173, and rows sit at
                // 49.5 + 5.4 × k, from 49.5 for k = 0 down to 81.9 for k = 6.
                float sngMiddle = 49.5f;
                float sngMiddleHeight = 5.4f;
                // Unit and range text starts 2 units to the right of the numbers' right edge, at x
                // 175.
                float sngSmallLeft = 2;
                // Each row of this column follows the same rule as the bars: it appears only when
                // its value is above zero. Rows that are skipped leave gaps in place, and the rest
                // do not move up.
                if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                {
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallMiddle, sngMiddle + sngMiddleHeight * 0), oFont1, oBrush, m_UCOM.GetInterData("tbw_quantity"), enm_Align.Right, enm_Align.Top);
                    // The suffix is built as "Kg", three spaces, then the low and top limits in
                    // brackets. For example, limits 30 and 40 give "Kg   [30 ~ 40]".
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallMiddle + sngSmallLeft, sngMiddle + sngMiddleHeight * 0), oFont2, oBrush,
                                         "Kg" + "   " + "[" + m_UCOM.GetInterData("tbw_low_limit") + " ~ " + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.Left, enm_Align.Top);
                }

                if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")) > 0)
                {
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallMiddle, sngMiddle + sngMiddleHeight * 1), oFont1, oBrush, m_UCOM.GetInterData("bcm_in_water"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallMiddle + sngSmallLeft, sngMiddle + sngMiddleHeight * 1), oFont2, oBrush,
                                         "Kg" + "   " + "[" + m_UCOM.GetInterData("icw_low") + " ~ " + m_UCOM.GetInterData("icw_top") + "]", enm_Align.Left, enm_Align.Top);
                }

                if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")) > 0)
                {
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallMiddle, sngMiddle + sngMiddleHeight * 2), oFont1, oBrush, m_UCOM.GetInterData("bcm_out_water"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallMiddle + sngSmallLeft, sngMiddle + sngMiddleHeight * 2), oFont2, oBrush,
                                         "Kg" + "   " + "[" + m_UCOM.GetInterData("ecw_low") + " ~ " + m_UCOM.GetInterData("ecw_top") + "]", enm_Align.Left, enm_Align.Top);
                }

                if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) > 0)
                {
                    // The bcm row is also guarded by its own value being above zero, and it prints
                    // its reference range from bcm_low and bcm_top.
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallMiddle, sngMiddle + sngMiddleHeight * 3), oFont1, oBrush, m_UCOM.GetInterData("bcm"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallMiddle + sngSmallLeft, sngMiddle + sngMiddleHeight * 3), oFont2, oBrush,
                                         "Kg" + "   " + "[" + m_UCOM.GetInterData("bcm_low") + " ~ " + m_UCOM.GetInterData("bcm_top") + "]", enm_Align.Left, enm_Align.Top);
                }

                if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
                {
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallMiddle, sngMiddle + sngMiddleHeight * 4), oFont1, oBrush, m_UCOM.GetInterData("edema"), enm_Align.Right, enm_Align.Top);
                    // The edema row has no unit. Five spaces stand in its place before the
                    // bracketed optimum range from the bujong_judge_opt_low and _opt_top keys.
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallMiddle + sngSmallLeft, sngMiddle + sngMiddleHeight * 4), oFont2, oBrush,
                                         "     " + "[" + m_UCOM.GetInterData("bujong_judge_opt_low") + " ~ " + m_UCOM.GetInterData("bujong_judge_opt_top") + "]", enm_Align.Left, enm_Align.Top);
                }

                // tbw_lbm prints only the number in row k = 5, without a unit or range.
                if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_lbm")) > 0)
                {
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallMiddle, sngMiddle + sngMiddleHeight * 5), oFont1, oBrush, m_UCOM.GetInterData("tbw_lbm"), enm_Align.Right, enm_Align.Top);
                }

                if (m_UCOM.CSng(m_UCOM.GetInterData("pa_quantity")) > 0)
                {
                    // The pa_quantity value uses a larger 12-point bold font. The 6-point "o" is
                    // drawn at x 175 but right aligned, so it ends at that point.
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallMiddle, sngMiddle + sngMiddleHeight * 6), new Font(m_UCOM.gs_FontName, 12F, FontStyle.Bold), oBrush, m_UCOM.GetInterData("pa_quantity"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngSmallMiddle + sngSmallLeft, sngMiddle + sngMiddleHeight * 6), oFont5, oBrush,
                                         "o", enm_Align.Right, enm_Align.Top);
                }

                // Resets the offsets before the large edema level text.
                m_UCOM.sngCurrentX = 0F;
                m_UCOM.sngCurrentY = 0F;


                //체수분 상태 L,M,H
                if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
                {
                    // GetDivide is called with the edema value and the arguments 0 and 3. Its
                    // returned string is what gets printed.
                    strTmpData = m_UCOM.GetDivide(m_UCOM.GetInterData("edema"), 0, 3);
                    if (m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge")) == 1)
                    {
                        // The bujong_judge code picks the position and size. Code 1 prints at 20
                        // points at (162.5, 125). Code 2 prints at 15 points at (147.3, 106.5).
                        // Any other code prints at 15 points at (175.5, 106.5). All three are
                        // drawn only when edema is above zero.
                        m_UCOM.fuDrawTxtData(oGraphics2, new PointF(162.5f, 125f), new Font("Times New Roman", 20, FontStyle.Bold), oBrush, strTmpData, enm_Align.Center, enm_Align.Middle);
                    }
                    else if (m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge")) == 2)
                    {
                        m_UCOM.fuDrawTxtData(oGraphics2, new PointF(147.3f, 106.5f), new Font("Times New Roman", 15, FontStyle.Bold), oBrush, strTmpData, enm_Align.Center, enm_Align.Middle);
                    }
                    else {
                        m_UCOM.fuDrawTxtData(oGraphics2, new PointF(175.5f, 106.5f), new Font("Times New Roman", 15, FontStyle.Bold), oBrush, strTmpData, enm_Align.Center, enm_Align.Middle);
                    }
                }

                m_UCOM.sngCurrentX = 2f;
                // This offset of x +2 and y -12 is left on m_UCOM for the impedance table and the
                // two tables that follow it. None of those blocks resets it.
                m_UCOM.sngCurrentY = -12f;

                //임피던스 그래프
                float strtSmallTop = 9f;
                // Layout of the impedance table. Columns are 9 units apart (strtSmallTop), rows
                // are 3.5 units apart (strtTop), and the table's left edge is x 134 with the
                // header row at y 170.
                float strtTop = 3.5f;
                float strtSmallMiddle = 134f;
                float strtMiddle = 170f;

                // Marker appended to the impedance title. It starts as one "*" and is replaced or
                // cleared depending on the device setting string.
                string strImpTmp = "*";
                strTmpData = m_UCOM.GetInterData("bca_main_set");
                // Only setting strings longer than four characters are examined. A string of four
                // characters or fewer, or an empty one, clears the marker.
                if (strTmpData.Length > 4)
                {
                    // Takes the fourth character, at index 3. For a setting like "12325" that
                    // character is "2".
                    strTmpData = strTmpData.Substring(3, 1);
                    if (m_UCOM.CInt(strTmpData) > 0 && m_UCOM.CInt(strTmpData) <= 3)
                    {
                        // For a digit from 1 to 3, that digit is passed as the length to
                        // fuFormatSetLengthChar, which pads the marker with '*' from the front.
                        strImpTmp = m_UCOM.fuFormatSetLengthChar(strImpTmp, m_UCOM.CInt(strTmpData), '*', enm_Direction.Front);
                    }
                    else
                    {
                        // A digit of 0, a digit above 3, or a non-numeric character clears the
                        // marker, so the title shows no stars.
                        strImpTmp = "";
                    }
                }
                else
                {
                    strImpTmp = "";
                }

                //Impedance 수치
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle, strtMiddle - 4), oFont1, oBrush, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.Left, enm_Align.Top);
                // The subtitle is written 22 units right of the title and combines the "impedance"
                // value, the ohm sign and the star marker, for example "( 500Ω ) **".
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + 22, strtMiddle - 4), oFont2, oBrush, "( " + m_UCOM.GetInterData("impedance") + "Ω ) " + strImpTmp, enm_Align.Left, enm_Align.Top);


                // Horizontal rule at y 173.5 running from x 134 to 134 + 9 × 7 = 197. It separates
                // the frequency header from the rows.
                m_UCOM.fuDrawLine(oGraphics2, p, new PointF(strtSmallMiddle, strtMiddle + 3.5f), new PointF(strtSmallMiddle + strtSmallTop * 7, strtMiddle + 3.5f));
                // Vertical rule at x 145 running from y 170 to 170 + 3.5 × 6 + 1 = 192. It
                // separates the row labels from the values.
                m_UCOM.fuDrawLine(oGraphics2, p, new PointF(strtSmallMiddle + 11, strtMiddle), new PointF(strtSmallMiddle + 11, strtMiddle + strtTop * 6 + 1f));

                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle, strtMiddle), oFont3, oBrush, "Freq.", enm_Align.Left, enm_Align.Top);
                // Moves down 5 units so the five row labels start at y 175 and then step by 3.5.
                strtMiddle += 5;

                // Row labels come from the language file under INI_STUDY_PART. The order is right
                // arm, left arm, trunk, right leg, left leg, and this order must match the data
                // rows drawn further down.
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 0), oFont3, oBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.Left, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 1), oFont3, oBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.Left, enm_Align.Top);
                // The trunk label gets no ".Imp" suffix, unlike the four limb labels.
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 2), oFont3, oBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Left, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 3), oFont3, oBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.Left, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 4), oFont3, oBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.Left, enm_Align.Top);

                //지우면 안됨. 값 출력
                strtSmallMiddle += 19;
                // The value area starts at x 134 + 19 = 153. Moving y back up 5 units puts the
                // frequency headers on the y 170 header line beside "Freq.".
                strtMiddle -= 5;
                // Frequency headers are right aligned at 153 + 9 × k, for six columns from 1K to
                // 1M.
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 0), oFont3, oBrush, "1K", enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 1, strtMiddle + strtTop * 0), oFont3, oBrush, "5K", enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 2, strtMiddle + strtTop * 0), oFont3, oBrush, "50K", enm_Align.Right, enm_Align.Top);
                // The 250K and 550K headers are pushed 1 unit further right than their values
                // below, because those labels are wider.
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 3 + 1f, strtMiddle + strtTop * 0), oFont3, oBrush, "250K", enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 4 + 1f, strtMiddle + strtTop * 0), oFont3, oBrush, "550K", enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 5, strtMiddle + strtTop * 0), oFont3, oBrush, "1M", enm_Align.Right, enm_Align.Top);
                strtMiddle += 5;
                // Values are right aligned under their headers. The rows step 3.5 from y 175 in
                // the same part order as the labels, and each key combines a body part with a
                // frequency.
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 0), oFont3, oBrush, m_UCOM.GetInterData("right_hand_impedance_1k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 1, strtMiddle + strtTop * 0), oFont3, oBrush, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 2, strtMiddle + strtTop * 0), oFont3, oBrush, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 3, strtMiddle + strtTop * 0), oFont3, oBrush, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 4, strtMiddle + strtTop * 0), oFont3, oBrush, m_UCOM.GetInterData("right_hand_impedance_550k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 5, strtMiddle + strtTop * 0), oFont3, oBrush, m_UCOM.GetInterData("right_hand_impedance_1m"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 1), oFont3, oBrush, m_UCOM.GetInterData("left_hand_impedance_1k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 1, strtMiddle + strtTop * 1), oFont3, oBrush, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 2, strtMiddle + strtTop * 1), oFont3, oBrush, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 3, strtMiddle + strtTop * 1), oFont3, oBrush, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 4, strtMiddle + strtTop * 1), oFont3, oBrush, m_UCOM.GetInterData("left_hand_impedance_550k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 5, strtMiddle + strtTop * 1), oFont3, oBrush, m_UCOM.GetInterData("left_hand_impedance_1m"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 2), oFont3, oBrush, m_UCOM.GetInterData("trunk_impedance_1k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 1, strtMiddle + strtTop * 2), oFont3, oBrush, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 2, strtMiddle + strtTop * 2), oFont3, oBrush, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 3, strtMiddle + strtTop * 2), oFont3, oBrush, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 4, strtMiddle + strtTop * 2), oFont3, oBrush, m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 5, strtMiddle + strtTop * 2), oFont3, oBrush, m_UCOM.GetInterData("trunk_impedance_1m"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 3), oFont3, oBrush, m_UCOM.GetInterData("right_foot_impedance_1k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 1, strtMiddle + strtTop * 3), oFont3, oBrush, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 2, strtMiddle + strtTop * 3), oFont3, oBrush, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 3, strtMiddle + strtTop * 3), oFont3, oBrush, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 4, strtMiddle + strtTop * 3), oFont3, oBrush, m_UCOM.GetInterData("right_foot_impedance_550k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 5, strtMiddle + strtTop * 3), oFont3, oBrush, m_UCOM.GetInterData("right_foot_impedance_1m"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 4), oFont3, oBrush, m_UCOM.GetInterData("left_foot_impedance_1k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 1, strtMiddle + strtTop * 4), oFont3, oBrush, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 2, strtMiddle + strtTop * 4), oFont3, oBrush, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 3, strtMiddle + strtTop * 4), oFont3, oBrush, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 4, strtMiddle + strtTop * 4), oFont3, oBrush, m_UCOM.GetInterData("left_foot_impedance_550k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 5, strtMiddle + strtTop * 4), oFont3, oBrush, m_UCOM.GetInterData("left_foot_impedance_1m"), enm_Align.Right, enm_Align.Top);

                // Reactance (Xc) table. It has three frequency columns spaced 12 units apart, the
                // same left edge, and a header line at y 198.
                strtSmallTop = 12f;
                strtTop = 3.5f;
                strtSmallMiddle = 134f;
                strtMiddle = 198f;


                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle, strtMiddle - 4), oFont1, oBrush, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle_XC"), enm_Align.Left, enm_Align.Top);
                // The horizontal rule runs to 134 + 12 × 3 + 7 = 177 because this table has only
                // three value columns.
                m_UCOM.fuDrawLine(oGraphics2, p, new PointF(strtSmallMiddle, strtMiddle + 3.5f), new PointF(strtSmallMiddle + strtSmallTop * 3 + 7, strtMiddle + 3.5f));
                // The vertical rule goes from y 198 to 198 + 3.5 × 6 + 1 = 220, the same length as
                // in the impedance table even though there are five data rows.
                m_UCOM.fuDrawLine(oGraphics2, p, new PointF(strtSmallMiddle + 11, strtMiddle), new PointF(strtSmallMiddle + 11, strtMiddle + strtTop * 6 + 1f));

                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle, strtMiddle), oFont3, oBrush, "Freq.", enm_Align.Left, enm_Align.Top);
                strtMiddle += 5;

                // Labels use the same five parts in the same order as the impedance table, but
                // with a ".Xc" suffix on the limbs.
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 0), oFont3, oBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Xc", enm_Align.Left, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 1), oFont3, oBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Xc", enm_Align.Left, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 2), oFont3, oBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Left, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 3), oFont3, oBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Xc", enm_Align.Left, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 4), oFont3, oBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Xc", enm_Align.Left, enm_Align.Top);

                //지우면 안됨. 값 출력
                strtSmallMiddle += 19f;
                strtMiddle -= 5;
                // Header positions are 153, 165 and 177 (+1 for 250K). The value rows below use
                // the same x positions without the +1.
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 0), oFont3, oBrush, "5K", enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 1, strtMiddle + strtTop * 0), oFont3, oBrush, "50K", enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 2 + 1f, strtMiddle + strtTop * 0), oFont3, oBrush, "250K", enm_Align.Right, enm_Align.Top);
                strtMiddle += 5;

                // Values for 5K, 50K and 250K, per body part, in the same part order as the
                // labels.
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 0), oFont3, oBrush, m_UCOM.GetInterData("right_hand_xc_5k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 1, strtMiddle + strtTop * 0), oFont3, oBrush, m_UCOM.GetInterData("right_hand_xc_50k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 2, strtMiddle + strtTop * 0), oFont3, oBrush, m_UCOM.GetInterData("right_hand_xc_250k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 1), oFont3, oBrush, m_UCOM.GetInterData("left_hand_xc_5k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 1, strtMiddle + strtTop * 1), oFont3, oBrush, m_UCOM.GetInterData("left_hand_xc_50k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 2, strtMiddle + strtTop * 1), oFont3, oBrush, m_UCOM.GetInterData("left_hand_xc_250k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 2), oFont3, oBrush, m_UCOM.GetInterData("trunk_xc_5k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 1, strtMiddle + strtTop * 2), oFont3, oBrush, m_UCOM.GetInterData("trunk_xc_50k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 2, strtMiddle + strtTop * 2), oFont3, oBrush, m_UCOM.GetInterData("trunk_xc_250k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 3), oFont3, oBrush, m_UCOM.GetInterData("right_foot_xc_5k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 1, strtMiddle + strtTop * 3), oFont3, oBrush, m_UCOM.GetInterData("right_foot_xc_50k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 2, strtMiddle + strtTop * 3), oFont3, oBrush, m_UCOM.GetInterData("right_foot_xc_250k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 4), oFont3, oBrush, m_UCOM.GetInterData("left_foot_xc_5k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 1, strtMiddle + strtTop * 4), oFont3, oBrush, m_UCOM.GetInterData("left_foot_xc_50k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 2, strtMiddle + strtTop * 4), oFont3, oBrush, m_UCOM.GetInterData("left_foot_xc_250k"), enm_Align.Right, enm_Align.Top);

                strtSmallTop = 12f;
                strtTop = 3.5f;
                strtSmallMiddle = 134f;
                // Phase angle table at y 226. Its columns and rule widths match the Xc table.
                strtMiddle = 226f;

                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle, strtMiddle - 4), oFont1, oBrush, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle_PA"), enm_Align.Left, enm_Align.Top);
                m_UCOM.fuDrawLine(oGraphics2, p, new PointF(strtSmallMiddle, strtMiddle + 3.5f), new PointF(strtSmallMiddle + strtSmallTop * 3 + 7, strtMiddle + 3.5f));
                // This vertical rule uses strtTop × 5 and ends at y 226 + 17.5 + 1 = 244.5,
                // because the table has four rows instead of five.
                m_UCOM.fuDrawLine(oGraphics2, p, new PointF(strtSmallMiddle + 11, strtMiddle), new PointF(strtSmallMiddle + 11, strtMiddle + strtTop * 5 + 1f));

                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle, strtMiddle), oFont3, oBrush, "Freq.", enm_Align.Left, enm_Align.Top);
                strtMiddle += 5;

                // Each row label joins two localized part names with "-" (right arm to left arm,
                // right arm to right leg, left arm to left leg, right leg to left leg). These
                // pairs match the paired keys read below.
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 0), oFont3, oBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + "-" + m_LANG.GetMsgValue("INI_STUDY_PART", "la"), enm_Align.Left, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 1), oFont3, oBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + "-" + m_LANG.GetMsgValue("INI_STUDY_PART", "rl"), enm_Align.Left, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 2), oFont3, oBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + "-" + m_LANG.GetMsgValue("INI_STUDY_PART", "ll"), enm_Align.Left, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 3), oFont3, oBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + "-" + m_LANG.GetMsgValue("INI_STUDY_PART", "ll"), enm_Align.Left, enm_Align.Top);

                //지우면 안됨. 값 출력
                strtSmallMiddle += 19f;
                strtMiddle -= 5;
                // The headers here are written in lowercase "k", unlike the other two tables.
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 0), oFont3, oBrush, "5k", enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 1, strtMiddle + strtTop * 0), oFont3, oBrush, "50k", enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 2 + 1f, strtMiddle + strtTop * 0), oFont3, oBrush, "250k", enm_Align.Right, enm_Align.Top);
                strtMiddle += 5;

                // Each value key names the two body parts and the frequency. Four rows of three
                // columns are read in the same pair order as the labels.
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 0), oFont3, oBrush, m_UCOM.GetInterData("right_hand_left_hand_pa_5k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 1, strtMiddle + strtTop * 0), oFont3, oBrush, m_UCOM.GetInterData("right_hand_left_hand_pa_50k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 2, strtMiddle + strtTop * 0), oFont3, oBrush, m_UCOM.GetInterData("right_hand_left_hand_pa_250k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 1), oFont3, oBrush, m_UCOM.GetInterData("right_hand_right_foot_pa_5k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 1, strtMiddle + strtTop * 1), oFont3, oBrush, m_UCOM.GetInterData("right_hand_right_foot_pa_50k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 2, strtMiddle + strtTop * 1), oFont3, oBrush, m_UCOM.GetInterData("right_hand_right_foot_pa_250k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 2), oFont3, oBrush, m_UCOM.GetInterData("left_hand_left_foot_pa_5k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 1, strtMiddle + strtTop * 2), oFont3, oBrush, m_UCOM.GetInterData("left_hand_left_foot_pa_50k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 2, strtMiddle + strtTop * 2), oFont3, oBrush, m_UCOM.GetInterData("left_hand_left_foot_pa_250k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 0, strtMiddle + strtTop * 3), oFont3, oBrush, m_UCOM.GetInterData("right_foot_left_foot_pa_5k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 1, strtMiddle + strtTop * 3), oFont3, oBrush, m_UCOM.GetInterData("right_foot_left_foot_pa_50k"), enm_Align.Right, enm_Align.Top);
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(strtSmallMiddle + strtSmallTop * 2, strtMiddle + strtTop * 3), oFont3, oBrush, m_UCOM.GetInterData("right_foot_left_foot_pa_250k"), enm_Align.Right, enm_Align.Top);


                // Resets the offsets before the edema images are placed.
                m_UCOM.sngCurrentX = 0F;
                m_UCOM.sngCurrentY = 0F;

                //부위별 부종 이미지
                string tmpFileName = string.Empty;
                // Level code from "1" to "3" for each body part, reused for all five parts. It is
                // turned into an image file name suffix below.
                string CVTYPE = string.Empty;

                // A value above bujong_judge_top gives "3", a value below bujong_judge_low gives
                // "1", and anything from low to top inclusive gives "2". All five parts are judged
                // against the same shared limits.
                if (m_UCOM.CSng(m_UCOM.GetInterData("right_hand_edema_ecw")) > m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")))
                {
                    CVTYPE = "3";
                }
                else if (m_UCOM.CSng(m_UCOM.GetInterData("right_hand_edema_ecw")) < m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")))
                {
                    CVTYPE = "1";
                }
                else {
                    CVTYPE = "2";
                }
                // The suffix is the code plus 1, so codes 1, 2 and 3 select files ending 2, 3 and
                // 4. For example, a value equal to the top limit gives "2" and the file ends in
                // "_3.JPG". The body part code (RA here) is fixed in the name.
                tmpFileName = "X SCAN 970_EDEMA_RA_" + Convert.ToString(m_UCOM.CInt(CVTYPE) + 1) + ".JPG";

                // Looks for the image in the configured print image folder first and falls back to
                // the default English folder. The fallback is passed without checking that the
                // file exists there.
                if (File.Exists(m_UCOM.gsu_Img_Print_Path + tmpFileName))
                {
                    // The right-arm image is drawn at (75.5, 105.2) and scaled into 5.8 by 27.2.
                    // The left arm uses the same size at x 51.
                    m_UCOM.fuDrawImageData(oGraphics2, new PointF(75.5f, 105.2f), new SizeF(5.8f, 27.2f),
                        m_UCOM.gsu_Img_Print_Path + tmpFileName);
                }
                else {
                    m_UCOM.fuDrawImageData(oGraphics2, new PointF(75.5f, 105.2f), new SizeF(5.8f, 27.2f),
                        m_UCOM.gsu_Img_Default_Eng_Print_Path + tmpFileName);
                }

                if (m_UCOM.CSng(m_UCOM.GetInterData("left_hand_edema_ecw")) > m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")))
                {
                    CVTYPE = "3";
                }
                else if (m_UCOM.CSng(m_UCOM.GetInterData("left_hand_edema_ecw")) < m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")))
                {
                    CVTYPE = "1";
                }
                else {
                    CVTYPE = "2";
                }
                // Left arm: same three-way judgement with its own value and an LA file name.
                tmpFileName = "X SCAN 970_EDEMA_LA_" + Convert.ToString(m_UCOM.CInt(CVTYPE) + 1) + ".JPG";

                if (File.Exists(m_UCOM.gsu_Img_Print_Path + tmpFileName))
                {
                    m_UCOM.fuDrawImageData(oGraphics2, new PointF(51f, 105.2f), new SizeF(5.8f, 27.2f),
                        m_UCOM.gsu_Img_Print_Path + tmpFileName);
                }
                else {
                    m_UCOM.fuDrawImageData(oGraphics2, new PointF(51f, 105.2f), new SizeF(5.8f, 27.2f),
                        m_UCOM.gsu_Img_Default_Eng_Print_Path + tmpFileName);
                }

                if (m_UCOM.CSng(m_UCOM.GetInterData("right_foot_edema_ecw")) > m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")))
                {
                    CVTYPE = "3";
                }
                else if (m_UCOM.CSng(m_UCOM.GetInterData("right_foot_edema_ecw")) < m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")))
                {
                    CVTYPE = "1";
                }
                else {
                    CVTYPE = "2";
                }
                // Right leg file name. Its image is drawn larger (7.6 by 30.3) at (67.7, 131).
                tmpFileName = "X SCAN 970_EDEMA_RL_" + Convert.ToString(m_UCOM.CInt(CVTYPE) + 1) + ".JPG";

                if (File.Exists(m_UCOM.gsu_Img_Print_Path + tmpFileName))
                {
                    m_UCOM.fuDrawImageData(oGraphics2, new PointF(67.7f, 131f), new SizeF(7.6f, 30.3f),
                        m_UCOM.gsu_Img_Print_Path + tmpFileName);
                }
                else
                {
                    m_UCOM.fuDrawImageData(oGraphics2, new PointF(67.7f, 131f), new SizeF(7.6f, 30.3f),
                        m_UCOM.gsu_Img_Default_Eng_Print_Path + tmpFileName);
                }

                if (m_UCOM.CSng(m_UCOM.GetInterData("left_foot_edema_ecw")) > m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")))
                {
                    CVTYPE = "3";
                }
                else if (m_UCOM.CSng(m_UCOM.GetInterData("left_foot_edema_ecw")) < m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")))
                {
                    CVTYPE = "1";
                }
                else {
                    CVTYPE = "2";
                }
                // Left leg: same size as the right leg, drawn at x 57.6.
                tmpFileName = "X SCAN 970_EDEMA_LL_" + Convert.ToString(m_UCOM.CInt(CVTYPE) + 1) + ".JPG";

                if (File.Exists(m_UCOM.gsu_Img_Print_Path + tmpFileName))
                {
                    m_UCOM.fuDrawImageData(oGraphics2, new PointF(57.6f, 131f), new SizeF(7.6f, 30.3f),
                        m_UCOM.gsu_Img_Print_Path + tmpFileName);
                }
                else
                {
                    m_UCOM.fuDrawImageData(oGraphics2, new PointF(57.6f, 131f), new SizeF(7.6f, 30.3f),
                        m_UCOM.gsu_Img_Default_Eng_Print_Path + tmpFileName);
                }

                // The trunk image is judged from trunk_ecw, the same key printed in the x 114
                // segmental column.
                if (m_UCOM.CSng(m_UCOM.GetInterData("trunk_ecw")) > m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")))
                {
                    CVTYPE = "3";
                }
                else if (m_UCOM.CSng(m_UCOM.GetInterData("trunk_ecw")) < m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")))
                {
                    CVTYPE = "1";
                }
                else {
                    CVTYPE = "2";
                }

                // Trunk file name uses the BD part code.
                tmpFileName = "X SCAN 970_EDEMA_BD_" + Convert.ToString(m_UCOM.CInt(CVTYPE) + 1) + ".JPG";

                if (File.Exists(m_UCOM.gsu_Img_Print_Path + tmpFileName))
                {
                    // The trunk image is the widest, at 17.4 by 26.2, and sits at (57.6, 104.7)
                    // between the arm images.
                    m_UCOM.fuDrawImageData(oGraphics2, new PointF(57.6f, 104.7f), new SizeF(17.4f, 26.2f),
                        m_UCOM.gsu_Img_Print_Path + tmpFileName);
                }
                else
                {
                    m_UCOM.fuDrawImageData(oGraphics2, new PointF(57.6f, 104.7f), new SizeF(17.4f, 26.2f),
                        m_UCOM.gsu_Img_Default_Eng_Print_Path + tmpFileName);
                }


                // Resets the offsets. The QR block adds them to its position directly, so they
                // must be zero for the code to land exactly at (136, 256).
                m_UCOM.sngCurrentX = 0F;
                m_UCOM.sngCurrentY = 0F;

                //QRCODE
                m_UCOM.Picture_Print_Measure_QRCODE_Create_CZ930("MC", strTempQRFilePath);

                // Placeholder bitmap, handled the same way as the logo. It is disposed in the
                // inner finally whether or not the QR file was created.
                Bitmap Bitmap00 = new Bitmap(1, 1);

                try
                {
                    Bitmap00.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                    // The QR code and its help text are drawn only if the generator call above
                    // left a file at strTempQRFilePath. Otherwise the area stays empty and no
                    // error is raised.
                    if (File.Exists(strTempQRFilePath))
                    {
                        Bitmap00 = new System.Drawing.Bitmap(strTempQRFilePath);

                        using (System.Windows.Forms.PictureBox oPicture = new System.Windows.Forms.PictureBox())
                        {
                            // The QR code is drawn as a 27 by 27 square, stretched from whatever
                            // size the generated image has.
                            int ngWidthValues = Convert.ToInt32(27f);
                            int ngHeightValues = Convert.ToInt32(27f);

                            oPicture.SizeMode = PictureBoxSizeMode.StretchImage;
                            oPicture.Size = new Size(ngWidthValues, ngHeightValues);
                            oPicture.Image = Bitmap00;
                            oGraphics2.DrawImage(oPicture.Image, 136 + m_UCOM.sngCurrentX, 256 + m_UCOM.sngCurrentY, ngWidthValues, ngHeightValues);

                            string strMsgQRCode = m_LANG.GetMsgValue("MSGBOX", "qrcode_help");
                            // The help message is drawn with fuDrawTxtData_Area at (166, 262) with
                            // 38 passed as its width argument.
                            m_UCOM.fuDrawTxtData_Area(oGraphics2, new PointF(166f, 262f), oFont3, oBrush, strMsgQRCode, 38f);
                        }
                    }
                }
                finally
                {
                    Bitmap00.Dispose();
                }



                m_UCOM.sngCurrentX = 0F;
                // A -19 vertical offset is left on m_UCOM for the history summary that follows.
                m_UCOM.sngCurrentY = -19f;

                //분석 측정 요약
                //----------------------------------------------
                strTmpData = string.Empty;
                // Running maximum and minimum for each of the four series. The maximums start at 0
                // and the minimums at 999, so the first positive value replaces both. A series
                // with no usable values keeps 0 and 999.
                float sngMaxTBW = 0;
                float sngMinTBW = 999;
                float sngMaxICW = 0;
                float sngMinICW = 999;
                float sngMaxECW = 0;
                float sngMinECW = 999;
                float sngMaxBujong = 0;
                float sngMinBujong = 999;

                // Horizontal step between the history columns. Column x positions are 39 + 14 × i.
                float sngHeightLine01 = 14;

                float sngGraphWidthTBW;
                float sngGraphWidthICW;
                float sngGraphWidthECW;
                float sngGraphWidthBujong;

                try
                {
                    // The current measurement is folded in first. Unlike the loop below, these
                    // eight lines do not skip zero or empty values.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > sngMaxTBW) { sngMaxTBW = m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")); }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) < sngMinTBW) { sngMinTBW = m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")); }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")) > sngMaxICW) { sngMaxICW = m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")); }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")) < sngMinICW) { sngMinICW = m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")); }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")) > sngMaxECW) { sngMaxECW = m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")); }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")) < sngMinECW) { sngMinECW = m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")); }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > sngMaxBujong) { sngMaxBujong = m_UCOM.CSng(m_UCOM.GetInterData("edema")); }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) < sngMinBujong) { sngMinBujong = m_UCOM.CSng(m_UCOM.GetInterData("edema")); }

                    // Each earlier record in m_UCOM.dtPrevData updates the four ranges. Only
                    // values above zero count, so blank history cells do not stretch the scale.
                    for (int i = 0; i < m_UCOM.dtPrevData.Rows.Count; i++)
                    {
                        strTmpData = m_UCOM.dtPrevData.Rows[i]["tbw_quantity"].ToString();
                        if (m_UCOM.CSng(strTmpData) > 0)
                        {
                            if (m_UCOM.CSng(strTmpData) > sngMaxTBW)
                            {
                                sngMaxTBW = m_UCOM.CSng(strTmpData);
                            }

                            if (m_UCOM.CSng(strTmpData) < sngMinTBW)
                            {
                                sngMinTBW = m_UCOM.CSng(strTmpData);
                            }
                        }

                        strTmpData = m_UCOM.dtPrevData.Rows[i]["bcm_in_water"].ToString();
                        if (m_UCOM.CSng(strTmpData) > 0)
                        {
                            if (m_UCOM.CSng(strTmpData) > sngMaxICW)
                            {
                                sngMaxICW = m_UCOM.CSng(strTmpData);
                            }

                            if (m_UCOM.CSng(strTmpData) < sngMinICW)
                            {
                                sngMinICW = m_UCOM.CSng(strTmpData);
                            }
                        }

                        strTmpData = m_UCOM.dtPrevData.Rows[i]["bcm_out_water"].ToString();
                        if (m_UCOM.CSng(strTmpData) > 0)
                        {
                            if (m_UCOM.CSng(strTmpData) > sngMaxECW)
                            {
                                sngMaxECW = m_UCOM.CSng(strTmpData);
                            }

                            if (m_UCOM.CSng(strTmpData) < sngMinECW)
                            {
                                sngMinECW = m_UCOM.CSng(strTmpData);
                            }
                        }

                        strTmpData = m_UCOM.dtPrevData.Rows[i]["edema"].ToString();
                        if (m_UCOM.CSng(strTmpData) > 0)
                        {
                            if (m_UCOM.CSng(strTmpData) > sngMaxBujong)
                            {
                                sngMaxBujong = m_UCOM.CSng(strTmpData);
                            }

                            if (m_UCOM.CSng(strTmpData) < sngMinBujong)
                            {
                                sngMinBujong = m_UCOM.CSng(strTmpData);
                            }
                        }
                    }

                    // The scale maps a series' spread onto 3.4 units of bar length. When all
                    // values are equal, which includes a single value, the spread would be zero,
                    // so the scale falls back to 3.4 and no division by zero occurs.
                    if (sngMaxTBW == sngMinTBW)
                    {
                        sngGraphWidthTBW = 3.4F;
                    }
                    else
                    {
                        // Example: tbw values 30, 32 and 34 give min 30 and max 34, so the scale
                        // is 3.4 / 4 = 0.85 units per kilogram.
                        sngGraphWidthTBW = 3.4f / (sngMaxTBW - sngMinTBW);
                    }

                    if (sngMaxICW == sngMinICW)
                    {
                        sngGraphWidthICW = 3.4F;
                    }
                    else
                    {
                        sngGraphWidthICW = 3.4f / (sngMaxICW - sngMinICW);
                    }

                    if (sngMaxECW == sngMinECW)
                    {
                        sngGraphWidthECW = 3.4F;
                    }
                    else
                    {
                        sngGraphWidthECW = 3.4f / (sngMaxECW - sngMinECW);
                    }

                    if (sngMaxBujong == sngMinBujong)
                    {
                        sngGraphWidthBujong = 3.4F;
                    }
                    else
                    {
                        sngGraphWidthBujong = 3.4f / (sngMaxBujong - sngMinBujong);
                    }

                    string strdatetimeShortFormat;
                    string strTmpValue;

                    float sngGraphStartX = 39;
                    // One column more than the history row count. Index 0 is the current
                    // measurement, and index i ≥ 1 reads row i − 1, so the current result always
                    // comes first on the left.
                    for (int i = 0; i < m_UCOM.dtPrevData.Rows.Count + 1; i++)
                    {
                        if (i == 0) //금일 측정
                        {
                            // The date and time are both parsed with CDate and formatted with the
                            // shared short-date and time format strings. They are printed as two
                            // lines at y 289 and 291 under the column.
                            strdatetimeShortFormat = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date")));
                            strTmpValue = string.Format("{0:" + m_UCOM.gs_DATETIME_DB_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date")));
                        }
                        else
                        {
                            // History dates come from the same "received_date" column and are
                            // formatted the same way as the current date.
                            strdatetimeShortFormat = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[i - 1]["received_date"].ToString()));
                            strTmpValue = string.Format("{0:" + m_UCOM.gs_DATETIME_DB_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[i - 1]["received_date"].ToString()));
                        }

                        m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngGraphStartX, 289f), oFont4, oBrush, strdatetimeShortFormat, enm_Align.Center, enm_Align.Top);
                        m_UCOM.fuDrawTxtData(oGraphics2, new PointF(sngGraphStartX, 291f), oFont4, oBrush, strTmpValue, enm_Align.Center, enm_Align.Top);

                        if (i == 0)
                        {
                            strTmpData = m_UCOM.GetInterData("tbw_quantity");
                        }
                        else
                        {
                            strTmpData = m_UCOM.dtPrevData.Rows[i - 1]["tbw_quantity"].ToString();
                        }

                        // A bar is drawn only for positive values, so a blank history cell leaves
                        // that column empty for this series while the others still draw.
                        if (m_UCOM.CSng(strTmpData) > 0)
                        {
                            float sngDrawY = 261f;
                            // The bar length is 2 plus (value − min) × scale. Continuing the
                            // example, 32 gives 2 + 2 × 0.85 = 3.7, the minimum gives 2 and the
                            // maximum gives 5.4, so every visible bar is at least 2 units long.
                            float sngBarTop = (m_UCOM.CSng(strTmpData) - sngMinTBW) * sngGraphWidthTBW;
                            sngBarTop = sngDrawY - 2f - sngBarTop;

                            PointF oPoint = new PointF(sngGraphStartX, sngDrawY);
                            // Draws the tbw bar on the baseline y 261 with the raw value string as
                            // its label. The ICW, ECW and edema series repeat this pattern on
                            // baselines 270, 279 and 288.
                            m_UCOM.fuDrawLineVerWidthData(oGraphics2, oFont4, oBrush, oPoint, sngLineHeight, sngDrawY - sngBarTop, strTmpData);
                        }

                        if (i == 0) { strTmpData = m_UCOM.GetInterData("bcm_in_water"); }
                        else {
                            strTmpData = m_UCOM.dtPrevData.Rows[i - 1]["bcm_in_water"].ToString();
                        }
                        if (m_UCOM.CSng(strTmpData) > 0)
                        {
                            float sngDrawY = 270f;
                            // ICW bars use their own min and scale, so each series fills the same
                            // 2 to 5.4 range independently of the other series' magnitudes.
                            float sngBarTop = (m_UCOM.CSng(strTmpData) - sngMinICW) * sngGraphWidthICW;
                            sngBarTop = sngDrawY - 2f - sngBarTop;

                            PointF oPoint = new PointF(sngGraphStartX, sngDrawY);
                            m_UCOM.fuDrawLineVerWidthData(oGraphics2, oFont4, oBrush, oPoint, sngLineHeight, sngDrawY - sngBarTop, strTmpData);
                        }

                        if (i == 0) { strTmpData = m_UCOM.GetInterData("bcm_out_water"); }
                        else {
                            strTmpData = m_UCOM.dtPrevData.Rows[i - 1]["bcm_out_water"].ToString();
                        }
                        if (m_UCOM.CSng(strTmpData) > 0)
                        {
                            float sngDrawY = 279f;
                            float sngBarTop = (m_UCOM.CSng(strTmpData) - sngMinECW) * sngGraphWidthECW;
                            sngBarTop = sngDrawY - 2f - sngBarTop;

                            PointF oPoint = new PointF(sngGraphStartX, sngDrawY);
                            m_UCOM.fuDrawLineVerWidthData(oGraphics2, oFont4, oBrush, oPoint, sngLineHeight, sngDrawY - sngBarTop, strTmpData);
                        }

                        if (i == 0) { strTmpData = m_UCOM.GetInterData("edema"); }
                        else {
                            strTmpData = m_UCOM.dtPrevData.Rows[i - 1]["edema"].ToString();
                        }
                        if (m_UCOM.CSng(strTmpData) > 0)
                        {
                            float sngDrawY = 288f;
                            float sngBarTop = (m_UCOM.CSng(strTmpData) - sngMinBujong) * sngGraphWidthBujong;
                            sngBarTop = sngDrawY - 2f - sngBarTop;

                            PointF oPoint = new PointF(sngGraphStartX, sngDrawY);
                            m_UCOM.fuDrawLineVerWidthData(oGraphics2, oFont4, oBrush, oPoint, sngLineHeight, sngDrawY - sngBarTop, strTmpData);
                        }

                        // Advances to the next column: 39, 53, 67 and so on. The drawn column
                        // count grows with dtPrevData's row count.
                        sngGraphStartX += sngHeightLine01;
                    }
                }
                catch { }

                // The empty catch above lets any exception in the summary stop only that block.
                // The offsets are then reset and the rest of the page is still drawn.
                m_UCOM.sngCurrentX = 0F;
                m_UCOM.sngCurrentY = 0F;

                //분석 결과
                string strTmpComment = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"),
                                                                     m_UCOM.GetInterData("bmr_mode"));

                // The fixed impedance comment message from the language file is drawn at (11, 286)
                // with fuDrawTxtData_Area and 120 as its width argument.
                strTmpData = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xsp970");
                m_UCOM.fuDrawTxtData_Area(oGraphics2, new PointF(11F, 286f), oFont4, oBrush, strTmpData, 120f);
                // The text returned by fuDrawDEXAndBMRComment for dex_mode and bmr_mode is drawn
                // left aligned at (187, 286) on the same row as the impedance comment.
                m_UCOM.fuDrawTxtData(oGraphics2, new PointF(187f, 286f), oFont4, oBrush, strTmpComment, enm_Align.Left, enm_Align.Top);

                // Reached only when every step above ran without an uncaught exception. It is the
                // only place that reports success.
                functionReturnValue = true;
            }
            catch (Exception Ex)
            {
                // The exception is logged with the method name. The caller only sees false, and
                // imgMain may still be replaced in the finally block.
                m_UCOM.fuSaveLog("GetPrintInterfaceData_Page2", Ex);
                functionReturnValue = false;
            }
            finally
            {
                // Each object is disposed only if fuIsAssigned reports it as set. This matters
                // when the background loader failed before filling them.
                if (m_UCOM.fuIsAssigned(oGraphics1)) { oGraphics1.Dispose(); }
                if (m_UCOM.fuIsAssigned(oGraphics2)) { oGraphics2.Dispose(); }
                if (m_UCOM.fuIsAssigned(oMetaFile1)) { oMetaFile1.Dispose(); }
                if (m_UCOM.fuIsAssigned(ogpbxLogo)) { ogpbxLogo.Dispose(); }

                //Real출력인 경우 WMF 파일로 ImageMain 생성하기 (PDF 출력을 위해)
                if (bIsReal) { imgMain = Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf"); }
            }

            // Returns true for a complete page and false if the background failed or any drawing
            // step outside the history summary threw.
            return functionReturnValue;
        }
    }
}
