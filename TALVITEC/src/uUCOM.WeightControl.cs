/*
 * Turns body-composition measurements into what a result sheet shows: bar positions and percentage
 * widths for graphs, judgement texts read from language sections, and figures for the weight, fat
 * and muscle control guide. GetGraphWidth places a measured value on a graph by linear
 * interpolation between five structure thresholds and their matching graph positions. The two
 * Graph_Width_Rate_For_Interface methods turn a position into a percentage of a graph's span.
 * Judging is done in two steps: one method classifies a value against low and top bounds into a
 * status code, and Get_Compare_Measure_Data_Judge_Sub turns that code into text. The control guide
 * methods read stored values through GetInterData, combine them with fixed per-type amounts, and
 * return strings, some with "kcal" suffixes, that the calorie methods later strip back to digits.
 */
using ZENNENIX;
using System;
using PRIRENOR;
using System.Windows.Forms;

namespace TALVITEC
{
    public sealed partial class uUCOM : uCOM
    {
        /// <summary>
        /// 2009-12-04
        /// Data에 따른 Graph Width를 구해오는 함수
        /// </summary>
        /// <param name="sValue">현재 측정 Data</param>
        /// <param name="sngStructureMin">하한 Min 값</param>
        /// <param name="sngStructureLow">하한 Low 값</param>
        /// <param name="sngStructureStd">하한 Std 값</param>
        /// <param name="sngStructureTop">하한 Top 값</param>
        /// <param name="sngStructureMax">하한 Max 값</param>
        /// <param name="sngGraphStart">그래프 후폭 시작점</param>
        /// <param name="sngGraphMin">그래프 좌측 Min 값</param>
        /// <param name="sngGraphLow">그래프 좌측 Low 값</param>
        /// <param name="sngGraphStd">그래프 좌측 Std 값</param>
        /// <param name="sngGraphTop">그래프 좌측 Top 값</param>
        /// <param name="sngGraphTotal">Graph Total 값</param>
        /// <returns>결과값을 리턴</returns>
        public float GetGraphWidth(string sValue,
                                   float sngStructureMin,
                                   float sngStructureLow,
                                   float sngStructureStd,
                                   float sngStructureTop,
                                   float sngStructureMax,
                                   float sngGraphStart,
                                   float sngGraphMin,
                                   float sngGraphLow,
                                   float sngGraphStd,
                                   float sngGraphTop,
                                   float sngGraphTotal)
        {
            // The result starts at 0 and the catch below sets it to 0 again. A value that cannot
            // be parsed therefore gives the same 0 as a real position at the graph origin.
            float sngReturnValue = 0;

            // float.Parse reads sValue in the current culture. A null, empty or non-numeric string
            // throws here and ends in the catch before any branch runs.
            try
            {
                /// <summary>
                /// 2009-12-04
                /// 하한 Max 값
                /// </summary>
                float sngMaxValue = sngStructureMax;

                /// <summary>
                /// 2009-12-04
                /// 하한 top 값
                /// </summary>
                float sngTopValue = sngStructureTop;

                /// <summary>
                /// 2009-12-04
                /// 하한 std 값
                /// </summary>
                float sngStdValue = sngStructureStd;

                /// <summary>
                /// 2009-12-04
                /// 하한 low 값
                /// </summary>
                float sngLowValue = sngStructureLow;

                /// <summary>
                /// 2009-12-04
                /// 하한 min 값
                /// </summary>
                float sngMinValue = sngStructureMin;

                /// <summary>
                /// 2009-12-04
                /// Data
                /// </summary>
                float sngValue = float.Parse(sValue);

                /// <summary>
                /// 2009-12-04
                /// 후폭 total 값
                /// </summary>
                float sngGTotalValue = sngGraphTotal;

                /// <summary>
                /// 2009-12-04
                /// 후폭 top 값
                /// </summary>
                float sngGTopValue = sngGraphTop;

                /// <summary>
                /// 2009-12-04
                /// 후폭 std 값
                /// </summary>
                float sngGStdValue = sngGraphStd;

                /// <summary>
                /// 2009-12-04
                /// 후폭 low 값
                /// </summary>
                float sngGLowValue = sngGraphLow;

                /// <summary>
                /// 2009-12-04
                /// 후폭 min
                /// </summary>
                float sngGMinValue = sngGraphMin;

                /// <summary>
                /// 2009-12-04
                /// 후폭 시작값
                /// </summary>
                float sngGStartValue = sngGraphStart;

                // Sets the direction of the graph. When the total end lies beyond the start,
                // positions grow with the value. Otherwise the else branch runs. It uses the same
                // five value ranges and the same interpolation formulas, but its clamp comparisons
                // are reversed. The ranges are tested from the top down, so for each value only
                // the first matching range applies.
                if (sngGTotalValue > sngGStartValue)
                {
                    // Any value at or above Max pins the bar to the graph's total end. For
                    // example, with Max 40 a value of 45 returns GTotal unchanged.
                    if (sngMaxValue <= sngValue)
                    {
                        sngReturnValue = sngGTotalValue;
                    }
                    else if (sngTopValue < sngValue && sngValue < sngMaxValue)
                    {
                        // Interpolates across the Top–Max segment. The fraction of the way from
                        // Top to Max is scaled onto the span from GTop to GTotal. Example: Top 30,
                        // Max 40, value 35, GTop 70, GTotal 100 gives 0.5 * 30 + 70 = 85. This
                        // range needs Top < value < Max, so Max - Top is always positive here and
                        // the division cannot be by zero.
                        sngReturnValue = ((sngValue - sngTopValue) / (sngMaxValue - sngTopValue)) * (sngGTotalValue - sngGTopValue) + sngGTopValue;
                        // Keeps a strictly-inside value off the segment's end marks. An overshoot
                        // past GTotal is pulled back to 0.4 below it. A result at or below GTop is
                        // pushed to 0.2 above it, so a value just over Top is never drawn exactly
                        // on the Top mark.
                        if (sngReturnValue > sngGTotalValue)
                        {
                            sngReturnValue = sngGTotalValue - 0.4f;
                        }
                        else if (sngReturnValue <= sngGTopValue)
                        {
                            sngReturnValue = sngGTopValue + 0.2f;
                        }
                    }
                    else if ((sngStdValue <= sngValue && sngValue <= sngTopValue))
                    {
                        // Interpolates the Std–Top segment, with both ends inclusive. Example: Std
                        // 20, Top 30, value 25, GStd 50, GTop 70 gives 0.5 * 20 + 50 = 60. If Std
                        // equals Top and the value equals both, float division gives 0/0 = NaN
                        // instead of throwing, and the equality check below then replaces it with
                        // GTop.
                        sngReturnValue = ((sngValue - sngStdValue) / (sngTopValue - sngStdValue)) * (sngGTopValue - sngGStdValue) + sngGStdValue;
                        // An exact hit on a threshold snaps to its graph mark, so small float
                        // errors in the interpolation cannot shift it. Top is tested first, so
                        // when Std equals Top the Top mark wins.
                        if (sngValue == sngTopValue)
                        {
                            sngReturnValue = sngGTopValue;
                        }
                        else if (sngValue == sngStdValue)
                        {
                            sngReturnValue = sngGStdValue;
                        }
                        else if (sngReturnValue > sngGTopValue)
                        {
                            // Only a result that is off the threshold but outside the Std–Top span
                            // reaches these clamps. It is held 0.4 inside GTop or 0.2 inside GStd.
                            sngReturnValue = sngGTopValue - 0.4f;
                        }
                        else if (sngReturnValue < sngGStdValue)
                        {
                            sngReturnValue = sngGStdValue + 0.2f;
                        }
                    }
                    else if (sngLowValue <= sngValue && sngValue < sngStdValue)
                    {
                        // Interpolates the Low–Std segment, with Low included and Std excluded.
                        // Example: Low 10, Std 20, value 15, GLow 30, GStd 50 gives 0.5 * 20 + 30
                        // = 40. Because Low <= value < Std here, Std - Low is positive.
                        sngReturnValue = ((sngValue - sngLowValue) / (sngStdValue - sngLowValue)) * (sngGStdValue - sngGLowValue) + sngGLowValue;
                        // Only the Low edge needs a snap here, because a value equal to Std was
                        // already taken by the Std–Top range above.
                        if (sngLowValue == sngValue)
                        {
                            sngReturnValue = sngGLowValue;
                        }
                        else if (sngReturnValue > sngGStdValue)
                        {
                            // As in the other segments, an overshoot past GStd is held 0.4 below
                            // it and an undershoot below GLow is held 0.2 above it.
                            sngReturnValue = sngGStdValue - 0.4f;
                        }
                        else if (sngReturnValue < sngGLowValue)
                        {
                            sngReturnValue = sngGLowValue + 0.2f;
                        }
                    }
                    else if (sngMinValue < sngValue && sngValue < sngLowValue)
                    {
                        // The lowest segment starts from GStart, the graph's start point, not from
                        // GMin. Example: Min 0, Low 10, value 5, GStart 0, GLow 30 gives 0.5 * 30
                        // + 0 = 15. Both ends are exclusive, so a value exactly at Min falls
                        // through to the fallback.
                        sngReturnValue = ((sngValue - sngMinValue) / (sngLowValue - sngMinValue)) * (sngGLowValue - sngGStartValue) + sngGStartValue;
                        if (sngReturnValue > sngGLowValue)
                        {
                            sngReturnValue = sngGLowValue - 0.4f;
                        }
                        else if (sngReturnValue <= sngGMinValue)
                        {
                            // The floor for this segment is GMin, not GStart. A result at or below
                            // GMin is raised to GMin + 0.2, so that mark stays reserved for values
                            // at or below Min.
                            sngReturnValue = sngGMinValue + 0.2f;
                        }
                    }
                    else
                    {
                        // Takes values at or below Min. It also takes any value no range above
                        // catches, which happens when the thresholds are out of order or the
                        // comparisons fail, as they do for NaN. All of these get the GMin
                        // position.
                        sngReturnValue = sngGMinValue;
                    }
                }
                else
                {
                    // This branch runs when GTotal is at or below GStart. It keeps the same Max
                    // rule and the same formulas. Example for the next range: Top 30, Max 40,
                    // value 35, GTop 70, GTotal 40 gives 0.5 * (40 - 70) + 70 = 55.
                    if (sngMaxValue <= sngValue)
                    {
                        sngReturnValue = sngGTotalValue;
                    }
                    else if (sngTopValue < sngValue && sngValue < sngMaxValue)
                    {
                        sngReturnValue = ((sngValue - sngTopValue) / (sngMaxValue - sngTopValue)) * (sngGTotalValue - sngGTopValue) + sngGTopValue;
                        // The clamp tests here are the reverse of those in the first branch. In
                        // the example above, 55 is neither below 40 nor at or above 70, so it is
                        // kept.
                        if (sngReturnValue < sngGTotalValue)
                        {
                            sngReturnValue = sngGTotalValue - 0.4f;
                        }
                        else if (sngReturnValue >= sngGTopValue)
                        {
                            sngReturnValue = sngGTopValue + 0.2f;
                        }
                    }
                    else if ((sngStdValue <= sngValue && sngValue <= sngTopValue))
                    {
                        // Same Std–Top interpolation and the same exact-threshold snapping as the
                        // first branch. Only the two clamps after the snaps are reversed.
                        sngReturnValue = ((sngValue - sngStdValue) / (sngTopValue - sngStdValue)) * (sngGTopValue - sngGStdValue) + sngGStdValue;
                        if (sngValue == sngTopValue)
                        {
                            sngReturnValue = sngGTopValue;
                        }
                        else if (sngValue == sngStdValue)
                        {
                            sngReturnValue = sngGStdValue;
                        }
                        else if (sngReturnValue < sngGTopValue)
                        {
                            sngReturnValue = sngGTopValue - 0.4f;
                        }
                        else if (sngReturnValue > sngGStdValue)
                        {
                            sngReturnValue = sngGStdValue + 0.2f;
                        }
                    }
                    else if (sngLowValue <= sngValue && sngValue < sngStdValue)
                    {
                        // Same Low–Std interpolation as the first branch. Low still snaps exactly
                        // to GLow, and the clamps are reversed.
                        sngReturnValue = ((sngValue - sngLowValue) / (sngStdValue - sngLowValue)) * (sngGStdValue - sngGLowValue) + sngGLowValue;
                        if (sngLowValue == sngValue)
                        {
                            sngReturnValue = sngGLowValue;
                        }
                        else if (sngReturnValue < sngGStdValue)
                        {
                            sngReturnValue = sngGStdValue - 0.4f;
                        }
                        else if (sngReturnValue > sngGLowValue)
                        {
                            sngReturnValue = sngGLowValue + 0.2f;
                        }
                    }
                    else if (sngMinValue < sngValue && sngValue < sngLowValue)
                    {
                        // Same Min–Low interpolation from GStart, with clamps reversed against
                        // GLow and GMin.
                        sngReturnValue = ((sngValue - sngMinValue) / (sngLowValue - sngMinValue)) * (sngGLowValue - sngGStartValue) + sngGStartValue;
                        if (sngReturnValue < sngGLowValue)
                        {
                            sngReturnValue = sngGLowValue - 0.4f;
                        }
                        else if (sngReturnValue >= sngGMinValue)
                        {
                            sngReturnValue = sngGMinValue + 0.2f;
                        }
                    }
                    else
                    {
                        // Values that no range catches, including those at or below Min, again get
                        // the GMin position.
                        sngReturnValue = sngGMinValue;
                    }
                }
            }
            catch
            {
                // Catches every exception from the block, mostly from float.Parse. The method then
                // returns 0 instead of throwing to the caller.
                sngReturnValue = 0;
            }
            return sngReturnValue;
        }

