/*
 * Builds a bitmap of a horizontal bar graph for one measurement, with shaded zones between
 * threshold values, a coloured line carrying a marker for the current value, boundary value labels
 * and localized zone captions. Each method first picks five thresholds (min, low, std, top, max),
 * either from GetInterData keys chosen by the enm_Graduation value or from GetMVFMeasureInfo. It
 * then converts pixel margins and column widths to page units with fuPixelToPos and lays out x
 * positions in a GRAPH_WIDTH_Info. GetGraphWidth maps the value onto those positions, and
 * fuDrawColorLineGraph, fuDrawPoint, fuDrawLine and fuDrawTxtData draw onto a Graphics whose
 * PageUnit is gn_PrintUnit. Drawing errors are logged, the Graphics is disposed, and the bitmap is
 * returned to the caller either way.
 */
#region USING

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ZENNENIX;
using PRIRENOR;

#endregion USING

namespace TALVITEC {
    public sealed partial class uUCOM : uCOM {

        #region GetWeb_BarGraph
        /// <summary>
        /// Returns a bitmap of nWidth by nHeight pixels for the kind of value chosen by
        /// enmTempGrad, laid out in seven equal columns: the shaded bar takes six, split
        /// two/two/two at the low and top limits. m_Lang supplies the three zone captions.
        /// </summary>
        public Bitmap GetWeb_BarGraph(enm_Graduation enmTempGrad, String strBG_IMG, Int32 nWidth, Int32 nHeight, Single sngValue, uLANG m_Lang) {
            String strTemp = String.Empty;

            // grph_info is a local struct filled field by field, so every field must be assigned
            // before it is passed whole to fuDrawColorLineGraph; a new field would also have to be
            // set here.
            GRAPH_WIDTH_Info grph_info;

            // Margin in pixels, kept on the left and right and also used as the top and bottom
            // inset.
            Single sngLeftRightMargin = 5;
            Single sngAllHResolution;

            Single sngTemp_Min = 0;
            Single sngTemp_Low = 0;
            Single sngTemp_Std = 0;
            Single sngTemp_Top = 0;
            Single sngTemp_Max = 0;
            String strTemp_Unit = String.Empty;

            // Unit text from fuGetUnitType, used as the label for the kinds that have no fixed
            // unit of their own.
            String strUnit = this.fuGetUnitType().Trim();

            Graphics aGraphics = null;
            Image oImage = null;

            // Each branch reads five thresholds for one kind of value. An enm_Graduation value
            // matched by no branch leaves all thresholds at 0, so the drawing block below is
            // skipped and only the cleared background is returned.
            if (enmTempGrad == enm_Graduation.WEIGHT_GRADUATION_MARK)
            {
                sngTemp_Min = this.CSng(this.GetInterData("weight_min_limit"));
                sngTemp_Low = this.CSng(this.GetInterData("weight_low_limit"));
                sngTemp_Std = this.CSng(this.GetInterData("std_weight"));
                sngTemp_Top = this.CSng(this.GetInterData("weight_top_limit"));
                sngTemp_Max = this.CSng(this.GetInterData("weight_max_limit"));
                strTemp_Unit = strUnit;
            }
            else if (enmTempGrad == enm_Graduation.BMI_GRADUATION_MARK) {
                sngTemp_Min = this.CSng(this.GetInterData("bmi_min_limit"));
                sngTemp_Low = this.CSng(this.GetInterData("bmi_low_limit"));
                // For this kind there is no stored standard value: the midpoint of the low and top
                // limits is passed through GetDivide with 0 and 2, and the result is used as the
                // standard.
                sngTemp_Std = this.CSng(this.GetDivide((this.CSng(this.GetInterData("bmi_low_limit")) + this.CSng(this.GetInterData("bmi_top_limit"))) / 2, 0, 2));
                sngTemp_Top = this.CSng(this.GetInterData("bmi_top_limit"));
                sngTemp_Max = this.CSng(this.GetInterData("bmi_max_limit"));
                strTemp_Unit = "Kg/m";
            }
            else if (enmTempGrad == enm_Graduation.MBF_GRADUATION_MARK) {
                sngTemp_Min = this.CSng(this.GetInterData("mbf_min_limit"));
                sngTemp_Low = this.CSng(this.GetInterData("mbf_low_limit"));
                sngTemp_Std = this.CSng(this.GetInterData("mbf_standard"));
                sngTemp_Top = this.CSng(this.GetInterData("mbf_top_limit"));
                sngTemp_Max = this.CSng(this.GetInterData("mbf_max_limit"));
                strTemp_Unit = strUnit;
            }
            else if (enmTempGrad == enm_Graduation.PBF_GRADUATION_MARK) {
                sngTemp_Min = this.CSng(this.GetInterData("pbf_min_limit"));
                sngTemp_Low = this.CSng(this.GetInterData("pbf_low_limit"));
                // The standard is the plain midpoint of the low and top limits; for example, low
                // 20 and top 30 give 25.
                sngTemp_Std = (this.CSng(this.GetInterData("pbf_low_limit")) + this.CSng(this.GetInterData("pbf_top_limit"))) / 2;
                sngTemp_Top = this.CSng(this.GetInterData("pbf_top_limit"));
                sngTemp_Max = this.CSng(this.GetInterData("pbf_max_limit"));
                strTemp_Unit = "%";
            }
            else if (enmTempGrad == enm_Graduation.SLM_GRADUATION_MARK) {
                sngTemp_Min = this.CSng(this.GetInterData("muscle_min_limit"));
                sngTemp_Low = this.CSng(this.GetInterData("muscle_low_limit"));
                sngTemp_Std = this.CSng(this.GetInterData("muscle_standard"));
                sngTemp_Top = this.CSng(this.GetInterData("muscle_top_limit"));
                sngTemp_Max = this.CSng(this.GetInterData("muscle_max_limit"));
                strTemp_Unit = strUnit;
            }
            else if (enmTempGrad == enm_Graduation.TBW_GRADUATION_MARK) {
                sngTemp_Min = this.CSng(this.GetInterData("tbw_min_limit"));
                sngTemp_Low = this.CSng(this.GetInterData("tbw_low_limit"));
                sngTemp_Std = (this.CSng(this.GetInterData("tbw_low_limit")) + this.CSng(this.GetInterData("tbw_top_limit"))) / 2;
                sngTemp_Top = this.CSng(this.GetInterData("tbw_top_limit"));
                sngTemp_Max = this.CSng(this.GetInterData("tbw_max_limit"));
                strTemp_Unit = strUnit;
            }

            // The bitmap is created before the try block, so an invalid size (for example a width
            // of 0) throws from the Bitmap constructor to the caller instead of being logged.
            oImage = new Bitmap(nWidth, nHeight, PixelFormat.Format32bppPArgb);
            sngAllHResolution = oImage.HorizontalResolution;

            // One column is a seventh of the width inside the margins, in page units; for example,
            // nWidth 300 gives (300 - 10) / 7, about 41.4 pixels, before conversion.
            Single sngTextBoxWidth = this.fuPixelToPos(gn_PrintUnit, (nWidth - sngLeftRightMargin * 2) / 7, sngAllHResolution);

            //the pos of top and bottom of bar graph area
            Single sngGRAPH_BOTTOM = this.fuPixelToPos(gn_PrintUnit, sngLeftRightMargin, sngAllHResolution);
            // y grows downward, so GRAPH_BOTTOM is the inset near the upper edge and GRAPH_TOP the
            // inset near the lower edge; GRAPH_MEDDLE sits one third of the way from the first to
            // the second, and the shaded band fills that first third.
            Single sngGRAPH_TOP = this.fuPixelToPos(gn_PrintUnit, nHeight - sngLeftRightMargin, sngAllHResolution);
            //the pos of middle of bar graph area
            Single sngGRAPH_MEDDLE = sngGRAPH_BOTTOM + (sngGRAPH_TOP - sngGRAPH_BOTTOM) / 3 * 1;


            //the pos of left and right of bar graph area
            Single sngGRAPH_LEFT = this.fuPixelToPos(gn_PrintUnit, sngLeftRightMargin, sngAllHResolution);
            // x positions: start at the left margin, low limit after two columns, standard after
            // three, top limit after four, bar end after six, which leaves one column plus the
            // margin free at the right.
            grph_info.sngGRAPH_TOTAL_WIDTH = sngGRAPH_LEFT + sngTextBoxWidth * 6;
            grph_info.sngGRAPH_TOP_WIDTH = sngGRAPH_LEFT + sngTextBoxWidth * 4;
            grph_info.sngGRAPH_STD_WIDTH = sngGRAPH_LEFT + sngTextBoxWidth * 3;
            grph_info.sngGRAPH_LOW_WIDTH = sngGRAPH_LEFT + sngTextBoxWidth * 2;
            // Unlike the other positions, this one is twice the left margin and adds no columns.
            grph_info.sngGRAPH_MIN_WIDTH = sngGRAPH_LEFT * 2 + sngTextBoxWidth * 0;
            grph_info.sngGRAPH_START_POINT = sngGRAPH_LEFT + sngTextBoxWidth * 0;
            aGraphics = Graphics.FromImage(oImage);

            // The fixed background colour also stays as the whole image whenever nothing else is
            // drawn.
            aGraphics.Clear(Color.FromArgb(231, 237, 237));
            aGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // All positions above were converted to gn_PrintUnit, so the page unit must be set to
            // the same unit before drawing or every coordinate would be read at the wrong scale.
            aGraphics.PageUnit = gn_PrintUnit;
            aGraphics.ScaleTransform(1, 1);

            Font oFont = new Font(gs_FontName, (Single)8);
            SolidBrush sdBR_TextBox = new SolidBrush(Color.Black); // create a black brush
            Pen oPen = new Pen(sdBR_TextBox, (Single)0.01); //pen use the colr of black

            // Instance fields, reset to 0 before each graph is drawn.
            sngCurrentX = 0;
            sngCurrentY = 0;
            Single sngHitPos;
            Single sngGRAPH_VERTICAL_Y;

            try {
                // Drawing happens only if at least one of min, low, top or max is positive; the
                // standard value is not checked here.
                if (sngTemp_Min > 0 || sngTemp_Low > 0 || sngTemp_Top > 0 || sngTemp_Max > 0) {
                    //the pos of horizontal line for graph
                    sngGRAPH_VERTICAL_Y = (sngGRAPH_TOP - sngGRAPH_MEDDLE) / 4;
                    // The marker line runs halfway between GRAPH_MEDDLE and GRAPH_TOP; for
                    // example, with bottom 5, top 95 and middle 35, the step is 15 and y is 95 -
                    // 30 = 65.
                    Single y = sngGRAPH_TOP - (sngGRAPH_VERTICAL_Y * 2);

                    // The value goes in as text together with the five thresholds and six x
                    // positions, and the result, converted with CSng, is the x where
                    // fuDrawColorLineGraph places the marker.
                    sngHitPos = this.CSng(this.GetGraphWidth(this.CStr(sngValue), sngTemp_Min, sngTemp_Low, sngTemp_Std, sngTemp_Top, sngTemp_Max,
                                                grph_info.sngGRAPH_START_POINT, grph_info.sngGRAPH_MIN_WIDTH, grph_info.sngGRAPH_LOW_WIDTH,
                                                grph_info.sngGRAPH_STD_WIDTH, grph_info.sngGRAPH_TOP_WIDTH, grph_info.sngGRAPH_TOTAL_WIDTH));

                    oFont = new Font("Times New Roman", (Single)22, FontStyle.Bold);

                    // The coloured line spans from the start point to the bar end at height y,
                    // with the value text in the 22-point bold font; grph_info and the vertical
                    // step are passed so the helper can use the same layout.
                    fuDrawColorLineGraph(aGraphics, oFont, sdBR_TextBox, new PointF(grph_info.sngGRAPH_START_POINT, y), new PointF(grph_info.sngGRAPH_TOTAL_WIDTH, y),
                                     grph_info, sngGRAPH_VERTICAL_Y, sngHitPos, this.CStr(sngValue), sngGRAPH_MEDDLE);

                    // For this kind the unit text and then a "2" in 10-point type are drawn at the
                    // same right-aligned point just below the band; every other kind gets only its
                    // unit text in 16-point type.
                    if (enmTempGrad == enm_Graduation.BMI_GRADUATION_MARK) {
                        this.fuDrawTxtData(aGraphics, new PointF(grph_info.sngGRAPH_TOTAL_WIDTH, sngGRAPH_MEDDLE + 1), new Font("Times New Roman", 16), sdBR_TextBox,
                                      strTemp_Unit, enm_Align.enmAlign_Right, enm_Align.enmAlign_Top);
                        this.fuDrawTxtData(aGraphics, new PointF(grph_info.sngGRAPH_TOTAL_WIDTH, sngGRAPH_MEDDLE + 1), new Font("Times New Roman", 10), sdBR_TextBox,
                                      "2", enm_Align.enmAlign_Right, enm_Align.enmAlign_Top);
                    }
                    else {
                        this.fuDrawTxtData(aGraphics, new PointF(grph_info.sngGRAPH_TOTAL_WIDTH, sngGRAPH_MEDDLE + 1), new Font("Times New Roman", 16), sdBR_TextBox,
                                      strTemp_Unit, enm_Align.enmAlign_Right, enm_Align.enmAlign_Top);
                    }
                    oFont = new Font("Times New Roman", (Single)16); //create the font "Times New Roman" for target

                    // Only the low and top limits are written, each centred under its boundary
                    // just below the shaded band.
                    this.fuDrawTxtData(aGraphics, new PointF(grph_info.sngGRAPH_LOW_WIDTH, sngGRAPH_MEDDLE + 1), oFont, sdBR_TextBox,
                                   this.CStr(sngTemp_Low), enm_Align.enmAlign_Center, enm_Align.enmAlign_Top);

                    this.fuDrawTxtData(aGraphics, new PointF(grph_info.sngGRAPH_TOP_WIDTH, sngGRAPH_MEDDLE + 1), oFont, sdBR_TextBox,
                               this.CStr(sngTemp_Top), enm_Align.enmAlign_Center, enm_Align.enmAlign_Top);

                    SolidBrush sdBr_LightGray = new SolidBrush(coGrayLight);
                    // Three rectangles fill the band from GRAPH_BOTTOM to GRAPH_MEDDLE: light grey
                    // from start to low, middle grey from low to top, dark grey from top to bar
                    // end.
                    this.fuDrawPoint(aGraphics, sdBr_LightGray,
                                     new SizeF(grph_info.sngGRAPH_LOW_WIDTH - grph_info.sngGRAPH_START_POINT, sngGRAPH_MEDDLE - sngGRAPH_BOTTOM),
                                     new PointF(grph_info.sngGRAPH_START_POINT, sngGRAPH_BOTTOM), true);

                    SolidBrush sdBr_GrayedBlue = new SolidBrush(coGrayMiddle);

                    this.fuDrawPoint(aGraphics, sdBr_GrayedBlue,
                                     new SizeF(grph_info.sngGRAPH_TOP_WIDTH - grph_info.sngGRAPH_LOW_WIDTH, sngGRAPH_MEDDLE - sngGRAPH_BOTTOM),
                                     new PointF(grph_info.sngGRAPH_LOW_WIDTH, sngGRAPH_BOTTOM), true);


                    SolidBrush sdBr_Grayed = new SolidBrush(coGrayDark);
                    this.fuDrawPoint(aGraphics, sdBr_Grayed,
                                     new SizeF(grph_info.sngGRAPH_TOTAL_WIDTH - grph_info.sngGRAPH_TOP_WIDTH, sngGRAPH_MEDDLE - sngGRAPH_BOTTOM),
                                     new PointF(grph_info.sngGRAPH_TOP_WIDTH, sngGRAPH_BOTTOM), true);

                    // Thin separator lines mark the top and low boundaries across the height of
                    // the band, drawn after the fills so they stay visible on top.
                    fuDrawLine(aGraphics, new Pen(new SolidBrush(coGrayLine), (Single)0.05), new PointF(grph_info.sngGRAPH_TOP_WIDTH, sngGRAPH_BOTTOM),
                               new PointF(grph_info.sngGRAPH_TOP_WIDTH, sngGRAPH_MEDDLE));

                    fuDrawLine(aGraphics, new Pen(new SolidBrush(coGrayLine), (Single)0.05), new PointF(grph_info.sngGRAPH_LOW_WIDTH, sngGRAPH_BOTTOM),
                               new PointF(grph_info.sngGRAPH_LOW_WIDTH, sngGRAPH_MEDDLE));

                    //describe the string inner the graph
                    oFont = new Font("Times New Roman", (Single)16, FontStyle.Bold);

                    // This kind takes its three captions from the
                    // INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE section, each centred both ways in its
                    // zone.
                    if (enmTempGrad == enm_Graduation.SLM_GRADUATION_MARK) {

                        this.fuDrawTxtData(aGraphics, new PointF((grph_info.sngGRAPH_START_POINT + grph_info.sngGRAPH_LOW_WIDTH) / 2, (sngGRAPH_BOTTOM + sngGRAPH_MEDDLE) / 2), oFont, sdBR_TextBox,
                                       m_Lang.GetMsgValue("INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", "strSHORTAGEJudge"),
                                       enm_Align.enmAlign_Center, enm_Align.enmAlign_Middle);

                        this.fuDrawTxtData(aGraphics, new PointF((grph_info.sngGRAPH_TOP_WIDTH + grph_info.sngGRAPH_LOW_WIDTH) / 2, (sngGRAPH_BOTTOM + sngGRAPH_MEDDLE) / 2), oFont, sdBR_TextBox,
                                       m_Lang.GetMsgValue("INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", "strOPTIMALJudge"),
                                       enm_Align.enmAlign_Center, enm_Align.enmAlign_Middle);

                        this.fuDrawTxtData(aGraphics, new PointF((grph_info.sngGRAPH_TOP_WIDTH + grph_info.sngGRAPH_TOTAL_WIDTH) / 2, (sngGRAPH_BOTTOM + sngGRAPH_MEDDLE) / 2), oFont, sdBR_TextBox,
                                       m_Lang.GetMsgValue("INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", "strDEVELOPJudge"),
                                       enm_Align.enmAlign_Center, enm_Align.enmAlign_Middle);
                    }
                    else {

                        // Every other kind uses the INI_CONTROL_TARGET captions, placed at the
                        // same zone centres.
                        this.fuDrawTxtData(aGraphics, new PointF((grph_info.sngGRAPH_START_POINT + grph_info.sngGRAPH_LOW_WIDTH) / 2, (sngGRAPH_BOTTOM + sngGRAPH_MEDDLE) / 2), oFont, sdBR_TextBox,
                                       m_Lang.GetMsgValue("INI_CONTROL_TARGET", "strControlTargetLow"),
                                       enm_Align.enmAlign_Center, enm_Align.enmAlign_Middle);

                        this.fuDrawTxtData(aGraphics, new PointF((grph_info.sngGRAPH_TOP_WIDTH + grph_info.sngGRAPH_LOW_WIDTH) / 2, (sngGRAPH_BOTTOM + sngGRAPH_MEDDLE) / 2), oFont, sdBR_TextBox,
                                      m_Lang.GetMsgValue("INI_CONTROL_TARGET", "strControlTargetOptimal"),
                                      enm_Align.enmAlign_Center, enm_Align.enmAlign_Middle);

                        this.fuDrawTxtData(aGraphics, new PointF((grph_info.sngGRAPH_TOP_WIDTH + grph_info.sngGRAPH_TOTAL_WIDTH) / 2, (sngGRAPH_BOTTOM + sngGRAPH_MEDDLE) / 2), oFont, sdBR_TextBox,
                                      m_Lang.GetMsgValue("INI_CONTROL_TARGET", "strControlTargetUpper"),
                                      enm_Align.enmAlign_Center, enm_Align.enmAlign_Middle);
                    }
                }
            }
            catch (Exception ex) {
                // The exception is only logged; the bitmap is still returned with whatever was
                // drawn before the failure.
                this.fuSaveLog("GetWeb_BarGraph", ex);

            }
            finally {

                // Only the Graphics is disposed here; the bitmap stays alive because it is the
                // return value.
                if (this.fuIsAssigned(aGraphics)) {
                    aGraphics.Dispose();
                }

            }
            // The caller receives the bitmap and is responsible for disposing it.
            return (Bitmap)oImage;
        }
        #endregion GetWeb_BarGraph

