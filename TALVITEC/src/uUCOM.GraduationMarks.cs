/*
 * Draws the numeric graduation marks under horizontal result graphs. Each method turns the start,
 * low, top and total layout values into tick x positions spread over three bands. It then computes
 * a label for each tick and draws short tick lines (skipped when bLineHidden is true) and the
 * labels on the supplied Graphics. The PBF, EDEMA, BMI and ROHRER methods read their label values
 * from GetInterData limit keys at fixed fractions between those limits, so label text follows the
 * stored limits while tick spacing follows the passed layout values.
 * Graph_Graduation_Mark_Adult_160222 shifts its origin by sngCurrentX and sngCurrentY, then either
 * steps through the ticks itself with labels derived from intInitialMarkValue or hands a copy of
 * that origin to a per-type helper. These methods write no fields; every position is recomputed
 * from the arguments on each call.
 */
using System.Drawing;
using System.Windows.Forms;

using ZENNENIX;
using PRIRENOR;

using CPLI_SECTION;
using CPLI_DEVICE;

namespace TALVITEC
{
    /// <summary>
    /// 측정값 도출 Class
    /// </summary>
    public sealed partial class uUCOM : ZENNENIX.uCOM
    {
/// <summary>
/// PBF Marking
/// </summary>
/// <param name="drawGraph">그래프 도면</param>
/// <param name="drawFont">글꼴</param>
/// <param name="drawBrush">색섹칠 여부</param>
/// <param name="drawPoint">변곡점 좌표</param>
/// <param name="sngGraphStart">눈금의 시작 값</param>
/// <param name="sngGraphMin">눈금의 최저 값</param>
/// <param name="sngGraphLow">눈금의 저값</param>
/// <param name="sngGraphStd">눈금의 표준 값</param>
/// <param name="sngGraphTop">눈금의 정상 값</param>
/// <param name="sngGraphTotal">눈금의 최고 값</param>
/// <param name="intMemberAge">회원의 나이</param>
/// <param name="bLineHidden">눈금 선 여부</param>

private void Graph_Graduation_Mark_PBF(
    Graphics drawGraph, Font drawFont, Brush drawBrush, PointF drawPoint,
    float sngGraphStart, float sngGraphMin, float sngGraphLow, float sngGraphStd, float sngGraphTop, float sngGraphTotal,
    int intMemberAge, bool bLineHidden)
{
    // Nine ticks are spread over three bands measured from drawPoint.X, which stands for
    // sngGraphStart: three equal steps up to sngGraphLow, two up to sngGraphTop and four up to
    // sngGraphTotal. As a result sngPointX[2], [4] and [8] land exactly at drawPoint.X plus (low -
    // start), (top - start) and (total - start).
    string strResult1;
    string strResult2;
    string strResult3;
    string strResult4;
    string strResult5;
    string strResult6;
    string strResult7;
    string strResult8;
    string strResult9;

    // Example: start 0, low 30, top 50 and total 90 give steps of 10, 10 and 10, so the ticks fall
    // at drawPoint.X + 10, 20, ..., 90. With a total of 130 instead, the last four steps become 20
    // each. If low equals start, the first three ticks coincide at drawPoint.X.
    float sngDivide0 = (sngGraphLow - sngGraphStart) / 3;
    float sngDivide1 = (sngGraphTop - sngGraphLow) / 2;
    float sngDivide2 = (sngGraphTotal - sngGraphTop) / 4;

    // Exactly nine positions, one per label strResult1 to strResult9, kept in the same order.
    float[] sngPointX = new float[9];
    float sngPointY1 = drawPoint.Y;

    sngPointX[0] = drawPoint.X + sngDivide0;
    sngPointX[1] = sngPointX[0] + sngDivide0;
    sngPointX[2] = sngPointX[1] + sngDivide0;

    // Two steps of (top - low)/2 put sngPointX[4] on sngGraphTop, with sngPointX[3] halfway, where
    // the low/top midpoint label is drawn.
    sngPointX[3] = sngPointX[2] + sngDivide1;
    sngPointX[4] = sngPointX[3] + sngDivide1;

    // Four equal steps fill the top-to-total band; strResult6 to strResult9 label them.
    sngPointX[5] = sngPointX[4] + sngDivide2;
    sngPointX[6] = sngPointX[5] + sngDivide2;
    sngPointX[7] = sngPointX[6] + sngDivide2;
    sngPointX[8] = sngPointX[7] + sngDivide2;

    // 작업 눈금 구간별 Mark 값 구하기.
    strResult1 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_min_limit")) + (CSng(GetInterData("pbf_low_limit")) - CSng(GetInterData("pbf_min_limit"))) / 3 * 1, 1));
    // Labels mirror the tick bands using the stored limits. strResult1 and strResult2 sit one
    // third and two thirds of the way from pbf_min_limit to pbf_low_limit, strResult4 is the
    // midpoint of the low and top limits, and strResult6 to strResult8 sit at quarters between
    // pbf_top_limit and pbf_max_limit. Example: min 5, low 14, top 20, max 40 give 8, 11, 14, 17,
    // 20, 25, 30, 35, 40. Each value goes through Set_Decimal_Point_Cut_Off with 1 as the second
    // argument, and strResult4 goes through GetDivide with 0 and 1.
    strResult2 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_min_limit")) + (CSng(GetInterData("pbf_low_limit")) - CSng(GetInterData("pbf_min_limit"))) / 3 * 2, 1));
    strResult3 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_low_limit")), 1));
    strResult4 = GetDivide((CSng(GetInterData("pbf_low_limit")) + CSng(GetInterData("pbf_top_limit"))) / 2, 0, 1);
    strResult5 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_top_limit")), 1));
    strResult6 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_top_limit")) + (CSng(GetInterData("pbf_max_limit")) - CSng(GetInterData("pbf_top_limit"))) / 4 * 1, 1));
    strResult7 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_top_limit")) + (CSng(GetInterData("pbf_max_limit")) - CSng(GetInterData("pbf_top_limit"))) / 4 * 2, 1));
    strResult8 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_top_limit")) + (CSng(GetInterData("pbf_max_limit")) - CSng(GetInterData("pbf_top_limit"))) / 4 * 3, 1));
    strResult9 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("pbf_max_limit")), 1));

    // Tick lines run 0.7 units from the baseline at drawPoint.Y toward larger Y, and labels are
    // pulled 2.7 units left of their tick. Units follow whatever page unit and transform the
    // caller set on the Graphics.
    float sngGraduationVLen = 0.7F;
    float sngMarkSuppleLen = 2.7F;

    // One 0.2-wide pen built from drawBrush is shared by all nine tick lines.
    Pen drawLinePen = new Pen(drawBrush, 0.2F);

    #region 눈금 선 표시

    // When bLineHidden is true, only the tick lines are skipped; the labels below are still drawn
    // at the same positions.
    if (bLineHidden == false)
    {
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[0], sngPointY1), new PointF(sngPointX[0], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[1], sngPointY1), new PointF(sngPointX[1], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[2], sngPointY1), new PointF(sngPointX[2], sngPointY1 + sngGraduationVLen));

        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[3], sngPointY1), new PointF(sngPointX[3], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[4], sngPointY1), new PointF(sngPointX[4], sngPointY1 + sngGraduationVLen));

        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[5], sngPointY1), new PointF(sngPointX[5], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[6], sngPointY1), new PointF(sngPointX[6], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[7], sngPointY1), new PointF(sngPointX[7], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[8], sngPointY1), new PointF(sngPointX[8], sngPointY1 + sngGraduationVLen));
    }

    #endregion

    // The variable is reused as the vertical label offset, so labels start 1 unit past the
    // baseline, 0.3 beyond the ends of the 0.7 ticks.
    sngGraduationVLen = 1;

    // Each label's top-left corner sits at its tick x minus 2.7, so text about 5.4 units wide
    // would be centred on the tick.
    drawGraph.DrawString(strResult1, drawFont, drawBrush, new PointF(sngPointX[0] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult2, drawFont, drawBrush, new PointF(sngPointX[1] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult3, drawFont, drawBrush, new PointF(sngPointX[2] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));

    drawGraph.DrawString(strResult4, drawFont, drawBrush, new PointF(sngPointX[3] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult5, drawFont, drawBrush, new PointF(sngPointX[4] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));

    // Labels over the last band sit at quarter points between the stored top and max limits, in
    // step with the four tick steps.
    drawGraph.DrawString(strResult6, drawFont, drawBrush, new PointF(sngPointX[5] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult7, drawFont, drawBrush, new PointF(sngPointX[6] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult8, drawFont, drawBrush, new PointF(sngPointX[7] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    // The ninth label marks the right end of the scale at drawPoint.X + (sngGraphTotal -
    // sngGraphStart).
    drawGraph.DrawString(strResult9, drawFont, drawBrush, new PointF(sngPointX[8] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
}


/// <summary>
/// EDEMA Marking
/// </summary>
/// <param name="drawGraph">그래프 도면</param>
/// <param name="drawFont">글꼴</param>
/// <param name="drawBrush">색섹칠 여부</param>
/// <param name="drawPoint">변곡점 좌표</param>
/// <param name="sngGraphStart">눈금의 시작 값</param>
/// <param name="sngGraphMin">눈금의 최저 값</param>
/// <param name="sngGraphLow">눈금의 저값</param>
/// <param name="sngGraphStd">눈금의 표준 값</param>
/// <param name="sngGraphTop">눈금의 정상 값</param>
/// <param name="sngGraphTotal">눈금의 최고 값</param>
/// <param name="intMemberAge">회원의 나이</param>
/// <param name="bLineHidden">눈금 선 여부</param>

private void Graph_Graduation_Mark_EDEMA(
    Graphics drawGraph, Font drawFont, Brush drawBrush, PointF drawPoint,
    float sngGraphStart, float sngGraphMin, float sngGraphLow, float sngGraphStd, float sngGraphTop, float sngGraphTotal,
    int intMemberAge, bool bLineHidden)
{
    // Lays out the same nine-tick scale as the PBF method with identical geometry; only the label
    // source and the precision argument differ.
    string strResult1;
    string strResult2;
    string strResult3;
    string strResult4;
    string strResult5;
    string strResult6;
    string strResult7;
    string strResult8;
    string strResult9;

    // Same three-band step widths as the PBF method: (low - start)/3, (top - low)/2 and (total -
    // top)/4.
    float sngDivide0 = (sngGraphLow - sngGraphStart) / 3;
    float sngDivide1 = (sngGraphTop - sngGraphLow) / 2;
    float sngDivide2 = (sngGraphTotal - sngGraphTop) / 4;

    float[] sngPointX = new float[9];
    float sngPointY1 = drawPoint.Y;

    sngPointX[0] = drawPoint.X + sngDivide0;
    sngPointX[1] = sngPointX[0] + sngDivide0;
    sngPointX[2] = sngPointX[1] + sngDivide0;

    sngPointX[3] = sngPointX[2] + sngDivide1;
    sngPointX[4] = sngPointX[3] + sngDivide1;

    sngPointX[5] = sngPointX[4] + sngDivide2;
    sngPointX[6] = sngPointX[5] + sngDivide2;
    sngPointX[7] = sngPointX[6] + sngDivide2;
    sngPointX[8] = sngPointX[7] + sngDivide2;

    // 작업 눈금 구간별 Mark 값 구하기.
    strResult1 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_min")) + (CSng(GetInterData("bujong_judge_low")) - CSng(GetInterData("bujong_judge_min"))) / 3 * 1, 3));
    // Labels come from bujong_judge_min, _low, _top and _max at the same fractions as the PBF
    // labels: thirds below low, the low/top midpoint, and quarters above top. Every
    // Set_Decimal_Point_Cut_Off and GetDivide call passes 3 where the PBF method passes 1.
    // Example: min 0.30, low 0.36, top 0.39, max 0.43 give 0.32, 0.34, 0.36, 0.375, 0.39, 0.40,
    // 0.41, 0.42, 0.43 before those calls.
    strResult2 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_min")) + (CSng(GetInterData("bujong_judge_low")) - CSng(GetInterData("bujong_judge_min"))) / 3 * 2, 3));
    strResult3 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_low")), 3));
    strResult4 = GetDivide((CSng(GetInterData("bujong_judge_low")) + CSng(GetInterData("bujong_judge_top"))) / 2, 0, 3);
    strResult5 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_top")), 3));
    strResult6 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_top")) + (CSng(GetInterData("bujong_judge_max")) - CSng(GetInterData("bujong_judge_top"))) / 4 * 1, 3));
    strResult7 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_top")) + (CSng(GetInterData("bujong_judge_max")) - CSng(GetInterData("bujong_judge_top"))) / 4 * 2, 3));
    strResult8 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_top")) + (CSng(GetInterData("bujong_judge_max")) - CSng(GetInterData("bujong_judge_top"))) / 4 * 3, 3));
    strResult9 = CStr(Set_Decimal_Point_Cut_Off(CSng(GetInterData("bujong_judge_max")), 3));

    float sngGraduationVLen = 0.7F;
    float sngMarkSuppleLen = 2.7F;

    Pen drawLinePen = new Pen(drawBrush, 0.2F);

    #region 눈금 선 표시

    // As in the PBF method, bLineHidden suppresses only the tick lines, not the labels.
    if (bLineHidden == false)
    {
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[0], sngPointY1), new PointF(sngPointX[0], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[1], sngPointY1), new PointF(sngPointX[1], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[2], sngPointY1), new PointF(sngPointX[2], sngPointY1 + sngGraduationVLen));

        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[3], sngPointY1), new PointF(sngPointX[3], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[4], sngPointY1), new PointF(sngPointX[4], sngPointY1 + sngGraduationVLen));

        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[5], sngPointY1), new PointF(sngPointX[5], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[6], sngPointY1), new PointF(sngPointX[6], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[7], sngPointY1), new PointF(sngPointX[7], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[8], sngPointY1), new PointF(sngPointX[8], sngPointY1 + sngGraduationVLen));
    }

    #endregion

    // Labels sit 1 unit past the baseline and 2.7 left of their ticks, the same placement as the
    // PBF labels.
    sngGraduationVLen = 1;

    drawGraph.DrawString(strResult1, drawFont, drawBrush, new PointF(sngPointX[0] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult2, drawFont, drawBrush, new PointF(sngPointX[1] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult3, drawFont, drawBrush, new PointF(sngPointX[2] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));

    drawGraph.DrawString(strResult4, drawFont, drawBrush, new PointF(sngPointX[3] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult5, drawFont, drawBrush, new PointF(sngPointX[4] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));

    drawGraph.DrawString(strResult6, drawFont, drawBrush, new PointF(sngPointX[5] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult7, drawFont, drawBrush, new PointF(sngPointX[6] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult8, drawFont, drawBrush, new PointF(sngPointX[7] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult9, drawFont, drawBrush, new PointF(sngPointX[8] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
}


/// <summary>
/// 세그멘탈 막대그래프의 눈금에 체지방율 관련 값을 그려줍니다.
/// </summary>
/// <param name="drawGraph">눈금에 값을 그릴 그래프 도면</param>
/// <param name="drawFont">눈금 값의 글꼴</param>
/// <param name="drawBrush">눈금 값의 색색칠</param>
/// <param name="drawPoint">기준이 되는 위치(눈금 제일 처음 위치)</param>
/// <param name="intInitialMarkValue">눈금 구간별 초기값</param>
/// <param name="enmGrad">눈금 구간별 단위</param>
/// <param name="sngGraphStart">눈금의 시작 값</param>
/// <param name="sngGraphMin">눈금의 최저 값</param>
/// <param name="sngGraphLow">눈금의 저값</param>
/// <param name="sngGraphStd">눈금의 표준 값</param>
/// <param name="sngGraphTop">눈금의 정상 값</param>
/// <param name="sngGraphTotal">눈금의 최고 값</param>
/// <param name="intMemberSex">대상자의 성별(남 : 1, 여 : 2)</param>
/// <param name="intMemberAge">대상자의 나이</param>
/// <param name="bLineHidden">눈금 선 구분</param>
public void Graph_Graduation_Mark_Adult_160222(Graphics drawGraph, Font drawFont, Brush drawBrush, PointF drawPoint, int intInitialMarkValue, enm_Graduation enmGrad
                                    , float sngGraphStart, float sngGraphMin, float sngGraphLow, float sngGraphStd, float sngGraphTop, float sngGraphTotal
                                    , int intMemberSex, int intMemberAge, bool bLineHidden)
{
    // For the plain numeric types the scale is built one tick per loop pass; for BMI, ROHRER, PBF
    // and EDEMA the work is delegated to a helper. intMarkIndex counts ticks and picks both the
    // label value and the step to the next tick. intMarkValue carries the running weight label
    // from one pass to the next.
    string strBuf = string.Empty;
    int intMarkIndex = 0;
    int intMarkValue = 0;
    int intMarkIntevalValue = 0;

    // 현재 좌표연 이동
    drawPoint.X += sngCurrentX;
    // drawPoint is a PointF value, so shifting it by sngCurrentX and sngCurrentY changes only this
    // local copy, not the caller's point.
    drawPoint.Y += sngCurrentY;

    // 레눈금의 시작 지점이 고정됨으로 BMI 타입 를 위해 복사
    PointF fixPointF = drawPoint;

    // fixPointF was copied after the sngCurrent shift but before the first-tick step below. The
    // helpers therefore receive the scale origin and add their own first step; passing drawPoint
    // after that step would push their whole scale right by one step.
    float sngDivide0 = (sngGraphLow - sngGraphStart) / 3;
    float sngDivide1 = (sngGraphTop - sngGraphLow) / 2;
    // The third band is split into seven steps, matching the twelve-tick BMI and ROHRER helpers
    // rather than the four-step split of the nine-tick methods above.
    float sngDivide2 = (sngGraphTotal - sngGraphTop) / 7;

    // The first tick sits one step past the origin; from here on drawPoint tracks the x of the
    // tick about to be drawn.
    drawPoint.X += sngDivide0;

    PointF drawMarkPoint = new PointF(0, 0);

    // For WEIGHT_GRADUATION_MARK this seeds the running label that later passes increase.
    intMarkValue = intInitialMarkValue;

    // Tick spacing traced for start 0, low 30, top 50, total 120 (steps 10, 10, 10): index 0 at
    // 10, 1 at 20, 2 at 30 (low), 3 at 40, 4 at 50 (top), then 10 per step from index 5 on. These
    // are the same x values the twelve-tick helpers compute.
    do
    {
        // Labels start 1.7 units left of the tick and 0.8 past the baseline, a tighter offset than
        // the 2.7 and 1 used by the helpers.
        drawMarkPoint.X = drawPoint.X - 1.7F;
        drawMarkPoint.Y = drawPoint.Y + 0.8F;

        switch (enmGrad)
        {
            // 몸무게인 경우 = 10(kg) 예.) 40, 50, 60
            case enm_Graduation.WEIGHT_GRADUATION_MARK:

                // Weight labels rise by 10 per tick, except at indexes 3 and 4, which rise by
                // cintMEASURE_BCM. With an initial value of 40, the first three labels read 40, 50
                // and 60.
                if (intMarkIndex >= 3 && intMarkIndex <= 4)
                {
                    intMarkIntevalValue = cintMEASURE_BCM;
                }
                else
                {
                    intMarkIntevalValue = 10;
                }

                // Index 0 prints intInitialMarkValue unchanged; each later pass adds its interval
                // before printing, so the value accumulates across passes.
                if (intMarkIndex > 0)
                {
                    intMarkValue = intMarkValue + intMarkIntevalValue;
                }

                strBuf = intMarkValue.ToString();

                drawGraph.DrawString(strBuf, drawFont, drawBrush, drawMarkPoint);
                break;

            // slm을 대한 눈금 값
            case enm_Graduation.SLM_GRADUATION_MARK:
            case enm_Graduation.SLM_PART_GRADUATION_MARK:
            case enm_Graduation.SMM_GRADUATION_MARK:
            case enm_Graduation.LBM_GRADUATION_MARK:

                // 근육량 kg 표준 나이별 표준 눈금
                strBuf = (intInitialMarkValue + intMarkIndex * 10).ToString();

                // These four types ignore the band layout for their text. The label is
                // intInitialMarkValue plus 10 per tick index, so an initial 70 prints 70, 80, 90
                // and so on, at ticks whose spacing still follows the three bands.
                drawGraph.DrawString(strBuf, drawFont, drawBrush, drawMarkPoint);
                break;

            // 체질량지수
            case enm_Graduation.BMI_GRADUATION_MARK:

                // The BMI helper gets fixPointF, the origin before the first-tick step, and draws
                // all twelve BMI ticks and labels itself from the same layout arguments.
                Graph_Graduation_Mark_BMI_160222(drawGraph, drawFont, drawBrush, fixPointF
                                        , sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal
                                        , intMemberAge, bLineHidden);

                // Setting intMarkIndex to this constant makes both the step choice and the loop
                // test below use it. On the first pass this iteration still draws the loop's own
                // 0.4 tick at drawPoint, which is the same x as the helper's first tick.
                intMarkIndex = csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT;

                break;

            case enm_Graduation.ROHRER_GRADUATION_MARK:

                Graph_Graduation_Mark_ROHRER_160222(drawGraph, drawFont, drawBrush, fixPointF
                                        , sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal
                                        , intMemberAge, bLineHidden);

                // Same hand-off as for BMI: the ROHRER helper draws its twelve ticks and labels
                // from fixPointF, and the index jump has the same effect on the rest of the loop.
                intMarkIndex = csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT;

                break;

            case enm_Graduation.PBF_GRADUATION_MARK:

                Graph_Graduation_Mark_PBF_160222(drawGraph, drawFont, drawBrush, fixPointF
                                        , sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal
                                        , intMemberAge, bLineHidden);

                // Hands off to Graph_Graduation_Mark_PBF_160222 with the same arguments, then
                // jumps the index as for BMI.
                intMarkIndex = csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT;

                break;

            case enm_Graduation.MBF_GRADUATION_MARK:

                // MBF labels grow by CNU_MATRIX_X_CNT per tick up to index 4, then by 50 per tick
                // from a base of intInitialMarkValue + 80.
                if (intMarkIndex <= 4)
                {
                    strBuf = (intInitialMarkValue + intMarkIndex * CNU_MATRIX_X_CNT).ToString();
                }
                else
                {
                    // Example: with an initial value of 0, index 5 prints 130 and index 6 prints
                    // 180, while index 4 prints four times CNU_MATRIX_X_CNT from the first branch.
                    strBuf = (intInitialMarkValue + 80 + (intMarkIndex - 4) * 50).ToString();
                }

                drawGraph.DrawString(strBuf, drawFont, drawBrush, drawMarkPoint);
                break;

            case enm_Graduation.EDEMA_GRADUATION_MARK:

                Graph_Graduation_Mark_EDEMA_160222(drawGraph, drawFont, drawBrush, fixPointF
                                        , sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal
                                        , intMemberAge, bLineHidden);

                // EDEMA hands off to Graph_Graduation_Mark_EDEMA_160222 from fixPointF and jumps
                // the index in the same way.
                intMarkIndex = csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT;
                break;

            // Unlisted types draw no label, but the tick line and the step below still run.
            default:
                break;
        }

        // Loop ticks are 0.4 units long, shorter than the 0.7 ticks drawn by the helper methods.
        float sngGraduationVLen = 0.4F;

        // A new 0.2-wide pen is built from drawBrush on every pass.
        Pen drawLinePen = new Pen(drawBrush, 0.2F);

        #region 눈금 선 표시

        // bLineHidden hides only this tick; labels drawn in the switch are unaffected.
        if (bLineHidden == false)
        {
            drawGraph.DrawLine(drawLinePen, new PointF(drawPoint.X, drawPoint.Y), new PointF(drawPoint.X, drawPoint.Y + sngGraduationVLen));
        }

        #endregion

        // The step to the next tick follows the index just drawn. Indexes 0 and 1 advance by the
        // first band step, 2 and 3 by the second, and 4 and above by the third, so index 2 lands
        // on sngGraphLow and index 4 on sngGraphTop.
        if (intMarkIndex < 2)
        {
            drawPoint.X += sngDivide0;
        }
        else if (intMarkIndex < 4)
        {
            drawPoint.X += sngDivide1;
        }
        else
        {
            drawPoint.X += sngDivide2;
        }

        // Being a do-while, the loop always runs at least once and stops after the pass whose
        // incremented index exceeds cintMEASURE_SLM_PART_TRUNK.
        intMarkIndex++;
    } while (intMarkIndex <= cintMEASURE_SLM_PART_TRUNK);
}


/// <summary>
/// BMI Marking
/// </summary>
/// <param name="drawGraph">그래프 도면</param>
/// <param name="drawFont">글꼴</param>
/// <param name="drawBrush">색섹칠 여부</param>
/// <param name="drawPoint">변곡점 좌표</param>
/// <param name="sngGraphStart">눈금의 시작 값</param>
/// <param name="sngGraphMin">눈금의 최저 값</param>
/// <param name="sngGraphLow">눈금의 저값</param>
/// <param name="sngGraphStd">눈금의 표준 값</param>
/// <param name="sngGraphTop">눈금의 정상 값</param>
/// <param name="sngGraphTotal">눈금의 최고 값</param>
/// <param name="intMemberAge">회원의 나이</param>
/// <param name="bLineHidden">눈금 선 여부</param>

private void Graph_Graduation_Mark_BMI_160222(
    Graphics drawGraph, Font drawFont, Brush drawBrush, PointF drawPoint,
    float sngGraphStart, float sngGraphMin, float sngGraphLow, float sngGraphStd, float sngGraphTop, float sngGraphTotal,
    int intMemberAge, bool bLineHidden)
{
    // Uses the same three-band layout as the nine-tick methods but with twelve ticks: three up to
    // sngGraphLow, two up to sngGraphTop and seven up to sngGraphTotal. sngPointX[11] therefore
    // lands at drawPoint.X + (sngGraphTotal - sngGraphStart).
    string strResult1;
    string strResult2;
    string strResult3;
    string strResult4;
    string strResult5;
    string strResult6;
    string strResult7;
    string strResult8;
    string strResult9;
    string strResult10;
    string strResult11;
    string strResult12;

    // Example: start 0, low 30, top 50, total 120 give steps of 10, 10 and 10, with ticks at
    // drawPoint.X + 10 through 120.
    float sngDivide0 = (sngGraphLow - sngGraphStart) / 3;
    float sngDivide1 = (sngGraphTop - sngGraphLow) / 2;
    float sngDivide2 = (sngGraphTotal - sngGraphTop) / 7;

    // The array length is cintMEASURE_LBM_PART_ARM, and the assignments below write indexes 0 to
    // 11, so that constant must be at least 12 or index 11 throws IndexOutOfRangeException.
    float[] sngPointX = new float[cintMEASURE_LBM_PART_ARM];
    float sngPointY1 = drawPoint.Y;

    sngPointX[0] = drawPoint.X + sngDivide0;
    sngPointX[1] = sngPointX[0] + sngDivide0;
    sngPointX[2] = sngPointX[1] + sngDivide0;

    sngPointX[3] = sngPointX[2] + sngDivide1;
    sngPointX[4] = sngPointX[3] + sngDivide1;

    // Seven steps of (total - top)/7 fill the last band, giving indexes 5 to 11.
    sngPointX[5] = sngPointX[4] + sngDivide2;
    sngPointX[6] = sngPointX[5] + sngDivide2;
    sngPointX[7] = sngPointX[6] + sngDivide2;
    sngPointX[8] = sngPointX[7] + sngDivide2;
    sngPointX[9] = sngPointX[8] + sngDivide2;
    sngPointX[10] = sngPointX[9] + sngDivide2;
    sngPointX[11] = sngPointX[10] + sngDivide2;

    // 작업 눈금 구간별 Mark 값 구하기.
    strResult1 = GetDivide((CSng(GetInterData("bmi_min_limit")) + (CSng(GetInterData("bmi_low_limit")) - CSng(GetInterData("bmi_min_limit"))) / 3).ToString(), 0, 2);
    // Labels follow the bmi limit keys: thirds between bmi_min_limit and bmi_low_limit, the low
    // value, the low/top midpoint, the top value, sevenths between bmi_top_limit and
    // bmi_max_limit, then the max value. Each passes through GetDivide with 0 and 2. Example: min
    // 10, low 19, top 25, max 46 give 13, 16, 19, 22, 25, 28, 31, 34, 37, 40, 43, 46.
    strResult2 = GetDivide((CSng(GetInterData("bmi_min_limit")) + (CSng(GetInterData("bmi_low_limit")) - CSng(GetInterData("bmi_min_limit"))) / 3 * 2).ToString(), 0, 2);
    strResult3 = GetDivide(GetInterData("bmi_low_limit"), 0, 2);
    strResult4 = GetDivide((CSng(GetInterData("bmi_low_limit")) + CSng(GetInterData("bmi_top_limit"))) / 2, 0, 2);
    strResult5 = GetDivide(GetInterData("bmi_top_limit"), 0, 2);
    // The label sevenths match the seven tick steps of the last band, so label k always belongs to
    // tick k whatever the band widths.
    strResult6 = GetDivide((CSng(GetInterData("bmi_top_limit")) + (CSng(GetInterData("bmi_max_limit")) - CSng(GetInterData("bmi_top_limit"))) / 7).ToString(), 0, 2);
    strResult7 = GetDivide((CSng(GetInterData("bmi_top_limit")) + (CSng(GetInterData("bmi_max_limit")) - CSng(GetInterData("bmi_top_limit"))) / 7 * 2).ToString(), 0, 2);
    strResult8 = GetDivide((CSng(GetInterData("bmi_top_limit")) + (CSng(GetInterData("bmi_max_limit")) - CSng(GetInterData("bmi_top_limit"))) / 7 * 3).ToString(), 0, 2);
    strResult9 = GetDivide((CSng(GetInterData("bmi_top_limit")) + (CSng(GetInterData("bmi_max_limit")) - CSng(GetInterData("bmi_top_limit"))) / 7 * 4).ToString(), 0, 2);
    strResult10 = GetDivide((CSng(GetInterData("bmi_top_limit")) + (CSng(GetInterData("bmi_max_limit")) - CSng(GetInterData("bmi_top_limit"))) / 7 * 5).ToString(), 0, 2);
    strResult11 = GetDivide((CSng(GetInterData("bmi_top_limit")) + (CSng(GetInterData("bmi_max_limit")) - CSng(GetInterData("bmi_top_limit"))) / 7 * 6).ToString(), 0, 2);
    strResult12 = GetDivide(GetInterData("bmi_max_limit"), 0, 2);

    // Ticks are 0.7 units long and labels sit 2.7 left of each tick, as in the nine-tick methods.
    float sngGraduationVLen = 0.7F;
    float sngMarkSuppleLen = 2.7F;

    Pen drawLinePen = new Pen(drawBrush, 0.2F);

    #region 눈금 선 표시

    // bLineHidden suppresses the tick lines only; the labels below are always drawn.
    if (bLineHidden == false)
    {
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[0], sngPointY1), new PointF(sngPointX[0], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[1], sngPointY1), new PointF(sngPointX[1], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[2], sngPointY1), new PointF(sngPointX[2], sngPointY1 + sngGraduationVLen));

        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[3], sngPointY1), new PointF(sngPointX[3], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[4], sngPointY1), new PointF(sngPointX[4], sngPointY1 + sngGraduationVLen));

        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[5], sngPointY1), new PointF(sngPointX[5], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[6], sngPointY1), new PointF(sngPointX[6], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[7], sngPointY1), new PointF(sngPointX[7], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[8], sngPointY1), new PointF(sngPointX[8], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[9], sngPointY1), new PointF(sngPointX[9], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[10], sngPointY1), new PointF(sngPointX[10], sngPointY1 + sngGraduationVLen));

        // The last tick uses the element indexed by cintMEASURE_SLM_PART_TRUNK rather than a
        // literal index.
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[cintMEASURE_SLM_PART_TRUNK], sngPointY1), new PointF(sngPointX[cintMEASURE_SLM_PART_TRUNK], sngPointY1 + sngGraduationVLen));
    }

    #endregion

    // Labels start 1 unit past the baseline, beyond the tick ends.
    sngGraduationVLen = 1;

    drawGraph.DrawString(strResult1, drawFont, drawBrush, new PointF(sngPointX[0] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult2, drawFont, drawBrush, new PointF(sngPointX[1] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult3, drawFont, drawBrush, new PointF(sngPointX[2] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));

    drawGraph.DrawString(strResult4, drawFont, drawBrush, new PointF(sngPointX[3] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult5, drawFont, drawBrush, new PointF(sngPointX[4] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));

    drawGraph.DrawString(strResult6, drawFont, drawBrush, new PointF(sngPointX[5] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult7, drawFont, drawBrush, new PointF(sngPointX[6] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult8, drawFont, drawBrush, new PointF(sngPointX[7] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult9, drawFont, drawBrush, new PointF(sngPointX[8] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult10, drawFont, drawBrush, new PointF(sngPointX[9] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult11, drawFont, drawBrush, new PointF(sngPointX[10] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    // The twelfth label is placed at the same cintMEASURE_SLM_PART_TRUNK element as the last tick.
    drawGraph.DrawString(strResult12, drawFont, drawBrush, new PointF(sngPointX[cintMEASURE_SLM_PART_TRUNK] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
}


/// <summary>
/// ROHRER Marking
/// </summary>
/// <param name="drawGraph">그래프 도면</param>
/// <param name="drawFont">글꼴</param>
/// <param name="drawBrush">색섹칠 여부</param>
/// <param name="drawPoint">변곡점 좌표</param>
/// <param name="sngGraphStart">눈금의 시작 값</param>
/// <param name="sngGraphMin">눈금의 최저 값</param>
/// <param name="sngGraphLow">눈금의 저값</param>
/// <param name="sngGraphStd">눈금의 표준 값</param>
/// <param name="sngGraphTop">눈금의 정상 값</param>
/// <param name="sngGraphTotal">눈금의 최고 값</param>
/// <param name="intMemberAge">회원의 나이</param>
/// <param name="bLineHidden">눈금 선 여부</param>

private void Graph_Graduation_Mark_ROHRER_160222(
    Graphics drawGraph, Font drawFont, Brush drawBrush, PointF drawPoint,
    float sngGraphStart, float sngGraphMin, float sngGraphLow, float sngGraphStd, float sngGraphTop, float sngGraphTotal,
    int intMemberAge, bool bLineHidden)
{
    // Same twelve-tick layout as the BMI helper; only the GetInterData keys change, to rohrer_min,
    // rohrer_low, rohrer_top and rohrer_max.
    string strResult1;
    string strResult2;
    string strResult3;
    string strResult4;
    string strResult5;
    string strResult6;
    string strResult7;
    string strResult8;
    string strResult9;
    string strResult10;
    string strResult11;
    string strResult12;

    // Step widths (low - start)/3, (top - low)/2 and (total - top)/7 are identical to the BMI
    // helper and to the loop in Graph_Graduation_Mark_Adult_160222, so ticks drawn by either path
    // line up.
    float sngDivide0 = (sngGraphLow - sngGraphStart) / 3;
    float sngDivide1 = (sngGraphTop - sngGraphLow) / 2;
    float sngDivide2 = (sngGraphTotal - sngGraphTop) / 7;

    // As in the BMI helper, indexes 0 to 11 are written, so cintMEASURE_LBM_PART_ARM must be at
    // least 12.
    float[] sngPointX = new float[cintMEASURE_LBM_PART_ARM];
    float sngPointY1 = drawPoint.Y;

    sngPointX[0] = drawPoint.X + sngDivide0;
    sngPointX[1] = sngPointX[0] + sngDivide0;
    sngPointX[2] = sngPointX[1] + sngDivide0;

    sngPointX[3] = sngPointX[2] + sngDivide1;
    sngPointX[4] = sngPointX[3] + sngDivide1;

    // Seven equal steps cover the band from sngGraphTop to sngGraphTotal.
    sngPointX[5] = sngPointX[4] + sngDivide2;
    sngPointX[6] = sngPointX[5] + sngDivide2;
    sngPointX[7] = sngPointX[6] + sngDivide2;
    sngPointX[8] = sngPointX[7] + sngDivide2;
    sngPointX[9] = sngPointX[8] + sngDivide2;
    sngPointX[10] = sngPointX[9] + sngDivide2;
    sngPointX[11] = sngPointX[10] + sngDivide2;

    // 작업 눈금 구간별 Mark 값 구하기.
    strResult1 = GetDivide((CSng(GetInterData("rohrer_min")) + (CSng(GetInterData("rohrer_low")) - CSng(GetInterData("rohrer_min"))) / 3).ToString(), 0, 2);
    // Labels are thirds from rohrer_min to rohrer_low, the low value, the low/top midpoint, the
    // top value, sevenths from rohrer_top to rohrer_max, and the max value, each through GetDivide
    // with 0 and 2. Example: min 100, low 115, top 145, max 180 give 105, 110, 115, 130, 145, 150,
    // 155, 160, 165, 170, 175, 180.
    strResult2 = GetDivide((CSng(GetInterData("rohrer_min")) + (CSng(GetInterData("rohrer_low")) - CSng(GetInterData("rohrer_min"))) / 3 * 2).ToString(), 0, 2);
    strResult3 = GetDivide(GetInterData("rohrer_low"), 0, 2);
    strResult4 = GetDivide((CSng(GetInterData("rohrer_low")) + CSng(GetInterData("rohrer_top"))) / 2, 0, 2);
    strResult5 = GetDivide(GetInterData("rohrer_top"), 0, 2);
    strResult6 = GetDivide((CSng(GetInterData("rohrer_top")) + (CSng(GetInterData("rohrer_max")) - CSng(GetInterData("rohrer_top"))) / 7).ToString(), 0, 2);
    strResult7 = GetDivide((CSng(GetInterData("rohrer_top")) + (CSng(GetInterData("rohrer_max")) - CSng(GetInterData("rohrer_top"))) / 7 * 2).ToString(), 0, 2);
    strResult8 = GetDivide((CSng(GetInterData("rohrer_top")) + (CSng(GetInterData("rohrer_max")) - CSng(GetInterData("rohrer_top"))) / 7 * 3).ToString(), 0, 2);
    strResult9 = GetDivide((CSng(GetInterData("rohrer_top")) + (CSng(GetInterData("rohrer_max")) - CSng(GetInterData("rohrer_top"))) / 7 * 4).ToString(), 0, 2);
    strResult10 = GetDivide((CSng(GetInterData("rohrer_top")) + (CSng(GetInterData("rohrer_max")) - CSng(GetInterData("rohrer_top"))) / 7 * 5).ToString(), 0, 2);
    strResult11 = GetDivide((CSng(GetInterData("rohrer_top")) + (CSng(GetInterData("rohrer_max")) - CSng(GetInterData("rohrer_top"))) / 7 * 6).ToString(), 0, 2);
    strResult12 = GetDivide(GetInterData("rohrer_max"), 0, 2);

    float sngGraduationVLen = 0.7F;
    float sngMarkSuppleLen = 2.7F;

    Pen drawLinePen = new Pen(drawBrush, 0.2F);

    #region 눈금 선 표시

    // Tick lines are skipped when bLineHidden is true; labels are drawn regardless.
    if (bLineHidden == false)
    {
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[0], sngPointY1), new PointF(sngPointX[0], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[1], sngPointY1), new PointF(sngPointX[1], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[2], sngPointY1), new PointF(sngPointX[2], sngPointY1 + sngGraduationVLen));

        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[3], sngPointY1), new PointF(sngPointX[3], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[4], sngPointY1), new PointF(sngPointX[4], sngPointY1 + sngGraduationVLen));

        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[5], sngPointY1), new PointF(sngPointX[5], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[6], sngPointY1), new PointF(sngPointX[6], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[7], sngPointY1), new PointF(sngPointX[7], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[8], sngPointY1), new PointF(sngPointX[8], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[9], sngPointY1), new PointF(sngPointX[9], sngPointY1 + sngGraduationVLen));
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[10], sngPointY1), new PointF(sngPointX[10], sngPointY1 + sngGraduationVLen));

        // As in the BMI helper, the last tick uses the cintMEASURE_SLM_PART_TRUNK element.
        drawGraph.DrawLine(drawLinePen, new PointF(sngPointX[cintMEASURE_SLM_PART_TRUNK], sngPointY1), new PointF(sngPointX[cintMEASURE_SLM_PART_TRUNK], sngPointY1 + sngGraduationVLen));
    }

    #endregion

    // Labels sit 1 unit past the baseline and 2.7 left of their ticks.
    sngGraduationVLen = 1;

    drawGraph.DrawString(strResult1, drawFont, drawBrush, new PointF(sngPointX[0] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult2, drawFont, drawBrush, new PointF(sngPointX[1] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult3, drawFont, drawBrush, new PointF(sngPointX[2] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));

    drawGraph.DrawString(strResult4, drawFont, drawBrush, new PointF(sngPointX[3] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult5, drawFont, drawBrush, new PointF(sngPointX[4] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));

    drawGraph.DrawString(strResult6, drawFont, drawBrush, new PointF(sngPointX[5] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult7, drawFont, drawBrush, new PointF(sngPointX[6] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult8, drawFont, drawBrush, new PointF(sngPointX[7] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult9, drawFont, drawBrush, new PointF(sngPointX[8] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult10, drawFont, drawBrush, new PointF(sngPointX[9] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    drawGraph.DrawString(strResult11, drawFont, drawBrush, new PointF(sngPointX[10] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
    // The final label marks the right end of the scale with the rohrer_max value.
    drawGraph.DrawString(strResult12, drawFont, drawBrush, new PointF(sngPointX[cintMEASURE_SLM_PART_TRUNK] - sngMarkSuppleLen, sngPointY1 + sngGraduationVLen));
}
}
}