        /// <summary>
        /// FES 를 위한 Graph_Width_Rate_For_Interface 수정 함수
        /// </summary>
        /// <param name="sngGraphStartPosition"></param>
        /// <param name="sngGraphTotalPosition"></param>
        /// <param name="sngGraphCurrentPosition"></param>
        /// <returns></returns>
        private int Graph_Width_Rate_For_Interface(float sngGraphStartPosition, float sngGraphTotalPosition, float sngGraphCurrentPosition)
        {
            // Converts a current position into a whole-number percentage of the span from start to
            // total. Example: start 10, total 110, current 60 gives a span of 100 and an offset of
            // 50, so 0.5 * 100 = 50 before the cut-off and CInt.
            float nGraphStartPosition, nGraphTotalPosition, nGraphCurrentPosition;
            float sngGraphWidth;

            int nResult = 0;

            nGraphStartPosition = 0.0f;
            nGraphTotalPosition = 0.0f;
            nGraphCurrentPosition = 0.0f;

            nGraphStartPosition = sngGraphStartPosition;
            nGraphTotalPosition = sngGraphTotalPosition;
            nGraphCurrentPosition = sngGraphCurrentPosition;

            // From here on the total is measured from the start, so the ratio below is independent
            // of where the graph begins.
            nGraphTotalPosition = nGraphTotalPosition - nGraphStartPosition;

            // A zero-width graph returns 0 rather than dividing by zero. Float division would not
            // throw here, but it would yield infinity or NaN.
            if (nGraphTotalPosition == 0)
            {
                nResult = 0;
            }
            else
            {
                nGraphCurrentPosition = nGraphCurrentPosition - nGraphStartPosition;
                // A current position equal to the start returns 0 directly. The formula would give
                // the same 0.
                if (nGraphCurrentPosition == 0)
                {
                    nResult = 0;
                }
                else
                {
                    // No clamping is applied. A current position past total, or before start,
                    // gives a ratio above 1 or below 0. For example, current 160 in the example
                    // above gives 150.
                    sngGraphWidth = nGraphCurrentPosition / nGraphTotalPosition;

                    sngGraphWidth = sngGraphWidth * 100;

                    // The percentage goes through Set_Decimal_Point_Cut_Off with 0 as its digit
                    // argument. CInt then converts the result into the int this method returns.
                    sngGraphWidth = Set_Decimal_Point_Cut_Off(sngGraphWidth, 0);

                    nResult = CInt(sngGraphWidth);
                }
            }
            return nResult;
        }



        /// <summary>
        /// Same arithmetic as Graph_Width_Rate_For_Interface, but it keeps a float result and
        /// passes 2 to Set_Decimal_Point_Cut_Off. Example: start 0, total 3, current 1 gives
        /// 33.333… before the cut-off. The zero-span and zero-offset cases still return 0.
        /// </summary>
        private float Graph_Width_Rate_For_Interface_160222(float sngGraphStartPosition, float sngGraphTotalPosition, float sngGraphCurrentPosition)
        {
            float nGraphStartPosition, nGraphTotalPosition, nGraphCurrentPosition;
            float sngGraphWidth;

            float nResult = 0;

            nGraphStartPosition = 0.0f;
            nGraphTotalPosition = 0.0f;
            nGraphCurrentPosition = 0.0f;

            nGraphStartPosition = sngGraphStartPosition;
            nGraphTotalPosition = sngGraphTotalPosition;
            nGraphCurrentPosition = sngGraphCurrentPosition;

            // Measures total relative to start. A zero result means the graph has no width.
            nGraphTotalPosition = nGraphTotalPosition - nGraphStartPosition;

            if (nGraphTotalPosition == 0)
            {
                nResult = 0.0f;
            }
            else
            {
                // The offset of the current position from the start. A zero offset returns 0.0
                // without dividing.
                nGraphCurrentPosition = nGraphCurrentPosition - nGraphStartPosition;
                if (nGraphCurrentPosition == 0)
                {
                    nResult = 0.0f;
                }
                else
                {
                    sngGraphWidth = nGraphCurrentPosition / nGraphTotalPosition;

                    sngGraphWidth = sngGraphWidth * 100;

                    // Passes 2 as the digit argument here, where the int version passes 0.
                    sngGraphWidth = Set_Decimal_Point_Cut_Off(sngGraphWidth, 2);

                    nResult = sngGraphWidth;
                }
            }
            return nResult;
        }