        #region GetWeb_VFL_BarGraph
        /// <summary>
        /// Builds the same kind of bar as GetWeb_BarGraph, but for the value from
        /// GetMVFMeasureInfo. It uses twenty-two columns (twenty for the bar) and five captioned
        /// zones with integer boundary labels, and it draws only when sngValue is positive.
        /// </summary>
        public Bitmap GetWeb_VFL_BarGraph(enm_Graduation enmTempGrad, String strBG_IMG, Int32 nWidth, Int32 nHeight, Single sngValue, uLANG m_Lang) {
            String strTemp = String.Empty;

            GRAPH_WIDTH_Info grph_info;

            Single sngLeftRightMargin = 5;
            Single sngAllHResolution;
            Graphics aGraphics = null;
            Image oImage = null;
            SolidBrush sdBR_TextBox = new SolidBrush(Color.Black);

            Single sngTemp_Min = 0;
            Single sngTemp_Low = 0;
            Single sngTemp_Std = 0;
            Single sngTemp_Top = 0;
            Single sngTemp_Max = 0;

            // Only VFL_GRADUATION_MARK loads thresholds; any other enm_Graduation value leaves
            // them at 0, while drawing still depends on sngValue alone.
            if (enmTempGrad == enm_Graduation.VFL_GRADUATION_MARK) {
                Member_MVF_Info oMemberInfo = GetMVFMeasureInfo();
                sngTemp_Min = oMemberInfo.sngStructureMVFMin;
                sngTemp_Low = oMemberInfo.sngStructureMVFLow;
                sngTemp_Std = oMemberInfo.sngStructureMVFStd;
                sngTemp_Top = oMemberInfo.sngStructureMVFTop;
                // The maximum is raised by 5 before GetGraphWidth sees it; the label at the
                // cFIFTEEN boundary below subtracts 4 again.
                sngTemp_Max = oMemberInfo.sngStructureMVFMax + 5;
            }

            oImage = new Bitmap(nWidth, nHeight, PixelFormat.Format32bppPArgb);
            sngAllHResolution = oImage.HorizontalResolution;

            // One column is a twenty-second of the inner width; for example, nWidth 450 gives (450
            // - 10) / 22 = 20 pixels, before conversion to page units.
            Single sngTextBoxWidth = this.fuPixelToPos(gn_PrintUnit, (nWidth - sngLeftRightMargin * 2) / 22, sngAllHResolution);

            //the pos of top and bottom of bar graph area
            Single sngGRAPH_BOTTOM = this.fuPixelToPos(gn_PrintUnit, sngLeftRightMargin, sngAllHResolution);
            Single sngGRAPH_TOP = this.fuPixelToPos(gn_PrintUnit, nHeight - sngLeftRightMargin, sngAllHResolution);
            //the pos of middle of bar graph area
            Single sngGRAPH_MEDDLE = sngGRAPH_BOTTOM + (sngGRAPH_TOP - sngGRAPH_BOTTOM) / 3 * 1;


            //the pos of left and right of bar graph area
            Single sngGRAPH_LEFT = this.fuPixelToPos(gn_PrintUnit, sngLeftRightMargin, sngAllHResolution);
            // Boundaries sit at 4, 8 and 10 columns (low, standard, top) and the bar ends at 20
            // columns, which leaves two columns plus the margin at the right.
            grph_info.sngGRAPH_TOTAL_WIDTH = sngGRAPH_LEFT + sngTextBoxWidth * 20;
            grph_info.sngGRAPH_TOP_WIDTH = sngGRAPH_LEFT + sngTextBoxWidth * 10;
            grph_info.sngGRAPH_STD_WIDTH = sngGRAPH_LEFT + sngTextBoxWidth * 8;
            grph_info.sngGRAPH_LOW_WIDTH = sngGRAPH_LEFT + sngTextBoxWidth * 4;
            grph_info.sngGRAPH_MIN_WIDTH = sngGRAPH_LEFT * 2 + sngTextBoxWidth * 0;
            grph_info.sngGRAPH_START_POINT = sngGRAPH_LEFT + sngTextBoxWidth * 0;
            aGraphics = Graphics.FromImage(oImage);

            // Here the background uses the coBackground colour instead of a fixed RGB value.
            aGraphics.Clear(coBackground);
            aGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            aGraphics.PageUnit = gn_PrintUnit;
            aGraphics.ScaleTransform(1, 1);

            Font oFont = new Font(gs_FontName, (Single)8);
            Pen oPen = new Pen(sdBR_TextBox, (Single)0.01); //pen use the colr of black

            sngCurrentX = 0;
            sngCurrentY = 0;
            Single sngHitPos;
            Single sngGRAPH_VERTICAL_Y;

            try {
                // Unlike GetWeb_BarGraph, the test is on the measured value: a value of 0 or below
                // returns just the cleared background.
                if (sngValue > 0) {
                    //the pos of horizontal line for graph
                    sngGRAPH_VERTICAL_Y = (sngGRAPH_TOP - sngGRAPH_MEDDLE) / 4;
                    Single y = sngGRAPH_TOP - (sngGRAPH_VERTICAL_Y * 2);

                    sngHitPos = this.CSng(this.GetGraphWidth(this.CStr(sngValue), sngTemp_Min, sngTemp_Low, sngTemp_Std, sngTemp_Top, sngTemp_Max,
                                                grph_info.sngGRAPH_START_POINT, grph_info.sngGRAPH_MIN_WIDTH, grph_info.sngGRAPH_LOW_WIDTH,
                                                grph_info.sngGRAPH_STD_WIDTH, grph_info.sngGRAPH_TOP_WIDTH, grph_info.sngGRAPH_TOTAL_WIDTH));

                    oFont = new Font("Times New Roman", (Single)22, FontStyle.Bold);

                    // The value text shown with the marker is passed through CInt before CStr,
                    // while GetGraphWidth above still receives the unconverted value.
                    fuDrawColorLineGraph(aGraphics, oFont, sdBR_TextBox, new PointF(grph_info.sngGRAPH_START_POINT, y), new PointF(grph_info.sngGRAPH_TOTAL_WIDTH, y),
                                     grph_info, sngGRAPH_VERTICAL_Y, sngHitPos, this.CStr(this.CInt(sngValue)), sngGRAPH_MEDDLE);

                    SolidBrush sdBr_LightGray = new SolidBrush(coGrayLight);
                    // The three shaded fills use only the low and top boundaries; the finer
                    // five-zone split is shown only by the lines and captions that follow.
                    this.fuDrawPoint(aGraphics, sdBr_LightGray,
                                     new SizeF(grph_info.sngGRAPH_LOW_WIDTH - grph_info.sngGRAPH_START_POINT, sngGRAPH_MEDDLE - sngGRAPH_BOTTOM),
                                     new PointF(grph_info.sngGRAPH_START_POINT, sngGRAPH_BOTTOM), true);

                    SolidBrush sdBr_GrayedBlue = new SolidBrush(coGrayMiddle);

                    this.fuDrawPoint(aGraphics, sdBr_GrayedBlue,
                                     new SizeF(grph_info.sngGRAPH_TOP_WIDTH - grph_info.sngGRAPH_LOW_WIDTH, sngGRAPH_MEDDLE - sngGRAPH_BOTTOM),
                                     new PointF(grph_info.sngGRAPH_LOW_WIDTH, sngGRAPH_BOTTOM), true);


                    SolidBrush sdBr_Grayed = new SolidBrush(coGrayDark);
                    this.fuDrawPoint(aGraphics, sdBr_Grayed,
                                     new SizeF(grph_info.sngGRAPH_TOTAL_WIDTH - grph_info.sngGRAPH_TOP_WIDTH, sngGRAPH_MEDDLE - sngGRAPH_BOTTOM),
                                     new PointF(grph_info.sngGRAPH_TOP_WIDTH, sngGRAPH_BOTTOM), true);

                    fuDrawLine(aGraphics, new Pen(new SolidBrush(coGrayLine), (Single)0.05), new PointF(grph_info.sngGRAPH_TOP_WIDTH, sngGRAPH_BOTTOM),
                               new PointF(grph_info.sngGRAPH_TOP_WIDTH, sngGRAPH_MEDDLE));

                    fuDrawLine(aGraphics, new Pen(new SolidBrush(coGrayLine), (Single)0.05), new PointF(grph_info.sngGRAPH_LOW_WIDTH, sngGRAPH_BOTTOM),
                               new PointF(grph_info.sngGRAPH_LOW_WIDTH, sngGRAPH_MEDDLE));


                    // Further separators at 4 and 8 columns and at cFIFTEEN columns; the one at 4
                    // columns lies on the same x as the low boundary line.
                    fuDrawLine(aGraphics, new Pen(new SolidBrush(coGrayLine), (Single)0.05), new PointF(sngGRAPH_LEFT + sngTextBoxWidth * 4, sngGRAPH_BOTTOM),
                               new PointF(sngGRAPH_LEFT + sngTextBoxWidth * 4, sngGRAPH_MEDDLE));


                    fuDrawLine(aGraphics, new Pen(new SolidBrush(coGrayLine), (Single)0.05), new PointF(sngGRAPH_LEFT + sngTextBoxWidth * 8, sngGRAPH_BOTTOM),
                               new PointF(sngGRAPH_LEFT + sngTextBoxWidth * 8, sngGRAPH_MEDDLE));


                    fuDrawLine(aGraphics, new Pen(new SolidBrush(coGrayLine), (Single)0.05), new PointF(sngGRAPH_LEFT + sngTextBoxWidth * cFIFTEEN, sngGRAPH_BOTTOM),
                               new PointF(sngGRAPH_LEFT + sngTextBoxWidth * cFIFTEEN, sngGRAPH_MEDDLE));




                    //describe the string inner the graph
                    oFont = new Font("Times New Roman", (Single)10, FontStyle.Bold);


                    // Five captions, mvf_type1 to mvf_type5 from the INI_MVF_TYPE section, each
                    // centred in one zone: 0 to 4, 4 to 8, 8 to 10, 10 to cFIFTEEN, and cFIFTEEN
                    // to 20 columns.
                    this.fuDrawTxtData(aGraphics, new PointF((grph_info.sngGRAPH_START_POINT + (sngGRAPH_LEFT + sngTextBoxWidth * 4)) / 2, (sngGRAPH_BOTTOM + sngGRAPH_MEDDLE) / 2), oFont, sdBR_TextBox,
                                  m_Lang.GetMsgValue("INI_MVF_TYPE", "mvf_type1"),
                                  enm_Align.enmAlign_Center, enm_Align.enmAlign_Middle);

                    this.fuDrawTxtData(aGraphics, new PointF(((sngGRAPH_LEFT + sngTextBoxWidth * 4) + (sngGRAPH_LEFT + sngTextBoxWidth * 8)) / 2, (sngGRAPH_BOTTOM + sngGRAPH_MEDDLE) / 2), oFont, sdBR_TextBox,
                                  m_Lang.GetMsgValue("INI_MVF_TYPE", "mvf_type2"),
                                  enm_Align.enmAlign_Center, enm_Align.enmAlign_Middle);

                    this.fuDrawTxtData(aGraphics, new PointF(((sngGRAPH_LEFT + sngTextBoxWidth * 8) + (sngGRAPH_LEFT + sngTextBoxWidth * 10)) / 2, (sngGRAPH_BOTTOM + sngGRAPH_MEDDLE) / 2), oFont, sdBR_TextBox,
                                  m_Lang.GetMsgValue("INI_MVF_TYPE", "mvf_type3"),
                                  enm_Align.enmAlign_Center, enm_Align.enmAlign_Middle);

                    this.fuDrawTxtData(aGraphics, new PointF(((sngGRAPH_LEFT + sngTextBoxWidth * 10) + (sngGRAPH_LEFT + sngTextBoxWidth * cFIFTEEN)) / 2, (sngGRAPH_BOTTOM + sngGRAPH_MEDDLE) / 2), oFont, sdBR_TextBox,
                                  m_Lang.GetMsgValue("INI_MVF_TYPE", "mvf_type4"),
                                  enm_Align.enmAlign_Center, enm_Align.enmAlign_Middle);

                    this.fuDrawTxtData(aGraphics, new PointF(((sngGRAPH_LEFT + sngTextBoxWidth * cFIFTEEN) + (sngGRAPH_LEFT + sngTextBoxWidth * 20)) / 2, (sngGRAPH_BOTTOM + sngGRAPH_MEDDLE) / 2), oFont, sdBR_TextBox,
                                  m_Lang.GetMsgValue("INI_MVF_TYPE", "mvf_type5"),
                                  enm_Align.enmAlign_Center, enm_Align.enmAlign_Middle);


                    oFont = new Font("Times New Roman", 8);

                    // Boundary labels are left-aligned at each separator and show the integer
                    // threshold plus 1; for example, a low threshold of 9 gives the label 10.
                    this.fuDrawTxtData(aGraphics, new PointF(sngGRAPH_LEFT + sngTextBoxWidth * 4, sngGRAPH_MEDDLE + 1), oFont, sdBR_TextBox,
                                   this.CStr(this.CInt(sngTemp_Low) + 1),
                                   enm_Align.enmAlign_Left, enm_Align.enmAlign_Top);

                    this.fuDrawTxtData(aGraphics, new PointF(sngGRAPH_LEFT + sngTextBoxWidth * 8, sngGRAPH_MEDDLE + 1), oFont, sdBR_TextBox,
                                   this.CStr(this.CInt(sngTemp_Std) + 1),
                                   enm_Align.enmAlign_Left, enm_Align.enmAlign_Top);

                    this.fuDrawTxtData(aGraphics, new PointF(sngGRAPH_LEFT + sngTextBoxWidth * 10, sngGRAPH_MEDDLE + 1), oFont, sdBR_TextBox,
                                   this.CStr(this.CInt(sngTemp_Top) + 1),
                                   enm_Align.enmAlign_Left, enm_Align.enmAlign_Top);

                    // Because 5 was added to the maximum earlier, subtracting 4 gives the same
                    // plus-one form as the other labels; for example, a stored maximum of 14
                    // becomes 19 and is shown as 15.
                    this.fuDrawTxtData(aGraphics, new PointF(sngGRAPH_LEFT + sngTextBoxWidth * cFIFTEEN, sngGRAPH_MEDDLE + 1), oFont, sdBR_TextBox,
                                   this.CStr(this.CInt(sngTemp_Max) - 4),
                                   enm_Align.enmAlign_Left, enm_Align.enmAlign_Top);
                }
            }
            catch (Exception ex) {
                // Logged under this method's name; the partly drawn bitmap is still returned.
                this.fuSaveLog("GetWeb_VFL_BarGraph", ex);

            }
            finally {

                if (this.fuIsAssigned(aGraphics)) {
                    aGraphics.Dispose();
                }

            }

            // Ownership of the bitmap passes to the caller, as in GetWeb_BarGraph.
            return (Bitmap)oImage;
        }
        #endregion GetWeb_VFL_BarGraph
    }
}
