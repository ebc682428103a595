/*
 * Draws chart pieces onto a GDI+ Graphics: horizontal and vertical bars with text labels, lines,
 * square, circle and triangle markers, "V" check marks placed in rows, and the tick-and-label
 * scales under adult result graphs. Every drawing method first shifts the caller's coordinates by
 * the shared sngCurrentX/sngCurrentY offset, so callers give points relative to that origin.
 * Labels go through fuDrawTxtData with an alignment pair. fuGetStrToPointJudge turns a localized
 * judgement text into a level from 0 to 3, which fuDetailDrawCheckBox uses to pick a row.
 * Graph_Graduation_Mark_Adult either writes its own linear labels or hands the whole scale to the
 * BMI, ROHRER, PBF or EDEMA helpers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Debug = System.Diagnostics.Debug;

using Microsoft.VisualBasic;

using PRIRENOR;
using ZENNENIX;

namespace TALVITEC
{
    public sealed partial class uUCOM : ZENNENIX.uCOM
    {
        /// <summary>
        /// Fills a horizontal bar that starts at drawStxPoint and is fBarWidth tall, then writes
        /// sData in black just past its right end, vertically centred on the bar.
        /// </summary>
        public void fuDrawLineWidthData(Graphics drawGraph, Font drawFont, Brush drawBrush, PointF drawStxPoint, PointF drawEtxPoint, float fBarWidth, float fWidth, string sData)
        {
            SizeF DrawSize = new SizeF(0, 0);
            PointF DrawPoint = new PointF(drawStxPoint.X + sngCurrentX, drawStxPoint.Y + sngCurrentY);

            // Since DrawPoint.X already holds the offset, this reduces to fWidth - drawStxPoint.X,
            // so fWidth acts as the bar's end X rather than its length. Example: start X 20,
            // fWidth 50, offset 5 gives DrawPoint.X 25 and width 30, so the bar covers 25..55.
            DrawSize.Width = fWidth + sngCurrentX - DrawPoint.X;
            DrawSize.Height = fBarWidth;

            RectangleF DrawRectF = new RectangleF(DrawPoint, DrawSize);

            drawGraph.FillRectangles(drawBrush, new RectangleF[] { DrawRectF });

            // The caller's brush only fills the bar. The label always uses a new black brush,
            // which also makes the SolidBrush cast below succeed whatever brush was passed in.
            drawBrush = new SolidBrush(Color.Black);
            // The label point is built from the unshifted start point: one unit right of the bar
            // end and half the bar height down.
            PointF LabelPoint = new PointF(drawStxPoint.X + DrawSize.Width + 1, drawStxPoint.Y + DrawSize.Height / 2);
            fuDrawTxtData(drawGraph, LabelPoint, drawFont, (SolidBrush)drawBrush, sData
                            , enm_Align.Z_Left, enm_Align.Z_VCenter);
        }

        /// <summary>
        /// Fills a vertical bar that grows up from drawStxPoint.Y (the larger Y, the bottom) toward
        /// drawEtxPoint.Y. Its height is fPercent percent of that span. sData is written centred
        /// under the bar in the bar's own brush, which must therefore be a SolidBrush or the cast
        /// throws.
        /// </summary>
        public void fuDrawLineVerData(Graphics drawGraph, Font drawFont, Brush drawBrush, PointF drawStxPoint, PointF drawEtxPoint, float fBarWidth, float fPercent, string sData)
        {
            SizeF DrawSize = new SizeF(0, 0);

            DrawSize.Width = fBarWidth;
            // Example: start Y 100, end Y 40, fPercent 50 gives a height of 60 * 50 / 100 = 30.
            DrawSize.Height = (drawStxPoint.Y - drawEtxPoint.Y) * fPercent / 100F;

            PointF DrawPoint = new PointF(drawStxPoint.X + sngCurrentX, drawStxPoint.Y + sngCurrentY);
            PointF EtxPoint = new PointF(drawEtxPoint.X + sngCurrentX, drawEtxPoint.Y + sngCurrentY);
            // Moves the top edge down by the unused part of the span, so the bar's bottom sits on
            // the start line. With the numbers above, 40 + 60 - 30 = 70, and the bar covers
            // 70..100, before the offset is added.
            EtxPoint.Y += (drawStxPoint.Y - drawEtxPoint.Y) - DrawSize.Height;
            RectangleF DrawRectF = new RectangleF(EtxPoint, DrawSize);

            drawGraph.FillRectangles(drawBrush, new RectangleF[] { DrawRectF });

            // The label sits 4 units below the baseline and one unit left of the bar's middle, and
            // is aligned to its bottom edge.
            PointF LabelPoint = new PointF(drawStxPoint.X + (fBarWidth / 2) - 1, drawStxPoint.Y + 4);
            fuDrawTxtData(drawGraph, LabelPoint, drawFont, (SolidBrush)drawBrush, sData
                            , enm_Align.Z_H_Center, enm_Align.Z_Bottom);
        }

        /// <summary>
        /// Fills a bar fBarWidth wide and fWidth tall whose bottom edge is at drawStxPoint.Y. sData
        /// is written centred on its top edge in the bar's brush, which must be a SolidBrush.
        /// </summary>
        public void fuDrawLineVerWidthData(Graphics drawGraph, Font drawFont, Brush drawBrush, PointF drawStxPoint, float fBarWidth, float fWidth, string sData)
        {
            SizeF DrawSize = new SizeF(0, 0);
            PointF DrawPoint = new PointF(drawStxPoint.X + sngCurrentX, drawStxPoint.Y + sngCurrentY);

            DrawSize.Width = fBarWidth;
            DrawSize.Height = fWidth;

            // Rectangles grow downward, so the top-left corner is lifted by the height to keep the
            // bar above the start point.
            DrawPoint.Y -= DrawSize.Height;
            RectangleF DrawRectF = new RectangleF(DrawPoint, DrawSize);

            drawGraph.FillRectangles(drawBrush, new RectangleF[] { DrawRectF });

            // The label point uses the unshifted start point, with X at the bar's middle and Y at
            // its top.
            PointF LabelPoint = new PointF(drawStxPoint.X + fBarWidth / 2, drawStxPoint.Y - DrawSize.Height);
            fuDrawTxtData(drawGraph, LabelPoint, drawFont, (SolidBrush)drawBrush, sData
                            , enm_Align.Z_H_Center, enm_Align.Z_Top);
        }

        /// <summary>
        /// Variant of fuDrawLineVerWidthData that takes the bar's X from drawEtxPoint and its
        /// bottom from drawStxPoint.Y. The label is always drawn in black.
        /// </summary>
        public void fuDrawLineVerWidthData_forQrTrend(Graphics drawGraph, Font drawFont, Brush drawBrush, PointF drawStxPoint, PointF drawEtxPoint, float fBarWidth, float fWidth, string sData)
        {
            SizeF DrawSize = new SizeF(0, 0);
            PointF DrawPoint = new PointF(drawEtxPoint.X + sngCurrentX, drawEtxPoint.Y + sngCurrentY);

            DrawSize.Width = fBarWidth;
            DrawSize.Height = fWidth;

            // This replaces the Y that was computed above from drawEtxPoint and sngCurrentY. The
            // top edge is therefore drawStxPoint.Y minus the height, with no vertical offset.
            DrawPoint.Y = drawStxPoint.Y - DrawSize.Height;
            RectangleF DrawRectF = new RectangleF(DrawPoint, DrawSize);

            drawGraph.FillRectangles(drawBrush, new RectangleF[] { DrawRectF });

            // The label is anchored at the rectangle's top centre in the coordinates just used for
            // the fill, which include the horizontal offset.
            PointF LabelPoint = new PointF(DrawPoint.X + fBarWidth / 2, DrawPoint.Y);

            drawBrush = new SolidBrush(Color.Black);
            fuDrawTxtData(drawGraph, LabelPoint, drawFont, (SolidBrush)drawBrush, sData
                            , enm_Align.Z_H_Center, enm_Align.Z_Top);
        }

        /// <summary>
        /// Draws a straight line between the two points after adding the shared offset to both.
        /// </summary>
        public void fuDrawLine(Graphics drawGraph, Pen drawPen, PointF drawStxPoint, PointF drawEtxPoint)
        {
            PointF DrawSxPoint = new PointF(drawStxPoint.X + sngCurrentX, drawStxPoint.Y + sngCurrentY);
            PointF DrawEtxPoint = new PointF(drawEtxPoint.X + sngCurrentX, drawEtxPoint.Y + sngCurrentY);
            drawGraph.DrawLine(drawPen, DrawSxPoint, DrawEtxPoint);
        }

        /// <summary>
        /// 인체평균 CheckBox 표시
        /// </summary>
        public void fuDrawCheckBox(Graphics drawGraph, Font drawFont, Brush drawBrush, PointF drawPoint, float nGap, string sData, uLANG m_TempLang)
        {
            float sngDrawPointX = drawPoint.X;
            float sngDrawPointY = drawPoint.Y;
            // Row choice: 3 goes to the first row, 2 to the second and 1 to the third, each nGap
            // apart. Example: nGap 5 and "1" give Y + 10. Any other value moves the mark to Y
            // -10000, far outside the page, so nothing visible is drawn.
            int nData = CInt(sData);
            /*
             *      3 : STD / Optimal
             *      1 : LOW / Shortage    
            */
            if (nData == 3)
            {
                sngDrawPointY += (nGap * 0);
            }
            else if (nData == 2)
            {
                sngDrawPointY += (nGap * 1);
            }
            else if (nData == 1)
            {
                sngDrawPointY += (nGap * 2);
            }
            else
            {
                sngDrawPointY = -10000;
            }
            
            // The offset is added after the row step, so -10000 stays far off the page.
            sngDrawPointX += sngCurrentX;
            sngDrawPointY += sngCurrentY;
            fuDrawTxtData(drawGraph, new PointF(sngDrawPointX, sngDrawPointY), drawFont, (SolidBrush)drawBrush, "V"
                , enm_Align.Z_H_Center, enm_Align.Z_VCenter);
        }

        /// <summary>
        /// Maps a localized judgement text to a level: 3 for over/upper texts, 2 for
        /// optimal/standard texts, 1 for low/under texts and 0 for no match. It looks each
        /// candidate up through m_TempLang in seven message sections.
        /// </summary>
        public int fuGetStrToPointJudge(uLANG m_TempLang, string sData)
        {
            int nRet;

            // string.Equals is an exact, case-sensitive match, so stray spaces or a different case
            // give 0. A null sData throws here. The groups are tested in order 3, 2, 1, so if the
            // same text appears in two groups the higher level wins.
            if (sData.Equals(m_TempLang.GetMsgValue("INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", "strDEVELOPJudge"))
                || sData.Equals(m_TempLang.GetMsgValue("INI_CONTROL_TARGET", "strControlTargetUpper"))
                || sData.Equals(m_TempLang.GetMsgValue("INI_LOW_OPTIMAL_TOP_JUDGE", "strUpperJudge"))
                || sData.Equals(m_TempLang.GetMsgValue("INI_JPN_RESULT_PAGE", "strJudgeOverWeight"))
                || sData.Equals(m_TempLang.GetMsgValue("INI_KIKO_CURVE_RESULT", "result_over"))
                || sData.Equals(m_TempLang.GetMsgValue("INI_KIKO_PART_BODY_JUDGE", "sOverJudge"))
                || sData.Equals(m_TempLang.GetMsgValue("INI_KIKO_BMI_JUDGE", "strSlightyObeseJudge")) )
            {
                nRet = 3;
            }
            else if (sData.Equals(m_TempLang.GetMsgValue("INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", "strOPTIMALJudge"))
                        || sData.Equals(m_TempLang.GetMsgValue("INI_CONTROL_TARGET", "strControlTargetOptimal"))
                        || sData.Equals(m_TempLang.GetMsgValue("INI_LOW_OPTIMAL_TOP_JUDGE", "strOptimalJudge"))
                        || sData.Equals(m_TempLang.GetMsgValue("INI_JPN_RESULT_PAGE", "strJudgeOptimal"))
                        || sData.Equals(m_TempLang.GetMsgValue("INI_KIKO_CURVE_RESULT", "result_optimal"))
                        || sData.Equals(m_TempLang.GetMsgValue("INI_KIKO_PART_BODY_JUDGE", "sOptimalJudge"))
                        || sData.Equals(m_TempLang.GetMsgValue("INI_KIKO_BMI_JUDGE", "strStandardJudge")))
            {
                nRet = 2;
            }
            else if (sData.Equals(m_TempLang.GetMsgValue("INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", "strSHORTAGEJudge"))
                        || sData.Equals(m_TempLang.GetMsgValue("INI_CONTROL_TARGET", "strControlTargetLow"))
                        || sData.Equals(m_TempLang.GetMsgValue("INI_LOW_OPTIMAL_TOP_JUDGE", "strUnderJudge"))
                        || sData.Equals(m_TempLang.GetMsgValue("INI_JPN_RESULT_PAGE", "strJudgeLowWeight"))
                        || sData.Equals(m_TempLang.GetMsgValue("INI_KIKO_CURVE_RESULT", "result_less"))
                        || sData.Equals(m_TempLang.GetMsgValue("INI_KIKO_PART_BODY_JUDGE", "sLowJudge"))
                        || sData.Equals(m_TempLang.GetMsgValue("INI_KIKO_BMI_JUDGE", "strUnderJudge")) )
            {
                nRet = 1;
            }
            else
            {
                nRet = 0;
            }
            return nRet;
        }
        
        /// <summary>
        /// Draws a square marker of size poDrawSize whose top-left corner is the shifted point.
        /// bFill picks a solid fill or an outline.
        /// </summary>
        public void fuDrawPoint(Graphics drawGraph, Brush drawBrush, SizeF poDrawSize, PointF drawPoint, bool bFill)
        {
            PointF DrawPoint = new PointF(drawPoint.X + sngCurrentX, drawPoint.Y + sngCurrentY);
            RectangleF DrawRectangleF = new RectangleF(DrawPoint, poDrawSize);
            if (bFill == true)
            {
                drawGraph.FillRectangle(drawBrush, DrawRectangleF);
            }
            else
            {
                // The 0.01 pen width gives the thinnest outline the Graphics unit allows. The pen
                // takes its colour from the brush.
                drawGraph.DrawRectangle(new Pen(drawBrush, 0.01F), DrawPoint.X, DrawPoint.Y, poDrawSize.Width, poDrawSize.Height);
            }
        }

        /// <summary>
        /// Same placement as fuDrawPoint, but draws an ellipse inside the rectangle, so an equal
        /// width and height give a circle.
        /// </summary>
        public void fuDrawCircle(Graphics drawGraph, Brush drawBrush, SizeF poDrawSize, PointF drawPoint, bool bFill)
        {
            PointF DrawPoint = new PointF(drawPoint.X + sngCurrentX, drawPoint.Y + sngCurrentY);
            RectangleF DrawRectangleF = new RectangleF(DrawPoint, poDrawSize);
            if (bFill == true)
            {
                drawGraph.FillEllipse(drawBrush, DrawRectangleF);
            }
            else
            {
                drawGraph.DrawEllipse(new Pen(drawBrush, 0.01F), DrawRectangleF);
            }
        }

        /// <summary>
        /// Draws an isosceles triangle with its tip at drawPoint and a base sngDrawSize wide,
        /// sngDrawSize away from the tip. bFill picks fill or outline, and bRevers puts the base
        /// above the tip instead of below it.
        /// </summary>
        public void fuDrawAngle(Graphics drawGraph, Brush drawBrush, float sngDrawSize, PointF drawPoint, bool bFill, bool bRevers)
        {
            PointF[] pPoly = null;
            float sng1, sng2, sng3, sng4, sng5, sng6;

            // Base below the tip: with Y growing downward the triangle points up. Example: size 4
            // at (10,10) with no offset gives (10,10), (8,14), (12,14).
            if (bRevers == false)
            {
                sng1 = drawPoint.X + sngCurrentX;
                sng2 = drawPoint.Y + sngCurrentY;
                sng3 = drawPoint.X - sngDrawSize / 2F + sngCurrentX;
                sng4 = drawPoint.Y + sngDrawSize + sngCurrentY;
                sng5 = drawPoint.X + sngDrawSize / 2F + sngCurrentX;
                sng6 = drawPoint.Y + sngDrawSize + sngCurrentY;
            }
            else
            {
                // Reversed: the base Y is sngDrawSize above the tip, so the triangle points down,
                // for example (10,10), (8,6), (12,6).
                sng1 = drawPoint.X + sngCurrentX;
                sng2 = drawPoint.Y + sngCurrentY;
                sng3 = drawPoint.X - sngDrawSize / 2F + sngCurrentX;
                sng4 = drawPoint.Y - sngDrawSize + sngCurrentY;
                sng5 = drawPoint.X + sngDrawSize / 2F + sngCurrentX;
                sng6 = drawPoint.Y - sngDrawSize + sngCurrentY;
            }

            pPoly = new PointF[] {
                                        new PointF(sng1, sng2), new PointF(sng3, sng4), new PointF(sng5, sng6)
                                    };
            if (bFill == true)
            {
                drawGraph.FillPolygon(drawBrush, pPoly);
            }
            else
            {
                drawGraph.DrawPolygon(new Pen(drawBrush, 0.01F), pPoly);
            }
        }
        
        /// <summary>
        /// Like fuDrawCheckBox, but the row comes from a judgement text via fuGetStrToPointJudge.
        /// It also writes sWriteValue plus the unit text nWriteValueGap to the right of the "V".
        /// </summary>
        public void fuDetailDrawCheckBox(uLANG m_LANG, Graphics drawGraph, Font drawFont, Brush drawBrush, PointF drawPoint, float nGap, string sData, string sWriteValue, float nWriteValueGap)
        {
            float sngDrawPointX = drawPoint.X;
            float sngDrawPointY = drawPoint.Y;
            // The row order is the reverse of fuDrawCheckBox's: level 1 takes the first row and
            // level 3 the third. An unmatched text (level 0) moves both the mark and the value to
            // Y -10000, off the page.
            int nData = fuGetStrToPointJudge(m_LANG, sData);
            /*
             *      3 : OVER / 과다
             *      2 : OPTIMAL / 표준
             *      1 : DEFICIENT / 부족
            */
            if (nData == 1)
            {
                sngDrawPointY += (nGap * 0);
            }
            else if (nData == 2)
            {
                sngDrawPointY += (nGap * 1);
            }
            else if (nData == 3)
            {
                sngDrawPointY += (nGap * 2);
            }
            else
            {
                sngDrawPointY = -10000;
            }

            sngDrawPointX += sngCurrentX;
            sngDrawPointY += sngCurrentY;

            // The trimmed unit text is appended directly, so "62.5" and "kg" become "62.5kg".
            string strUnitType = fuGetUnitType().Trim();
            sWriteValue += strUnitType;

            // The drawFont argument is replaced here. Both texts always use 8-point gs_FontName,
            // bold for the mark and regular for the value.
            drawFont = new Font(gs_FontName, 8F, FontStyle.Bold);
            fuDrawTxtData(drawGraph, new PointF(sngDrawPointX, sngDrawPointY), drawFont, (SolidBrush)drawBrush, "V"
                            , enm_Align.Z_H_Center, enm_Align.Z_VCenter);

            drawFont = new Font(gs_FontName, 8F);
            // The value text is lowered by 0.5 to line it up with the bold mark.
            fuDrawTxtData(drawGraph, new PointF(sngDrawPointX + nWriteValueGap, sngDrawPointY + 0.5F), drawFont, (SolidBrush)drawBrush, sWriteValue
                , enm_Align.Z_Left, enm_Align.Z_VCenter);
        }

        #region << [성인] Graph_Graduation_mark >>

        /// <summary>
        /// Draws the scale under an adult graph: 9 tick marks spread over three zones (start to low
        /// in 3 steps, low to top in 2, top to total in 4). For weight-type scales it labels each
        /// tick with intInitialMarkValue + 10 per tick. For BMI, ROHRER, PBF/MBF and EDEMA it calls
        /// a helper that draws the full labelled scale from the zone origin.
        /// </summary>
        public void Graph_Graduation_Mark_Adult(
                    Graphics drawGraph, Font drawFont, Brush drawBrush
                    , PointF drawPoint, int intInitialMarkValue, enm_Graduation enmGrad
                    , float sngGraphStart, float sngGraphMin, float sngGraphLow
                    , float sngGraphStd, float sngGraphTop, float sngGraphTotal
                    , int intMemberSex, int intMemberAge, Boolean bLineHidden
            )
        {
            string sMark = string.Empty;
            int nU = 0;

            // The offset is applied once here, so the helpers get an already-shifted point through
            // oPoint.
            drawPoint.X += sngCurrentX;
            drawPoint.Y += sngCurrentY;

            // Keeps the shifted origin before drawPoint starts stepping, because the helpers
            // compute their own tick positions from the zone start.
            PointF oPoint = drawPoint;

            // Example: start 0, low 30, top 50, total 90 gives steps of 10, 10 and 10, with ticks
            // at 10, 20, 30, 40, 50, 60, 70, 80, 90.
            float sngLowStep = (sngGraphLow - sngGraphStart) / 3;
            float sngStdStep = (sngGraphTop - sngGraphLow) / 2;
            float sngTopStep = (sngGraphTotal - sngGraphTop) / 4;

            // The first tick is one low step in, so no tick is drawn at the zone start.
            drawPoint.X += sngLowStep;
            PointF drawPointLocation = new PointF(0, 0);
            do
            {
                drawPointLocation.X = drawPoint.X - 1.7F;
                drawPointLocation.Y = drawPoint.Y + 0.8F;

                switch (enmGrad)
                {
                    case enm_Graduation.WEIGHT_GRADUATION_MARK:
                    case enm_Graduation.SLM_GRADUATION_MARK:
                    case enm_Graduation.SLM_PART_GRADUATION_MARK:
                    case enm_Graduation.SMM_GRADUATION_MARK:
                    case enm_Graduation.LBM_GRADUATION_MARK:
                        // Example: initial value 40 labels the nine ticks 40, 50, ... 120.
                        sMark = (intInitialMarkValue + (nU * 10)).ToString();
                        drawGraph.DrawString(sMark, drawFont, drawBrush, drawPointLocation);
                        break;
                    case enm_Graduation.BMI_GRADUATION_MARK:
                        Graph_Graduation_Mark_BMI(drawGraph, drawFont, drawBrush
                                        , oPoint
                                        , sngGraphStart, sngGraphMin, sngGraphLow
                                        , sngGraphStd, sngGraphTop, sngGraphTotal
                                        , intMemberAge, bLineHidden
                                        );
                        // Overwriting nU with csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT lets that
                        // constant's value decide the next step size and when the loop ends. The
                        // helper has already drawn the whole scale.
                        nU = csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT;
                        break;
                    case enm_Graduation.ROHRER_GRADUATION_MARK:
                        Graph_Graduation_Mark_ROHRER(drawGraph, drawFont, drawBrush
                                        , oPoint
                                        , sngGraphStart, sngGraphMin, sngGraphLow
                                        , sngGraphStd, sngGraphTop, sngGraphTotal
                                        , intMemberAge, bLineHidden
                                        );
                        nU = csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT;
                        break;
                    case enm_Graduation.PBF_GRADUATION_MARK:
                    case enm_Graduation.MBF_GRADUATION_MARK:
                        Graph_Graduation_Mark_PBF(drawGraph, drawFont, drawBrush
                                        , oPoint
                                        , sngGraphStart, sngGraphMin, sngGraphLow
                                        , sngGraphStd, sngGraphTop, sngGraphTotal
                                        , intMemberAge, bLineHidden
                                        );
                        nU = csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT;
                        break;
                    case enm_Graduation.EDEMA_GRADUATION_MARK:
                        Graph_Graduation_Mark_EDEMA(drawGraph, drawFont, drawBrush
                                        , oPoint
                                        , sngGraphStart, sngGraphMin, sngGraphLow
                                        , sngGraphStd, sngGraphTop, sngGraphTotal
                                        , intMemberAge, bLineHidden
                                        );
                        nU = csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT;
                        break;
                }
                                
                // This short 0.4 tick is drawn on every pass and for every scale type, unless
                // bLineHidden is set. An enm_Graduation value the switch does not list gets ticks
                // only.
                float bh = 0.4F;
                Pen pen = new Pen(drawBrush, 0.2F);
                if (!bLineHidden)
                    drawGraph.DrawLine(pen, new PointF(drawPoint.X, drawPoint.Y), new PointF(drawPoint.X, drawPoint.Y + bh));

                //0.1 : 그래프에연속된종류나눔을 조정하면 아래도 변화해야됨
                if (nU < 2)
                    drawPoint.X += sngLowStep;
                else if (nU < 4)
                    drawPoint.X += sngStdStep;
                else
                    drawPoint.X += sngTopStep;
                // nU counts ticks 0..8. It picks low steps after ticks 0-1, standard steps after
                // 2-3 and top steps after 4-8, then exits once it passes 8, which makes 9 ticks.
                nU += 1;
            } while (nU <= 8);
        }

        /// <summary>
        /// 적정BMI표준 표시
        /// </summary>
        private void Graph_Graduation_Mark_BMI(
                    Graphics drawGraph, Font drawFont, Brush drawBrush
                    , PointF drawPoint
                    , float sngGraphStart, float sngGraphMin, float sngGraphLow
                    , float sngGraphStd, float sngGraphTop, float sngGraphTotal
                    , int intMemberAge, Boolean bLineHidden
            )
        {
            // Draws the BMI scale: nine 0.7-high ticks at the same zone positions as the adult
            // loop. Each label comes from the stored BMI limits, not from the graph coordinates,
            // so the tick spacing and the label values can be changed independently.
            string sMark1;
            string sMark2;
            string sMark3;
            string sMark4;
            string sMark5;
            string sMark6;
            string sMark7;
            string sMark8;
            string sMark9;

            // The same 3/2/4 zone split as Graph_Graduation_Mark_Adult. If one changes, the other
            // must change too, or the ticks will not line up.
            float sngLowStep = (sngGraphLow - sngGraphStart) / 3;
            float sngStdStep = (sngGraphTop - sngGraphLow) / 2;
            float sngTopStep = (sngGraphTotal - sngGraphTop) / 4;

            // px[0..2] step through the low zone, px[3..4] through the standard zone and px[5..8]
            // through the top zone. px[2] falls on sngGraphLow and px[4] on sngGraphTop.
            float[] px = new float[9];
            float y = drawPoint.Y;
            px[0] = drawPoint.X + sngLowStep;
            px[1] = px[0] + sngLowStep;
            px[2] = px[1] + sngLowStep;
            px[3] = px[2] + sngStdStep;
            px[4] = px[3] + sngStdStep;
            px[5] = px[4] + sngTopStep;
            px[6] = px[5] + sngTopStep;
            px[7] = px[6] + sngTopStep;
            px[8] = px[7] + sngTopStep;

            // The labels divide the stored limits the way the ticks divide the graph: thirds from
            // min to low, the low limit, the low-top midpoint, the top limit, quarters from top to
            // max, and the max limit. Example: min 10, low 18.5, top 25, max 40 gives 12.83,
            // 15.67, 18.5, 21.75, 25, 28.75, 32.5, 36.25, 40 before GetDivide formats them.
            sMark1 = GetDivide((((CSng(GetInterData("bmi_min_limit"))) + ((CSng(GetInterData("bmi_low_limit")) - (CSng(GetInterData("bmi_min_limit")))) / 3)).ToString()), 0, 2);
            sMark2 = GetDivide((((CSng(GetInterData("bmi_min_limit"))) + ((CSng(GetInterData("bmi_low_limit")) - (CSng(GetInterData("bmi_min_limit")))) / 3) * 2)).ToString(), 0, 2);
            sMark3 = GetDivide(GetInterData("bmi_low_limit"), 0, 2);
            // Unlike the other marks, the midpoint is passed to GetDivide as a number rather than
            // a string.
            sMark4 = GetDivide((CSng(GetInterData("bmi_low_limit")) + CSng(GetInterData("bmi_top_limit"))) / 2, 0, 2);
            sMark5 = GetDivide(GetInterData("bmi_top_limit"), 0, 2);
            sMark6 = GetDivide((((CSng(GetInterData("bmi_top_limit"))) + ((CSng(GetInterData("bmi_max_limit")) - (CSng(GetInterData("bmi_top_limit")))) / 4)).ToString()), 0, 2);
            sMark7 = GetDivide((((CSng(GetInterData("bmi_top_limit"))) + ((CSng(GetInterData("bmi_max_limit")) - (CSng(GetInterData("bmi_top_limit")))) / 4) * 2)).ToString(), 0, 2);
            sMark8 = GetDivide((((CSng(GetInterData("bmi_top_limit"))) + ((CSng(GetInterData("bmi_max_limit")) - (CSng(GetInterData("bmi_top_limit")))) / 4) * 3)).ToString(), 0, 2);
            sMark9 = GetDivide(GetInterData("bmi_max_limit"), 0, 2);

            // The ticks are 0.7 high and the labels start 2.7 to the left of each tick so they sit
            // roughly centred on it.
            float bh = 0.7F;
            float ex = 2.7F;
            Pen pen = new Pen(drawBrush, 0.2F);
            if (!bLineHidden)
            {
                drawGraph.DrawLine(pen, new PointF(px[0], y), new PointF(px[0], y + bh));
                drawGraph.DrawLine(pen, new PointF(px[1], y), new PointF(px[1], y + bh));
                drawGraph.DrawLine(pen, new PointF(px[2], y), new PointF(px[2], y + bh));
                drawGraph.DrawLine(pen, new PointF(px[3], y), new PointF(px[3], y + bh));
                drawGraph.DrawLine(pen, new PointF(px[4], y), new PointF(px[4], y + bh));
                drawGraph.DrawLine(pen, new PointF(px[5], y), new PointF(px[5], y + bh));
                drawGraph.DrawLine(pen, new PointF(px[6], y), new PointF(px[6], y + bh));
                drawGraph.DrawLine(pen, new PointF(px[7], y), new PointF(px[7], y + bh));
                drawGraph.DrawLine(pen, new PointF(px[8], y), new PointF(px[8], y + bh));
            }

            // The labels go 1.0 below the scale line and are drawn even when bLineHidden hides the
            // ticks.
            bh = 1.0F;
            drawGraph.DrawString(sMark1, drawFont, drawBrush, new PointF(px[0] - ex, y + bh));
            drawGraph.DrawString(sMark2, drawFont, drawBrush, new PointF(px[1] - ex, y + bh));
            drawGraph.DrawString(sMark3, drawFont, drawBrush, new PointF(px[2] - ex, y + bh));
            drawGraph.DrawString(sMark4, drawFont, drawBrush, new PointF(px[3] - ex, y + bh));
            drawGraph.DrawString(sMark5, drawFont, drawBrush, new PointF(px[4] - ex, y + bh));
            drawGraph.DrawString(sMark6, drawFont, drawBrush, new PointF(px[5] - ex, y + bh));
            drawGraph.DrawString(sMark7, drawFont, drawBrush, new PointF(px[6] - ex, y + bh));
            drawGraph.DrawString(sMark8, drawFont, drawBrush, new PointF(px[7] - ex, y + bh));
            drawGraph.DrawString(sMark9, drawFont, drawBrush, new PointF(px[8] - ex, y + bh));
        }

        /// <summary>
        /// 적정ROHRER INDEX표준 표시
        /// </summary>
        private void Graph_Graduation_Mark_ROHRER(
                    Graphics drawGraph, Font drawFont, Brush drawBrush
                    , PointF drawPoint
                    , float sngGraphStart, float sngGraphMin, float sngGraphLow
                    , float sngGraphStd, float sngGraphTop, float sngGraphTotal
                    , int intMemberAge, Boolean bLineHidden
            )
        {
            // Draws the Rohrer index scale with the same tick layout and label arithmetic as the
            // BMI helper, using the rohrer_min, rohrer_low, rohrer_top and rohrer_max limits.
            string sMark1;
            string sMark2;
            string sMark3;
            string sMark4;
            string sMark5;
            string sMark6;
            string sMark7;
            string sMark8;
            string sMark9;

            // Must keep the same 3/2/4 split as Graph_Graduation_Mark_Adult so the ticks match.
            float sngLowStep = (sngGraphLow - sngGraphStart) / 3;
            float sngStdStep = (sngGraphTop - sngGraphLow) / 2;
            float sngTopStep = (sngGraphTotal - sngGraphTop) / 4;

            float[] px = new float[9];
            float y = drawPoint.Y;
            px[0] = drawPoint.X + sngLowStep;
            px[1] = px[0] + sngLowStep;
            px[2] = px[1] + sngLowStep;
            px[3] = px[2] + sngStdStep;
            px[4] = px[3] + sngStdStep;
            px[5] = px[4] + sngTopStep;
            px[6] = px[5] + sngTopStep;
            px[7] = px[6] + sngTopStep;
            px[8] = px[7] + sngTopStep;

            // Thirds of min..low, then low, the low-top midpoint and top, then quarters of
            // top..max ending at max. This makes nine labels, one for each px entry.
            sMark1 = GetDivide((((CSng(GetInterData("rohrer_min"))) + ((CSng(GetInterData("rohrer_low")) - (CSng(GetInterData("rohrer_min")))) / 3)).ToString()), 0, 2);
            sMark2 = GetDivide((((CSng(GetInterData("rohrer_min"))) + ((CSng(GetInterData("rohrer_low")) - (CSng(GetInterData("rohrer_min")))) / 3) * 2)).ToString(), 0, 2);
            sMark3 = GetDivide(GetInterData("rohrer_low"), 0, 2);
            sMark4 = GetDivide((CSng(GetInterData("rohrer_low")) + CSng(GetInterData("rohrer_top"))) / 2, 0, 2);
            sMark5 = GetDivide(GetInterData("rohrer_top"), 0, 2);
            sMark6 = GetDivide((((CSng(GetInterData("rohrer_top"))) + ((CSng(GetInterData("rohrer_max")) - (CSng(GetInterData("rohrer_top")))) / 4)).ToString()), 0, 2);
            sMark7 = GetDivide((((CSng(GetInterData("rohrer_top"))) + ((CSng(GetInterData("rohrer_max")) - (CSng(GetInterData("rohrer_top")))) / 4) * 2)).ToString(), 0, 2);
            sMark8 = GetDivide((((CSng(GetInterData("rohrer_top"))) + ((CSng(GetInterData("rohrer_max")) - (CSng(GetInterData("rohrer_top")))) / 4) * 3)).ToString(), 0, 2);
            sMark9 = GetDivide(GetInterData("rohrer_max"), 0, 2);

            float bh = 0.7F;
            float ex = 2.7F;
            Pen pen = new Pen(drawBrush, 0.2F);
            if (!bLineHidden)
            {
                drawGraph.DrawLine(pen, new PointF(px[0], y), new PointF(px[0], y + bh));
                drawGraph.DrawLine(pen, new PointF(px[1], y), new PointF(px[1], y + bh));
                drawGraph.DrawLine(pen, new PointF(px[2], y), new PointF(px[2], y + bh));
                drawGraph.DrawLine(pen, new PointF(px[3], y), new PointF(px[3], y + bh));
                drawGraph.DrawLine(pen, new PointF(px[4], y), new PointF(px[4], y + bh));
                drawGraph.DrawLine(pen, new PointF(px[5], y), new PointF(px[5], y + bh));
                drawGraph.DrawLine(pen, new PointF(px[6], y), new PointF(px[6], y + bh));
                drawGraph.DrawLine(pen, new PointF(px[7], y), new PointF(px[7], y + bh));
                drawGraph.DrawLine(pen, new PointF(px[8], y), new PointF(px[8], y + bh));
            }

            bh = 1.0F;
            drawGraph.DrawString(sMark1, drawFont, drawBrush, new PointF(px[0] - ex, y + bh));
            drawGraph.DrawString(sMark2, drawFont, drawBrush, new PointF(px[1] - ex, y + bh));
            drawGraph.DrawString(sMark3, drawFont, drawBrush, new PointF(px[2] - ex, y + bh));
            drawGraph.DrawString(sMark4, drawFont, drawBrush, new PointF(px[3] - ex, y + bh));
            drawGraph.DrawString(sMark5, drawFont, drawBrush, new PointF(px[4] - ex, y + bh));
            drawGraph.DrawString(sMark6, drawFont, drawBrush, new PointF(px[5] - ex, y + bh));
            drawGraph.DrawString(sMark7, drawFont, drawBrush, new PointF(px[6] - ex, y + bh));
            drawGraph.DrawString(sMark8, drawFont, drawBrush, new PointF(px[7] - ex, y + bh));
            drawGraph.DrawString(sMark9, drawFont, drawBrush, new PointF(px[8] - ex, y + bh));
        }

        #endregion //<< [성인] Graph_Graduation_mark >>
    }
}
