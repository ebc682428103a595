/*
 * Draws the static background of a growth chart with imperial scale labels, the percentile curves
 * for one gender, and a filled dot marking one person's age and value.
 * fuDrawKikoBackgroundCurve_USA lays out a grid of nWidthBoxNum age columns by nHeightBoxNum value
 * rows above and to the right of poStart. It labels the rows from fixed foot/inch or pound
 * strings, then walks KIKO_TABLE curve by curve. Every value, whether a table entry or the
 * converted person value, goes through fuGetEquationPos to become a y coordinate. Table values and
 * nStartValue/nGapValue are in metric units, so the imperial input value is converted before it is
 * placed.
 */
using System;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

//-- Self Device
using TALVITEC;
using ZENNENIX;

using PRIRENOR;
using CPLI_DEVICE;
using CPLI_SECTION;

namespace TALVITEC
{
    /// <summary>
    /// user UI common
    /// </summary>
    public sealed partial class uUCOM : uCOM
    {
        #region " KIKO 분석 "
        /// <summary>
        /// KIKO 성장곡선
        /// sngFontSzie 성장곡선 폰트크기가 8이상이면 폰트가 두껍게 표시된다.
        /// </summary>
        /// <param name="m_LANG"></param>
        /// <param name="drawGraph"></param>
        /// <param name="drawBrush"></param>
        /// <param name="sngFontSzie"></param>
        /// <param name="poStart"></param>
        /// <param name="szBox"></param>
        /// <param name="nHeightBoxNum"></param>
        /// <param name="nWidthBoxNum"></param>
        /// <param name="nStartValue">cm 또는 kg (구분은 nType으로 한다)</param>
        /// <param name="nGapValue"></param>
        /// <param name="KIKO_TABLE"></param>
        /// <param name="nType">1:신장, 2:체중</param>
        /// <param name="nManAge">나이</param>
        /// <param name="nGender">1이면 성별 테이블의 첫 행을 사용</param>
        /// <param name="sngValue">신장 또는 체중 평균치</param>
        public void fuDrawKikoBackgroundCurve_USA(
            uLANG m_LANG, Graphics drawGraph, Brush drawBrush, float sngFontSzie, PointF poStart, SizeF szBox, 
            int nHeightBoxNum, int nWidthBoxNum, int nStartValue, int nGapValue,
            Int32[,,] KIKO_TABLE, int nType, int nManAge, int nGender, float sngValue)
        {
            //-- 성별 테이블 행
            int nRowGender;

            // Column index where the person's dot is drawn, after clamping the age to the range of
            // columns that have curve data.
            int nInxCur = 0;
            float csngValue = 0f;
            // Stays -1 until the first curve finds a column with data; afterwards it holds the
            // leftmost age column and is the lower clamp for the dot.
            int nCol3cmLine = -1;

            // sngPos is the width of one age column and sngPosYear the height of one value row,
            // both in drawing units.
            float sngPos, sngPosYear;
            string strLengthUnit = string.Empty;
            float sngPenDashBase = 1.5f;
            float sngKikoLineTickness = 1.5f;   //-- 곡선 두께
            // Shifts row labels left and age labels down by one unit when the bold style is used.
            float sngCorrect = 0f;      //-- 텍스트 보정값 (polpname.nogap02)

            // drawBrush is cast to SolidBrush for every text call, so callers must pass a
            // SolidBrush or those casts throw.
            Font fontPointName = new Font(gs_FontName, sngFontSzie);
            Font fontUnitName = new Font(gs_FontName, sngFontSzie - 1);

            //-- 세로선 글자
            string[] arrText1 = new string[] {
                "2ft11.4", "3ft01.4", "3ft03.3", "3ft05.3", "3ft07.3", "3ft09.2", "3ft11.2",
                "4ft01.2", "4ft03.1", "4ft05.1", "4ft07.1", "4ft09.0", "4ft11.0",
                "5ft01.0", "5ft02.9", "5ft04.9", "5ft06.9", "5ft08.8", "5ft10.8",
                "6ft00.8", "6ft02.8", "6ft04.8" };
            // Row i (1 to nHeightBoxNum-1) uses entry i-1. This array has 19 entries and arrText1
            // has 22, so nHeightBoxNum may be at most 20 for weight and 23 for height.
            string[] arrText2 = new string[] {
                "33.0", "44.0", "55.1",  "66.1", "77.1", "88.1", "99.2",  "110.2",  "121.2",  "132.2",  "143.2",  "154.3",  "165.3",  "176.3",  "187.3",  "198.4",  "209.4",  "220.4",  "231.5" };

            
            // At 8 points or more, dashes, the label-spacing step and the text offset are enlarged
            // and both fonts are recreated in bold.
            if (sngFontSzie >= 8)
            {
                sngPenDashBase = 2f;
                sngKikoLineTickness = 3.5f;
                sngCorrect = 1f;

                fontPointName = new Font(gs_FontName, sngFontSzie, FontStyle.Bold );
                fontUnitName = new Font(gs_FontName, sngFontSzie - 1, FontStyle.Bold );
            }

            // Both divisions are float divisions, so nHeightBoxNum and nWidthBoxNum must be
            // non-zero to give finite steps.
            sngPosYear = szBox.Height / nHeightBoxNum;
            sngPos = szBox.Width / nWidthBoxNum;

            // Any value other than 1 selects the second gender row.
            if (nGender == 1)
                nRowGender = 0;
            else
                nRowGender = 1;

            //-- 세로줄 (가로축)
            for (int i = 2; i <= nWidthBoxNum; i++)
            {
                // Columns 3 to 5 stop one row below the top, which leaves the top row clear for
                // the value-unit caption drawn at column 4.
                if (i >= 3 && i <= 5)
                {
                    this.fuDrawLine(drawGraph, new Pen(drawBrush, 0.2f),
                        new PointF(poStart.X + i * sngPos, poStart.Y),
                        new PointF(poStart.X + i * sngPos, poStart.Y - szBox.Height + sngPosYear));
                }
                else if (i >= nWidthBoxNum - 3 && i <= nWidthBoxNum - 1)
                {
                    // The last three inner columns start one row above the bottom, which leaves
                    // room for the age caption at column nWidthBoxNum-2. When nWidthBoxNum is
                    // small the two ranges overlap and the first branch wins.
                    this.fuDrawLine(drawGraph, new Pen(drawBrush, 0.2f),
                        new PointF(poStart.X + i * sngPos, poStart.Y - (sngPosYear)),
                        new PointF(poStart.X + i * sngPos, poStart.Y - szBox.Height));
                }
                else
                {
                    this.fuDrawLine(drawGraph, new Pen(drawBrush, 0.2f),
                        new PointF(poStart.X + i * sngPos, poStart.Y),
                        new PointF(poStart.X + i * sngPos, poStart.Y - szBox.Height));
                }
            }

            //-- 신장 체중의 눈금 라인
            for (int i = 0; i <= nHeightBoxNum; i++)
            {
                // Horizontal lines start at column 2, so the first two columns stay free of grid
                // lines.
                this.fuDrawLine(drawGraph, new Pen(drawBrush, 0.2f),
                    new PointF(poStart.X + 2 * sngPos, poStart.Y - i * sngPosYear),
                    new PointF(poStart.X + szBox.Width, poStart.Y - i * sngPosYear));

                //-- 눈금 값
                if (i > 0 && i < nHeightBoxNum)
                {
                    // Labels are placed only on the inner rows, so the bottom and top lines have
                    // no label.
                    if (nType == 1)          //-- 신장
                    {
                        this.fuDrawTxtData(drawGraph, new PointF(poStart.X - sngCorrect + 2 * sngPos, poStart.Y - i * sngPosYear),
                            fontPointName, (SolidBrush)drawBrush, arrText1[i - 1],
                            enm_Align.lc, enm_Align.a_mc);
                    }
                    else if (nType == 2)     //-- 몸무게
                    {
                        this.fuDrawTxtData(drawGraph, new PointF(poStart.X - sngCorrect + 2 * sngPos, poStart.Y - i * sngPosYear),
                            fontPointName, (SolidBrush)drawBrush, arrText2[i - 1],
                            enm_Align.lc, enm_Align.a_mc);
                    }
                }
            }

            //-- 단위 표시
            if (nType == 1)
            {
                // The displayed unit matches the scale labels above, which are always in
                // feet/inches and pounds.
                if (base.CInt(GetInterData("IsKgLb")) == 0)
                    strLengthUnit = "in";
                else
                    strLengthUnit = "in";

                // Caption sits half a row below the top edge at column 4, inside the gap left by
                // the shortened columns 3 to 5.
                fuDrawTxtData(drawGraph, new PointF(poStart.X + 2 * sngPos + 2 * sngPos, poStart.Y - szBox.Height + (sngPosYear * 0.5f)),
                    fontUnitName, (SolidBrush)drawBrush, string.Concat(m_LANG.GetMsgValue("GRID_COLUNM", "cum_height"), "[", strLengthUnit, "]"),
                    enm_Align.ct, enm_Align.l_mc);

                // Age caption sits half a row above the bottom at column nWidthBoxNum-2, inside
                // the gap left by the shortened right-hand columns.
                fuDrawTxtData(drawGraph, new PointF(poStart.X + (nWidthBoxNum - 2) * sngPos, poStart.Y - (sngPosYear * 0.5f)),
                    fontUnitName, (SolidBrush)drawBrush, string.Concat(m_LANG.GetColumnValue("INTERFACE", "man_age"), "[", m_LANG.GetMsgValue("MSGBOX", "strResultAge"), "]"),
                    enm_Align.ct, enm_Align.l_mc);

            }
            else if (nType == 2)
            {
                if (base.CInt(GetInterData("IsKgLb")) == 0)
                    strLengthUnit = "lb";
                else
                    strLengthUnit = "lb";

                fuDrawTxtData(drawGraph, new PointF(poStart.X + 2 * sngPos + 2 * sngPos, poStart.Y - szBox.Height + (sngPosYear * 0.5f)),
                    fontUnitName, (SolidBrush)drawBrush, string.Concat(m_LANG.GetMsgValue("GRID_COLUNM", "cum_weight"), "[", strLengthUnit, "]"),
                    enm_Align.ct, enm_Align.l_mc);

                fuDrawTxtData(drawGraph, new PointF(poStart.X + (nWidthBoxNum - 2) * sngPos, poStart.Y - (sngPosYear * 0.5f)),
                    fontUnitName, (SolidBrush)drawBrush, string.Concat(m_LANG.GetColumnValue("INTERFACE", "man_age"), "[", m_LANG.GetMsgValue("MSGBOX", "strResultAge"), "]"),
                    enm_Align.ct, enm_Align.l_mc);
            }

            //-- 곡선
            {
                float sngPosCur = 0f;
                float sngPosLast = 0f;
                // Y position of the last right-edge percentile label. It is kept across all curves
                // so that each label can be kept apart from the one placed before it.
                float sngPosLastPer = 0f;
                string sngPer = string.Empty;

                // One pen is shared by all curves, and each curve sets its own dash style before
                // drawing.
                Pen penKikoLine = new Pen(drawBrush, 0.15f);

                //-- 성장곡선 기울기 테이블
                for (int j = 0; j < KIKO_TABLE.GetLength(1); j++)
                {
                    // Reset for each curve so that the first point of a curve is not joined to the
                    // previous curve's last point.
                    sngPosLast = 0f;

                    // Curve index j picks both the label text and the dash pattern. Indexes above
                    // 6 draw solid and keep the previous label text.
                    switch (j)
                    {
                        case 0: sngPer = "3";
                            penKikoLine.DashStyle = DashStyle.Custom;
                            penKikoLine.DashPattern = new float[] { sngPenDashBase, sngPenDashBase };
                            break;

                        case 1:
                            // Only the label text depends on the language, while the curve always
                            // comes from table row j.
                            if(gnu_SYS_Language == enm_LANGuage.KOR)
                                sngPer = "10";
                            else
                                sngPer = "15";
                            penKikoLine.DashStyle = DashStyle.Custom;
                            penKikoLine.DashPattern = new float[] { sngPenDashBase * 4, sngPenDashBase * 4 };
                            break;

                        case 2: sngPer = "25";
                            penKikoLine.DashStyle = DashStyle.Custom;
                            penKikoLine.DashPattern = new float[] { sngPenDashBase * 8, sngPenDashBase * 8 };
                            break;

                        case 3:
                            penKikoLine.DashStyle = DashStyle.Solid;
                            sngPer = "50"; break;

                        case 4: sngPer = "75";
                            penKikoLine.DashStyle = DashStyle.Custom;
                            penKikoLine.DashPattern = new float[] { sngPenDashBase * 2, sngPenDashBase * 2 };
                            break;

                        case 5: sngPer = "90";
                            if(gnu_SYS_Language == enm_LANGuage.KOR)
                                sngPer = "90";
                            else
                                sngPer = "85";
                            penKikoLine.DashStyle = DashStyle.Custom;
                            penKikoLine.DashPattern = new float[] { sngPenDashBase * 4, sngPenDashBase * 2, sngPenDashBase * 1, sngPenDashBase * 1 };
                            break;

                        case 6: sngPer = "97";
                            penKikoLine.DashStyle = DashStyle.Custom;
                            penKikoLine.DashPattern = new float[] { sngPenDashBase * 6, sngPenDashBase * 2 };
                            break;

                        default: penKikoLine.DashStyle = DashStyle.Solid; break;
                    }

                    //-- 세로줄 : 나이
                    for (int i = 1; i < nWidthBoxNum; i++)
                    {
                        // Table entry i-1 is plotted at column i, so column i stands for age i.
                        // The integer entry is scaled down by the constant before it is mapped
                        // into the value range nStartValue to nStartValue +
                        // nGapValue*nHeightBoxNum.
                        sngPosCur = fuGetEquationPos(
                            poStart.Y, poStart.Y - szBox.Height, nStartValue,
                            nStartValue + (nGapValue * nHeightBoxNum), KIKO_TABLE[nRowGender, j, (i - 1)] / csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT);

                        // Draws a segment only when a previous point exists and this age has data.
                        // Presence is always tested on curve 0, so an age missing there is skipped
                        // on every curve.
                        if (sngPosLast > 0 && (KIKO_TABLE[nRowGender, 0, (i - 1)] > 0))
                        {
                            fuDrawLine(drawGraph, penKikoLine,
                                new PointF(poStart.X + (i - 1) * sngPos, sngPosLast),
                                new PointF(poStart.X + i * sngPos, sngPosCur));
                        }
                        if (KIKO_TABLE[nRowGender, 0, (i - 1)] > 0)
                        {
                            sngPosLast = sngPosCur;

                            // Age numbers are drawn only during the first curve, so each age gets
                            // exactly one label.
                            if (j == 0)
                            {
                                //-- 나이 눈금
                                fuDrawTxtData(drawGraph, new PointF(poStart.X + i * sngPos, poStart.Y + sngCorrect),
                                    fontPointName, (SolidBrush)drawBrush, base.CStr(i),
                                    enm_Align.ct, enm_Align.t_mc);

                                if (nCol3cmLine < 0)
                                    nCol3cmLine = i;
                            }

                            // At the last age column, the curve's label is written just past the
                            // right edge of the grid.
                            if (i == nWidthBoxNum - 1)
                            {
                                //-- 그래프의 우측 끝 - 백분위수  3, 10, 25,  50,  75,  90,  97
                                if (sngPosLastPer == 0f)
                                    fuDrawTxtData(drawGraph, new PointF(poStart.X + szBox.Width + sngCorrect, sngPosCur + sngKikoLineTickness * 2),
                                        fontPointName, (SolidBrush)drawBrush, "[%]",
                                        enm_Align.lt, enm_Align.l_mc);

                                // Curves are drawn from the lowest row to the highest, so each
                                // label normally sits above the last one. If it would come closer
                                // than the line thickness, it is stacked one thickness above the
                                // previous label instead. Example: thickness 1.5, previous label
                                // at y 200, curve at y 199, difference 1 < 1.5, so the label goes
                                // to 198.5.
                                if (sngPosLastPer > 0 && sngPosLastPer - sngPosCur < sngKikoLineTickness)
                                {
                                    fuDrawTxtData(drawGraph, new PointF(poStart.X + szBox.Width + sngCorrect, sngPosLastPer - sngKikoLineTickness),
                                        fontPointName, (SolidBrush)drawBrush, sngPer,
                                        enm_Align.lt, enm_Align.l_mc);
                                    // Records the stacked label position rather than the curve
                                    // position, so a following crowded label keeps stacking
                                    // upward.
                                    sngPosLastPer -= sngKikoLineTickness;
                                }
                                else
                                {
                                    // The first label also takes this branch, because
                                    // sngPosLastPer is still 0 at that point.
                                    fuDrawTxtData(drawGraph, new PointF(poStart.X + szBox.Width + sngCorrect, sngPosCur),
                                        fontPointName, (SolidBrush)drawBrush, sngPer,
                                        enm_Align.lt, enm_Align.l_mc);
                                    sngPosLastPer = sngPosCur;
                                }
                            }
                        }
                    }
                }
            }

            //-- 그래프의 원
            if(nManAge < nCol3cmLine)
                nInxCur = nCol3cmLine;
            else if (nManAge > cintMEASURE_ICW)
                nInxCur = cintMEASURE_ICW;
            else
                nInxCur = nManAge;

            // The input value is imperial, while the table and value range are metric, so it is
            // converted before plotting.
            if (nType == 1)
            {
                //-- 신장일 경우 인치 -> cm 환산
                sngValue = sngValue * CFU_INCH_TO_CM;
            }
            else if (nType == 2)
            {
                //-- 몸무게의 경우 파운드 -> kg 환산
                sngValue = sngValue / CFU_KG_TO_LB;
            }

            // Clamps the value to the range from the first labelled row to the top edge. For
            // example, start 80, gap 10 and 10 rows give the range 90 to 180, so 60 is plotted at
            // 90.
            if (sngValue < nStartValue + nGapValue)
                csngValue = nStartValue + nGapValue;
            else if (sngValue > nStartValue + (nGapValue * nHeightBoxNum))
                csngValue = nStartValue + (nGapValue * nHeightBoxNum);
            else
                csngValue = sngValue;

            //-- 나이와 신장(몸무게)가 만나는 점
            SizeF szBoxCircle = new SizeF((sngPos / 2), (sngPos / 2));
            // The dot's diameter is half a column, and its top-left corner is offset by half that
            // size so that the dot is centred on the age column and value.
            float sngPosCircle = fuGetEquationPos(poStart.Y, poStart.Y - szBox.Height, nStartValue, nStartValue + (nGapValue * nHeightBoxNum),
                csngValue);

            fuDrawCircle(drawGraph, drawBrush, szBoxCircle,
                new PointF(poStart.X + nInxCur * sngPos - szBoxCircle.Width / 2, sngPosCircle - szBoxCircle.Width / 2),
                true);
        }

        /// <summary>
        /// 리니어 좌표값 구하기 polpname.nogap02
        /// </summary>
        /// <param name="sngLowPos"></param>
        /// <param name="sngMaxPos"></param>
        /// <param name="sngLowValue"></param>
        /// <param name="sngMaxValue"></param>
        /// <param name="sngValue"></param>
        /// <returns></returns>
        private float fuGetEquationPos(float sngLowPos, float sngMaxPos, float sngLowValue, float sngMaxValue, float sngValue)
        {
            // Pixels per value unit. Abs keeps the slope positive whichever way the positions are
            // ordered, and the value range must not be empty or the division is infinite.
            float sng = Math.Abs((sngMaxPos - sngLowPos) / (sngMaxValue - sngLowValue));
            // Subtracting from the low position makes larger values move up on screen. Example:
            // positions 500 and 100, values 80 to 180 give a slope of 4, so the value 130 maps to
            // 500 - 4*50 = 300.
            return (sngLowPos - (sng * (sngValue - sngLowValue)));
        }
        #endregion
    }
}
