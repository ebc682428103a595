/*
 * Draws the scale marks and divider lines for horizontal result bars on a report Graphics surface,
 * and draws a photo stretched to a given area. The two graduation methods place twelve tick
 * positions in three bands: three equal steps up to the low mark, two up to the top mark, and
 * seven up to the total width. They label those ticks with limit values read through GetInterData,
 * one method with PBF limits and the other with edema limits. fuDrawDevideLine maps a measured
 * value to an x position with GetGraphWidth, may draw the value bar through fuDrawLineWidthData,
 * and then overlays thin white dividers placed according to nType. The image and divider methods
 * shift every point by the shared sngCurrentX and sngCurrentY fields, while the graduation methods
 * draw at the coordinates they are given.
 */
using ZENNENIX;
using PRIRENOR;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;
using System.IO;
using CPLI_SECTION;
using CPLI_DEVICE;

namespace TALVITEC
{
    public sealed partial class uUCOM : uCOM
    {
        #region Graph_Graduation_Mark_PBF_160222
        /// <summary>
        /// 그래프 눈금 그리기(진단표, PBF) (2016-02-22 PBF)
        /// </summary>
        private void Graph_Graduation_Mark_PBF_160222(Graphics drawGraph, Font drawFont, Brush drawBrush, PointF drawPoint,
            float sngGraphStart, float sngGraphMin, float sngGraphLow, float sngGraphStd, float sngGraphTop, float sngGraphTotal, int intMemberAge, bool bLineHidden)
        {
            //2022-02-18 pbf,edema 그래프 구분선 찍기 위해 수정.
            string strCutOffText1, strCutOffText2, strCutOffText3, strCutOffText4;
            string strTopAverText1, strTopAverText2, strTopAverText3, strTopAverText4, strTopAverText5, strTopAverText6, strTopAverText7, strTopAverText8;
            //sngGraphStart 나이별 가장자리값, sngGraphMin : 최소값, sngGraphLow : 정상 하한값
            float sngRadder1StdGap = (sngGraphLow - sngGraphStart) / 3;
            // Each band gets equal-width steps that depend only on that band's width on the graph:
            // three from sngGraphStart to sngGraphLow, two from sngGraphLow to sngGraphTop, and
            // seven from sngGraphTop to sngGraphTotal. The spacing does not depend on the limit
            // values printed under the ticks.
            float sngRadder2StdGap = (sngGraphTop - sngGraphLow) / 2f;
            float sngRadder3StdGap = (sngGraphTotal - sngGraphTop) / 7f;

            // The array, sized by cintMEASURE_LBM_PART_ARM, must reach index 10 and the
            // cintMEASURE_SLM_PART_TRUNK slot written below, or the assignments throw
            // IndexOutOfRangeException.
            float[] fGpsDrawPoint = new float[cintMEASURE_LBM_PART_ARM];

            float fYPosSTX = drawPoint.Y;

            // The first tick sits one step right of drawPoint.X, so no tick or label appears at
            // the left edge. The gaps are measured from sngGraphStart but added to drawPoint.X.
            // Example: X=5, Start=10, Low=40, Top=60 and Total=95 give gaps of 10, 10 and 5, so
            // the ticks fall at 15, 25, 35, 45, 55, then 60 to 90 in steps of 5.
            fGpsDrawPoint[0] = drawPoint.X + sngRadder1StdGap;
            fGpsDrawPoint[1] = fGpsDrawPoint[0] + sngRadder1StdGap;
            fGpsDrawPoint[2] = fGpsDrawPoint[1] + sngRadder1StdGap;

            // Index 3 is the middle of the normal band and index 4 its end, at sngGraphTop minus
            // sngGraphStart to the right of drawPoint.X.
            fGpsDrawPoint[3] = fGpsDrawPoint[2] + sngRadder2StdGap;
            fGpsDrawPoint[4] = fGpsDrawPoint[3] + sngRadder2StdGap;

            // The seven upper-band steps fill indices 5 to 10 and then the
            // cintMEASURE_SLM_PART_TRUNK slot. That slot is the last tick, at drawPoint.X plus
            // sngGraphTotal minus sngGraphStart (90 in the example above).
            fGpsDrawPoint[5] = fGpsDrawPoint[4] + sngRadder3StdGap;
            fGpsDrawPoint[6] = fGpsDrawPoint[5] + sngRadder3StdGap;

            fGpsDrawPoint[7] = fGpsDrawPoint[6] + sngRadder3StdGap;
            fGpsDrawPoint[8] = fGpsDrawPoint[7] + sngRadder3StdGap;
            fGpsDrawPoint[9] = fGpsDrawPoint[8] + sngRadder3StdGap;
            fGpsDrawPoint[10] = fGpsDrawPoint[9] + sngRadder3StdGap;
            fGpsDrawPoint[cintMEASURE_SLM_PART_TRUNK] = fGpsDrawPoint[10] + sngRadder3StdGap;

            // Text
            strCutOffText1 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_min_limit")) + (((CSng(GetInterData("pbf_low_limit")) - CSng(GetInterData("pbf_min_limit"))) / 3) * 1), 1));
            // Labels 1 and 2 are the one-third and two-thirds points between pbf_min_limit and
            // pbf_low_limit, and label 3 is pbf_low_limit itself, matching ticks 0 to 2. Example:
            // min 10 and low 20 give 13.33…, 16.66… and 20 before Set_Decimal_Point_Cut_Off is
            // applied with 1 as its second argument.
            strCutOffText2 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_min_limit")) + (((CSng(GetInterData("pbf_low_limit")) - CSng(GetInterData("pbf_min_limit"))) / 3) * 2), 1));
            strCutOffText3 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_low_limit")), 1));
            // The fourth label sits under the middle of the normal band and is the mean of
            // pbf_low_limit and pbf_top_limit, formatted through GetDivide rather than
            // Set_Decimal_Point_Cut_Off. Low 20 and top 30 pass 25.
            strCutOffText4 = GetDivide((CSng(GetInterData("pbf_low_limit")) + CSng(GetInterData("pbf_top_limit"))) / 2, 0, 1);

            //pbf_low_limit ~ pbf_top_limit : 정상
            //pbf_top_limit ~ pbf_max_limit : 상위(= 비만)
            strTopAverText1 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_top_limit")), 1));
            // Labels 2 to 7 step from pbf_top_limit toward pbf_max_limit in sevenths, and label 8
            // is pbf_max_limit itself. Top 30 and max 44 give 32, 34, 36, 38, 40, 42, then 44,
            // which line up with ticks 5 to the last slot.
            strTopAverText2 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_top_limit")) + (((CSng(GetInterData("pbf_max_limit")) - CSng(GetInterData("pbf_top_limit"))) / 7) * 1), 1));
            strTopAverText3 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_top_limit")) + (((CSng(GetInterData("pbf_max_limit")) - CSng(GetInterData("pbf_top_limit"))) / 7) * 2), 1));
            strTopAverText4 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_top_limit")) + (((CSng(GetInterData("pbf_max_limit")) - CSng(GetInterData("pbf_top_limit"))) / 7) * 3), 1));
            strTopAverText5 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_top_limit")) + (((CSng(GetInterData("pbf_max_limit")) - CSng(GetInterData("pbf_top_limit"))) / 7) * 4), 1));
            strTopAverText6 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_top_limit")) + (((CSng(GetInterData("pbf_max_limit")) - CSng(GetInterData("pbf_top_limit"))) / 7) * 5), 1));
            strTopAverText7 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_top_limit")) + (((CSng(GetInterData("pbf_max_limit")) - CSng(GetInterData("pbf_top_limit"))) / 7) * 6), 1));
            strTopAverText8 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_max_limit")), 1));

            // The pen is built from the caller's brush, so the ticks share the label colour; 0.2
            // is its width in the surface's current units.
            Pen PenX = new Pen(drawBrush, 0.2f);
            // Ticks run 0.7 units down from drawPoint.Y. fCutYPos is later reused as a 1-unit
            // offset so the labels start just below the ticks. fCutMargin shifts every label 2.7
            // units left of its tick.
            float fCutYPos = 0.7f;
            float fCutMargin = 2.7f;

            //2022-02-18 pbf,edema 그래프 구분선 찍기 위해 수정.
            if (!bLineHidden)
            {
                // bLineHidden suppresses only these tick marks; the labels below are drawn either
                // way.
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[0], fYPosSTX), new PointF(fGpsDrawPoint[0], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[1], fYPosSTX), new PointF(fGpsDrawPoint[1], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[2], fYPosSTX), new PointF(fGpsDrawPoint[2], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[3], fYPosSTX), new PointF(fGpsDrawPoint[3], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[4], fYPosSTX), new PointF(fGpsDrawPoint[4], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[5], fYPosSTX), new PointF(fGpsDrawPoint[5], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[6], fYPosSTX), new PointF(fGpsDrawPoint[6], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[7], fYPosSTX), new PointF(fGpsDrawPoint[7], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[8], fYPosSTX), new PointF(fGpsDrawPoint[8], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[9], fYPosSTX), new PointF(fGpsDrawPoint[9], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[10], fYPosSTX), new PointF(fGpsDrawPoint[10], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[cintMEASURE_SLM_PART_TRUNK], fYPosSTX), new PointF(fGpsDrawPoint[cintMEASURE_SLM_PART_TRUNK], fYPosSTX + fCutYPos));
            }

