/*
 * Draws two kinds of result-sheet graphics onto a GDI+ Graphics surface: a horizontal value bar
 * with tick labels for BMI-style or weight-style ranges, and a children's height/weight percentile
 * chart with a dated point for each visit. ParseNode_NewBMIData fills the BMI and PBF range bounds
 * (min, low, top, max) through ref parameters, choosing either fixed bounds or the limits read
 * with GetInterData. ParseNodeGraph_NewBMI turns such bounds into a table of value-to-offset
 * points, interpolates the bar length for the measured value, then draws labels, guide ticks and
 * bar segments. Kiko_Height_Weight_Graph_Draw plots the current measurement at index 0, then up to
 * five earlier rows of dtPrevData, through Kiko_Height_Weight_Graph_Temp_Draw. That method joins
 * each point to the one before it through the shared sngHeightXPosition1/sngHeightYPosition1 and
 * sngWeightXPosition1/sngWeightYPosition1 fields, so index 0 has to be drawn first to seed them.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ZENNENIX;
using PRIRENOR;

namespace TALVITEC
{
    public sealed partial class uUCOM : uCOM
    {

        #region Method Definition

        /// <summary>
        /// Builds a table whose rows pair a range value (column 0) with an x offset from
        /// sngGraphStart (column 1) and a label value (column 2). It finds the bar length for
        /// sngValue by linear interpolation between neighbouring rows, draws labels and optional
        /// ticks for rows from 1 onward, and fills the bar as four segments split at rows 0, 3 and
        /// 5, the third segment optionally dark gray. Any exception is written to the console, so a
        /// partial drawing can remain.
        /// </summary>
        public void ParseNodeGraph_NewBMI(Graphics drawGraph, Font drawFont, bool IsMiddleGrayColor, float fYPosSTX, float sngValue, 
                                 float sngTempMin, float sngTempLow, float sngTempStd, float sngTempTop, float sngTempMax,
                                 float sngGraphStart, float sngGraphMin, float sngGraphLow, float sngGraphStd, float sngGraphTop,
                                 float sngGraphTotal, float fBarWidth, float sngTextGap, string sType, int nDivideCount, bool IsGuideLine)
        {

            try
            {

                // The passed nDivideCount is overwritten with the table row count, so the F_Len
                // choice below always yields that row count.
                nDivideCount = cintMEASURE_LBM_PART_FOOT;

                Font drawFontNormal06 = new Font(gs_FontName, 6);

                float F_Start = sngGraphStart;
                float F_Ypos = fYPosSTX;

                float F_sngStandingShift = -1;
                float F_sngHeightShift = fBarWidth;

                int F_intColor = 1;

                string sngText = String.Empty; //개인별 텍스트값을 대입한다.
                string[] sngTextMessage = new string[] { };

                bool IsLine = true;
                bool IsShadeVariation = false;
                bool IsBMIType = false;

                // Text for the measured value, drawn to the right of the bar at the end; sngText
                // is appended to it first.
                string sngValueText = CStr(sngValue);

                // Bar height is fBarWidth; the width is set only after interpolation.
                SizeF F_ActSize = new SizeF(0, F_sngHeightShift);

                float sngCurrentActPosition = 0;

                float sngAvgMin = 0;
                float sngAvgLow = 0;
                float sngAvgTop = 0;
                float sngAvgMax = 0;

                float sngMin = 0;
                float sngLow = 0;
                float sngTop = 0;
                float sngMax = 0;

                float F_YInterval = 0;
                float F_XInterval = 0;
                float F_sngActWidth = 0;

                sngAvgMin = sngTempMin;
                sngAvgLow = sngTempLow;
                sngAvgTop = sngTempTop;
                sngAvgMax = sngTempMax;

                // Graph positions become offsets from sngGraphStart, e.g. start 20 and low 50 give
                // a low offset of 30, and row 0's offset begins at the shifted min. sngGraphStd is
                // not shifted and is not used below.
                sngGraphMin -= sngGraphStart;
                sngGraphLow -= sngGraphStart;
                sngGraphTop -= sngGraphStart;
                sngGraphTotal -= sngGraphStart;

                sngMin = sngGraphMin;
                sngLow = sngGraphLow;
                sngTop = sngGraphTop;
                sngMax = sngGraphTotal;

                // For "WGT" each label is a percentage of the standard value; these texts later
                // replace the column-2 labels of rows 1 onward, and row 0's label is extrapolated
                // from the first two.
                if (sType.Equals("WGT"))
                {
                    sngTextMessage = new string[] { "50", "70", "85", "100", "115", "140", "160", "180", "200", "220", "240", "260" };
                }

                try
                {
                    // The standard value anchors the WGT percentages; when it is zero the midpoint
                    // of the low and top range values is used, e.g. low 18.5 and top 25 give
                    // 21.75.
                    sngCurrentActPosition = sngTempStd;
                    if (sngCurrentActPosition == 0)
                    {
                        sngCurrentActPosition = (sngAvgLow + sngAvgTop) / 2;
                    }
                }
                catch
                {
                    sngCurrentActPosition = (sngAvgLow + sngAvgTop) / 2;
                }


                // Column 0 holds the range value, column 1 the x offset and column 2 the number
                // printed as the tick label; the switch fills rows 0 through 12.
                float[,] sngValueInfo = new float[cintMEASURE_LBM_PART_FOOT, 3];

                // Fixed BMI tick values for rows 6 to 11, used when the top range value is exactly
                // 23 or exactly 24 respectively.
                float[] F_TempXArr_BMI = new float[] { 25, 30, 35, 40, 45, 50, 55 };
                float[] F_TempXArr_BMIFemale = new float[] { 30, 35, 40, 45, 50, 55, 60 };

                for (int i = 0; i < sngValueInfo.GetLength(0); i++)
                {
                    switch (i)
                    {
                        case 0:
                            // Row 0 is the range minimum at the shifted min offset; both sType
                            // branches assign the same values.
                            sngMin = sngGraphMin;

                            sngValueInfo[i, 0] = sngAvgMin;
                            sngValueInfo[i, 1] = sngMin;

                            if (sType.Equals("BMI"))
                            {
                                {
                                    sngValueInfo[i, 0] = sngAvgMin;
                                    sngValueInfo[i, 1] = sngMin;
                                }

                            }
                            else
                            {
                                sngValueInfo[i, 0] = sngAvgMin;
                                sngValueInfo[i, 1] = sngMin;
                            }

                            break;

                        // Rows 1 and 2 split the offset span from 0 to the low offset into thirds,
                        // e.g. low offset 30 gives offsets 10 and 20.
                        case 1:
                        case 2:
                            sngMin = 0;
                            sngLow = sngGraphLow;
                            F_XInterval = (sngLow - sngMin) / 3;

                            sngValueInfo[i, 1] = sngMin + F_XInterval * i;

                            // Below the cintMEASURE_ECW age threshold, rows 1 and 2 split the
                            // min-to-low value span into thirds, e.g. min 10 and low 16 give 12
                            // and 14.
                            if (CInt(GetInterData("age")) < cintMEASURE_ECW)
                            {
                                F_YInterval = (sngAvgLow - sngAvgMin) / 3;
                                sngValueInfo[i, 0] = sngAvgMin + F_YInterval * i;
                            }
                            else
                            {
                                // At or above the age threshold, BMI rows 1 and 2 take the fixed
                                // values 10 and cFIFTEEN instead of interpolated ones.
                                if (sType.Equals("BMI"))
                                {

                                    if (i == 1)
                                    {
                                        F_YInterval = 10;
                                    }
                                    else if (i == 2)
                                    {
                                        F_YInterval = cFIFTEEN;
                                    }

                                    sngValueInfo[i, 0] = F_YInterval;
                                }
                                else
                                {
                                    F_YInterval = (sngAvgLow - sngAvgMin) / 3;
                                    sngValueInfo[i, 0] = sngAvgMin + F_YInterval * i;
                                }

                            }

                            break;

                        case 3:
                            sngLow = sngGraphLow;

                            sngValueInfo[i, 0] = sngAvgLow;
                            sngValueInfo[i, 1] = sngLow;
                            break;

                        // Row 4 sits halfway between the low and top offsets; (i - 3) is 1 here,
                        // so the step is applied once.
                        case 4:
                            sngLow = sngGraphLow;
                            sngTop = sngGraphTop;

                            F_XInterval = (sngTop - sngLow) / 2;
                            sngValueInfo[i, 1] = (sngLow) + F_XInterval * (i - 3);

                            if (CInt(GetInterData("age")) < cintMEASURE_ECW)
                            {
                                F_YInterval = (sngAvgTop - sngAvgLow) / 2;
                                sngValueInfo[i, 0] = sngAvgLow + F_YInterval * (i - 3);
                            }
                            else
                            {
                                if (sType.Equals("BMI"))
                                {
                                    // For BMI at or above the age threshold, row 4 is fixed at 21
                                    // when sex is not 1 and the top value is 23, otherwise at 22.
                                    if (CInt(GetInterData("sex")) != 1 && sngAvgTop == 23)
                                    {
                                        F_YInterval = 21;
                                    }
                                    else
                                    {
                                        F_YInterval = 22;
                                    }

                                    sngValueInfo[i, 0] = F_YInterval;
                                }
                                else
                                {
                                    F_YInterval = (sngAvgTop - sngAvgLow) / 2;
                                    sngValueInfo[i, 0] = sngAvgLow + F_YInterval * (i - 3);
                                }

                            }

                            break;

                        case 5:
                            sngTop = sngGraphTop;

                            sngValueInfo[i, 0] = sngAvgTop;
                            sngValueInfo[i, 1] = sngTop;
                            break;
                        // Rows 6 to 11 step from the top toward the max in sevenths, with (i - 5)
                        // running 1 to 6, so row 11 reaches six sevenths and row 12 takes the max.
                        // For example, top 25 and max 60 give a step of 5, row 6 = 30 and row 11 =
                        // 55.
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                            F_YInterval = (sngAvgMax - sngAvgTop) / 7;
                            F_XInterval = (sngMax - sngTop) / 7;

                            // BMI tables with a top of 23 or 24 use the fixed arrays above,
                            // indexed from 0 at row 6; any other top uses the linear step.
                            if (sType.Equals("BMI"))
                            {
                                if (sngAvgTop == 23)
                                {
                                    sngValueInfo[i, 0] = F_TempXArr_BMI[i - 6];
                                }
                                else if (sngAvgTop == 24)
                                {
                                    sngValueInfo[i, 0] = F_TempXArr_BMIFemale[i - 6];
                                }
                                else
                                {
                                    sngValueInfo[i, 0] = sngAvgTop + F_YInterval * (i - 5);
                                }
                            }
                            else
                            {
                                sngValueInfo[i, 0] = sngAvgTop + F_YInterval * (i - 5);
                            }

                            // Offsets always use the linear step, so the fixed BMI values are
                            // placed at evenly spaced positions.
                            sngValueInfo[i, 1] = sngTop + F_XInterval * (i - 5);
                            break;
                        // The last row pins the range maximum to the full shifted graph width.
                        case 12:
                            sngValueInfo[i, 0] = sngAvgMax;
                            sngValueInfo[i, 1] = sngMax;
                            break;
                    }
                }

                int F_Len = sngValueInfo.GetLength(0);

                // Both operands are the table row count here, because nDivideCount was replaced at
                // the start.
                F_Len = sngValueInfo.GetLength(0) == nDivideCount ? sngValueInfo.GetLength(0) : nDivideCount;

                // Sets the label values; without WGT messages each label is the row's range value,
                // otherwise rows from 1 take a percentage label and a value recomputed from it.
                for (int i = 0; i < F_Len; i++)
                {
                    if (sngTextMessage.Length == 0)
                    {
                        sngValueInfo[i, 2] = sngValueInfo[i, 0];
                    }
                    else
                    {
                        if (i > 0)
                        {
                            // Row i uses message i - 1, so row 1 reads "50"; with a standard of
                            // 60, row 1's value becomes 60 * 50 / 100 = 30.
                            sngValueInfo[i, 2] = float.Parse(sngTextMessage[i - 1]);
                            sngValueInfo[i, 0] = sngCurrentActPosition * sngValueInfo[i, 2] / 100;

                            if (i == 4)
                            {
                                // Row 0 is extrapolated once rows 1 and 2 are set, keeping their
                                // spacing: 50 - (70 - 50) = 30 percent, which gives a value of 18
                                // for a standard of 60.
                                sngValueInfo[0, 2] = (sngValueInfo[1, 2] - (sngValueInfo[2, 2] - sngValueInfo[1, 2]));
                                sngValueInfo[0, 0] = sngCurrentActPosition * sngValueInfo[0, 2] / 100;
                            }
                        }
                    }


                }

                // Finds the bar width for sngValue; setting i to 1000 ends the loop as soon as a
                // row decides the width.
                for (int i = 0; i < F_Len; i++)
                {
                    // At or below row 0's value the bar stops at row 0's offset; above it the
                    // search continues.
                    if (i == 0)
                    {
                        if (sngValue <= sngValueInfo[i, 0])
                        {
                            F_sngActWidth = sngValueInfo[i, 1];
                            i = 1000;
                        }
                    }
                    else if (i == F_Len - 1)
                    {
                        if (sngValue >= sngValueInfo[i, 0])
                        {
                            F_sngActWidth = sngValueInfo[i, 1];
                            i = 1000;
                        }
                        else if (sngValue < sngValueInfo[i, 0])
                        {
                            F_sngActWidth = (sngValue - sngValueInfo[i - 1, 0]) / (sngValueInfo[i, 0] - sngValueInfo[i - 1, 0]) * (sngValueInfo[i, 1] - sngValueInfo[i - 1, 1]) + sngValueInfo[i - 1, 1];
                            i = 1000;
                        }

                    }
                    else
                    {
                        // A middle row returns its own offset on an exact match and interpolates
                        // from the previous row when the value is smaller; a larger value moves on
                        // to the next row.
                        if (sngValue == sngValueInfo[i, 0])
                        {
                            F_sngActWidth = sngValueInfo[i, 1];
                            i = 1000;
                        }
                        else if (sngValue < sngValueInfo[i, 0])
                        {
                            // For example, rows (18.5, offset 40) and (23, offset 60) with value
                            // 20.75 give (2.25 / 4.5) * 20 + 40 = 50.
                            F_sngActWidth = (sngValue - sngValueInfo[i - 1, 0]) / (sngValueInfo[i, 0] - sngValueInfo[i - 1, 0]) * (sngValueInfo[i, 1] - sngValueInfo[i - 1, 1]) + sngValueInfo[i - 1, 1];
                            i = 1000;
                        }
                    }
                }

                F_ActSize = new SizeF(F_sngActWidth, F_sngHeightShift);

                SolidBrush F_SolidBrush = new SolidBrush(Color.Black);
                // A 0.2-wide black pen, used for the guide ticks.
                Pen penTemp = new Pen(F_SolidBrush, 0.2f);

                float baseYPos = 0.5f;
                float inPutfYPos = sngTextGap;

                // Labels start at row 1, so row 0 never gets a label or tick.
                for (int i = 1; i < F_Len; i++)
                {
                    string sTempText = CStr(sngValueInfo[i, 2]);

                    float F_TempAlignPos = sngValueInfo[i, 1];

                    try
                    {
                        // Plain tables print one decimal; WGT labels are printed with no decimals.
                        if (sngTextMessage.Length == 0)
                        {
                            sTempText = CStr(Set_Decimal_Point_Cut_Off(CSng(sTempText), 1));
                        }
                        else
                        {

                            sTempText = Set_Decimal_Point_Cut_Off(CSng(sTempText), 0).ToString();
                        }
                    }
                    catch (NullReferenceException)
                    {
                    }

                    // IsLine is fixed true in this method, so the branch for IsShadeVariation and
                    // IsBMIType does not run.
                    if (IsLine)
                    {
                        fuDrawTxtData(drawGraph, new PointF(F_Start + F_TempAlignPos, F_Ypos - 5 + inPutfYPos), drawFontNormal06, F_SolidBrush, sTempText, enm_Align.Right, enm_Align.Vcenter);

                        // Each guide tick is a 0.5-long vertical line starting at 4.3 above the
                        // row's y position, at the row's offset.
                        if (IsGuideLine)
                        {
                            drawGraph.DrawLine(penTemp, new PointF(F_Start + F_TempAlignPos, F_Ypos - 4.3f), new PointF(F_Start + F_TempAlignPos, F_Ypos - 4.3f + baseYPos));

                        }
                    }
                    else if (IsShadeVariation && i == 3 || IsBMIType && i == 5)
                    {
                        fuDrawTxtData(drawGraph, new PointF(F_Start + F_TempAlignPos, F_Ypos - 5 + inPutfYPos), drawFontNormal06, F_SolidBrush, sTempText, enm_Align.Right, enm_Align.Vcenter);

                        if (IsGuideLine)
                        {
                            drawGraph.DrawLine(penTemp, new PointF(F_Start + F_TempAlignPos, F_Ypos - 4.3f), new PointF(F_Start + F_TempAlignPos, F_Ypos - 4.3f + baseYPos));

                        }
                    }
                }

                // The bar is placed from sngGraphStart plus the sngCurrentX and sngCurrentY
                // fields, one unit below the row's y position after the -1 standing shift.
                PointF F_ActPos = new PointF(F_Start + sngCurrentX, F_Ypos + F_sngStandingShift + sngCurrentY + 1);
                RectangleF F_ActRect = new RectangleF(F_ActPos, F_ActSize);

                // Fills the whole bar first; the segment fills below paint over it.
                drawGraph.FillRectangle(new SolidBrush(Color.Black), F_ActRect);

                // The first segment always spans row 0's offset, and the remaining width drops by
                // that amount.
                RectangleF F_ActRect_10 = new RectangleF(F_ActPos, new SizeF(sngValueInfo[0, 1], F_sngHeightShift));
                F_ActPos.X += F_ActRect_10.Width;

                F_ActSize.Width = F_ActSize.Width - F_ActRect_10.Width;

                RectangleF F_ActRect_75 = new RectangleF(F_ActPos, new SizeF(sngValueInfo[3, 1] - sngValueInfo[0, 1], F_sngHeightShift));

                // The second and third segments shrink to what remains when it is not larger than
                // their full span. For example, a width of 50 with offsets 10, 40 and 60 gives
                // segments of 10 and 30, then 10 instead of 20, and a last segment of 0.
                F_ActRect_75.Width = F_ActSize.Width - F_ActRect_75.Width <= 0 ? F_ActSize.Width : F_ActRect_75.Width;
                F_ActPos.X += F_ActRect_75.Width;

                F_ActSize.Width = F_ActSize.Width - F_ActRect_75.Width;

                RectangleF F_ActRect_25 = new RectangleF(F_ActPos, new SizeF(sngValueInfo[5, 1] - sngValueInfo[3, 1], F_sngHeightShift));

                F_ActRect_25.Width = F_ActSize.Width - F_ActRect_25.Width <= 0 ? F_ActSize.Width : F_ActRect_25.Width;
                F_ActPos.X += F_ActRect_25.Width;

                F_ActSize.Width = F_ActSize.Width - F_ActRect_25.Width;
                // The last segment takes whatever width remains after the first three.
                RectangleF F_ActRect_10last = new RectangleF(F_ActPos, new SizeF(F_ActSize.Width, F_sngHeightShift));

                drawGraph.FillRectangle(new SolidBrush(Color.Black), F_ActRect_10);
                drawGraph.FillRectangle(new SolidBrush(Color.Black), F_ActRect_75);

                // Only the third segment, between rows 3 and 5, can be drawn dark gray.
                if (IsMiddleGrayColor)
                {
                    drawGraph.FillRectangle(new SolidBrush(Color.DarkGray), F_ActRect_25);
                }
                else
                {
                    drawGraph.FillRectangle(new SolidBrush(Color.Black), F_ActRect_25);
                }

                drawGraph.FillRectangle(new SolidBrush(Color.Black), F_ActRect_10last);

                // F_intColor is 1 here, so the value text is always drawn, left-aligned 1.2 past
                // the end of the last segment.
                if (F_intColor == 1)
                {
                    sngValueText += sngText;
                    fuDrawTxtData(drawGraph, new PointF(F_ActRect_10last.X + F_ActRect_10last.Width + 1.2f, F_Ypos + F_sngStandingShift + F_sngHeightShift), drawFont, F_SolidBrush, sngValueText, enm_Align.Left, enm_Align.Bottom);
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Fills the BMI and PBF bounds through the ref parameters, choosing fixed minimum and
        /// maximum bounds for the new BMI type at or above the age threshold, and the stored
        /// min/low/top/max limits otherwise.
        /// </summary>
        public void ParseNode_NewBMIData(bool isNewBMIType, ref float sngBMIValueMin, ref float sngBMIValueLow, ref float sngBMIValueTop
                                , ref float sngBMIValueMax, ref float sngPBFValueMin, ref float sngPBFValueLow, ref float sngPBFValueTop, ref float sngPBFValueMax)
        {
            // The non-short-circuit & evaluates the age test even when isNewBMIType is false; the
            // result is the same as with &&.
            if (CInt(GetInterData("age")) >= cintMEASURE_ECW & isNewBMIType)
            {
                sngBMIValueMin = 5;
                sngBMIValueLow = CSng(GetInterData("bmi_low_limit"));
                sngBMIValueTop = CSng(GetInterData("bmi_top_limit"));

                // A top limit whose tenths digit is 9 is raised by 0.1, e.g. 22.9 gives
                // Math.Round(229) % 10 == 9, so it becomes 23.0, which then matches the 23 test
                // below.
                if (Math.Round(sngBMIValueTop * 10) % 10 == 9)
                {
                    sngBMIValueTop = sngBMIValueTop + 0.1f;
                }

                // A top of 23 gives a BMI maximum of 55; 25 and every other top give 60.
                if (sngBMIValueTop == 23)
                {
                    sngBMIValueMax = 55;
                }
                else if (sngBMIValueTop == 25)
                {
                    sngBMIValueMax = 60;
                }
                else
                    sngBMIValueMax = 60;
                // PBF minimum is 0 for sex 1 and 5 otherwise; the low and top still come from the
                // stored limits.
                if (CInt(GetInterData("sex")) == 1)
                {
                    sngPBFValueMin = 0;
                }
                else
                    sngPBFValueMin = 5;

                sngPBFValueLow = CSng(GetInterData("pbf_low_limit"));
                sngPBFValueTop = CSng(GetInterData("pbf_top_limit"));
                // PBF maximum is 55 for sex 1 and 65 otherwise.
                if (CInt(GetInterData("sex")) == 1)
                {
                    sngPBFValueMax = 55;
                }
                else
                    sngPBFValueMax = 65;
            }
            else
            {
                // All eight bounds come straight from the stored limit values.
                sngBMIValueMin = CSng(GetInterData("bmi_min_limit"));
                sngBMIValueLow = CSng(GetInterData("bmi_low_limit"));
                sngBMIValueTop = CSng(GetInterData("bmi_top_limit"));
                sngBMIValueMax = CSng(GetInterData("bmi_max_limit"));
                sngPBFValueMin = CSng(GetInterData("pbf_min_limit"));
                sngPBFValueLow = CSng(GetInterData("pbf_low_limit"));
                sngPBFValueTop = CSng(GetInterData("pbf_top_limit"));
                sngPBFValueMax = CSng(GetInterData("pbf_max_limit"));
            }
        }

        /// <summary>
        /// Draws the percentile chart when the sheet state allows it: the current measurement at
        /// index 0, then up to five history rows at indexes 1 to 5. Exceptions are logged with
        /// fuSaveLog rather than thrown.
        /// </summary>
        public void Kiko_Height_Weight_Graph_Draw(uLANG m_LANG, Graphics drawGraph, System.Drawing.Brush drawBrush)
        {

            try
            {
                // The state text is converted with CBool; a false result skips the chart entirely.
                string IsShow = GetProtocolKikoBodyResultSheetState(GetInterData("kiko_kids_state_ext"));

                if (CBool(IsShow))
                {
                    float sngTempHeightPosition = CSng(GetInterData("height_for_kiko"));
                    float sngTempWeightPosition = CSng(GetInterData("weight_for_kiko"));

                    //child로그 문제 해결용 임시 추가
                    if (sngTempHeightPosition == 0 && sngTempWeightPosition == 0)
                    {
                        return;
                    }

                    // Index 0 must be drawn first: it prints the summary texts and seeds the line
                    // start fields that later points connect to.
                    Kiko_Height_Weight_Graph_Temp_Draw(m_LANG, drawGraph, drawBrush, 0, sngTempHeightPosition, sngTempWeightPosition, CDate(GetInterData("received_date")));

                    // At most five history rows are plotted, taken in the table's row order.
                    int intCapCount = dtPrevData.Rows.Count;

                    if (intCapCount > 5)
                    {
                        intCapCount = 5;
                    }

                    for (int i = 0; i < intCapCount; i++)
                    {

                        sngTempHeightPosition = CSng(dtPrevData.Rows[i]["height_for_kiko"].ToString());
                        sngTempWeightPosition = CSng(dtPrevData.Rows[i]["weight_for_kiko"].ToString());

                        // History rows use indexes 1 to 5, which move each point to the right and
                        // make it draw a connecting line.
                        Kiko_Height_Weight_Graph_Temp_Draw(m_LANG, drawGraph, drawBrush, i + 1, sngTempHeightPosition, sngTempWeightPosition, CDate(dtPrevData.Rows[i]["received_date"].ToString()));

                    }
                }
            }
            catch (Exception ex)
            {
                fuSaveLog("Kiko_Height_Weight_Graph_Draw", ex);
            }
        }

        /// <summary>
        /// Plots one height point and one weight point at a column picked by intTempLoopCount, with
        /// percentile labels and a date. For index 0 it also prints the summary percentiles and
        /// comment lines; later indexes draw lines from the previous points held in the shared
        /// fields.
        /// </summary>
        private void Kiko_Height_Weight_Graph_Temp_Draw(uLANG m_LANG, Graphics drawGraph, System.Drawing.Brush drawBrush, int intTempLoopCount, float sngTempHeightPosition, float sngTempWeightPosition, DateTime sTempDate)
        {
            float height2PointPosition, weight2PointPosition, sngGridPos;
            string sDate, sTemp;

            string[] sLine = new string[] { "", "", "", "" };
            string sMsg = string.Empty;

            int nStartYpos = 0;

            sngGridPos = 0;

            try
            {
                Font drawFont09 = new Font(gs_FontName, 9);

                // A point with both values zero is skipped, so it does not update the shared
                // previous-point fields.
                if (sngTempHeightPosition == 0 && sngTempWeightPosition == 0)
                {
                    return;
                }

                // Stored values are in tenths, so 456 becomes 45.6 before decimals are cut.
                sngTempHeightPosition = sngTempHeightPosition / 10;

                // Non-zero values under 1 are raised to 1, so a small non-zero percentile never
                // prints as 0.
                if (sngTempHeightPosition != 0 && sngTempHeightPosition < 1)
                {
                    sngTempHeightPosition = 1;
                }

                sngTempHeightPosition = Set_Decimal_Point_Cut_Off(sngTempHeightPosition, 0);

                sngTempWeightPosition = sngTempWeightPosition / 10;

                if (sngTempWeightPosition != 0 && sngTempWeightPosition < 1)
                {
                    sngTempWeightPosition = 1;
                }

                sngTempWeightPosition = Set_Decimal_Point_Cut_Off(sngTempWeightPosition, 0);

                // Only index 0 prints the summary percentiles and the comment block.
                if (intTempLoopCount == 0)
                {
                    // Under 3 and 97 or above use language messages; the range between prints the
                    // whole percentile with "%". The x position is 90 in every case.
                    if (sngTempHeightPosition < 3)
                    {
                        sTemp = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "lessthan3");
                        sngGridPos = 90;
                    }
                    else if (sngTempHeightPosition >= 97)
                    {
                        sTemp = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "morethan97");
                        sngGridPos = 90;
                    }
                    else
                    {
                        sTemp = CStr(CInt(sngTempHeightPosition)) + "%";
                        sngGridPos = 90;
                    }

                    float y240Pos;
                    // The y positions depend on the gnu_result_paper_a4_letter setting: 51 when it
                    // is 0, 69 otherwise.
                    if (gnu_result_paper_a4_letter == 0)
                    {
                        y240Pos = 51;
                    }
                    else
                    {
                        y240Pos = 69;
                    }

                    fuDrawTxtData(drawGraph, new PointF(sngGridPos, y240Pos), drawFont09, (SolidBrush)drawBrush, sTemp, enm_Align.Center, enm_Align.Vcenter);

                    if (sngTempWeightPosition < 3)
                    {
                        sTemp = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "lessthan3");
                        sngGridPos = 90;
                    }
                    else if (sngTempWeightPosition >= 97)
                    {
                        sTemp = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "morethan97");
                        sngGridPos = 90;
                    }
                    else
                    {
                        sTemp = CStr(CInt(sngTempWeightPosition)) + "%";
                        sngGridPos = 90;
                    }

                    float y24Pos;
                    // The weight summary uses y 140 when the paper setting is 0, 151 otherwise.
                    if (gnu_result_paper_a4_letter == 0)
                    {
                        y24Pos = 140;
                    }
                    else
                    {
                        y24Pos = 151;
                    }
                    fuDrawTxtData(drawGraph, new PointF(sngGridPos, y24Pos), drawFont09, (SolidBrush)drawBrush, sTemp, enm_Align.Center, enm_Align.Vcenter);

                    // When this message has text, Type4 comments are used; otherwise the choice
                    // depends on language and, for Swedish, on the machine name.
                    string sCmt100 = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_60809", "YourHeightNormal");

                    if (sCmt100.Equals(""))
                    {
                        if ((gnu_SYS_Language == enm_LANGuage.SWE) && (GetInterData("machine_name").Equals(CSU_HEADER_XSP970) || GetInterData("machine_name").Equals(CSU_HEADER_BC730)))
                        {
                            sLine = GetKideHeightWeightComment_Type2(m_LANG, sngTempHeightPosition, sngTempWeightPosition);
                        }
                        else if (gnu_SYS_Language == enm_LANGuage.FIN)
                        {
                            sLine = GetKideHeightWeightComment_Type3(m_LANG, sngTempHeightPosition, sngTempWeightPosition);
                        }
                        else
                        {
                            sLine = GetKideHeightWeightComment(m_LANG, sngTempHeightPosition, sngTempWeightPosition);
                        }
                    }
                    else
                    {
                        sLine = GetKideHeightWeightComment_Type4(m_LANG, sngTempHeightPosition, sngTempWeightPosition);
                    }

                    nStartYpos = 0;
                    sMsg = string.Empty;

                    // Swedish and Norwegian use a 7-point font for the comment lines.
                    if (gnu_SYS_Language == enm_LANGuage.SWE || gnu_SYS_Language == enm_LANGuage.NOR)
                    {
                        drawFont09 = new Font(gs_FontName, 7);
                    }

                    //노르웨이어만 한줄로 표시하기 위함(20160727)
                    if (gnu_SYS_Language == enm_LANGuage.NOR || !sCmt100.Equals(""))
                    {

                        // Joins the four lines into two wrapped text areas 80 wide, at y 266 and
                        // 274.
                        string F_sCmt100 = sLine[0] + sLine[1];
                        string F_sCmt200 = sLine[2] + sLine[3];

                        fuDrawTxtData_Area(drawGraph, new PointF(16, 266 + nStartYpos), drawFont09, (SolidBrush)drawBrush, F_sCmt100, 80);
                        fuDrawTxtData_Area(drawGraph, new PointF(16, 274), drawFont09, (SolidBrush)drawBrush, F_sCmt200, 80);

                    }
                    else
                    {
                        // Otherwise each of the four lines is drawn separately, 4 units apart, at
                        // y 266, 270, 274 and 278.
                        for (int j = 0; j < sLine.Length; j++)
                        {
                            sMsg = sLine[j];

                            fuDrawTxtData(drawGraph, new PointF(16f, 266 + nStartYpos), drawFont09, (SolidBrush)drawBrush, sMsg, enm_Align.Left, enm_Align.Vcenter);

                            nStartYpos = nStartYpos + 4;
                        }
                    }
                }

                float F_X, F_YP1;

                // Columns start at x 22 and are 11.6 apart, so index 0 is at 22 and index 5 at 80.
                F_X = 22;
                F_YP1 = 11.6f;

                float F_sngAlignStandard = 1.5f;

                F_X = F_X + F_YP1 * intTempLoopCount;

                Font cont_font = new Font(gs_FontName, 7);

                // The date uses the short date-time format with "-" replaced by ".", right-aligned
                // at y 262 in the point's column.
                sDate = String.Format("{0:" + gs_DATETIME_SHORT_FORMAT.Replace("-", ".") + "}", sTempDate);

                fuDrawTxtData(drawGraph, new PointF(F_X, 262f), cont_font, (SolidBrush)drawBrush, sDate, enm_Align.Right, enm_Align.Vcenter);

                // Get_YPosition_Height_And_Weight maps the whole percentile to the chart's y
                // coordinate.
                height2PointPosition = Get_YPosition_Height_And_Weight(sngTempHeightPosition);

                // Offsets by half the 1.5 marker size so the marker is centred on the point.
                PointF F_Pos1 = new PointF(F_X - F_sngAlignStandard / 2, height2PointPosition - F_sngAlignStandard / 2);

                fuDrawCircle(drawGraph, (SolidBrush)drawBrush, new SizeF(F_sngAlignStandard, F_sngAlignStandard), F_Pos1, true);

                sTemp = string.Empty;

                // Point labels use short forms such as "3%↓" and "97%↑" in place of the language
                // messages.
                if (sngTempHeightPosition < 3)
                {
                    sTemp = "3%↓";
                }
                else if (sngTempHeightPosition >= 97)
                {
                    sTemp = "97%↑";
                }
                else
                {
                    sTemp = CStr(CInt(sngTempHeightPosition)) + "%";
                }

                float F_sngFiguarePos = F_X + 4;

                fuDrawTxtData(drawGraph, new PointF(F_sngFiguarePos, height2PointPosition), cont_font, (SolidBrush)drawBrush, sTemp, enm_Align.Right, enm_Align.Vcenter);

                // Index 0 only records its position; later indexes draw a 0.2-wide line from the
                // recorded position, then record their own.
                if (intTempLoopCount == 0)
                {
                    sngHeightXPosition1 = F_X;
                    sngHeightYPosition1 = height2PointPosition;
                }
                else
                {
                    fuDrawLine(drawGraph, new Pen(drawBrush, 0.2f), new PointF(sngHeightXPosition1, sngHeightYPosition1), new PointF(F_X, height2PointPosition));

                    sngHeightXPosition1 = F_X;
                    sngHeightYPosition1 = height2PointPosition;

                }

                //weight
                weight2PointPosition = Get_YPosition_Height_And_Weight(sngTempWeightPosition);

                // The weight marker is drawn with fuDrawPoint, while the height marker uses
                // fuDrawCircle.
                PointF F_Pos2 = new PointF(F_X - F_sngAlignStandard / 2, weight2PointPosition - F_sngAlignStandard / 2);
                fuDrawPoint(drawGraph, (SolidBrush)drawBrush, new SizeF(F_sngAlignStandard, F_sngAlignStandard), F_Pos2, true);

                sTemp = string.Empty;



                if (sngTempWeightPosition < 3)
                {
                    sTemp = "3%↓";
                }
                else if (sngTempWeightPosition >= 97)
                {
                    sTemp = "97%↑";
                }
                else
                {
                    sTemp = CStr(CInt(sngTempWeightPosition)) + "%";
                }

                F_sngFiguarePos = F_X + 4;

                // The two conditions together cover height and weight y positions less than 2
                // apart, in either order.
                if (height2PointPosition - weight2PointPosition <= 0 && height2PointPosition - weight2PointPosition > -2)
                {
                    // For index 0 the weight label is raised 3 units, keeping it at x + 4.
                    if (intTempLoopCount == 0)
                    {
                        F_sngFiguarePos = F_X + 4;
                        F_Pos2.Y = weight2PointPosition - 3;
                    }
                    else
                    {
                        // For later indexes the weight label moves to x - 3 at the marker's own
                        // height instead.
                        F_sngFiguarePos = F_X - 3;
                        F_Pos2.Y = weight2PointPosition;
                    }
                }
                else if (height2PointPosition - weight2PointPosition >= 0 && height2PointPosition - weight2PointPosition < 2)
                {
                    if (intTempLoopCount == 0)
                    {
                        F_sngFiguarePos = F_X + 4;
                        F_Pos2.Y = weight2PointPosition - 3;
                    }
                    else
                    {
                        F_sngFiguarePos = F_X - 3;
                        F_Pos2.Y = weight2PointPosition;
                    }
                }
                else
                {
                    // Points far enough apart keep the weight label at x + 4, level with its
                    // marker.
                    F_sngFiguarePos = F_X + 4;
                    F_Pos2.Y = weight2PointPosition;
                }


                fuDrawTxtData(drawGraph, new PointF(F_sngFiguarePos, F_Pos2.Y), cont_font, (SolidBrush)drawBrush, sTemp, enm_Align.Right, enm_Align.Vcenter);

                // Same chaining as for height, using the weight fields.
                if (intTempLoopCount == 0)
                {
                    sngWeightXPosition1 = F_X;
                    sngWeightYPosition1 = weight2PointPosition;
                }
                else
                {
                    fuDrawLine(drawGraph, new Pen(drawBrush, 0.2f), new PointF(sngWeightXPosition1, sngWeightYPosition1), new PointF(F_X, weight2PointPosition));

                    sngWeightXPosition1 = F_X;
                    sngWeightYPosition1 = weight2PointPosition;
                }

            }
            catch (Exception ex)
            {
                fuSaveLog("Kiko_Height_Weight_Graph_Temp_Draw", ex);
            }


        }

        /// <summary>
        /// Builds four comment lines: two base comments, one each for height and weight, and two
        /// result lines chosen by percentile band (under 3, 3 up to under 97, 97 and above). For
        /// bands outside the normal range the placeholder text is removed from the base line.
        /// </summary>
        private string[] GetKideHeightWeightComment(uLANG m_LANG, float sngTempHeightPosition, float sngTempWeightPosition)
        {

            int idx1 = 0; //기준값
            int idx2 = 0;
            int reidx1 = 0; //재조합 Comment
            int reidx2 = 0;

            string[] sLine = new string[] { "", "", "", "" };

            // Korean and Japanese put each base comment before its result line (slots 0 and 2
            // base, 1 and 3 result); other languages put the result line first.
            if (gnu_SYS_Language == enm_LANGuage.KOR || gnu_SYS_Language == enm_LANGuage.JPN)
            {
                idx1 = 0; idx2 = 2; reidx1 = 1; reidx2 = 3;
            }
            else
            {
                idx1 = 1; idx2 = 3; reidx1 = 0; reidx2 = 2;
            }

            sLine[idx1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "HeightComment100");
            sLine[idx2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "WeightComment100");

            // Text removed from a base line when its value is outside the normal band; it is
            // "*****" unless Norwegian, which loads it from the TEMP section.
            string sTemp_sLine1 = "*****";
            string sTemp_sLine2 = "*****";

            //변환되는 텍스트 임시 저장
            if (gnu_SYS_Language == enm_LANGuage.NOR)
            {
                sTemp_sLine1 = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_TEMP", "HeightComment100");
                sTemp_sLine2 = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_TEMP", "WeightComment100");
            }

            // With height in the normal band, the height result shows its whole percentile in
            // place of "%num".
            if (sngTempHeightPosition >= 3 && sngTempHeightPosition < 97)
            {
                if (sngTempWeightPosition >= 3 && sngTempWeightPosition < 97)
                {
                    // For Danish, " til " becomes " å " in the weight base line when weight is in
                    // the normal band.
                    if (gnu_SYS_Language == enm_LANGuage.DAN)
                    {
                        sLine[idx2] = sLine[idx2].Replace(" til ", " å ");
                    }

                    sLine[reidx1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inheight").Replace("%num", CStr(CInt(sngTempHeightPosition)));
                    sLine[reidx2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inweight").Replace("%num", CStr(CInt(sngTempWeightPosition)));
                }
                else if (sngTempWeightPosition < 3)
                {
                    sLine[reidx1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inheight").Replace("%num", CStr(CInt(sngTempHeightPosition)));
                    sLine[reidx2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_weight");
                    // Weight outside the normal band removes the placeholder text from the weight
                    // base line.
                    sLine[idx2] = sLine[idx2].Replace(sTemp_sLine2, "");
                }
                else if (sngTempWeightPosition >= 97)
                {
                    sLine[reidx1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inheight").Replace("%num", CStr(CInt(sngTempHeightPosition)));
                    sLine[reidx2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_weight");
                    sLine[idx2] = sLine[idx2].Replace(sTemp_sLine2, "");
                }
            }
            else if (sngTempHeightPosition < 3)
            {
                if (sngTempWeightPosition >= 3 && sngTempWeightPosition < 97)
                {
                    if (gnu_SYS_Language == enm_LANGuage.DAN)
                    {
                        sLine[idx2] = sLine[idx2].Replace(" til ", " å ");
                    }

                    // Height under 3 uses the fixed height message and removes the placeholder
                    // from the height base line.
                    sLine[reidx1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_height");
                    sLine[reidx2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inweight").Replace("%num", CStr(CInt(sngTempWeightPosition)));
                    sLine[idx1] = sLine[idx1].Replace(sTemp_sLine1, "");
                }
                else if (sngTempWeightPosition < 3)
                {
                    sLine[reidx1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_height");
                    sLine[reidx2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_weight");
                    sLine[idx1] = sLine[idx1].Replace(sTemp_sLine1, "");
                    sLine[idx2] = sLine[idx2].Replace(sTemp_sLine2, "");
                }
                else if (sngTempWeightPosition >= 97)
                {
                    sLine[reidx1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_height");
                    sLine[reidx2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_weight");
                    sLine[idx1] = sLine[idx1].Replace(sTemp_sLine1, "");
                    sLine[idx2] = sLine[idx2].Replace(sTemp_sLine2, "");
                }
            }
            else if (sngTempHeightPosition >= 97)
            {
                // Height at 97 or above pairs the fixed height message with the weight result for
                // its own band.
                if (sngTempWeightPosition >= 3 && sngTempWeightPosition < 97)
                {
                    // In this branch the Danish replacement is applied to the weight placeholder
                    // text, not to the weight base line.
                    if (gnu_SYS_Language == enm_LANGuage.DAN)
                    {
                        sTemp_sLine2 = sTemp_sLine2.Replace(" til ", " å ");
                    }

                    sLine[reidx1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_height");
                    sLine[reidx2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inweight").Replace("%num", CStr(CInt(sngTempWeightPosition)));
                    sLine[idx1] = sLine[idx1].Replace(sTemp_sLine1, "");
                }
                else if (sngTempWeightPosition < 3)
                {
                    sLine[reidx1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_height");
                    sLine[reidx2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_weight");
                    sLine[idx1] = sLine[idx1].Replace(sTemp_sLine1, "");
                    sLine[idx2] = sLine[idx2].Replace(sTemp_sLine2, "");
                }
                else if (sngTempWeightPosition >= 97)
                {
                    sLine[reidx1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_height");
                    sLine[reidx2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_weight");
                    sLine[idx1] = sLine[idx1].Replace(sTemp_sLine1, "");
                    sLine[idx2] = sLine[idx2].Replace(sTemp_sLine2, "");
                }
            }

            // Slots that no branch fills stay as empty strings.
            return sLine;
        }


        #endregion



    }
}