        /// <summary>
        /// Appends a localized waist label to the given value. The label's key is chosen from the
        /// unit mode and the gender code. If the value converts to 0, an empty string is returned.
        /// </summary>
        public string GetInterWaistMeasurement(uLANG m_TempLang, string sValue, string sSex)
        {
            string sReturnValue = String.Empty;
            try
            {
                // English unit mode selects the "_inch" variants of the waist keys. Every other
                // unit mode uses the plain keys.
                if (gnu_SYS_UnitMode == (int)enm_UnitMode.UNIT_English)
                {
                    // int.Parse throws on a null or non-numeric gender string, which sends control
                    // to the catch. Any numeric code other than MALE takes the female text.
                    if (int.Parse(sSex) == (int)enm_Gender.MALE)
                    {
                        sReturnValue = sValue + " " + m_TempLang.GetMsgValue("INI_XBIA900_BODY_TYPE_COMMENT", "strMaleWaistString_inch");
                    }
                    else
                    {
                        sReturnValue = sValue + " " + m_TempLang.GetMsgValue("INI_XBIA900_BODY_TYPE_COMMENT", "strFemaleWaistString_inch");
                    }
                }
                else
                {
                    if (int.Parse(sSex) == (int)enm_Gender.MALE)
                    {
                        sReturnValue = sValue + " " + m_TempLang.GetMsgValue("INI_XBIA900_BODY_TYPE_COMMENT", "strMaleWaistString");
                    }
                    else
                    {
                        sReturnValue = sValue + " " + m_TempLang.GetMsgValue("INI_XBIA900_BODY_TYPE_COMMENT", "strFemaleWaistString");
                    }
                }
            }
            catch
            {
                // On failure the bare value is returned without a label.
                sReturnValue = sValue;
            }
            // This check runs after both the try and catch paths. A measurement that CSng converts
            // to 0 blanks the output, so an unmeasured waist shows nothing rather than "0" with a
            // label.
            if (CSng(sValue) == 0)
            {
                sReturnValue = string.Empty;
            }
            return sReturnValue;
        }

        /// <summary>
        /// Classifies a measurement against a low and a top bound, with all three given as strings
        /// that CSng converts. The int returned is an enm_StatusType code, which
        /// Get_Compare_Measure_Data_Judge_Sub can turn into text.
        /// </summary>
        public int Get_Compare_Measure_Data_Judge(string sTempLowValue, string sTempTopValue, string sTempMeasureValue)
        {
            string strResultTxt = string.Empty;

            float sngLowMeasureValue = CSng(sTempLowValue);
            float sngTopMeasureValue = CSng(sTempTopValue);
            float sngMeasureValue = CSng(sTempMeasureValue);
            int nReturn;

            // Only a value strictly below low is UNDER, and only one strictly above top is OVER.
            // Both bounds count as ideal. Example: low 18.5, top 25: 25 gives IDEAL_WEIGHT, 25.1
            // gives OVER, 18.4 gives UNDER. If low is greater than top, the UNDER test wins for
            // values below low.
            if (sngLowMeasureValue > sngMeasureValue)
            {
                //UNDER
                nReturn = (int)enm_StatusType.UNDER;
            }
            else if (sngTopMeasureValue < sngMeasureValue)
            {
                //OVER
                nReturn = (int)enm_StatusType.OVER;
            }
            else
            {
                //IDEAL_WEIGHT
                nReturn = (int)enm_StatusType.IDEAL_WEIGHT;
            }

            return nReturn;
        }

        /// <summary>
        /// Overload for bounds that are already floats. They still go through CSng, and the
        /// comparison rules match the string overload, bounds included.
        /// </summary>
        public int Get_Compare_Measure_Data_Judge(float sTempLowValue, float sTempTopValue, string sTempMeasureValue)
        {
            string strResultTxt = string.Empty;

            float sngLowMeasureValue = CSng(sTempLowValue);
            float sngTopMeasureValue = CSng(sTempTopValue);
            float sngMeasureValue = CSng(sTempMeasureValue);
            int nReturn;

            // Same test order as the string overload. The UNDER test comes first, so it wins when
            // the bounds cross.
            if (sngLowMeasureValue > sngMeasureValue)
            {
                //UNDER
                nReturn = (int)enm_StatusType.UNDER;
            }
            else if (sngTopMeasureValue < sngMeasureValue)
            {
                //OVER
                nReturn = (int)enm_StatusType.OVER;
            }
            else
            {
                //IDEAL_WEIGHT
                nReturn = (int)enm_StatusType.IDEAL_WEIGHT;
            }

            return nReturn;
        }

