/*
 * Draws two report graphics onto new bitmaps: a per-body-part chart of muscle values against low
 * and top limits, and a trend chart comparing the current record's value with earlier rows of a
 * DataTable. Both read the current record through GetInterData and convert pixel sizes into the
 * page unit gn_PrintUnit, using the bitmap's horizontal resolution. Drawing goes through the
 * class's fuDraw helpers. If drawing fails, both log the exception with fuSaveLog and still return
 * the bitmap; they dispose only the Graphics, so the caller owns the returned Bitmap and must
 * dispose it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Data;
using System.Data.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraCharts;
using ZENNENIX;
using PRIRENOR;
using CPLI_SECTION;

namespace TALVITEC
{
	public sealed partial class uUCOM : uCOM
    {
        /// <summary>
        /// Builds the body-part chart. Five horizontal bars (both hands, both feet, trunk) sit
        /// under a header band that is shaded into three zones split at the low and top limits.
        /// Bars are drawn only when enmTempGrad is SLM_PART_GRADUATION_MARK and at least one hand
        /// limit is positive; otherwise every limit stays 0 and the result is a blank image filled
        /// with coBackground.
        /// </summary>
        public System.Drawing.Bitmap GetWeb_Part_SLM_BarGraph(TALVITEC.enm_Graduation enmTempGrad,string strBG_IMG, int nWidth, int nHeight, PRIRENOR.uLANG m_Lang)
        {
            string strPath = string.Empty;
            GRAPH_WIDTH_Info GRAPH_WIDTH;
            float sngMargin = 5;
            string strUnit = "";

            Graphics mGraph = null;
            System.Drawing.Bitmap mImage = null;

            SolidBrush fontBrush = new SolidBrush(System.Drawing.Color.Black);

            float sngHAND_MIN = 0;
            float sngHAND_LOW = 0;
            float sngHAND_STD = 0;
            float sngHAND_TOP = 0;
            float sngHAND_MAX = 0;

            float sngFOOT_MIN = 0;
            float sngFOOT_LOW = 0;
            float sngFOOT_STD = 0;
            float sngFOOT_TOP = 0;
            float sngFOOT_MAX = 0;

            float sngTRUNK_MIN = 0;
            float sngTRUNK_LOW = 0;
            float sngTRUNK_STD = 0;
            float sngTRUNK_TOP = 0;
            float sngTRUNK_MAX = 0;

            // The unit label is drawn at the right end of the header; the part-graduation case
            // adds "(%)" to it.
            strUnit = fuGetUnitType().Trim();

            if (enmTempGrad == TALVITEC.enm_Graduation.SLM_PART_GRADUATION_MARK)
            {
                sngHAND_MIN = CSng(GetInterData("part_hand_muscle_min"));
                sngHAND_LOW = CSng(GetInterData("part_hand_muscle_low"));
                // The standard value is the midpoint of the low and top limits, so low 30 and top
                // 40 give 35. The foot and trunk standards below are built the same way.
                sngHAND_STD = (CSng(GetInterData("part_hand_muscle_low")) + CSng(GetInterData("part_hand_muscle_top")))/2;
                sngHAND_TOP = CSng(GetInterData("part_hand_muscle_top"));
                sngHAND_MAX = CSng(GetInterData("part_hand_muscle_max"));

                sngFOOT_MIN = CSng(GetInterData("part_foot_muscle_min"));
                sngFOOT_LOW = CSng(GetInterData("part_foot_muscle_low"));
                sngFOOT_STD = (CSng(GetInterData("part_foot_muscle_low")) + CSng(GetInterData("part_foot_muscle_top"))) / 2;
                sngFOOT_TOP = CSng(GetInterData("part_foot_muscle_top"));
                sngFOOT_MAX = CSng(GetInterData("part_foot_muscle_max"));

                sngTRUNK_MIN = CSng(GetInterData("part_trunk_muscle_min"));
                sngTRUNK_LOW = CSng(GetInterData("part_trunk_muscle_low"));
                sngTRUNK_STD = (CSng(GetInterData("part_trunk_muscle_low")) + CSng(GetInterData("part_trunk_muscle_top"))) / 2;
                sngTRUNK_TOP = CSng(GetInterData("part_trunk_muscle_top"));
                sngTRUNK_MAX = CSng(GetInterData("part_trunk_muscle_max"));

                strUnit = strUnit + "(%)";
            }

            //기본 이미지 크기 설정//
            mImage = new Bitmap(nWidth, nHeight, PixelFormat.Format32bppPArgb);

            // The bitmap's horizontal DPI is passed to every fuPixelToPos call, so each pixel size
            // is converted with the same resolution the Graphics will use.
            float zoom = mImage.HorizontalResolution;

            // The width inside the 5-pixel margins is split into 8 equal parts; for example,
            // nWidth 410 gives 50 pixels per part before conversion.
            float part_width = fuPixelToPos(gn_PrintUnit, (nWidth - sngMargin * 2)/ 8, zoom);
            float start_y = fuPixelToPos(gn_PrintUnit, sngMargin, zoom);
            float end_y = fuPixelToPos(gn_PrintUnit, nHeight - sngMargin, zoom);

            // The height between the margins is cut into six bands. The first band, from start_y
            // to left_hand_y, is the header; each later band holds one bar, ending with the trunk
            // band between trunk_y and end_y.
            float left_hand_y = start_y + ((end_y - start_y) / 6) * 1;
            float right_hand_y = start_y + ((end_y - start_y) / 6) * 2;
            float left_foot_y = start_y + ((end_y - start_y) / 6) * 3;
            float right_foot_y = start_y + ((end_y - start_y) / 6) * 4;
            float trunk_y = start_y + ((end_y - start_y) / 6) * 5;

            float start_graph_x = fuPixelToPos(gn_PrintUnit, sngMargin, zoom);
            // Column edges are counted in parts right of start_graph_x: START at 1, LOW at 3, STD
            // at 4, TOP at 5 and TOTAL at 7. With 50-pixel parts and a 5-pixel margin this gives
            // 55, 155, 205, 255 and 355. The space left of START holds the row names, and the last
            // part right of TOTAL holds the unit text.
            GRAPH_WIDTH.sngGRAPH_TOTAL_WIDTH = start_graph_x + part_width * 7;
            GRAPH_WIDTH.sngGRAPH_TOP_WIDTH = start_graph_x + part_width * 5;
            GRAPH_WIDTH.sngGRAPH_STD_WIDTH = start_graph_x + part_width * 4;
            GRAPH_WIDTH.sngGRAPH_LOW_WIDTH = start_graph_x + part_width * 3;
            // MIN is computed as start_graph_x*2 plus one part, which places it one margin right
            // of START.
            GRAPH_WIDTH.sngGRAPH_MIN_WIDTH = start_graph_x * 2 + part_width * 1;
            GRAPH_WIDTH.sngGRAPH_START_POINT = start_graph_x + part_width * 1;



            mGraph = Graphics.FromImage(mImage);

            mGraph.Clear(coBackground);
            mGraph.SmoothingMode = SmoothingMode.HighQuality;
            // PageUnit must match gn_PrintUnit, because every coordinate here was converted into
            // that unit by fuPixelToPos.
            mGraph.PageUnit = gn_PrintUnit;
            mGraph.ScaleTransform(1f, 1f);

            Font fontName = new Font(gs_FontName, 8);
            Pen pen = new Pen(fontBrush, 0.01f);

            // Resets the class fields sngCurrentX and sngCurrentY to 0 before any drawing starts.
            sngCurrentX = 0;
            sngCurrentY = 0;

            float bar_y = 0;
            float part_top = 0;
            float sngBarColorWidth = 0;
            try
            {
                // Only hand limits are tested, so if all of them are 0 nothing is drawn, even when
                // foot or trunk limits are set.
                if (sngHAND_MIN > 0 || sngHAND_LOW > 0 || sngHAND_TOP > 0 || sngHAND_MAX > 0)
                {
                    // part_top is one third of a band's height. Subtracting 1.5 of them from a
                    // band's lower edge puts the bar at the middle of the left-hand band, which
                    // runs from left_hand_y to right_hand_y.
                    part_top = ((left_hand_y - start_y) / 3) * 1;
                    bar_y = right_hand_y - part_top * 1.5f;

                    // GetGraphWidth takes the measured value text, the five hand limits and the
                    // six column x positions. Its result, converted with CSng, is passed on as the
                    // fill width of this bar.
                    sngBarColorWidth = CSng(GetGraphWidth(GetInterData("left_hand_muscle"), sngHAND_MIN, sngHAND_LOW, sngHAND_STD, sngHAND_TOP, sngHAND_MAX, GRAPH_WIDTH.sngGRAPH_START_POINT, GRAPH_WIDTH.sngGRAPH_MIN_WIDTH, GRAPH_WIDTH.sngGRAPH_LOW_WIDTH, GRAPH_WIDTH.sngGRAPH_STD_WIDTH, GRAPH_WIDTH.sngGRAPH_TOP_WIDTH, GRAPH_WIDTH.sngGRAPH_TOTAL_WIDTH));

                    fontName = new Font("Times New Roman", 10, FontStyle.Bold);
                    // The bar spans START to TOTAL at bar_y. Its caption is the measured value
                    // followed by the part percent in brackets. Only this first bar passes
                    // left_hand_y as the last argument; the other four pass 0.
                    fuDrawColorLineGraph(mGraph, fontName, fontBrush,
                        new PointF(GRAPH_WIDTH.sngGRAPH_START_POINT, bar_y),
                        new PointF(GRAPH_WIDTH.sngGRAPH_TOTAL_WIDTH, bar_y),
                        GRAPH_WIDTH, part_top, sngBarColorWidth, GetInterData("left_hand_muscle") + "(" + GetDivide(GetInterData("part_left_hand_slm_percent"), 0, 0) + ")", left_hand_y);
                    fuDrawTxtData(mGraph, new PointF(GRAPH_WIDTH.sngGRAPH_TOTAL_WIDTH, left_hand_y+1), new Font("Times New Roman", 10), fontBrush, strUnit, enm_Align.LEFT, enm_Align.TOP);

                    // The right-hand bar sits two part_top above the lower edge of its band, which
                    // is one third of the band below its top. Rows alternate between the 1.5 and 2
                    // offsets, and the row labels further down use the same offsets.
                    bar_y = left_foot_y - part_top * 2;
                    sngBarColorWidth = CSng(GetGraphWidth(GetInterData("right_hand_muscle"), sngHAND_MIN, sngHAND_LOW, sngHAND_STD, sngHAND_TOP, sngHAND_MAX, GRAPH_WIDTH.sngGRAPH_START_POINT, GRAPH_WIDTH.sngGRAPH_MIN_WIDTH, GRAPH_WIDTH.sngGRAPH_LOW_WIDTH, GRAPH_WIDTH.sngGRAPH_STD_WIDTH, GRAPH_WIDTH.sngGRAPH_TOP_WIDTH, GRAPH_WIDTH.sngGRAPH_TOTAL_WIDTH));
                    fuDrawColorLineGraph(mGraph, fontName, fontBrush,
                        new PointF(GRAPH_WIDTH.sngGRAPH_START_POINT, bar_y),
                        new PointF(GRAPH_WIDTH.sngGRAPH_TOTAL_WIDTH, bar_y),
                        GRAPH_WIDTH, part_top, sngBarColorWidth, GetInterData("right_hand_muscle") + "(" + GetDivide(GetInterData("part_right_hand_slm_percent"), 0, 0) + ")", 0);

                    // Foot bars use the foot limits, so their fill widths are measured against
                    // different limits from the hand rows, even though the columns are shared.
                    bar_y = right_foot_y - part_top * 1.5f;
                    sngBarColorWidth = CSng(GetGraphWidth(GetInterData("left_foot_muscle"), sngFOOT_MIN, sngFOOT_LOW, sngFOOT_STD, sngFOOT_TOP, sngFOOT_MAX, GRAPH_WIDTH.sngGRAPH_START_POINT, GRAPH_WIDTH.sngGRAPH_MIN_WIDTH, GRAPH_WIDTH.sngGRAPH_LOW_WIDTH, GRAPH_WIDTH.sngGRAPH_STD_WIDTH, GRAPH_WIDTH.sngGRAPH_TOP_WIDTH, GRAPH_WIDTH.sngGRAPH_TOTAL_WIDTH));
                    fuDrawColorLineGraph(mGraph, fontName, fontBrush,
                        new PointF(GRAPH_WIDTH.sngGRAPH_START_POINT, bar_y),
                        new PointF(GRAPH_WIDTH.sngGRAPH_TOTAL_WIDTH, bar_y),
                        GRAPH_WIDTH, part_top, sngBarColorWidth, GetInterData("left_foot_muscle") + "(" + GetDivide(GetInterData("part_left_foot_slm_percent"), 0, 0) + ")", 0);
                    bar_y = trunk_y - part_top * 2;
                    sngBarColorWidth = CSng(GetGraphWidth(GetInterData("right_foot_muscle"), sngFOOT_MIN, sngFOOT_LOW, sngFOOT_STD, sngFOOT_TOP, sngFOOT_MAX, GRAPH_WIDTH.sngGRAPH_START_POINT, GRAPH_WIDTH.sngGRAPH_MIN_WIDTH, GRAPH_WIDTH.sngGRAPH_LOW_WIDTH, GRAPH_WIDTH.sngGRAPH_STD_WIDTH, GRAPH_WIDTH.sngGRAPH_TOP_WIDTH, GRAPH_WIDTH.sngGRAPH_TOTAL_WIDTH));
                    fuDrawColorLineGraph(mGraph, fontName, fontBrush,
                        new PointF(GRAPH_WIDTH.sngGRAPH_START_POINT, bar_y),
                        new PointF(GRAPH_WIDTH.sngGRAPH_TOTAL_WIDTH, bar_y),
                        GRAPH_WIDTH, part_top, sngBarColorWidth, GetInterData("right_foot_muscle") + "(" + GetDivide(GetInterData("part_right_foot_slm_percent"), 0, 0) + ")", 0);

                    bar_y = end_y - part_top * 1.5f;
                    sngBarColorWidth = CSng(GetGraphWidth(GetInterData("trunk_muscle"), sngTRUNK_MIN, sngTRUNK_LOW, sngTRUNK_STD, sngTRUNK_TOP, sngTRUNK_MAX, GRAPH_WIDTH.sngGRAPH_START_POINT, GRAPH_WIDTH.sngGRAPH_MIN_WIDTH, GRAPH_WIDTH.sngGRAPH_LOW_WIDTH, GRAPH_WIDTH.sngGRAPH_STD_WIDTH, GRAPH_WIDTH.sngGRAPH_TOP_WIDTH, GRAPH_WIDTH.sngGRAPH_TOTAL_WIDTH));
                    fuDrawColorLineGraph(mGraph, fontName, fontBrush,
                        new PointF(GRAPH_WIDTH.sngGRAPH_START_POINT, bar_y),
                        new PointF(GRAPH_WIDTH.sngGRAPH_TOTAL_WIDTH, bar_y),
                        GRAPH_WIDTH, part_top, sngBarColorWidth, GetInterData("trunk_muscle") + "(" + GetDivide(GetInterData("part_trunk_slm_percent"), 0, 0) + ")", 0);

                    //기준선 그리기//
                    fuDrawPoint(mGraph, new SolidBrush(this.coGrayLight), new SizeF(GRAPH_WIDTH.sngGRAPH_LOW_WIDTH - GRAPH_WIDTH.sngGRAPH_START_POINT, left_hand_y - start_y), new PointF(GRAPH_WIDTH.sngGRAPH_START_POINT, start_y), true);
                    // Together with the light zone drawn just above (START to LOW), the middle
                    // (LOW to TOP) and dark (TOP to TOTAL) zones shade the header band. Each
                    // zone's boundaries line up with the columns the bars were measured against.
                    fuDrawPoint(mGraph, new SolidBrush(this.coGrayMiddle), new SizeF(GRAPH_WIDTH.sngGRAPH_TOP_WIDTH - GRAPH_WIDTH.sngGRAPH_LOW_WIDTH, left_hand_y - start_y), new PointF(GRAPH_WIDTH.sngGRAPH_LOW_WIDTH, start_y), true);
                    fuDrawPoint(mGraph, new SolidBrush(this.coGrayDark), new SizeF(GRAPH_WIDTH.sngGRAPH_TOTAL_WIDTH - GRAPH_WIDTH.sngGRAPH_TOP_WIDTH, left_hand_y - start_y), new PointF(GRAPH_WIDTH.sngGRAPH_TOP_WIDTH, start_y), true);

                    // Vertical lines at TOTAL, TOP and LOW mark the zone edges within the header
                    // band only; they stop at left_hand_y.
                    fuDrawLine(mGraph, new Pen(new SolidBrush(this.coGrayLine), 0.05f), new PointF(GRAPH_WIDTH.sngGRAPH_TOTAL_WIDTH, start_y), new PointF(GRAPH_WIDTH.sngGRAPH_TOTAL_WIDTH, left_hand_y));
                    fuDrawLine(mGraph, new Pen(new SolidBrush(this.coGrayLine), 0.05f), new PointF(GRAPH_WIDTH.sngGRAPH_TOP_WIDTH, start_y), new PointF(GRAPH_WIDTH.sngGRAPH_TOP_WIDTH, left_hand_y));
                    fuDrawLine(mGraph, new Pen(new SolidBrush(this.coGrayLine), 0.05f), new PointF(GRAPH_WIDTH.sngGRAPH_LOW_WIDTH, start_y), new PointF(GRAPH_WIDTH.sngGRAPH_LOW_WIDTH, left_hand_y));

                    //판정 표기//
                    fontName = new Font("Times New Roman", 10, FontStyle.Bold);
                    // The three judgment captions come from the uLANG message table and are
                    // centred in their zones. For example, the first sits at the midpoint of START
                    // and LOW, halfway down the header.
                    fuDrawTxtData(mGraph, new PointF((GRAPH_WIDTH.sngGRAPH_START_POINT + GRAPH_WIDTH.sngGRAPH_LOW_WIDTH) / 2, (start_y + left_hand_y) / 2), fontName, fontBrush, m_Lang.GetMsgValue("INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", "strSHORTAGEJudge"), enm_Align.CENTER, enm_Align.MIDDLE);
                    fuDrawTxtData(mGraph, new PointF((GRAPH_WIDTH.sngGRAPH_TOP_WIDTH + GRAPH_WIDTH.sngGRAPH_LOW_WIDTH) / 2, (start_y + left_hand_y) / 2), fontName, fontBrush, m_Lang.GetMsgValue("INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", "strOPTIMALJudge"), enm_Align.CENTER, enm_Align.MIDDLE);
                    fuDrawTxtData(mGraph, new PointF((GRAPH_WIDTH.sngGRAPH_TOP_WIDTH + GRAPH_WIDTH.sngGRAPH_TOTAL_WIDTH) / 2, (start_y + left_hand_y) / 2), fontName, fontBrush, m_Lang.GetMsgValue("INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", "strDEVELOPJudge"), enm_Align.CENTER, enm_Align.MIDDLE);

                    // This caption heads the row-name column, centred between the left margin and
                    // START.
                    fuDrawTxtData(mGraph, new PointF((start_graph_x + GRAPH_WIDTH.sngGRAPH_START_POINT) / 2, (start_y + left_hand_y) / 2), fontName, fontBrush, m_Lang.GetMsgValue("INI_CONTROL_TARGET", "strControlTargetItem"), enm_Align.CENTER, enm_Align.MIDDLE);

                    fontName = new Font("Times New Roman", 10, FontStyle.Bold);
                    // Row names use the same y values as their bars, so each name lines up with
                    // its bar. Changing one offset without the other would misalign them.
                    fuDrawTxtData(mGraph, new PointF((start_graph_x + GRAPH_WIDTH.sngGRAPH_START_POINT) / 2, right_hand_y - part_top * 1.5f), fontName, fontBrush, "L-Hand", enm_Align.CENTER, enm_Align.TOP);
                    fuDrawTxtData(mGraph, new PointF((start_graph_x + GRAPH_WIDTH.sngGRAPH_START_POINT) / 2, left_foot_y - part_top * 2), fontName, fontBrush, "R-Hand", enm_Align.CENTER, enm_Align.TOP);
                    fuDrawTxtData(mGraph, new PointF((start_graph_x + GRAPH_WIDTH.sngGRAPH_START_POINT) / 2, right_foot_y - part_top * 1.5f), fontName, fontBrush, "L-Foot", enm_Align.CENTER, enm_Align.TOP);
                    fuDrawTxtData(mGraph, new PointF((start_graph_x + GRAPH_WIDTH.sngGRAPH_START_POINT) / 2, trunk_y - part_top * 2), fontName, fontBrush, "R-Foot", enm_Align.CENTER, enm_Align.TOP);
                    fuDrawTxtData(mGraph, new PointF((start_graph_x + GRAPH_WIDTH.sngGRAPH_START_POINT) / 2, end_y - part_top * 1.5f), fontName, fontBrush, "Trunk", enm_Align.CENTER, enm_Align.TOP);

                    fontName = new Font("Times New Roman", 8, FontStyle.Bold);
                    // The numeric low and top limits are printed just below a row boundary, under
                    // the LOW and TOP columns. Hand limits sit under left_hand_y, foot limits
                    // under left_foot_y and trunk limits under trunk_y.
                    fuDrawTxtData(mGraph, new PointF(GRAPH_WIDTH.sngGRAPH_LOW_WIDTH, left_hand_y+1), fontName, fontBrush, CStr(sngHAND_LOW), enm_Align.CENTER, enm_Align.TOP);
                    fuDrawTxtData(mGraph, new PointF(GRAPH_WIDTH.sngGRAPH_TOP_WIDTH, left_hand_y+1), fontName, fontBrush, CStr(sngHAND_TOP), enm_Align.CENTER, enm_Align.TOP);

                    fontName = new Font("Times New Roman", 8, FontStyle.Bold);
                    fuDrawTxtData(mGraph, new PointF(GRAPH_WIDTH.sngGRAPH_LOW_WIDTH, left_foot_y+1), fontName, fontBrush, CStr(sngFOOT_LOW), enm_Align.CENTER, enm_Align.TOP);
                    fuDrawTxtData(mGraph, new PointF(GRAPH_WIDTH.sngGRAPH_TOP_WIDTH, left_foot_y+1), fontName, fontBrush, CStr(sngFOOT_TOP), enm_Align.CENTER, enm_Align.TOP);

                    fontName = new Font("Times New Roman", 8, FontStyle.Bold);
                    fuDrawTxtData(mGraph, new PointF(GRAPH_WIDTH.sngGRAPH_LOW_WIDTH, trunk_y+1), fontName, fontBrush, CStr(sngTRUNK_LOW), enm_Align.CENTER, enm_Align.TOP);
                    fuDrawTxtData(mGraph, new PointF(GRAPH_WIDTH.sngGRAPH_TOP_WIDTH, trunk_y+1), fontName, fontBrush, CStr(sngTRUNK_TOP), enm_Align.CENTER, enm_Align.TOP);
                }

                // The Graphics is disposed in the finally block after the return value is set, so
                // the returned bitmap holds everything drawn up to this point.
                return mImage;
            }
            catch (Exception e)
            {
                // On an exception the partly drawn bitmap is still returned. Failures while
                // creating the bitmap or the Graphics happen before this try block and reach the
                // caller instead.
                fuSaveLog("GetWeb_Part_SLM_BarGraph", e);
                return mImage;
            }
            finally
            {
                if (fuIsAssigned(mGraph))
                {
                    mGraph.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds the trend chart: one vertical bar for the current record followed by one per
        /// dtPreData row, each with its date and time underneath. All bars are scaled to a range
        /// centred on the current value. Rows whose value is 0 or less leave an empty slot, except
        /// in the date graduation, where every slot gets a bar.
        /// </summary>
        public System.Drawing.Bitmap GetWeb_Trend_BarGraph(TALVITEC.enm_Graduation enmTempGrad, string strBG_IMG, int nWidth, int nHeight, DataTable dtPreData, PRIRENOR.uLANG m_Lang)
        {
            string strPath = string.Empty;
            float sngMargin = 5;
            Graphics mGraph = null;
            System.Drawing.Bitmap mImage = null;
            SolidBrush dateBrush = new SolidBrush(System.Drawing.Color.Black);

            try
            {
                float sngTempHeight;
                float zoom;

                // Here the bitmap is created inside the try block, so a failure to create it is
                // logged and the method returns null.
                mImage = new Bitmap(nWidth, nHeight, PixelFormat.Format32bppPArgb);
                zoom = mImage.HorizontalResolution;

                // The drawing area is the bitmap size minus a 5-pixel margin on each side.
                float sngCurrentHeight = fuPixelToPos(gn_PrintUnit, nHeight - sngMargin * 2, zoom);
                float sngCurrentWidth = fuPixelToPos(gn_PrintUnit, nWidth - sngMargin * 2, zoom);

                // sngTempHeight is the baseline the bars stand on, 35 pixels above the bottom
                // edge; the date labels go below it. sngMaxBound (10 pixels) and sngMinBound (25
                // pixels) set the reserved space used when scaling and clamping bar heights.
                sngTempHeight = fuPixelToPos(gn_PrintUnit, nHeight - sngMargin * 7, zoom);
                float sngMaxBound = fuPixelToPos(gn_PrintUnit, sngMargin * 2, zoom);
                float sngMinBound = fuPixelToPos(gn_PrintUnit, sngMargin * 5, zoom);

                float sngStartPoint;
                sngStartPoint = fuPixelToPos(gn_PrintUnit, sngMargin, zoom);

                float nMaxValue = 0;
                float nMinValue = 999;
                string strColumn;

                string strColumnPulse = string.Empty;
                string strColumnPulseSE = string.Empty;

                // The graduation chooses which data column to plot; any graduation not listed
                // falls back to "weight".
                if (enmTempGrad == TALVITEC.enm_Graduation.WEIGHT_GRADUATION_MARK)
                {
                    strColumn = "weight";
                }
                else if (enmTempGrad == TALVITEC.enm_Graduation.PBF_GRADUATION_MARK)
                {
                    strColumn = "pbf_rate";
                }
                else if (enmTempGrad == TALVITEC.enm_Graduation.SLM_GRADUATION_MARK)
                {
                    strColumn = "muscle_quantity";
                }
                else if (enmTempGrad == enm_Graduation.PULSE_GRADUATION_MARK)
                {
                    strColumn = "pulse";
                    strColumnPulse = "pulse";
                    strColumnPulseSE = "pulse_se";
                    // For pulse, a zero in "pulse" switches to the "pulse_se" column. The choice
                    // is made again for the current record and for each row, because rows can
                    // differ.
                    if (CInt(GetInterData(strColumnPulse)) == 0)
                        strColumn = strColumnPulseSE;
                    else
                        strColumn = strColumnPulse;
                }
                else if (enmTempGrad == TALVITEC.enm_Graduation.DATE_GRADUATION_MARK)
                {
                    strColumn = "received_date";
                }
                else
                {
                    strColumn = "weight";
                }


                if (CSng(GetInterData(strColumn)) > nMaxValue)
                    nMaxValue = CSng(GetInterData(strColumn));
                if (CSng(GetInterData(strColumn)) < nMinValue)
                    nMinValue = CSng(GetInterData(strColumn));

                // Only positive history values count toward the running maximum and minimum.
                for (int i = 0; i < dtPreData.Rows.Count; i++)
                {
                    if (enmTempGrad == enm_Graduation.PULSE_GRADUATION_MARK)
                    {
                        if (CInt(dtPreData.Rows[i][strColumnPulse].ToString()) == 0)
                            strColumn = strColumnPulseSE;
                        else
                            strColumn = strColumnPulse;
                    }

                    string strTemp = dtPreData.Rows[i][strColumn].ToString();

                    if (CSng(strTemp) > 0)
                    {
                        if (CSng(strTemp) > nMaxValue)
                            nMaxValue = CSng(strTemp);
                        if (CSng(strTemp) < nMinValue)
                            nMinValue = CSng(strTemp);
                    }
                }

                ///////히스토리 최상최저값보정
                if (enmTempGrad == TALVITEC.enm_Graduation.WEIGHT_GRADUATION_MARK)
                {
                    nMaxValue = 150;
                    nMinValue = 50;
                }
                else if (enmTempGrad == TALVITEC.enm_Graduation.PBF_GRADUATION_MARK)
                {
                    nMaxValue = 60;
                    nMinValue = 10;
                }
                else if (enmTempGrad == TALVITEC.enm_Graduation.SLM_GRADUATION_MARK)
                {
                    nMaxValue = 70;
                    nMinValue = 20;
                }
                else if (enmTempGrad == enm_Graduation.PULSE_GRADUATION_MARK)
                {
                    nMaxValue = 150;
                    nMinValue = 50;
                }
                else
                {
                    nMaxValue = 150;
                    nMinValue = 50;
                }

                // The scale range is set to the current record's value plus and minus 10, so a
                // current value of 72 gives 62 to 82. The current bar therefore always lands
                // mid-scale.
                nMaxValue = CSng(GetInterData(strColumn)) + 10;
                nMinValue = CSng(GetInterData(strColumn)) - 10;

                /////graph///
                mGraph = Graphics.FromImage(mImage);

                mGraph.Clear(coBackground);
                mGraph.SmoothingMode = SmoothingMode.HighQuality;
                mGraph.PageUnit = gn_PrintUnit;
                mGraph.ScaleTransform(1f, 1f);

                SolidBrush fontBrush = new SolidBrush(System.Drawing.Color.Black);
                Pen pen = new Pen(fontBrush, 0.01f);
                float sngProportion;

                // When max equals min, the full height is used as the proportion, which avoids
                // dividing by zero.
                if (nMaxValue == nMinValue)
                    sngProportion = sngCurrentHeight;
                else
                    sngProportion = (sngTempHeight - sngMaxBound * 2 - sngMinBound) / (nMaxValue - nMinValue);

                // The width is divided into sixteenths. The first bar sits at 1/16 and each next
                // bar moves 2/16, so bars land at 1/16, 3/16 and so on up to 15/16, which fits
                // eight bars. Each bar is 1/32 of the width.
                float part_width = sngCurrentWidth / 16 * 2;
                float sngBarX = sngCurrentWidth / 16;

                float sngBarColorWidth = sngCurrentWidth / 32;

                //기준선 그리기//
                fuDrawPoint(mGraph, new SolidBrush(this.coGrayMiddle), new SizeF(sngCurrentWidth, sngCurrentHeight + sngStartPoint - sngTempHeight), new PointF(sngStartPoint, sngTempHeight), true);

                //기준선 그리기//
                fuDrawLine(mGraph, new Pen(this.coValueLight, 0.05f), new PointF(sngStartPoint, sngTempHeight), new PointF(sngStartPoint + sngCurrentWidth, sngTempHeight));

                Font fontName;
                string strValue;
                string strDate;

                // Index 0 is the current record read through GetInterData; index i reads dtPreData
                // row i-1. The current bar uses a larger bold font and the coValueMiddle colour,
                // while history bars use coValueLight.
                for (int i = 0; i < dtPreData.Rows.Count + 1; i++)
                {
                    if (i == 0)
                    {
                        if (enmTempGrad == enm_Graduation.PULSE_GRADUATION_MARK)
                        {
                            if (CInt(GetInterData(strColumnPulse)) == 0)
                                strColumn = strColumnPulseSE;
                            else
                                strColumn = strColumnPulse;
                        }
                        fontName = new Font("Times New Roman", 22, FontStyle.Bold);
                        strValue = GetInterData(strColumn);
                        strDate = GetInterData("received_date");
                        fontBrush = new SolidBrush(this.coValueMiddle);
                        pen = new Pen(fontBrush, 0.01f);
                    }
                    else
                    {
                        if (enmTempGrad == enm_Graduation.PULSE_GRADUATION_MARK)
                        {
                            if (CInt(dtPreData.Rows[i-1][strColumnPulse].ToString()) == 0)
                                strColumn = strColumnPulseSE;
                            else
                                strColumn = strColumnPulse;
                        }
                        fontName = new Font("Times New Roman", 16);
                        strValue = dtPreData.Rows[i - 1][strColumn].ToString();
                        strDate = dtPreData.Rows[i - 1]["received_date"].ToString();
                        fontBrush = new SolidBrush(this.coValueLight);
                        pen = new Pen(fontBrush, 0.01f);
                    }
                    
                    // Non-positive values are skipped unless the graduation is
                    // DATE_GRADUATION_MARK, in which case a bar is drawn whatever the value.
                    if (CSng(strValue) > 0 || enmTempGrad == TALVITEC.enm_Graduation.DATE_GRADUATION_MARK)
                    {
                        // Bar height is (value - min) * proportion plus sngMaxBound, or plus six
                        // times sngMaxBound when max equals min. With min 62, proportion 11 and
                        // value 72 this gives 110 + 10 = 120.
                        float sngValue = (CSng(strValue) - nMinValue) * sngProportion;
                        if (nMaxValue == nMinValue)
                        {
                            sngValue = sngValue + sngMaxBound * 6;
                        }
                        else
                        {
                            sngValue = sngValue + sngMaxBound;
                        }

                        PointF StartPoint = new PointF(sngBarX, sngTempHeight);
                        PointF EndPoint = new PointF(sngBarX, sngMinBound);

                        // Heights are clamped between sngMinBound and sngTempHeight minus
                        // sngMinBound, which is 25 to 240 in the example above. This keeps
                        // out-of-range history values inside the chart.
                        if (sngValue > sngTempHeight - sngMinBound)
                            sngValue = sngTempHeight - sngMinBound;
                        else if (sngValue < sngMinBound)
                            sngValue = sngMinBound;

                        // The bar runs from the baseline toward sngMinBound and is drawn with the
                        // clamped height. The raw value string is passed along as the bar's
                        // caption.
                        fuDrawLineVerWidthData_forQrTrend(mGraph, fontName, fontBrush, StartPoint, EndPoint, sngBarColorWidth, sngValue, strValue);

                        fontName = new Font("Times New Roman", 8, FontStyle.Bold);

                        // CDate parses the stored date, which is then printed twice at the same
                        // anchor three margins below the baseline. The short date is aligned
                        // BOTTOM, so it sits above the anchor, and the time is aligned TOP, so it
                        // sits below it; both are centred on the bar.
                        DateTime strTempDate = CDate(strDate);
                        strDate = string.Format("{0:" + gs_DATETIME_SHORT_FORMAT + "}", strTempDate);
                        fuDrawTxtData(mGraph, new PointF(sngBarX + sngBarColorWidth/2, sngTempHeight + sngStartPoint * 3), fontName, dateBrush, strDate, enm_Align.CENTER, enm_Align.BOTTOM);
                        strDate = string.Format("{0:" + gs_DATETIME_SHORT_TIME_FORMAT + "}", strTempDate);
                        fuDrawTxtData(mGraph, new PointF(sngBarX + sngBarColorWidth/2, sngTempHeight + sngStartPoint * 3), fontName, dateBrush, strDate, enm_Align.CENTER, enm_Align.TOP);
                    }

                    // The x position advances even for skipped rows, so each bar's slot always
                    // matches its row index.
                    sngBarX = sngBarX + part_width;
                }

                return mImage;
            }
            catch (Exception e)
            {
                fuSaveLog("GetWeb_Trend_BarGraph", e);
                // Returns null if the bitmap was never created; otherwise returns the partly drawn
                // image.
                return mImage;
            }
            finally
            {
                if (fuIsAssigned(mGraph))
                {
                    mGraph.Dispose();
                }
            }
        }
    }
}