            // DrawString places text by its top-left corner, so subtracting the fixed fCutMargin
            // moves each label's start left of its tick by the same amount, whatever the width of
            // the text.
            fCutYPos = 1f;
            drawGraph.DrawString(strCutOffText1, drawFont, drawBrush, new PointF(fGpsDrawPoint[0] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(strCutOffText2, drawFont, drawBrush, new PointF(fGpsDrawPoint[1] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(strCutOffText3, drawFont, drawBrush, new PointF(fGpsDrawPoint[2] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(strCutOffText4, drawFont, drawBrush, new PointF(fGpsDrawPoint[3] - fCutMargin, fYPosSTX + fCutYPos));
            // The label under index 4 is pbf_top_limit, so the tick at the top of the normal band
            // carries the top limit.
            drawGraph.DrawString(strTopAverText1, drawFont, drawBrush, new PointF(fGpsDrawPoint[4] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(strTopAverText2, drawFont, drawBrush, new PointF(fGpsDrawPoint[5] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(strTopAverText3, drawFont, drawBrush, new PointF(fGpsDrawPoint[6] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(strTopAverText4, drawFont, drawBrush, new PointF(fGpsDrawPoint[7] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(strTopAverText5, drawFont, drawBrush, new PointF(fGpsDrawPoint[8] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(strTopAverText6, drawFont, drawBrush, new PointF(fGpsDrawPoint[9] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(strTopAverText7, drawFont, drawBrush, new PointF(fGpsDrawPoint[10] - fCutMargin, fYPosSTX + fCutYPos));
            // pbf_max_limit goes under the cintMEASURE_SLM_PART_TRUNK tick, the right end of the
            // scale.
            drawGraph.DrawString(strTopAverText8, drawFont, drawBrush, new PointF(fGpsDrawPoint[cintMEASURE_SLM_PART_TRUNK] - fCutMargin, fYPosSTX + fCutYPos));
        }
        #endregion

        #region Graph_Graduation_Mark_EDEMA_160222
        /// <summary>
        /// 그래프 눈금 그리기(진단표, Edema) (2016-02-22 PBF)
        /// </summary>
        private void Graph_Graduation_Mark_EDEMA_160222(Graphics drawGraph, Font drawFont, Brush drawBrush, PointF drawPoint,
            float sngGraphStart, float sngGraphMin, float sngGraphLow, float sngGraphStd, float sngGraphTop, float sngGraphTotal, int intMemberAge, bool bLineHidden)
        {
            //2022-02-18 pbf,edema 그래프 구분선 찍기 위해 수정.
            string strCutOffText1, strCutOffText2, strCutOffText3, strCutOffText4;
            // Uses the same tick layout as the PBF method; only the bujong_judge limit keys and
            // the three-place label precision differ.
            string strTopAverText1, strTopAverText2, strTopAverText3, strTopAverText4, strTopAverText5, strTopAverText6, strTopAverText7, strTopAverText8;
            //sngGraphStart 나이별 가장자리값, sngGraphMin : 최소값, sngGraphLow : 정상 하한값
            float sngRadder1StdGap = (sngGraphLow - sngGraphStart) / 3;
            // A float divided by the integer literals 2 and 7 is still float division, so these
            // gaps match the PBF method's values.
            float sngRadder2StdGap = (sngGraphTop - sngGraphLow) / 2;
            float sngRadder3StdGap = (sngGraphTotal - sngGraphTop) / 7;

            // Like the PBF array, this one is written at indices 0 to 10 and at
            // cintMEASURE_SLM_PART_TRUNK, so its size must reach both.
            float[] fGpsDrawPoint = new float[cintMEASURE_LBM_PART_ARM];

            float fYPosSTX = drawPoint.Y;

            fGpsDrawPoint[0] = drawPoint.X + sngRadder1StdGap;
            fGpsDrawPoint[1] = fGpsDrawPoint[0] + sngRadder1StdGap;
            fGpsDrawPoint[2] = fGpsDrawPoint[1] + sngRadder1StdGap;

            fGpsDrawPoint[3] = fGpsDrawPoint[2] + sngRadder2StdGap;
            fGpsDrawPoint[4] = fGpsDrawPoint[3] + sngRadder2StdGap;

            fGpsDrawPoint[5] = fGpsDrawPoint[4] + sngRadder3StdGap;
            fGpsDrawPoint[6] = fGpsDrawPoint[5] + sngRadder3StdGap;
            fGpsDrawPoint[7] = fGpsDrawPoint[6] + sngRadder3StdGap;
            fGpsDrawPoint[8] = fGpsDrawPoint[7] + sngRadder3StdGap;
            fGpsDrawPoint[9] = fGpsDrawPoint[8] + sngRadder3StdGap;
            fGpsDrawPoint[10] = fGpsDrawPoint[9] + sngRadder3StdGap;
            fGpsDrawPoint[cintMEASURE_SLM_PART_TRUNK] = fGpsDrawPoint[10] + sngRadder3StdGap;

            // Text
            strCutOffText1 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_min")) + (((CSng(GetInterData("bujong_judge_low")) - CSng(GetInterData("bujong_judge_min"))) / 3) * 1), 3));
            // The edema labels pass 3 as the second argument to Set_Decimal_Point_Cut_Off.
            // Example: min 0.30 and low 0.36 give 0.32, 0.34 and 0.36 before that call.
            strCutOffText2 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_min")) + (((CSng(GetInterData("bujong_judge_low")) - CSng(GetInterData("bujong_judge_min"))) / 3) * 2), 3));
            strCutOffText3 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_low")), 3));
            // GetDivide receives the low/top mean with 3 as its last argument; low 0.36 and top
            // 0.39 pass 0.375.
            strCutOffText4 = GetDivide((CSng(GetInterData("bujong_judge_low")) + CSng(GetInterData("bujong_judge_top"))) / 2, 0, 3);

            strTopAverText1 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_top")), 3));
            // The upper-band labels step in sevenths from bujong_judge_top up to bujong_judge_max,
            // in the same pattern as the PBF labels.
            strTopAverText2 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_top")) + (((CSng(GetInterData("bujong_judge_max")) - CSng(GetInterData("bujong_judge_top"))) / 7) * 1), 3));
            strTopAverText3 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_top")) + (((CSng(GetInterData("bujong_judge_max")) - CSng(GetInterData("bujong_judge_top"))) / 7) * 2), 3));
            strTopAverText4 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_top")) + (((CSng(GetInterData("bujong_judge_max")) - CSng(GetInterData("bujong_judge_top"))) / 7) * 3), 3));
            strTopAverText5 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_top")) + (((CSng(GetInterData("bujong_judge_max")) - CSng(GetInterData("bujong_judge_top"))) / 7) * 4), 3));
            strTopAverText6 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_top")) + (((CSng(GetInterData("bujong_judge_max")) - CSng(GetInterData("bujong_judge_top"))) / 7) * 5), 3));
            strTopAverText7 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_top")) + (((CSng(GetInterData("bujong_judge_max")) - CSng(GetInterData("bujong_judge_top"))) / 7) * 6), 3));
            strTopAverText8 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_max")), 3));

            Pen PenX = new Pen(drawBrush, 0.2f);
            float fCutYPos = 0.7f;
            float fCutMargin = 2.7f;

            //2022-02-18 pbf,edema 그래프 구분선 찍기 위해 수정.
            if (!bLineHidden)
            {
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[0], fYPosSTX), new PointF(fGpsDrawPoint[0], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[1], fYPosSTX), new PointF(fGpsDrawPoint[1], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[2], fYPosSTX), new PointF(fGpsDrawPoint[2], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[3], fYPosSTX), new PointF(fGpsDrawPoint[3], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[4], fYPosSTX), new PointF(fGpsDrawPoint[4], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[5], fYPosSTX), new PointF(fGpsDrawPoint[5], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[6], fYPosSTX), new PointF(fGpsDrawPoint[6], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[7], fYPosSTX), new PointF(fGpsDrawPoint[7], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[8], fYPosSTX), new PointF(fGpsDrawPoint[8], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[9], fYPosSTX), new PointF(fGpsDrawPoint[9], fYPosSTX + fCutYPos));
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[10], fYPosSTX), new PointF(fGpsDrawPoint[10], fYPosSTX + fCutYPos));
                // Index 11 is written literally here, while the matching label uses
                // cintMEASURE_SLM_PART_TRUNK. This tick and its label share an x only while that
                // constant equals 11.
                drawGraph.DrawLine(PenX, new PointF(fGpsDrawPoint[11], fYPosSTX), new PointF(fGpsDrawPoint[11], fYPosSTX + fCutYPos));
            }
            fCutYPos = 1f;
            // Each label string is parsed back with CSng and reformatted with "0.000", so every
            // edema label shows exactly three decimals; a value of 0.36 prints as 0.360.
            drawGraph.DrawString(string.Format("{0:0.000}", CSng(strCutOffText1)), drawFont, drawBrush, new PointF(fGpsDrawPoint[0] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(string.Format("{0:0.000}", CSng(strCutOffText2)), drawFont, drawBrush, new PointF(fGpsDrawPoint[1] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(string.Format("{0:0.000}", CSng(strCutOffText3)), drawFont, drawBrush, new PointF(fGpsDrawPoint[2] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(string.Format("{0:0.000}", CSng(strCutOffText4)), drawFont, drawBrush, new PointF(fGpsDrawPoint[3] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(string.Format("{0:0.000}", CSng(strTopAverText1)), drawFont, drawBrush, new PointF(fGpsDrawPoint[4] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(string.Format("{0:0.000}", CSng(strTopAverText2)), drawFont, drawBrush, new PointF(fGpsDrawPoint[5] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(string.Format("{0:0.000}", CSng(strTopAverText3)), drawFont, drawBrush, new PointF(fGpsDrawPoint[6] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(string.Format("{0:0.000}", CSng(strTopAverText4)), drawFont, drawBrush, new PointF(fGpsDrawPoint[7] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(string.Format("{0:0.000}", CSng(strTopAverText5)), drawFont, drawBrush, new PointF(fGpsDrawPoint[8] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(string.Format("{0:0.000}", CSng(strTopAverText6)), drawFont, drawBrush, new PointF(fGpsDrawPoint[9] - fCutMargin, fYPosSTX + fCutYPos));
            drawGraph.DrawString(string.Format("{0:0.000}", CSng(strTopAverText7)), drawFont, drawBrush, new PointF(fGpsDrawPoint[10] - fCutMargin, fYPosSTX + fCutYPos));
            // The last label, bujong_judge_max, sits under the cintMEASURE_SLM_PART_TRUNK tick.
            drawGraph.DrawString(string.Format("{0:0.000}", CSng(strTopAverText8)), drawFont, drawBrush, new PointF(fGpsDrawPoint[cintMEASURE_SLM_PART_TRUNK] - fCutMargin, fYPosSTX + fCutYPos));
        }
        #endregion

        /// <summary>
        /// Draws the image file at sImagePath, scaled to drawSize, at drawPoint shifted by
        /// sngCurrentX and sngCurrentY. When the file does not exist, the blank 1x1 placeholder
        /// bitmap is stretched over the same area instead.
        /// </summary>
        public void fuDrawImageData(Graphics drawGraph, PointF drawPoint, SizeF drawSize, string sImagePath)
        {
            // The placeholder keeps picReport non-null, so the finally block always has a bitmap
            // to dispose, even when the file is missing.
            Bitmap picReport = new Bitmap(1, 1);

            try
            {
                // GMS-800 사진 이미지 크기 조정
                picReport.SetResolution(gn_BitXResol, gn_BitYResol);

                // The resolution set above applies only to the placeholder; a bitmap loaded from
                // the file replaces picReport. The drawn size stays the same either way, because
                // DrawImage gets an explicit width and height.
                if (File.Exists(sImagePath))
                {
                    // A Bitmap built from a file path keeps that file open until the bitmap is
                    // disposed in the finally block.
                    picReport = new Bitmap(sImagePath);
                }

                using (PictureBox pictureBox = new PictureBox())
                {
                    int iSizeWidth   = CInt(drawSize.Width);
                    int iSizeHeigth = CInt(drawSize.Height);

                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    pictureBox.Size = new Size(iSizeWidth, iSizeHeigth);
                    pictureBox.Image = picReport;
                    // The size on the report comes from the width and height passed to DrawImage,
                    // and the position adds the shared sngCurrentX and sngCurrentY offsets to
                    // drawPoint.
                    drawGraph.DrawImage(pictureBox.Image, drawPoint.X + sngCurrentX,
                                                                   drawPoint.Y + sngCurrentY, drawSize.Width, drawSize.Height);
                }
            }
            finally
            {
                // Disposes whichever bitmap picReport holds at this point, the loaded one or the
                // placeholder, and does so even when drawing throws.
                picReport.Dispose();
            }
        }

        /// <summary>
        /// 그래프 구분선 (2014-02-25)
        /// </summary>
        public void fuDrawDevideLine(Graphics drawGraph, Font drawFont, Brush drawBrush, float fYPosSTX,
            float sngValue, float sngTempMin, float sngTempLow, float sngTempStd, float sngTempTop, float sngTempMax,
            float sngGraphStart, float sngGraphMin, float sngGraphLow, float sngGraphStd, float sngGraphTop, float sngGraphTotal,
            float fBarWidth, int nType)
        {
            // nType picks the layout. Types 1, 2 and 4 walk fixed-ratio ladder positions across
            // the graph, types 3 and 5 put dividers at the mapped x of each threshold the value
            // exceeds, and any other nType draws nothing.
            float sngBarWidth;
            float sngEndPosX;
            PointF pSTX;
            // GPS
            if (nType == 1)
            {
                sngBarWidth = 0f;
                sngEndPosX = sngGraphTop;

                // In GPS mode the bar starts at sngGraphLow, so only the part of the value beyond
                // the low mark is drawn.
                pSTX = new PointF(sngGraphLow, fYPosSTX);

                // GetGraphWidth receives the value as a string together with both the value scale
                // and the graph scale. Its result is the x the value reaches, and it both ends the
                // bar and limits which dividers the loop draws.
                sngBarWidth = CSng(GetGraphWidth(CStr(sngValue),
                    sngTempMin, sngTempLow, sngTempStd, sngTempTop, sngTempMax,
                    sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal));

                // The end defaults to sngGraphTop and is pulled back to the value's x when that is
                // shorter, so the bar never runs past the top of the normal band.
                if (sngBarWidth < sngGraphTop)
                    sngEndPosX = sngBarWidth;

                // The bar is skipped when its end is at or left of sngGraphLow. Example with Low
                // 30 and Top 50: a value x of 42 draws from 30 to 42, x 60 is capped at 50, and x
                // 25 draws nothing.
                if (sngEndPosX > sngGraphLow)
                    fuDrawLineWidthData(drawGraph, drawFont, drawBrush, pSTX, new PointF(0, 0),
                                               fBarWidth, sngEndPosX, "");

                int nRadder = 0;

                float sngRadder1StdGap = (sngGraphLow - sngGraphStart) / 3;
                float sngRadder2StdGap = (sngGraphTop - sngGraphLow) / 2;
                // This branch splits the upper band into quarters, not sevenths, so the upper
                // dividers fall at Top plus one to four quarters of the remaining width.
                float sngRadder3StdGap = (sngGraphTotal - sngGraphTop) / 4;

                // The first divider sits one step right of sngGraphStart. At most nine positions
                // follow in order: two more first-band steps up to sngGraphLow, two normal-band
                // steps up to sngGraphTop, and four upper-band steps up to sngGraphTotal.
                PointF pGPS = new PointF(sngGraphStart, fYPosSTX);
                pGPS.X = pGPS.X + sngRadder1StdGap;
                // Each pass draws at the current x before advancing, so the first divider appears
                // even when the bar is shorter than it. Later dividers appear only while their x
                // is at most sngBarWidth. Example: Start 0, Low 30, Top 50, Total 90 and a bar end
                // of 42 draw lines at 10, 20, 30 and 40, then the loop stops because 50 exceeds
                // 42.
                do
                {
                    float sngLineLength = fBarWidth;
                    // White lines fBarWidth long cut across the bar drawn above, shifted by
                    // sngCurrentX and sngCurrentY like the rest of the report.
                    Pen pubPEN = new Pen(new SolidBrush(System.Drawing.Color.White), (float)0.2);

                    drawGraph.DrawLine(pubPEN,
                        new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y),
                        new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y + sngLineLength));

                    // The step depends on the index of the divider just drawn: indices 0 and 1 add
                    // the first-band step, 2 and 3 the normal-band step, and 4 onward the
                    // upper-band step.
                    if (nRadder < 2) pGPS.X = pGPS.X + sngRadder1StdGap;
                    else if (nRadder < 4) pGPS.X = pGPS.X + sngRadder2StdGap;
                    else pGPS.X = pGPS.X + sngRadder3StdGap;

                    nRadder = nRadder + 1;
                    // Setting nRadder to csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT is the early
                    // exit once the next x passes the bar end. It ends the loop only if that
                    // constant is above 8, the limit in the while test.
                    if ((pGPS.X > sngBarWidth)) nRadder = TALVITEC.uUCOM.csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT;
                } while (nRadder <= 8);
            }
            // 표준
            else if (nType == 2)
            {
                sngBarWidth = 0f;
                sngEndPosX = sngGraphTop;

                pSTX = new PointF(sngGraphLow, fYPosSTX);

                // The standard layout computes a start and end like GPS, but only the value's x is
                // used, and no bar is drawn.
                sngBarWidth = CSng(GetGraphWidth(CStr(sngValue),
                    sngTempMin, sngTempLow, sngTempStd, sngTempTop, sngTempMax,
                    sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal));

                int nRadder = 0;

                float sngRadder1StdGap = (sngGraphLow - sngGraphStart) / 3;
                float sngRadder2StdGap = (sngGraphTop - sngGraphLow) / 2;
                float sngRadder3StdGap = (sngGraphTotal - sngGraphTop) / 4;

                PointF pGPS = new PointF(sngGraphStart, fYPosSTX);
                pGPS.X = pGPS.X + sngRadder1StdGap;
                do
                {
                    float sngLineLength = fBarWidth;
                    Pen pubPEN = new Pen(new SolidBrush(System.Drawing.Color.White), (float)0.2);
                    // Only indices 2 and 4 are drawn, which are the dividers at sngGraphLow and
                    // sngGraphTop, and each only while its x does not exceed the value's x. With
                    // Low 30, Top 50 and a value x of 42, only the line at 30 appears.
                    if (nRadder == 2 || nRadder == 4)
                       drawGraph.DrawLine(pubPEN,
                        new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y),
                        new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y + sngLineLength));

                    if (nRadder < 2) pGPS.X = pGPS.X + sngRadder1StdGap;
                    else if (nRadder < 4) pGPS.X = pGPS.X + sngRadder2StdGap;
                    else pGPS.X = pGPS.X + sngRadder3StdGap;

                    nRadder = nRadder + 1;
                    if ((pGPS.X > sngBarWidth)) nRadder = TALVITEC.uUCOM.csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT;
                } while (nRadder <= 8);
            }
            // CST-EX
            else if (nType == 3)
            {
                sngBarWidth = 0f;
                // CST-EX caps the bar at sngGraphStd rather than sngGraphTop and starts it at
                // sngGraphStart, so the bar covers the span from the left edge.
                sngEndPosX = sngGraphStd;

                pSTX = new PointF(sngGraphStart, fYPosSTX);

                // Every GetGraphWidth call in this branch passes sngTempMax + 5 as the top of the
                // value scale, so the value and each threshold are mapped on the same widened
                // scale.
                sngBarWidth = CSng(GetGraphWidth(CStr(sngValue),
                    sngTempMin, sngTempLow, sngTempStd, sngTempTop, sngTempMax + 5,
                    sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal));

                if (sngBarWidth < sngGraphStd)
                    sngEndPosX = sngBarWidth;

                // Unlike GPS mode, the bar is drawn whatever the value, with no check against
                // sngGraphLow.
                fuDrawLineWidthData(drawGraph, drawFont, drawBrush, pSTX, new PointF(0, 0),
                                               fBarWidth, sngEndPosX, "");

                PointF pGPS = new PointF(sngGraphStart, fYPosSTX);
                float sngLineLength = fBarWidth;
                Pen pubPEN = new Pen(new SolidBrush(System.Drawing.Color.White), (float)0.2);

                // Each sngTemp limit that the value strictly exceeds is mapped and gets a white
                // line at its x, so a value exactly equal to a limit gets no line there.
                if (sngValue > sngTempLow)
                {
                    // sngBarWidth is reused to hold the threshold's x, because the value's own x
                    // is not needed once the bar is drawn.
                    sngBarWidth = CSng(GetGraphWidth(CStr(sngTempLow),
                        sngTempMin, sngTempLow, sngTempStd, sngTempTop, sngTempMax + 5,
                        sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal));

                    pGPS = new PointF(sngBarWidth, fYPosSTX);

                    drawGraph.DrawLine(pubPEN,
                    new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y),
                    new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y + sngLineLength));
                }

                if (sngValue > sngTempStd)
                {
                    sngBarWidth = CSng(GetGraphWidth(CStr(sngTempStd),
                        sngTempMin, sngTempLow, sngTempStd, sngTempTop, sngTempMax + 5,
                        sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal));

                    pGPS = new PointF(sngBarWidth, fYPosSTX);

                    drawGraph.DrawLine(pubPEN,
                    new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y),
                    new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y + sngLineLength));
                }

                if (sngValue > sngTempTop)
                {
                    sngBarWidth = CSng(GetGraphWidth(CStr(sngTempTop),
                        sngTempMin, sngTempLow, sngTempStd, sngTempTop, sngTempMax + 5,
                        sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal));

                    pGPS = new PointF(sngBarWidth, fYPosSTX);

                    drawGraph.DrawLine(pubPEN,
                    new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y),
                    new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y + sngLineLength));
                }

                // A value above sngTempMax gets a fourth line, at the mapped x of sngTempMax
                // itself.
                if (sngValue > sngTempMax)
                {
                    sngBarWidth = CSng(GetGraphWidth(CStr(sngTempMax),
                        sngTempMin, sngTempLow, sngTempStd, sngTempTop, sngTempMax + 5,
                        sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal));

                    pGPS = new PointF(sngBarWidth, fYPosSTX);

                    drawGraph.DrawLine(pubPEN,
                    new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y),
                    new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y + sngLineLength));
                }
            }
            // WebMoasis
            else if (nType == 4)
            {
                // WebMoasis draws the bar as GPS mode does, but, like the standard layout, draws
                // dividers only at sngGraphLow and sngGraphTop.
                sngBarWidth = 0f;
                sngEndPosX = sngGraphTop;

                pSTX = new PointF(sngGraphLow, fYPosSTX);

                sngBarWidth = CSng(GetGraphWidth(CStr(sngValue),
                    sngTempMin, sngTempLow, sngTempStd, sngTempTop, sngTempMax,
                    sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal));

                if (sngBarWidth < sngGraphTop)
                    sngEndPosX = sngBarWidth;

                if (sngEndPosX > sngGraphLow)
                    fuDrawLineWidthData(drawGraph, drawFont, drawBrush, pSTX, new PointF(0, 0),
                                               fBarWidth, sngEndPosX, "");

                int nRadder = 0;

                float sngRadder1StdGap = (sngGraphLow - sngGraphStart) / 3;
                float sngRadder2StdGap = (sngGraphTop - sngGraphLow) / 2;
                // The upper band is split in sevenths here, but past index 4 nothing is drawn, so
                // these steps only decide when the loop ends.
                float sngRadder3StdGap = (sngGraphTotal - sngGraphTop) / 7;

                PointF pGPS = new PointF(sngGraphStart, fYPosSTX);
                pGPS.X = pGPS.X + sngRadder1StdGap;
                do
                {
                    float sngLineLength = fBarWidth;
                    Pen pubPEN = new Pen(new SolidBrush(System.Drawing.Color.White), (float)0.2);
                    if (nRadder == 2 || nRadder == 4) 
                        drawGraph.DrawLine(pubPEN,
                        new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y),
                        new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y + sngLineLength));

                    if (nRadder < 2) pGPS.X = pGPS.X + sngRadder1StdGap;
                    else if (nRadder < 4) pGPS.X = pGPS.X + sngRadder2StdGap;
                    else pGPS.X = pGPS.X + sngRadder3StdGap;

                    nRadder = nRadder + 1;
                    if ((pGPS.X > sngBarWidth)) nRadder = TALVITEC.uUCOM.csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT;
                } while (nRadder <= 8);
            }
            // CSI-EX
            else if (nType == 5)
            {
                sngBarWidth = 0f;
                // CSI-EX combines the CST-EX Std cap and threshold lines with the GPS start: the
                // bar runs from sngGraphLow and is skipped when its end does not pass sngGraphLow.
                sngEndPosX = sngGraphStd;

                pSTX = new PointF(sngGraphLow, fYPosSTX);

                sngBarWidth = CSng(GetGraphWidth(CStr(sngValue),
                    sngTempMin, sngTempLow, sngTempStd, sngTempTop, sngTempMax + 5,
                    sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal));

                if (sngBarWidth < sngGraphStd)
                    sngEndPosX = sngBarWidth;

                if (sngEndPosX > sngGraphLow)
                    fuDrawLineWidthData(drawGraph, drawFont, drawBrush, pSTX, new PointF(0, 0),
                                               fBarWidth, sngEndPosX, "");

                // One pen is created here and shared by all four threshold lines below.
                Pen pubPEN = new Pen(new SolidBrush(System.Drawing.Color.White), (float)0.2);

                PointF pGPS = new PointF(sngGraphStart, fYPosSTX);
                float sngLineLength = fBarWidth;

                // Threshold lines are checked in ascending order of sngTempLow, sngTempStd,
                // sngTempTop and sngTempMax, each mapped on the sngTempMax + 5 scale and drawn
                // only when the value is strictly greater.
                if (sngValue > sngTempLow)
                {
                    sngBarWidth = CSng(GetGraphWidth(CStr(sngTempLow),
                        sngTempMin, sngTempLow, sngTempStd, sngTempTop, sngTempMax + 5,
                        sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal));

                    pGPS = new PointF(sngBarWidth, fYPosSTX);

                    drawGraph.DrawLine(pubPEN,
                    new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y),
                    new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y + sngLineLength));
                }

                if (sngValue > sngTempStd)
                {
                    sngBarWidth = CSng(GetGraphWidth(CStr(sngTempStd),
                        sngTempMin, sngTempLow, sngTempStd, sngTempTop, sngTempMax + 5,
                        sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal));

                    pGPS = new PointF(sngBarWidth, fYPosSTX);

                    drawGraph.DrawLine(pubPEN,
                    new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y),
                    new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y + sngLineLength));
                }

                if (sngValue > sngTempTop)
                {
                    sngBarWidth = CSng(GetGraphWidth(CStr(sngTempTop),
                        sngTempMin, sngTempLow, sngTempStd, sngTempTop, sngTempMax + 5,
                        sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal));

                    pGPS = new PointF(sngBarWidth, fYPosSTX);

                    drawGraph.DrawLine(pubPEN,
                    new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y),
                    new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y + sngLineLength));
                }

                // A value above sngTempMax gets the last line, at the mapped x of sngTempMax.
                if (sngValue > sngTempMax)
                {
                    sngBarWidth = CSng(GetGraphWidth(CStr(sngTempMax),
                        sngTempMin, sngTempLow, sngTempStd, sngTempTop, sngTempMax + 5,
                        sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal));

                    pGPS = new PointF(sngBarWidth, fYPosSTX);

                    drawGraph.DrawLine(pubPEN,
                    new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y),
                    new PointF(sngCurrentX + pGPS.X, sngCurrentY + pGPS.Y + sngLineLength));
                }
            }
        }
    }
}