        /// <summary>
        /// Turns a status code into display text. sSecType names the language section to read, and
        /// each known section has its own key names for the three codes. An unknown section, or a
        /// code that matches none of its tests, returns an empty string.
        /// </summary>
        public string Get_Compare_Measure_Data_Judge_Sub(uLANG m_LANG, string sSecType, int intTempValue)
        {
            string strResultTxt = string.Empty;

            // The two optimal/shortage sections share key names. Because sSecType itself is passed
            // as the section, each name still reads its own entries.
            if (sSecType.Equals("INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE")
                || sSecType.Equals("INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE_ITA"))
            {
                if (intTempValue == (int)enm_StatusType.UNDER)
                {
                    //UNDER
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strSHORTAGEJudge");
                }
                else if (intTempValue == (int)enm_StatusType.IDEAL_WEIGHT)
                {
                    //IDEAL_WEIGHT
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strOPTIMALJudge");
                }
                else if (intTempValue == (int)enm_StatusType.OVER)
                {
                    //OVER
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strDEVELOPJudge");
                }
            }
            else if (sSecType.Equals("INI_CONTROL_TARGET"))
            {
                // Control-target wording: the three status codes map to the low, optimal and upper
                // keys.
                if (intTempValue == (int)enm_StatusType.UNDER)
                {
                    //UNDER
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strControlTargetLow");
                }
                else if (intTempValue == (int)enm_StatusType.IDEAL_WEIGHT)
                {
                    //IDEAL_WEIGHT
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strControlTargetOptimal");
                }
                else if (intTempValue == (int)enm_StatusType.OVER)
                {
                    //OVER
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strControlTargetUpper");
                }
            }
            else if (sSecType.Equals("INI_LOW_OPTIMAL_TOP_JUDGE"))
            {
                // A plain under/optimal/upper judgement section, with the same code order as the
                // others.
                if (intTempValue == (int)enm_StatusType.UNDER)
                {
                    //UNDER
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strUnderJudge");
                }
                else if (intTempValue == (int)enm_StatusType.IDEAL_WEIGHT)
                {
                    //IDEAL_WEIGHT
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strOptimalJudge");
                }
                else if (intTempValue == (int)enm_StatusType.OVER)
                {
                    //OVER
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strUpperJudge");
                }
            }
            else if (sSecType.Equals("INI_JPN_RESULT_PAGE"))
            {
                // The under, ideal and over codes map to the low-weight, optimal and over-weight
                // keys of this section.
                if (intTempValue == (int)enm_StatusType.UNDER)
                {
                    //UNDER
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strJudgeLowWeight");
                }
                else if (intTempValue == (int)enm_StatusType.IDEAL_WEIGHT)
                {
                    //IDEAL_WEIGHT
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strJudgeOptimal");
                }
                else if (intTempValue == (int)enm_StatusType.OVER)
                {
                    //OVER
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strJudgeOverWeight");
                }
            }
            else if (sSecType.Equals("INI_KIKO_CURVE_RESULT"))
            {
                // Curve-result section. The short variant further down reuses these key names.
                if (intTempValue == (int)enm_StatusType.UNDER)
                {
                    //UNDER
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "result_less");
                }
                else if (intTempValue == (int)enm_StatusType.IDEAL_WEIGHT)
                {
                    //IDEAL_WEIGHT
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "result_optimal");
                }
                else if (intTempValue == (int)enm_StatusType.OVER)
                {
                    //OVER
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "result_over");
                }
            }
            else if (sSecType.Equals("INI_KIKO_PART_BODY_JUDGE"))
            {
                // Body-part judgement. Its keys use an "s" prefix instead of "str".
                if (intTempValue == (int)enm_StatusType.UNDER)
                {
                    //UNDER
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "sLowJudge");
                }
                else if (intTempValue == (int)enm_StatusType.IDEAL_WEIGHT)
                {
                    //IDEAL_WEIGHT
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "sOptimalJudge");
                }
                else if (intTempValue == (int)enm_StatusType.OVER)
                {
                    //OVER
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "sOverJudge");
                }
            }
            else if (sSecType.Equals("INI_KIKO_BMI_JUDGE"))
            {
                // This section is tested against enm_BMIJudgeType values, not enm_StatusType. A
                // caller must pass a code from that enum to get text here.
                if (intTempValue == (int)enm_BMIJudgeType.UNDER)
                {
                    //UNDER
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strUnderJudge");
                }
                else if (intTempValue == (int)enm_BMIJudgeType.STANDARD)
                {
                    //STANDARD
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strStandardJudge");
                }
                else if (intTempValue == (int)enm_BMIJudgeType.OVERWEIGHT)
                {
                    //OVERWEIGHT
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strSlightyObeseJudge");
                }
            }
            else if (sSecType.Equals("INI_EDEMA_JUDGE"))
            {
                // In this section UNDER reads strOPTIMALJudge, IDEAL_WEIGHT reads
                // strLowEDEMAJudge, and OVER reads strEDEMAJudge. Callers that build codes for it
                // depend on that exact pairing.
                if (intTempValue == (int)enm_StatusType.UNDER)
                {
                    //UNDER
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strOPTIMALJudge");
                }
                else if (intTempValue == (int)enm_StatusType.IDEAL_WEIGHT)
                {
                    //IDEAL_WEIGHT
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strLowEDEMAJudge");
                }
                else if (intTempValue == (int)enm_StatusType.OVER)
                {
                    //OVER
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "strEDEMAJudge");
                }
            }
            else if (sSecType.Equals("INI_KIKO_CURVE_RESULT_SHORT"))
            {
                // The short curve section is read only when the system language is KOR or AFR.
                // Every other language switches to INI_KIKO_CURVE_RESULT, which uses the same
                // keys. The reassignment changes only the local copy of the parameter.
                if (gnu_SYS_Language != enm_LANGuage.KOR && gnu_SYS_Language != enm_LANGuage.AFR)
                {
                    sSecType = "INI_KIKO_CURVE_RESULT";
                }

                if (intTempValue == (int)enm_StatusType.UNDER)
                {
                    //UNDER
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "result_less");
                }
                else if (intTempValue == (int)enm_StatusType.IDEAL_WEIGHT)
                {
                    //IDEAL_WEIGHT
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "result_optimal");
                }
                else if (intTempValue == (int)enm_StatusType.OVER)
                {
                    //OVER
                    strResultTxt = m_LANG.GetMsgValue(sSecType, "result_over");
                }
            }
            // The result stays empty when no section or code matched.
            return strResultTxt;
        }

        /// <summary>
        /// 단백질 Judge
        /// </summary>
        /// <param name="m_LANG"></param>
        /// <param name="sProteinGrade"></param>
        /// <returns></returns>
        public string Get_Compare_Measure_Data_Protein_Judge(uLANG m_LANG, string sProteinGrade)
        {
            // Any grade other than BODY_SHORT, including an unrecognized number, produces the
            // "sGood" text.
            string strResultTxt = string.Empty;

            // The grade string goes through CInt before it is compared with the enum value cast to
            // int.
            if (CInt(sProteinGrade) == (int)(float)enm_ProteinGrade.BODY_SHORT)
            {
                strResultTxt = m_LANG.GetMsgValue("INI_KIKO_BODY_JUDGE", "sShort");
            }
            else
            {
                strResultTxt = m_LANG.GetMsgValue("INI_KIKO_BODY_JUDGE", "sGood");                
            }

            return strResultTxt;
        }

        public string Get_Compare_Measure_Data_MBF_Judge(uLANG m_LANG, int nMBFGrade)
        {
            string strResultTxt = string.Empty;
            // Maps the three known grades to body-judge texts. Any other grade returns an empty
            // string, because the switch has no default.
            switch (nMBFGrade)
            {
                case (int)(float)enm_MBFGrade.BODY_SHORT: { strResultTxt = m_LANG.GetMsgValue("INI_KIKO_BODY_JUDGE", "sShort"); break; }
                case (int)(float)enm_MBFGrade.BODY_GOOD: { strResultTxt = m_LANG.GetMsgValue("INI_KIKO_BODY_JUDGE", "sGood"); break; }
                case (int)(float)enm_MBFGrade.BODY_TOO_MUCH: { strResultTxt = m_LANG.GetMsgValue("INI_KIKO_BODY_JUDGE", "sTooMuch"); break; }
            }
            return strResultTxt;
        }

        /// <summary>
        /// 부위별 분석 중 하체 기준으로 살찐 정도 (하체 PBF) 계산(국부 지방율과는 계산 상이)
        /// </summary>
        /// <param name="sTempMBFBodyPart"></param>
        /// <param name="sTempSLMBodyPart"></param>
        /// <param name="sTempSLM"></param>
        /// <param name="sTempLBM"></param>
        /// <returns></returns>
        public string Calculation_Body_Part_PBF(string sTempMBFBodyPart, string sTempSLMBodyPart, string sTempSLM, string sTempLBM)
        {
            // Converts the four strings with CSng. All later arithmetic is in float, so division
            // by zero gives infinity or NaN instead of throwing.
            float sngTempMFBBodyPart = CSng(sTempMBFBodyPart);
            float sngTempSLMBodyPart = CSng(sTempSLMBodyPart);
            float sngTempSLM = CSng(sTempSLM);
            float sngTempLBM = CSng(sTempLBM);

            float sngReturnValue = 0;
            // Estimates the part's lean mass as part SLM / SLM * LBM, then returns fat as a
            // percentage of lean plus fat. Example: fat 3, part SLM 8, SLM 40, LBM 50 gives lean
            // 10 and 3 / 13 * 100 = 23.08. With SLM 0, a positive part SLM and a positive LBM, the
            // lean term is infinite and the result is 0.
            sngReturnValue = ((sngTempMFBBodyPart / (sngTempSLMBodyPart / sngTempSLM * sngTempLBM + sngTempMFBBodyPart)) * 100);

            // Passes 1 as the digit argument of the cut-off helper. ToString then formats the
            // number in the current culture.
            sngReturnValue = Set_Decimal_Point_Cut_Off(sngReturnValue, 1);
            return sngReturnValue.ToString();
        }

        /// <summary>
        /// 2009-11-10
        /// Structure 하단부 graph
        /// </summary>
        public void GetPraticalGraph(
           string strTBWValue, string strProteinValue, string strMineralValue, string strMBFValue,
           ref string strTBWGraph, ref string strProteinGraph, ref string strMineralGraph, ref string strMBFGraph)
        {
            // Sums the four components. Each share below is taken against this total.
            float sngTotalValue = CSng(strTBWValue) + CSng(strProteinValue) + CSng(strMineralValue) + CSng(strMBFValue);
            int nTBWWidth, nProteinWidth, nMineralWidth, nMBFWidth;
            int nGraphWidth;

            // Each of the first three components gets its percentage of the total, converted by
            // CInt. A value that is not positive gets width 0 and skips the division.
            if (CSng(strTBWValue) > 0)
            {
                nTBWWidth = CInt(CSng(strTBWValue) / sngTotalValue * 100);
            }
            else
            {
                nTBWWidth = 0;
            }

            if (CSng(strProteinValue) > 0)
            {
                nProteinWidth = CInt(CSng(strProteinValue) / sngTotalValue * 100);
            }
            else
            {
                nProteinWidth = 0;
            }

            if (CSng(strMineralValue) > 0)
            {
                nMineralWidth = CInt(CSng(strMineralValue) / sngTotalValue * 100);
            }
            else
            {
                nMineralWidth = 0;
            }

            // The three widths are added up so that the fat bar can take the remainder.
            nGraphWidth = nTBWWidth + nProteinWidth + nMineralWidth;

            if (CSng(strMBFValue) > 0)
            {
                // The fat width is csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT minus the other three,
                // so the four bars add up to that constant whatever CInt did to each share.
                // Example: 40, 10, 5 and 45 give a total of 100 and widths 40, 10 and 5, so fat is
                // the constant minus 55. A fat value that is not positive gets width 0, and the
                // sum then falls short of the constant.
                nMBFWidth = csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT - nGraphWidth;
            }
            else
            {
                nMBFWidth = 0;
            }

            // The results go back through the ref strings. The caller's four variables are
            // overwritten on every call.
            strTBWGraph = CStr(nTBWWidth);
            strProteinGraph = CStr(nProteinWidth);
            strMineralGraph = CStr(nMineralWidth);
            strMBFGraph = CStr(nMBFWidth);
        }

        /// <summary>
        /// 2009-12-20
        /// 클리닉모드 WeightControl에 Graph 계산 처리
        /// </summary>
        /// <param name="sWeightControlValue"></param>
        /// <param name="sWeightQuantity"></param>
        /// <returns></returns>
        public string GetWeightControl(string sWeightControlValue, string sWeightQuantity)
        {
            // Converts the measured weight. Its difference from the stored standard weight becomes
            // the control amount.
            float sngWeightQuantity = CSng(sWeightQuantity);
            // Subtracts the stored std_weight, formats with "{0:#0.0}" to one rounded decimal, and
            // converts back. Example: 72.34 - 65 gives 7.34, which becomes "7.3" and then 7.3. A
            // positive value is above the standard and a negative one below it.
            sngWeightQuantity = CSng(string.Format("{0:#0.0}", (sngWeightQuantity - (CSng(GetInterData("std_weight"))))));
            // The rounded difference goes to GetDivide with 0, 1 and true as its other arguments.
            // GetDivide produces the returned string.
            return GetDivide((sngWeightQuantity).ToString(), 0, 1, true);
        }
        /// <summary>
        /// Passes the control value to GetDivide with 10 as its second argument. Any exception
        /// yields an empty string.
        /// </summary>
        private string GetWeightControl_1(string sWeightControlValue, string sWeightQuantity)//exe문서에는 name지만 함수명은 paramters num별 여러개 더불어서 계산식도 다시함(2009.11.05)
        {
            string strReturnValue = string.Empty;
            try
            {
                strReturnValue = GetDivide(sWeightControlValue, 10, 1, true);
            }
            catch
            {
                strReturnValue = string.Empty;
            }
            return strReturnValue;
        }


        /// <summary>
        /// 2009-12-20
        /// MBF Graph 계산 처리
        /// </summary>
        /// <param name="sMbfControlValue"></param>
        /// <param name="sMbfQuantity"></param>
        /// <returns></returns>
        public string GetBodyFatControl(string sMbfControlValue, string sMbfQuantity)
        {
            string strReturnValue = string.Empty;
            float sngMbfQuantity;
            // The fat control amount is the measured fat minus the stored mbf_standard value.
            float sngMbfStDValue = CSng(GetInterData("mbf_standard"));
            sngMbfQuantity = CSng(sMbfQuantity);
            // A difference of exactly zero returns the literal "0.0" without calling GetDivide.
            // Any other difference goes through CStr and GetDivide. Example: 18.5 - 12.0 gives
            // 6.5.
            if ((sngMbfQuantity - sngMbfStDValue) != 0)
            {
                strReturnValue = GetDivide(CStr(sngMbfQuantity - sngMbfStDValue), 0, 1, true);
            }
            else
            {
                strReturnValue = "0.0";
            }

            return strReturnValue;
        }
        /// <summary>
        /// Same wrapper as the weight variant: the control value goes to GetDivide with 10, and any
        /// exception yields an empty string.
        /// </summary>
        private string GetBodyFatControl_1(string sMbfControlValue, string sMbfQuantity)//exe문서에는 name지만 함수명은 paramters num별 여러개 더불어서 계산식도 다시함(2009.11.05)
        {
            string strReturnValue = string.Empty;
            try
            {
                strReturnValue = GetDivide(sMbfControlValue, 10, 1, true);
            }
            catch
            {
                strReturnValue = "";
            }

            return strReturnValue;
        }

        /// <summary>
        /// 2009-12-20
        /// SLM Graph 계산 처리
        /// </summary>
        /// <param name="sSLMControlValue"></param>
        /// <param name="sSLMQuantity"></param>
        /// <returns></returns>
        public string GetSLMControl(string sSLMControlValue, string sSLMQuantity)
        {
            string strReturnValue = string.Empty;
            float sngSLMQuantity = CSng(sSLMQuantity);
            // The muscle control amount is measured against the stored muscle_standard value.
            float sngStdValue = CSng(GetInterData("muscle_standard"));
            // As for fat, a zero difference returns "0.0" directly. Otherwise the signed
            // difference is formatted by GetDivide, for example 30.2 - 28.0 giving 2.2.
            if ((sngSLMQuantity - sngStdValue) != 0)
            {
                strReturnValue = GetDivide(CStr(sngSLMQuantity - sngStdValue), 0, 1, true);
            }
            else
            {
                strReturnValue = "0.0";
            }

            return strReturnValue;
        }
        /// <summary>
        /// Wrapper for the muscle control value with the same GetDivide arguments and the same
        /// empty-string result on failure.
        /// </summary>
        private string GetSLMControl_1(string sSLMControlValue, string sSLMQuantity)//exe문서에는 name지만 함수명은 paramters num별 여러개 더불어서 계산식도 다시함(2009.11.05)
        {
            string strReturnValue = string.Empty;
            try
            {
                strReturnValue = GetDivide(sSLMControlValue, 10, 1, true);
            }
            catch
            {
                strReturnValue = "";
            }

            return strReturnValue;
        }

        /// <summary>
        /// 2010-08-10
        /// SLM Graph 68333
        /// </summary>
        /// <param name="m_LANG"></param>
        /// <param name="sTempMinValue"></param>
        /// <param name="sTempLowValue"></param>
        /// <param name="sTempTopValue"></param>
        /// <param name="sTempMaxValue"></param>
        /// <param name="sTempMeasureValue"></param>
        /// <param name="sJudgeComment"></param>
        /// <param name="sJudgeValue"></param>
        public void Get_Compare_Measure_Data_PBF_Judge(
            uLANG m_LANG, float sTempMinValue, float sTempLowValue, float sTempTopValue, float sTempMaxValue, string sTempMeasureValue,
            ref string sJudgeComment, ref string sJudgeValue)
        {
            // The judgement below uses the low bound, the top bound and a fixed margin of 5 above
            // top.
            float sngMinMeasureValue = CSng(sTempMinValue);
            float sngLowMeasureValue = CSng(sTempLowValue);
            float sngTopMeasureValue = CSng(sTempTopValue);
            float sngMaxMeasureValue = CSng(sTempMaxValue);
            int nTempResult;
            float sngMeasureValue = CSng(sTempMeasureValue);

            // Below low gives 0 (under). Strictly above top and below top + 5 gives 2. At or above
            // top + 5 gives 3. Low to top inclusive gives 1. Example with low 10 and top 20: 9.9
            // gives 0, 20 gives 1, 24.9 gives 2, 25 gives 3.
            if (sngMeasureValue < sngLowMeasureValue)
            {
                nTempResult = 0;
            }
            else if (sngMeasureValue > sngTopMeasureValue && sngMeasureValue < (sngTopMeasureValue + 5))
            {
                nTempResult = 2;
            }
            else if (sngMeasureValue >= (sngTopMeasureValue + 5))
            {
                nTempResult = 3;
            }
            else
            {
                nTempResult = 1;
            }

            // Maps the four classes to keys in the PBF judge section. Every path above sets a
            // class from 0 to 3, so sJudgeComment is always assigned.
            switch (nTempResult)
            {
                case 0: //UNDER
                    sJudgeComment = m_LANG.GetMsgValue("INI_KIKO_PBF_JUDGE", "strUnderJudge");
                    break;
                case 1://OPTIMAL
                    sJudgeComment = m_LANG.GetMsgValue("INI_KIKO_PBF_JUDGE", "strStandardJudge");
                    break;
                case 2://OVERWEIGHT
                    sJudgeComment = m_LANG.GetMsgValue("INI_KIKO_PBF_JUDGE", "strSlightyObeseJudge");
                    break;
                case 3: // OVER
                    sJudgeComment = m_LANG.GetMsgValue("INI_KIKO_PBF_JUDGE", "strObeseJudge");
                    break;
            }

            // Wraps the caller's original string, not the parsed number, so the measurement keeps
            // the formatting it came with.
            sJudgeValue = "[" + sTempMeasureValue + "%]";
        }

        /// <summary>
        /// 2010-08-12
        /// BMI Graph 68333
        /// </summary>
        /// <param name="m_LANG"></param>
        /// <param name="sTempMinValue"></param>
        /// <param name="sTempLowValue"></param>
        /// <param name="sTempTopValue"></param>
        /// <param name="sTempMaxValue"></param>
        /// <param name="sTempMeasureValue"></param>
        /// <param name="sJudgeComment"></param>
        /// <param name="sJudgeValue"></param>
        public void Get_Compare_Measure_Data_BMI_Judge(
            uLANG m_LANG, float sTempMinValue, float sTempLowValue, float sTempTopValue, float sTempMaxValue, string sTempMeasureValue,
            ref string sJudgeComment, ref string sJudgeValue)
        {
            float sngMinMeasureValue = CSng(sTempMinValue);
            float sngLowMeasureValue = CSng(sTempLowValue);
            float sngTopMeasureValue = CSng(sTempTopValue);
            float sngMaxMeasureValue = CSng(sTempMaxValue);
            int nTempResult;
            float sngMeasureValue = CSng(sTempMeasureValue);

            // This judgement uses low, top and max. Below low gives 0, low to top inclusive gives
            // 1, above top up to max inclusive gives 2, and anything else gives 3. Example with
            // 18.5, 25 and 30: 25 gives 1, 30 gives 2, 30.1 gives 3.
            if (sngMeasureValue < sngLowMeasureValue)
            {
                nTempResult = 0;
            }
            else if (sngMeasureValue >= sngLowMeasureValue && sngMeasureValue <= sngTopMeasureValue)
            {
                nTempResult = 1;
            }
            else if (sngMeasureValue > sngTopMeasureValue && sngMeasureValue <= sngMaxMeasureValue)
            {
                nTempResult = 2;
            }
            else
            {
                nTempResult = 3;
            }

            // Reads its texts from INI_BMI_JUDGE, not from the KIKO sections the other judges use.
            switch (nTempResult)
            {
                case 0: //UNDER
                    sJudgeComment = m_LANG.GetMsgValue("INI_BMI_JUDGE", "strUnderJudge");
                    break;
                case 1://OPTIMAL
                    sJudgeComment = m_LANG.GetMsgValue("INI_BMI_JUDGE", "strStandardJudge");
                    break;
                case 2://OVERWEIGHT
                    sJudgeComment = m_LANG.GetMsgValue("INI_BMI_JUDGE", "strSlightyObeseJudge");
                    break;
                case 3: // OVER
                    sJudgeComment = m_LANG.GetMsgValue("INI_BMI_JUDGE", "strObeseJudge");
                    break;
            }

            // The display value carries a kg/m² suffix. The PBF and fat judges use a % suffix
            // instead.
            sJudgeValue = "[" + sTempMeasureValue + "Kg/m²]";
        }

        /// <summary>
        /// 체중 조절량 judge ..
        /// </summary>
        /// <param name="m_LANG"></param>
        /// <param name="sTempMeasureValue"></param>
        /// <param name="sJudgeComment"></param>
        /// <param name="sJudgeValue"></param>
        public void Get_Compare_Measure_Data_FAT_Judge(
          uLANG m_LANG, string sTempMeasureValue, ref string sJudgeComment, ref string sJudgeValue)
        {
            int nTempResult;
            // Uses fixed thresholds of -10, 10 and 20 on the value, not caller-supplied bounds.
            float sngMeasureValue = CSng(sTempMeasureValue);

            // -10 and 10 both fall in class 1. Values above 10 up to and including 20 give class
            // 2, and values above 20 give class 3. Example: -10.1 gives 0, 10.5 gives 2, 20 gives
            // 2, 20.1 gives 3.
            if (sngMeasureValue < -10)
            {
                nTempResult = 0;
            }
            else if (sngMeasureValue >= -10 && sngMeasureValue <= 10)
            {
                nTempResult = 1;
            }
            else if (sngMeasureValue > 10 && sngMeasureValue <= 20)
            {
                nTempResult = 2;
            }
            else
            {
                nTempResult = 3;
            }

            // The four classes map to keys in the fat judge section, matching the key names of the
            // PBF judge.
            switch (nTempResult)
            {
                case 0: //UNDER
                    sJudgeComment = m_LANG.GetMsgValue("INI_KIKO_FAT_JUDGE", "strUnderJudge");
                    break;
                case 1://OPTIMAL
                    sJudgeComment = m_LANG.GetMsgValue("INI_KIKO_FAT_JUDGE", "strStandardJudge");
                    break;
                case 2://OVERWEIGHT
                    sJudgeComment = m_LANG.GetMsgValue("INI_KIKO_FAT_JUDGE", "strSlightyObeseJudge");
                    break;
                case 3: // OVER
                    sJudgeComment = m_LANG.GetMsgValue("INI_KIKO_FAT_JUDGE", "strObeseJudge");
                    break;
            }

            // The original string is wrapped with a % suffix.
            sJudgeValue = "[" + sTempMeasureValue + "%]";
        }

        /// <summary>
        /// 2010-09-29
        /// 비만도, 근육(체중)조절량
        /// </summary>
        /// <param name="sType">타입</param>
        /// <returns>조절량</returns>
        public string GetControlTarget(string sType)
        {
            string strReturnValue = string.Empty;
            // The type code goes through CInt and is matched against enm_elementType. The "_1"
            // keys are read here, and GetControlTarget_Prev reads the keys without that suffix.
            // Diet returns CStr(0), and any other type returns an empty string.
            switch (CInt(sType))
            {
                case (int)enm_elementType.INTER_MBF_CONTROL_VALUE:
                    strReturnValue = GetInterData("inter_mbf_control_value_1");
                    break;
                case (int)enm_elementType.INTER_MUSCLE_CONTROL_VALUE:
                    strReturnValue = GetInterData("inter_muscle_control_value_1");
                    break;
                case (int)enm_elementType.INTER_DIET_INFO_TABLE:
                    strReturnValue = CStr(0);
                    break;
            }

            return strReturnValue;
        }

        /// <summary>
        /// 2010-09-29
        /// 이전,(비만도, 근육(체중)조절량)
        /// </summary>
        /// <param name="sType">타입</param>
        /// <returns>조절량</returns>
        public string GetControlTarget_Prev(string sType)
        {
            string strReturnValue = string.Empty;
            // Same switch as GetControlTarget, but it reads the stored keys without the "_1"
            // suffix.
            switch (CInt(sType))
            {
                case (int)enm_elementType.INTER_MBF_CONTROL_VALUE:
                    strReturnValue = GetInterData("inter_mbf_control_value");
                    break;
                case (int)enm_elementType.INTER_MUSCLE_CONTROL_VALUE:
                    strReturnValue = GetInterData("inter_muscle_control_value");
                    break;
                case (int)enm_elementType.INTER_DIET_INFO_TABLE:
                    strReturnValue = CStr(0);
                    break;
            }
            return strReturnValue;
        }

        /// <summary>
        /// 2010-09-29
        /// 주당 조절량
        /// </summary>
        /// <param name="sType"></param>
        /// <returns></returns>
        public string GetOneWeekControl(string sType)
        {
            string strReturnValue = string.Empty;
            // English unit mode gives 1.1 for both fat and muscle, and the other unit modes give
            // 0.5. Diet returns CStr(0), and an unmatched type leaves the string empty.
            if (gnu_SYS_UnitMode == (int)enm_UnitMode.UNIT_English)
            {
                switch (CInt(sType))
                {
                    case (int)enm_ControlGuideType.MBF:
                        strReturnValue = CStr(1.1);
                        break;
                    case (int)enm_ControlGuideType.Muscle:
                        strReturnValue = CStr(1.1);
                        break;
                    case (int)enm_ControlGuideType.Diet:
                        strReturnValue = CStr(0);
                        break;
                }
            }
            else
            {
                switch (CInt(sType))
                {
                    case (int)enm_ControlGuideType.MBF:
                        strReturnValue = CStr(0.5);
                        break;
                    case (int)enm_ControlGuideType.Muscle:
                        strReturnValue = CStr(0.5);
                        break;
                    case (int)enm_ControlGuideType.Diet:
                        strReturnValue = CStr(0);
                        break;
                }
            }
            return strReturnValue;
        }

        /// <summary>
        /// 2010-09-29
        /// 권장 기간
        /// </summary>
        /// <param name="sType"></param>
        /// <param name="sOneWeekControl"></param>
        /// <returns></returns>
        public string GetControlPeriod(string sType, string sOneWeekControl)
        {
            string strReturnValue = string.Empty;
            // The number of weeks is the absolute stored control amount divided by the weekly
            // amount, for example the string from GetOneWeekControl.
            switch (CInt(sType))
            {
                case (int)enm_ControlGuideType.MBF:
                    strReturnValue = GetInterData("inter_mbf_control_value_1");
                    // Math.Abs makes loss and gain give the same period, and "{0:#0}" rounds to
                    // whole weeks. Example: -6.5 / 0.5 gives "13", and 7.2 / 0.5 gives 14.4, shown
                    // as "14". A weekly amount of 0 does not throw; float division gives infinity,
                    // or NaN when the amount is also 0, and the format writes that culture symbol.
                    strReturnValue = string.Format("{0:#0}", Math.Abs(CSng(strReturnValue)) / CSng(sOneWeekControl));
                    break;
                case (int)enm_ControlGuideType.Muscle:
                    strReturnValue = GetInterData("inter_muscle_control_value_1");
                    strReturnValue = string.Format("{0:#0}", Math.Abs(CSng(strReturnValue)) / CSng(sOneWeekControl));
                    break;
                case (int)enm_ControlGuideType.Diet:
                    strReturnValue = CStr(0);
                    break;
            }
            return strReturnValue;
        }

        /// <summary>
        /// 2010-09-30
        /// 권장 기간 이전 값
        /// </summary>
        /// <param name="sType"></param>
        /// <param name="sOneWeekControl"></param>
        /// <returns></returns>
        public string GetControlPeriod_Prev(string sType, string sOneWeekControl)
        {
            string strReturnValue = string.Empty;
            // Same calculation as GetControlPeriod, but on the stored values without the "_1"
            // suffix.
            switch (CInt(sType))
            {
                case (int)enm_ControlGuideType.MBF:
                    strReturnValue = GetInterData("inter_mbf_control_value");
                    // The same absolute division and whole-number rounding, using the earlier fat
                    // control value.
                    strReturnValue = string.Format("{0:#0}", Math.Abs(CSng(strReturnValue)) / CSng(sOneWeekControl));
                    break;
                case (int)enm_ControlGuideType.Muscle:
                    strReturnValue = GetInterData("inter_muscle_control_value");
                    strReturnValue = string.Format("{0:#0}", Math.Abs(CSng(strReturnValue)) / CSng(sOneWeekControl));
                    break;
                case (int)enm_ControlGuideType.Diet:
                    strReturnValue = CStr(0);
                    break;
            }
            return strReturnValue;
        }

        /// <summary>
        /// 2010-09-29
        /// 일일 조절량
        /// </summary>
        /// <param name="sType"></param>
        /// <param name="sOneWeekControl"></param>
        /// <returns></returns>
        public string GetOneDayControl(string sType, string sOneWeekControl)
        {
            string strReturnValue = string.Empty;
            // Returns fixed amounts per type, 550 for fat and 440 for muscle, passed through CInt
            // and CStr. The sOneWeekControl argument does not change the result.
            switch (CInt(sType))
            {
                case (int)enm_ControlGuideType.MBF:
                    strReturnValue = CStr(CInt(550f));
                    break;
                case (int)enm_ControlGuideType.Muscle:
                    strReturnValue = CStr(CInt(440f));
                    break;
                case (int)enm_ControlGuideType.Diet:
                    strReturnValue = CStr(0);
                    break;
            }
            return strReturnValue;
        }

        /// <summary>
        /// 2010-09-29
        /// 식이 조절
        /// </summary>
        /// <param name="sType"></param>
        /// <param name="sOneDayControl"></param>
        /// <param name="sExercisePrescriptionCalory"></param>
        /// <param name="nTempEatControl"></param>
        /// <returns></returns>
        public string GetEatControl(uLANG m_LANG, string sType, string sOneDayControl, string sExercisePrescriptionCalory, ref int nTempEatControl)
        {
            string strReturnValue = string.Empty;
            string strTempEatControl = string.Empty;

            // Upper-casing before Replace strips "kcal" in any letter case. For example, "550kcal"
            // becomes "550" and can then be converted by CInt.
            string sTempExercisePrescriptionCalory = sExercisePrescriptionCalory.ToUpper().Replace("KCAL", string.Empty);
            string sTempOneDayControl = sOneDayControl.ToUpper().Replace("KCAL", string.Empty);

            switch (CInt(sType))
            {
                case (int)enm_ControlGuideType.MBF:

                    // For fat, the exercise calories are subtracted from the daily amount.
                    // Example: 550 - 330 gives 220, shown as "220kcal" in place of "{(calory)}" in
                    // strControlGuide1. The number is also returned through the ref parameter.
                    nTempEatControl = CInt(sTempOneDayControl) - CInt(sTempExercisePrescriptionCalory);
                    strTempEatControl = CStr(nTempEatControl) + "kcal";

                    strReturnValue = m_LANG.GetMsgValue("INI_CONTROL_GUIDE_DISPLAY", "strControlGuide1").Replace("{(calory)}", strTempEatControl);
                    break;
                case (int)enm_ControlGuideType.Muscle:

                    // For muscle, the exercise calories are added to the daily amount instead.
                    // Example: 440 + 264 gives 704, inserted into strControlGuide3.
                    nTempEatControl = CInt(sTempOneDayControl) + CInt(sTempExercisePrescriptionCalory);
                    strTempEatControl = CStr(nTempEatControl) + "kcal";

                    strReturnValue = m_LANG.GetMsgValue("INI_CONTROL_GUIDE_DISPLAY", "strControlGuide3").Replace("{(calory)}", strTempEatControl);
                    break;
                case (int)enm_ControlGuideType.Diet:

                    // Diet sets the ref value to 0 and inserts "0kcal" into strControlGuide3. For
                    // an unmatched type, the ref value is left unchanged and the text stays empty.
                    nTempEatControl = 0;
                    strTempEatControl = CStr(nTempEatControl) + "kcal";

                    strReturnValue = m_LANG.GetMsgValue("INI_CONTROL_GUIDE_DISPLAY", "strControlGuide3").Replace("{(calory)}", strTempEatControl);
                    break;
            }
            // A format item with "#0" has no effect on a string argument, so the text is returned
            // as built.
            strReturnValue = string.Format("{0:#0}", strReturnValue);
            return strReturnValue;
        }

        /// <summary>
        /// 2010-09-29
        /// 식이 칼로리
        /// </summary>
        /// <param name="sType"></param>
        /// <param name="sCalory"></param>
        /// <param name="sEatControl"></param>
        /// <returns></returns>
        public string GetEatCalory(uLANG m_LANG, string sType, string sCalory, string sEatControl)
        {
            string strReturnValue = string.Empty;
            string strEatControl = string.Empty;
            try
            {
                // Keeps only characters whose byte value is 48 to 57, the ASCII digits, and joins
                // every such digit found anywhere in the text. Example: "-220kcal" becomes "220",
                // which drops the sign, and "220kcal for 2 meals" becomes "2202".
                for (int i = 0; i < sEatControl.Length; i++)
                {
                    byte bDataCheck = (byte)sEatControl[i];
                    if (bDataCheck >= 48 && bDataCheck <= 57)
                    {
                        strEatControl += sEatControl[i].ToString();
                    }
                }

                switch (CInt(sType))
                {
                    case (int)enm_ControlGuideType.MBF:
                        // For fat, the collected digits are subtracted from the calorie figure:
                        // 1800 and 220 give "1580kcal". For muscle they are added instead.
                        strReturnValue = CStr(CInt(sCalory) - CInt(strEatControl)) + "kcal"; //남은 칼로리 계산
                        break;
                    case (int)enm_ControlGuideType.Muscle:
                        strReturnValue = CStr(CInt(sCalory) + CInt(strEatControl)) + "kcal"; //남은 칼로리 계산
                        break;
                    case (int)enm_ControlGuideType.Diet:
                        // Diet ignores the calorie figures and returns two guide messages joined
                        // together.
                        strReturnValue = m_LANG.GetMsgValue("INI_CONTROL_GUIDE_DISPLAY", "strControlGuide4") + m_LANG.GetMsgValue("INI_CONTROL_GUIDE_DISPLAY", "strControlGuide5");
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception is logged under the method's name and is not rethrown. If it
                // happens before an assignment, the method returns an empty string.
                fuSaveLog("GetEatCalory", ex);
            }

            // As in GetEatControl, "{0:#0}" does not change a string argument.
            strReturnValue = string.Format("{0:#0}", strReturnValue);
            return strReturnValue;
        }

        /// <summary>
        /// 2010-09-29
        /// 권장 운동 계산
        /// </summary>
        /// <param name="sType"></param>
        /// <returns></returns>
        public string GetExerciseControl(uLANG m_LANG, string sType)
        {
            string strReturnValue = string.Empty;
            string strExerciseControl = string.Empty;
            // Inserts fixed calorie amounts into strControlGuide2: 330 for fat, 264 for muscle, 0
            // for diet. An unmatched type returns an empty string.
            switch (CInt(sType))
            {
                case (int)enm_ControlGuideType.MBF:
                    strExerciseControl = CStr(330) + "kcal";
                    strReturnValue = m_LANG.GetMsgValue("INI_CONTROL_GUIDE_DISPLAY", "strControlGuide2").Replace("{(calory)}", strExerciseControl);
                    break;
                case (int)enm_ControlGuideType.Muscle:
                    strExerciseControl = CStr(264) + "kcal";
                    strReturnValue = m_LANG.GetMsgValue("INI_CONTROL_GUIDE_DISPLAY", "strControlGuide2").Replace("{(calory)}", strExerciseControl);
                    break;
                case (int)enm_ControlGuideType.Diet:
                    strExerciseControl = CStr(0) + "kcal";
                    strReturnValue = m_LANG.GetMsgValue("INI_CONTROL_GUIDE_DISPLAY", "strControlGuide2").Replace("{(calory)}", strExerciseControl);
                    break;
            }
            strReturnValue = string.Format("{0:#0}", strReturnValue);
            return strReturnValue;
        }

        /// <summary>
        /// 2010-09-29
        /// 근손실 예방 운동 칼로리 계산
        /// </summary>
        /// <param name="sType"></param>
        /// <returns></returns>
        public string GetExercisePrescriptionCalory(uLANG m_LANG, string sType, string sExerciseControl)
        {
            string strReturnValue = string.Empty;
            string strExerciseControl = string.Empty;
            try
            {
                // Uses the same digit filter as GetEatCalory. All digits in the incoming text are
                // joined, so "Burn 330kcal" yields "330".
                for (int i = 0; i < sExerciseControl.Length; i++)
                {
                    byte bDataCheck = (byte)sExerciseControl[i];
                    if (bDataCheck >= 48 && bDataCheck <= 57)
                    {
                        strExerciseControl += sExerciseControl[i].ToString();
                    }
                }
                // Fat and muscle both return the extracted digits with "kcal" added. Diet returns
                // two guide messages joined together.
                switch (CInt(sType))
                {
                    case (int)enm_ControlGuideType.MBF:
                        strReturnValue = (CStr(strExerciseControl) + "kcal");
                        break;
                    case (int)enm_ControlGuideType.Muscle:
                        strReturnValue = (CStr(strExerciseControl) + "kcal");
                        break;
                    case (int)enm_ControlGuideType.Diet:
                        strReturnValue = m_LANG.GetMsgValue("INI_CONTROL_GUIDE_DISPLAY", "strControlGuide6") + m_LANG.GetMsgValue("INI_CONTROL_GUIDE_DISPLAY", "strControlGuide7");
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed. The method returns whatever result was set
                // before the failure, normally empty.
                fuSaveLog("GetExercisePrescriptionCalory", ex);
            }
            strReturnValue = string.Format("{0:#0}", strReturnValue);
            return strReturnValue;
        }

        /// <summary>
        /// 2010-09-29
        /// 목표 칼로리 계산
        /// </summary>
        /// <param name="nType">타입</param>
        /// <param name="sCalory"></param>
        /// <param name="sOneDayControl"></param>
        /// <returns></returns>
        public int GetTargetCalory(int nType, string sCalory, string sOneDayControl)
        {
            int nReturnValue = 0;
            // The food status from Get_Calculation_Food_Menu selects whether the daily amount is
            // subtracted, ignored or added.
            int nFood = Get_Calculation_Food_Menu();  //식이상태조회 :  body type 계산 ...(0이상 비만으로 이동)

            // Both daily-amount variables come from the same string, so case 1 and case 2 compute
            // identical results.
            int sngCalory = CInt(sCalory);
            int sngOneDayControl = CInt(sOneDayControl);
            int sngOneDayControl_SLM = CInt(sOneDayControl);

            switch (nType)
            {
                // LessThanNormal and NaritalbolismObesity subtract the daily amount. Normal and
                // Overweight return the calorie figure unchanged. MildObesity and Obesity add the
                // daily amount. Example with 2000 and 550: 1450, 2000 and 2550.
                case 1:
                    if (nFood == (int)Is_Food.LessThanNormal)
                    {
                        nReturnValue = sngCalory - sngOneDayControl;//식이 + 운동  저체중
                    }
                    else if (nFood == (int)Is_Food.NaritalbolismObesity)
                    {
                        nReturnValue = sngCalory - sngOneDayControl;//식이 + 운동 저체중
                    }
                    else if (nFood == (int)Is_Food.Normal)
                    {
                        nReturnValue = sngCalory;                    //체중조절(부족) , 식이 + 운동 저체중
                    }
                    else if (nFood == (int)Is_Food.MildObesity)
                    {
                        nReturnValue = sngCalory + sngOneDayControl;//식이 + 운동 + 5% 증량(체중조절과 부합되지는 않음) 과체중
                    }
                    else if (nFood == (int)Is_Food.Overweight)
                    {
                        nReturnValue = sngCalory;                    //체중조절(부족) 과체중
                    }
                    else if (nFood == (int)Is_Food.Obesity)
                    {
                        nReturnValue = sngCalory + sngOneDayControl;  //식이 + 운동 비만
                    }
                    break;
                // Same status rules as case 1, using the variable that holds the same daily
                // amount.
                case 2:
                    if (nFood == (int)Is_Food.LessThanNormal)
                    {
                        nReturnValue = sngCalory - sngOneDayControl_SLM;     //식이 + 운동 저체중
                    }
                    else if (nFood == (int)Is_Food.NaritalbolismObesity)
                    {
                        nReturnValue = sngCalory - sngOneDayControl_SLM;     //식이 + 운동 저체중
                    }
                    else if (nFood == (int)Is_Food.Normal)
                    {
                        nReturnValue = sngCalory;                    //체중조절(부족) , 식이 + 운동 저체중
                    }
                    else if (nFood == (int)Is_Food.MildObesity)
                    {
                        nReturnValue = sngCalory + sngOneDayControl_SLM;     //식이 + 운동 + 5% 증량(체중조절과 부합되지는 않음) 과체중
                    }
                    else if (nFood == (int)Is_Food.Overweight)
                    {
                        nReturnValue = sngCalory;                   //체중조절(부족) 과체중
                    }
                    else if (nFood == (int)Is_Food.Obesity)
                    {
                        nReturnValue = sngCalory + sngOneDayControl_SLM;//식이 + 운동 비만
                    }
                    break;
                // Type 3, any other type, and any food status not listed all return 0.
                case 3:
                    break;
            }
            return nReturnValue;
        }

        /// <summary>
        /// 2010-09-29
        /// 활동 수준별 액션값
        /// </summary>
        /// <param name="nValue"></param>
        public float GetActionValue(int nValue)
        {
            float sngReturnValue = 0;
            // Activity levels 0 to 4 map to fixed factors. Any other level returns 0.
            switch (nValue)
            {
                case 0:
                    sngReturnValue = 1.1F;
                    break;
                case 1:
                    sngReturnValue = 1.32F;
                    break;
                case 2:
                    sngReturnValue = 1.54F;
                    break;
                case 3:
                    sngReturnValue = 1.98F;
                    break;
                case 4:
                    sngReturnValue = 2.2F;
                    break;
            }
            return sngReturnValue;
        }

        /// <summary>
        /// 2010-09-29
        /// Eat Caloly 필요 운동량 표기를 위한 계산
        /// </summary>
        /// <param name="nEatPrescriptionCalory"></param>
        /// <returns></returns>
        public int GetEatCaloryDivide(int nEatPrescriptionCalory)
        {
            int sngReturnValue = 0;

            // Rounds a calorie figure to a 100-kcal step, with 1000 as the floor and 3000 as the
            // cap. 0 to 1050 gives 1000. Each later band (x - 50, x + 50] gives x, so 1250 gives
            // 1200 and 1251 gives 1300. 2951 to 5000 gives 3000.
            if (nEatPrescriptionCalory >= 0 && nEatPrescriptionCalory <= 1050)
            {
                sngReturnValue = 1000;
            }
            else if (nEatPrescriptionCalory > 1050 && nEatPrescriptionCalory <= 1150)
            {
                sngReturnValue = 1100;
            }
            else if (nEatPrescriptionCalory > 1150 && nEatPrescriptionCalory <= 1250)
            {
                sngReturnValue = 1200;
            }
            else if (nEatPrescriptionCalory > 1250 && nEatPrescriptionCalory <= 1350)
            {
                sngReturnValue = 1300;
            }
            else if (nEatPrescriptionCalory > 1350 && nEatPrescriptionCalory <= 1450)
            {
                sngReturnValue = 1400;
            }
            else if (nEatPrescriptionCalory > 1450 && nEatPrescriptionCalory <= 1550)
            {
                sngReturnValue = 1500;
            }
            else if (nEatPrescriptionCalory > 1550 && nEatPrescriptionCalory <= 1650)
            {
                sngReturnValue = 1600;
            }
            else if (nEatPrescriptionCalory > 1650 && nEatPrescriptionCalory <= 1750)
            {
                sngReturnValue = 1700;
            }
            else if (nEatPrescriptionCalory > 1750 && nEatPrescriptionCalory <= 1850)
            {
                sngReturnValue = 1800;
            }
            else if (nEatPrescriptionCalory > 1850 && nEatPrescriptionCalory <= 1950)
            {
                sngReturnValue = 1900;
            }
            else if (nEatPrescriptionCalory > 1950 && nEatPrescriptionCalory <= 2050)
            {
                sngReturnValue = 2000;
            }
            else if (nEatPrescriptionCalory > 2050 && nEatPrescriptionCalory <= 2150)
            {
                sngReturnValue = 2100;
            }
            else if (nEatPrescriptionCalory > 2150 && nEatPrescriptionCalory <= 2250)
            {
                sngReturnValue = 2200;
            }
            else if (nEatPrescriptionCalory > 2250 && nEatPrescriptionCalory <= 2350)
            {
                sngReturnValue = 2300;
            }
            else if (nEatPrescriptionCalory > 2350 && nEatPrescriptionCalory <= 2450)
            {
                sngReturnValue = 2400;
            }
            else if (nEatPrescriptionCalory > 2450 && nEatPrescriptionCalory <= 2550)
            {
                sngReturnValue = 2500;
            }
            else if (nEatPrescriptionCalory > 2550 && nEatPrescriptionCalory <= 2650)
            {
                sngReturnValue = 2600;
            }
            else if (nEatPrescriptionCalory > 2650 && nEatPrescriptionCalory <= 2750)
            {
                sngReturnValue = 2700;
            }
            else if (nEatPrescriptionCalory > 2750 && nEatPrescriptionCalory <= 2850)
            {
                sngReturnValue = 2800;
            }
            else if (nEatPrescriptionCalory > 2850 && nEatPrescriptionCalory <= 2950)
            {
                sngReturnValue = 2900;
            }
            else if (nEatPrescriptionCalory > 2950 && nEatPrescriptionCalory <= 3000)
            {
                sngReturnValue = 3000;
            }
            else if (nEatPrescriptionCalory > 3000 && nEatPrescriptionCalory <= 5000)
            {
                sngReturnValue = 3000;
            }
            // A negative figure or one above 5000 matches no band and returns 0.
            return sngReturnValue;
        }
    }
}
