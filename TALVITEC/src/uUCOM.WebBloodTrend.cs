/*
 * Renders three chart bitmaps for a web view from measurement values. The first is a bar trend of
 * one blood pressure or pulse value pair across the current measurement and earlier table rows;
 * the other two are layouts of an upper/lower and left/right balance chart. Each method allocates
 * a premultiplied ARGB bitmap of the requested pixel size and converts pixel offsets into
 * gn_PrintUnit positions with fuPixelToPos. It then sets the Graphics PageUnit to that same unit
 * so those positions land where intended. Current values come from GetInterData by column name,
 * earlier ones from the passed DataTable, and captions from m_Lang under the INI_WEB_MOBILE
 * section; drawing goes through the shared helpers fuDrawPoint, fuDrawLine, fuDrawTxtData and
 * fuDrawAngle.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using PRIRENOR;
using ZENNENIX;
using CPLI_DEVICE;

namespace TALVITEC
{
    public sealed partial class uUCOM : uCOM
    {
        /// <summary>
        /// Draws one column per reading. Column 0 is the current measurement read through
        /// GetInterData, and column k (k ≥ 1) is dtPreData row k-1, so a table of N rows yields N+1
        /// columns from left to right. enmTempGrad selects which pair of value columns is plotted.
        /// The caller receives an nWidth by nHeight bitmap, or null if creating it throws.
        /// </summary>
        public Bitmap GetWeb_Trend_BloodBarGraph(enm_Graduation enmTempGrad, string strBG_IMG, int nWidth, int nHeight, DataTable dtPreData, uLANG m_Lang)
        {
            string strTempColor = string.Empty;
            System.Drawing.Graphics objImgGraph = null;
            Bitmap imgGraph = null;
            System.Drawing.Font objFont;

            try
            {
                // Allocated inside the try, so a failing allocation is logged and the method
                // returns null instead of throwing.
                imgGraph = new Bitmap(nWidth, nHeight, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
                float sngResolution = imgGraph.HorizontalResolution;

                // Every layout offset below is a multiple of this 5-pixel unit, converted to
                // gn_PrintUnit positions: a 10-pixel inset for the plot size, 35 pixels above the
                // bottom for the baseline, 10 pixels for sngDataTop and 25 pixels for
                // sngDataBottom.
                float sngMarginHeight = 5;
                float sngHeight = fuPixelToPos(gn_PrintUnit, nHeight - sngMarginHeight * 2, sngResolution);   //typical height
                float sngWidth = fuPixelToPos(gn_PrintUnit, nWidth - sngMarginHeight * 2, sngResolution);    //typical widrh
                // Baseline of the bars; the strip between it and the bottom edge receives the gray
                // band and the date/time labels.
                float sngPointTop = fuPixelToPos(gn_PrintUnit, nHeight - sngMarginHeight * 7, sngResolution);
                float sngDataTop = fuPixelToPos(gn_PrintUnit, sngMarginHeight * 2, sngResolution);
                float sngDataBottom = fuPixelToPos(gn_PrintUnit, sngMarginHeight * 5, sngResolution);
                float sngMargin = fuPixelToPos(gn_PrintUnit, sngMarginHeight, sngResolution);

                string strLeftData, strRightData, strReceived_date, strType;
                float fMaxData, fMinData, sRateData, sPoint;
                fMaxData = 0;
                fMinData = 999;

                string strLeftDataCol, strRightDataCol, strTypeCol;
                if (enmTempGrad == enm_Graduation.SYS_GRADUATION_MARK)
                {
                    strLeftDataCol = "sys";
                    strRightDataCol = "sys_se";
                }
                else if (enmTempGrad == enm_Graduation.DIAS_GRADUATION_MARK)
                {
                    strLeftDataCol = "dias";
                    strRightDataCol = "dias_se";
                }
                else if (enmTempGrad == enm_Graduation.PULSE_GRADUATION_MARK)
                {
                    strLeftDataCol = "pulse";
                    strRightDataCol = "pulse_se";
                }
                else
                {
                    // Any graduation other than the three named ones falls back to the systolic
                    // pair, the same as SYS_GRADUATION_MARK.
                    strLeftDataCol = "sys";
                    strRightDataCol = "sys_se";
                }
                strTypeCol = "blood_type";

                // Walks the same N+1 readings as the drawing loop below and keeps only values
                // above zero for the running maximum and minimum.
                for (int i = 0; i < dtPreData.Rows.Count + 1; i++)
                {
                    if (i == 0)
                    {
                        strLeftData = GetInterData(strLeftDataCol);
                        strRightData = GetInterData(strRightDataCol);
                    }
                    else
                    {
                        strLeftData = dtPreData.Rows[i - 1][strLeftDataCol].ToString();
                        strRightData = dtPreData.Rows[i - 1][strRightDataCol].ToString();
                    }

                    if (CSng(strLeftData) > 0)
                    {
                        if (CSng(strLeftData) > fMaxData) { fMaxData = CSng(strLeftData); }
                        if (CSng(strLeftData) < fMinData) { fMinData = CSng(strLeftData); }
                    }
                    if (CSng(strRightData) > 0)
                    {
                        if (CSng(strRightData) > fMaxData) { fMaxData = CSng(strRightData); }
                        if (CSng(strRightData) < fMinData) { fMinData = CSng(strRightData); }
                    }
                }

                // The vertical scale is pinned to 50..180; sRateData below is computed from these
                // two bounds.
                fMaxData = 180;
                fMinData = 50;

                objImgGraph = Graphics.FromImage(imgGraph);
                // Clearing first makes unpainted areas show coBackground rather than the
                // transparent pixels of a new ARGB bitmap.
                objImgGraph.Clear(coBackground);
                objImgGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                // Positions were produced by fuPixelToPos in gn_PrintUnit, so the page unit must
                // match for them to map back to the intended pixels.
                objImgGraph.PageUnit = gn_PrintUnit;
                objImgGraph.ScaleTransform(1f, 1f);
                SolidBrush objBaseBrush = new SolidBrush(Color.Black);
                Pen objBasePen = new Pen(objBaseBrush, 0.01f);

                if (fMaxData == fMinData)
                {
                    sRateData = sngHeight;
                }
                else
                {
                    // Page units per data unit. Example: with sngPointTop = 265, sngDataTop = 10
                    // and sngDataBottom = 25, the rate is (265 - 20 - 25) / 130 ≈ 1.692.
                    sRateData = (sngPointTop - sngDataTop * 2 - sngDataBottom) / (fMaxData - fMinData);
                }

                // Columns are spaced sngWidth/8 apart and the first sits at sngWidth/16, so
                // columns fall at 1/16, 3/16 … 15/16 of the width. Index 7 (dtPreData row 6) is
                // the last column inside sngWidth; later columns start beyond it.
                float sngBarRectWidth = sngWidth / 16 * 2;  //막대그레프 width
                float sngBarRectLeft = sngWidth / 16;
                float sngMiddleLineWidth = sngWidth / 32;

                // Fills the strip from the baseline down to sngHeight + sngMargin in coGrayMiddle,
                // then the next line draws the baseline across the full width on top of it.
                fuDrawPoint(objImgGraph, new SolidBrush(coGrayMiddle), new SizeF(sngWidth, sngHeight + sngMargin - sngPointTop), new PointF(sngMargin, sngPointTop), true);
                fuDrawLine(objImgGraph, new Pen(coValueLight, 0.05f), new PointF(sngMargin, sngPointTop), new PointF(sngMargin + sngWidth, sngPointTop));

                for (int i = 0; i < dtPreData.Rows.Count + 1; i++)
                {
                    if (i == 0)
                    {
                        // Column 0 (the current reading) uses a 22pt bold font and the
                        // coValueMiddle brush; earlier rows use 16pt and coValueLight. The larger
                        // fonts stay in effect only for the single-bar branches, because the
                        // two-bar branch replaces the font with 10pt.
                        objFont = new System.Drawing.Font("Times New Roman", 22, System.Drawing.FontStyle.Bold);
                        strLeftData = GetInterData(strLeftDataCol);
                        strRightData = GetInterData(strRightDataCol);
                        strReceived_date = GetInterData("received_date");
                        strType = GetInterData(strTypeCol);
                        objBaseBrush = new System.Drawing.SolidBrush(coValueMiddle);
                        objBasePen = new System.Drawing.Pen(objBaseBrush, 0.01f);
                    }
                    else
                    {
                        //컬러막대
                        objFont = new System.Drawing.Font("Times New Roman", 16);
                        strLeftData = dtPreData.Rows[i - 1][strLeftDataCol].ToString();
                        strRightData = dtPreData.Rows[i - 1][strRightDataCol].ToString();
                        strReceived_date = dtPreData.Rows[i - 1]["received_date"].ToString();
                        strType = dtPreData.Rows[i - 1][strTypeCol].ToString();
                        objBaseBrush = new System.Drawing.SolidBrush(coValueLight);
                        objBasePen = new System.Drawing.Pen(objBaseBrush, 0.01f);
                    }

                    // CInt decides the branch and CSng gives the height. Both values positive
                    // draws two half-width bars beside the column center; only one positive draws
                    // a single full-width bar on the center; neither draws no bar, though the
                    // column still advances.
                    if (CInt(strLeftData) > 0 && CInt(strRightData) > 0)
                    {
                        objFont = new System.Drawing.Font("Times New Roman", 10);

                        // Bar length = (value - 50) × sRateData + sngDataTop. With the rate from
                        // the example above, a reading of 120 gives 70 × 1.692 + 10 ≈ 128.5.
                        sPoint = (CSng(strLeftData) - fMinData) * sRateData;
                        if (fMaxData == fMinData)
                        {
                            sPoint += sngDataTop * 6;
                        }
                        else
                        {
                            sPoint += sngDataTop;
                        }
                        // This bar sits sngMiddleLineWidth/2 + 1 right of the column center, and
                        // the other value's bar is placed the same distance to the left. Both bars
                        // are sngMiddleLineWidth/2 wide, so the pair flanks the center.
                        PointF myPoint1 = new PointF(sngBarRectLeft + sngMiddleLineWidth / 2 + 1, sngPointTop);
                        PointF myPoint2 = new PointF(sngBarRectLeft + sngMiddleLineWidth / 2 + 1, sngDataBottom);

                        // Clamps the length to [sngDataBottom, sngPointTop - sngDataBottom]. In
                        // the example, 200 gives 150 × 1.692 + 10 ≈ 263.8, cut to 240, while 40
                        // gives about -6.9, raised to 25, so every reading below 50 shares the
                        // minimum length.
                        if (sPoint > sngPointTop - sngDataBottom)
                        {
                            sPoint = sngPointTop - sngDataBottom;
                        }
                        else if (sPoint < sngDataBottom)
                        {
                            sPoint = sngDataBottom;
                        }
                        // myPoint1 lies on the baseline and myPoint2 at sngDataBottom; the helper
                        // also receives the bar width, the clamped length and the raw value text
                        // as its label.
                        fuDrawLineVerWidthData_forQrTrend(objImgGraph, objFont, objBaseBrush, myPoint1, myPoint2, sngMiddleLineWidth / 2, sPoint, strLeftData);

                        //strRightColor
                        sPoint = (CSng(strRightData) - fMinData) * sRateData;
                        if (fMaxData == fMinData)
                        {
                            sPoint += sngDataTop * 6;
                        }
                        else
                        {
                            sPoint += sngDataTop;
                        }
                        myPoint1 = new PointF(sngBarRectLeft - sngMiddleLineWidth / 2 - 1, sngPointTop);
                        myPoint2 = new PointF(sngBarRectLeft - sngMiddleLineWidth / 2 - 1, sngDataBottom);

                        if (sPoint > sngPointTop - sngDataBottom)
                        {
                            sPoint = sngPointTop - sngDataBottom;
                        }
                        else if (sPoint < sngDataBottom)
                        {
                            sPoint = sngDataBottom;
                        }
                        // The other value's bar uses the same font, brush and width as the first;
                        // only its x position and label differ.
                        fuDrawLineVerWidthData_forQrTrend(objImgGraph, objFont, objBaseBrush, myPoint1, myPoint2, sngMiddleLineWidth / 2, sPoint, strRightData);
                    }
                    else if (CInt(strLeftData) > 0)
                    {
                        sPoint = (CSng(strLeftData) - fMinData) * sRateData;
                        if (fMaxData == fMinData)
                        {
                            sPoint += sngDataTop * 6;
                        }
                        else
                        {
                            sPoint += sngDataTop;
                        }
                        // Only the left value is positive, so a single bar of the full
                        // sngMiddleLineWidth is centered on sngBarRectLeft, using the font chosen
                        // for this column at the start of the iteration.
                        PointF myPoint1 = new PointF(sngBarRectLeft, sngPointTop);
                        PointF myPoint2 = new PointF(sngBarRectLeft, sngDataBottom);

                        if (sPoint > sngPointTop - sngDataBottom)
                        {
                            sPoint = sngPointTop - sngDataBottom;
                        }
                        else if (sPoint < sngDataBottom)
                        {
                            sPoint = sngDataBottom;
                        }
                        fuDrawLineVerWidthData_forQrTrend(objImgGraph, objFont, objBaseBrush, myPoint1, myPoint2, sngMiddleLineWidth, sPoint, strLeftData);
                    }
                    else if (CInt(strRightData) > 0)
                    {
                        // Only the right value is positive; it gets the same centered full-width
                        // bar as the left-only case.
                        sPoint = (CSng(strRightData) - fMinData) * sRateData;
                        if (fMaxData == fMinData)
                        {
                            sPoint += sngDataTop * 6;
                        }
                        else
                        {
                            sPoint += sngDataTop;
                        }
                        PointF myPoint1 = new PointF(sngBarRectLeft, sngPointTop);
                        PointF myPoint2 = new PointF(sngBarRectLeft, sngDataBottom);

                        if (sPoint > sngPointTop - sngDataBottom)
                        {
                            sPoint = sngPointTop - sngDataBottom;
                        }
                        else if (sPoint < sngDataBottom)
                        {
                            sPoint = sngDataBottom;
                        }
                        fuDrawLineVerWidthData_forQrTrend(objImgGraph, objFont, objBaseBrush, myPoint1, myPoint2, sngMiddleLineWidth, sPoint, strRightData);
                    }

                    // A date label is drawn for any column with at least one positive value. An
                    // exception from parsing or drawing jumps to the catch, so the remaining
                    // columns are not drawn.
                    if (CInt(strLeftData) > 0 || CInt(strRightData) > 0)
                    {
                        //strDateColor
                        objFont = new System.Drawing.Font("Times New Roman", 8, System.Drawing.FontStyle.Bold);
                        System.DateTime dtValue = CDate(strReceived_date);
                        objBaseBrush = new SolidBrush(Color.Black);
                        objBasePen = new Pen(objBaseBrush, 0.01f);

                        // The date and the time strings share one anchor below the baseline
                        // (sngPointTop + 3 × sngMargin + 1) and differ only in the last alignment
                        // argument, MiddleCenter versus TopCenter.
                        strReceived_date = string.Format("{0:" + gs_DATETIME_SHORT_FORMAT + "}", dtValue);
                        fuDrawTxtData(objImgGraph, new PointF(sngBarRectLeft + sngMiddleLineWidth / 2, sngPointTop + sngMargin * 3 + 1), objFont, objBaseBrush, strReceived_date, enm_Align.TopCenter, enm_Align.MiddleCenter);

                        strReceived_date = string.Format("{0:" + gs_DATETIME_SHORT_TIME_FORMAT + "}", dtValue);
                        fuDrawTxtData(objImgGraph, new PointF(sngBarRectLeft + sngMiddleLineWidth / 2, sngPointTop + sngMargin * 3 + 1), objFont, objBaseBrush, strReceived_date, enm_Align.TopCenter, enm_Align.TopCenter);
                    }

                    // Advances even when nothing was drawn, so a row with no positive value leaves
                    // an empty slot and every later column stays at the position of its index.
                    sngBarRectLeft = sngBarRectLeft + sngBarRectWidth;
                }

            }
            catch (Exception ex)
            {
                // After logging, execution falls through to return the bitmap as far as it was
                // drawn.
                fuSaveLog("GetWeb_Trend_BloodBarGraph", ex);
            }
            finally
            {
                // Only the Graphics is disposed here; the bitmap is handed to the caller, who
                // becomes responsible for it.
                if (fuIsAssigned(objImgGraph)) objImgGraph.Dispose();
            }

            return imgGraph;
        }

        /// <summary>
        /// Draws the balance chart as one horizontal band split into four equal quarters. The
        /// upperbody values highlight quarter 0 or 1 and the lowerbody values highlight quarter 2
        /// or 3, beneath a header strip holding the two captions. If any of the six values is not
        /// positive, the bitmap holds only the background.
        /// </summary>
        public Bitmap GetWeb_BalanceGraph_Old(string strBG_IMG, int nWidth, int nHeight, uLANG m_Lang)
        {
            string strTempColor = string.Empty;
            float sngResolution;
            float sngTemp = 20;
            System.Drawing.Graphics objImgGraph = null;
            Bitmap imgGraph = null;

            // The bitmap and Graphics are created before the try, so a failure in setup reaches
            // the caller instead of fuSaveLog.
            imgGraph = new Bitmap(nWidth, nHeight, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            sngResolution = imgGraph.HorizontalResolution;

            // Width of one quarter: the inner width after 20-pixel side margins divided by 4. For
            // nWidth = 440 that is 100 pixels, converted to page units.
            float sngWidth = fuPixelToPos(gn_PrintUnit, (nWidth - (sngTemp * 2)) / 4, sngResolution);
            float sngLeft = fuPixelToPos(gn_PrintUnit, sngTemp, sngResolution);
            float sngBottom = fuPixelToPos(gn_PrintUnit, nHeight - sngTemp, sngResolution);
            // sngLeft, the 20-pixel margin, is used here as the top y. sngMiddle lies one third of
            // the way from it to sngBottom; with sngLeft = 5 and sngBottom = 95 it is 35.
            float sngMiddle = sngLeft + (sngBottom - sngLeft) / 3 * 1;
            float sngBarHeight = (sngBottom - sngMiddle) / 2;
            // The bar starts one third of the way below sngMiddle and is half that span tall. In
            // the same example sngBarHeight = 30 and sngMargin1 = 55, so the bar covers 55..85.
            float sngMargin1 = sngMiddle + (sngBottom - sngMiddle) / 3;
            float sngMargin2 = fuPixelToPos(gn_PrintUnit, sngTemp, sngResolution);

            objImgGraph = Graphics.FromImage(imgGraph);
            objImgGraph.Clear(coBackground);
            objImgGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            objImgGraph.PageUnit = gn_PrintUnit;
            objImgGraph.ScaleTransform(1f, 1f);
            System.Drawing.Font objFont = new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold);
            SolidBrush objBaseBrush = new SolidBrush(Color.Black);
            Pen objBasePen = new Pen(objBaseBrush, 0.01f);

            // Resets the shared sngCurrentX and sngCurrentY fields to 0 before any drawing helper
            // runs.
            sngCurrentX = 0;
            sngCurrentY = 0;

            try
            {
                // All six values must parse above zero; otherwise nothing is drawn beyond the
                // background fill.
                if (CSng(GetInterData("upperbody_balance_std")) > 0 && CSng(GetInterData("upperbody_balance_low")) > 0 && CSng(GetInterData("upperbody_balance_top")) > 0 &&
                    CSng(GetInterData("lowerbody_balance_std")) > 0 && CSng(GetInterData("lowerbody_balance_low")) > 0 && CSng(GetInterData("lowerbody_balance_top")) > 0)
                {
                    // Draws a light gray header strip above sngMiddle and the coButtonOff bar
                    // across all four quarters. Next come a gray divider at the half width running
                    // from top to bottom and a coButtonOn line along sngMiddle.
                    fuDrawPoint(objImgGraph, new System.Drawing.SolidBrush(coGrayLight), new SizeF(sngWidth * 4, sngMiddle - sngLeft), new PointF(sngMargin2 + sngWidth * 0, sngLeft), true);
                    fuDrawPoint(objImgGraph, new System.Drawing.SolidBrush(coButtonOff), new SizeF(sngWidth * 4, sngBarHeight), new PointF(sngMargin2 + sngWidth * 0, sngMargin1), true);
                    fuDrawLine(objImgGraph, new Pen(new SolidBrush(coGrayLine), 0.05f), new PointF(sngMargin2 + sngWidth * 2, sngLeft), new PointF(sngMargin2 + sngWidth * 2, sngBottom));
                    fuDrawLine(objImgGraph, new Pen(new SolidBrush(coButtonOn), 0.05f), new PointF(sngMargin2 + sngWidth * 0, sngMiddle), new PointF(sngMargin2 + sngWidth * 4, sngMiddle));

                    // Each caption is centered over its half, at x = sngMargin2 + sngWidth or + 3
                    // × sngWidth, halfway down the header strip.
                    fuDrawTxtData(objImgGraph, new PointF(sngMargin2 + sngWidth * 1, (sngLeft + sngMiddle) / 2), objFont, objBaseBrush, m_Lang.GetMsgValue("INI_WEB_MOBILE", "strUpperLowerBalance"), enm_Align.TopCenter, enm_Align.BottomCenter);
                    fuDrawTxtData(objImgGraph, new PointF(sngMargin2 + sngWidth * 3, (sngLeft + sngMiddle) / 2), objFont, objBaseBrush, m_Lang.GetMsgValue("INI_WEB_MOBILE", "strLeftRightBalance"), enm_Align.TopCenter, enm_Align.BottomCenter);

                    // Std must lie strictly between low and top. For example, low 40, top 60 and
                    // std 50 highlights quarter 0 (the one labeled balanced), while std equal to
                    // 40 or 60 highlights quarter 1.
                    if (CSng(GetInterData("upperbody_balance_std")) > CSng(GetInterData("upperbody_balance_low")) && CSng(GetInterData("upperbody_balance_std")) < CSng(GetInterData("upperbody_balance_top")))
                    {
                        fuDrawPoint(objImgGraph, new System.Drawing.SolidBrush(coButtonOn), new SizeF(sngWidth, sngBarHeight), new PointF(sngMargin2 + sngWidth * 0, sngMargin1), true);
                    }
                    else
                    {
                        fuDrawPoint(objImgGraph, new System.Drawing.SolidBrush(coButtonOn), new SizeF(sngWidth, sngBarHeight), new PointF(sngMargin2 + sngWidth * 1, sngMargin1), true);
                    }

                    // Same rule for the lowerbody values, choosing quarter 2 (balanced) or quarter
                    // 3 (unbalanced).
                    if (CSng(GetInterData("lowerbody_balance_std")) > CSng(GetInterData("lowerbody_balance_low")) && CSng(GetInterData("lowerbody_balance_std")) < CSng(GetInterData("lowerbody_balance_top")))
                    {
                        fuDrawPoint(objImgGraph, new System.Drawing.SolidBrush(coButtonOn), new SizeF(sngWidth, sngBarHeight), new PointF(sngMargin2 + sngWidth * 2, sngMargin1), true);
                    }
                    else
                    {
                        fuDrawPoint(objImgGraph, new System.Drawing.SolidBrush(coButtonOn), new SizeF(sngWidth, sngBarHeight), new PointF(sngMargin2 + sngWidth * 3, sngMargin1), true);
                    }

                    // Labels are drawn in white so they show on the coButtonOn highlight. Each x
                    // is the center of one quarter, sngMargin2 + sngWidth × (k + 0.5), and the y
                    // is the middle of the bar.
                    objBaseBrush = new SolidBrush(Color.White);
                    float sngTxtMargin1 = sngMargin2 + (sngWidth * 0 + sngWidth * 1) / 2;
                    float sngTxtMargin2 = sngMargin2 + (sngWidth * 1 + sngWidth * 2) / 2;
                    float sngTxtMargin3 = sngMargin2 + (sngWidth * 2 + sngWidth * 3) / 2;
                    float sngTxtMargin4 = sngMargin2 + (sngWidth * 3 + sngWidth * 4) / 2;

                    fuDrawTxtData(objImgGraph, new PointF(sngTxtMargin1, sngMargin1 + sngBarHeight / 2), objFont, objBaseBrush, m_Lang.GetMsgValue("INI_WEB_MOBILE", "strBalanced"), enm_Align.TopCenter, enm_Align.BottomCenter);
                    fuDrawTxtData(objImgGraph, new PointF(sngTxtMargin2, sngMargin1 + sngBarHeight / 2), objFont, objBaseBrush, m_Lang.GetMsgValue("INI_WEB_MOBILE", "strUnbalanced"), enm_Align.TopCenter, enm_Align.BottomCenter);
                    fuDrawTxtData(objImgGraph, new PointF(sngTxtMargin3, sngMargin1 + sngBarHeight / 2), objFont, objBaseBrush, m_Lang.GetMsgValue("INI_WEB_MOBILE", "strBalanced"), enm_Align.TopCenter, enm_Align.BottomCenter);
                    fuDrawTxtData(objImgGraph, new PointF(sngTxtMargin4, sngMargin1 + sngBarHeight / 2), objFont, objBaseBrush, m_Lang.GetMsgValue("INI_WEB_MOBILE", "strUnbalanced"), enm_Align.TopCenter, enm_Align.BottomCenter);
                }
            }
            catch (Exception ex)
            {
                fuSaveLog("GetWeb_BalanceGraph_Old", ex);
            }
            finally
            {
                if (fuIsAssigned(objImgGraph)) objImgGraph.Dispose();
            }
            return imgGraph;
        }


        /// <summary>
        /// Draws the balance chart as two stacked panels, upper/lower balance on top and left/right
        /// balance below. Each panel has its caption in the left half and a two-cell bar in the
        /// right half, where quarter 2 or 3 is highlighted and marked. If any of the six values is
        /// not positive, the bitmap holds only the background.
        /// </summary>
        public Bitmap GetWeb_BalanceGraph(string strBG_IMG, int nWidth, int nHeight, uLANG m_Lang)
        {
            string strTempColor = string.Empty;
            float sngResolution;
            float sngTemp = 20;
            System.Drawing.Graphics objImgGraph = null;
            Bitmap imgGraph = null;

            // The bitmap and Graphics are created before the try, so a failure in setup reaches
            // the caller instead of fuSaveLog.
            imgGraph = new Bitmap(nWidth, nHeight, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            sngResolution = imgGraph.HorizontalResolution;

            float sngWidth = fuPixelToPos(gn_PrintUnit, (nWidth - (sngTemp * 2)) / 4, sngResolution);
            float sngLeft = fuPixelToPos(gn_PrintUnit, sngTemp, sngResolution);
            float sngBottom = fuPixelToPos(gn_PrintUnit, nHeight - sngTemp, sngResolution);
            // The vertical span is cut into fifths: the upper panel covers the first two, a gap
            // the third, and the lower panel the last two. With sngLeft = 5 and sngBottom = 105,
            // sngMiddleData = 45, sngMiddleBar = 65 and sngBarMargin = 40, so the panels are 5..45
            // and 65..105, and the gray line drawn between them sits at 55.
            float sngMiddleData = sngLeft + (sngBottom - sngLeft) / 5 * 2;
            float sngMiddleBar = sngLeft + (sngBottom - sngLeft) / 5 * 3;
            float sngBarHeight = (sngBottom - sngLeft) / 5;
            float sngBarMargin = (sngBottom - sngLeft) / 5 * 2;
            float sngMargin2 = fuPixelToPos(gn_PrintUnit, sngTemp, sngResolution);

            objImgGraph = Graphics.FromImage(imgGraph);
            objImgGraph.Clear(coBackground);
            objImgGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            objImgGraph.PageUnit = gn_PrintUnit;
            objImgGraph.ScaleTransform(1f, 1f);
            System.Drawing.Font objFont = new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold);
            SolidBrush objBaseBrush = new SolidBrush(Color.Black);
            Pen objBasePen = new Pen(objBaseBrush, 0.01f);

            // Resets the shared sngCurrentX and sngCurrentY fields to 0 before any drawing helper
            // runs.
            sngCurrentX = 0;
            sngCurrentY = 0;

            try
            {
                // All six values must parse above zero; otherwise nothing is drawn beyond the
                // background fill.
                if (CSng(GetInterData("upperbody_balance_std")) > 0 && CSng(GetInterData("upperbody_balance_low")) > 0 && CSng(GetInterData("upperbody_balance_top")) > 0 &&
                    CSng(GetInterData("lowerbody_balance_std")) > 0 && CSng(GetInterData("lowerbody_balance_low")) > 0 && CSng(GetInterData("lowerbody_balance_top")) > 0)
                {
                    //lnRoundRect
                    fuDrawPoint(objImgGraph, new System.Drawing.SolidBrush(coButtonOff), new SizeF(sngWidth * 2, sngBarMargin), new PointF(sngMargin2 + sngWidth * 2, sngLeft), true);
                    // Together with the rectangle above, this fills the right half (quarters 2 and
                    // 3) of each panel in coButtonOff: the upper one from sngLeft, the lower one
                    // from sngMiddleBar, each sngBarMargin tall.
                    fuDrawPoint(objImgGraph, new System.Drawing.SolidBrush(coButtonOff), new SizeF(sngWidth * 2, sngBarMargin), new PointF(sngMargin2 + sngWidth * 2, sngMiddleBar), true);


                    //lnStd
                    fuDrawLine(objImgGraph, new Pen(new SolidBrush(coGrayLine), 0.25f), new PointF(sngMargin2 + sngWidth * 0, (sngMiddleData + sngMiddleBar) / 2), new PointF(sngMargin2 + sngWidth * 4, (sngMiddleData + sngMiddleBar) / 2));
                    //lnStd2
                    fuDrawLine(objImgGraph, new Pen(new SolidBrush(coButtonOn), 0.75f), new PointF(sngMargin2 + sngWidth * 2, sngLeft + sngBarMargin), new PointF(sngMargin2 + sngWidth * 4, sngLeft + sngBarMargin));
                    // Like the line above, this draws a 0.75-wide coButtonOn line along the bottom
                    // edge of the panel's right half; sngMiddleBar + sngBarMargin equals
                    // sngBottom.
                    fuDrawLine(objImgGraph, new Pen(new SolidBrush(coButtonOn), 0.75f), new PointF(sngMargin2 + sngWidth * 2, sngMiddleBar + sngBarMargin), new PointF(sngMargin2 + sngWidth * 4, sngMiddleBar + sngBarMargin));

                    //lblUpperLowerBalance
                    fuDrawTxtData(objImgGraph, new PointF(sngMargin2 + sngWidth * 1, sngLeft + sngBarMargin / 2), objFont, objBaseBrush, m_Lang.GetMsgValue("INI_WEB_MOBILE", "strUpperLowerBalance"), enm_Align.TopCenter, enm_Align.BottomCenter);
                    //lblLeftRightBalance
                    fuDrawTxtData(objImgGraph, new PointF(sngMargin2 + sngWidth * 1, sngMiddleBar + sngBarMargin / 2), objFont, objBaseBrush, m_Lang.GetMsgValue("INI_WEB_MOBILE", "strLeftRightBalance"), enm_Align.TopCenter, enm_Align.BottomCenter);

                    // Mark anchors are placed at the centers of quarters 2 and 3, two thirds of
                    // the way down each panel. The pairs 3/4 and 7/8 hold equal values, and the
                    // sngTxtMargin values further on repeat these positions.
                    float sngImageMargin1 = sngMargin2 + (sngWidth * 2 + sngWidth * 3) / 2;
                    float sngImageMargin2 = sngMargin2 + (sngWidth * 3 + sngWidth * 4) / 2;
                    float sngImageMargin3 = sngLeft + sngBarMargin / 3 * 2;
                    float sngImageMargin4 = sngLeft + sngBarMargin / 3 * 2;
                    float sngImageMargin5 = sngMargin2 + (sngWidth * 2 + sngWidth * 3) / 2;
                    float sngImageMargin6 = sngMargin2 + (sngWidth * 3 + sngWidth * 4) / 2;
                    float sngImageMargin7 = sngMiddleBar + sngBarMargin / 3 * 2;
                    float sngImageMargin8 = sngMiddleBar + sngBarMargin / 3 * 2;

                    // Upper panel: std strictly between low and top fills quarter 2 (balanced),
                    // otherwise quarter 3. The mark is drawn in coBackground over that fill, 2.5
                    // units above the label anchor used for the same cell.
                    if (CSng(GetInterData("upperbody_balance_std")) > CSng(GetInterData("upperbody_balance_low")) && CSng(GetInterData("upperbody_balance_std")) < CSng(GetInterData("upperbody_balance_top")))
                    {
                        fuDrawPoint(objImgGraph, new System.Drawing.SolidBrush(coButtonOn), new SizeF(sngWidth, sngBarMargin), new PointF(sngMargin2 + sngWidth * 2, sngLeft), true);
                        fuDrawAngle(objImgGraph, new System.Drawing.SolidBrush(coBackground), 3, new PointF(sngImageMargin1, sngImageMargin3 - 2.5f), true, true);
                    }
                    else
                    {
                        fuDrawPoint(objImgGraph, new System.Drawing.SolidBrush(coButtonOn), new SizeF(sngWidth, sngBarMargin), new PointF(sngMargin2 + sngWidth * 3, sngLeft), true);
                        fuDrawAngle(objImgGraph, new System.Drawing.SolidBrush(coBackground), 3, new PointF(sngImageMargin2, sngImageMargin4 - 2.5f), true, true);
                    }

                    // Lower panel: the same rule applied to the lowerbody values, filling quarter
                    // 2 or 3 of the panel that starts at sngMiddleBar.
                    if (CSng(GetInterData("lowerbody_balance_std")) > CSng(GetInterData("lowerbody_balance_low")) && CSng(GetInterData("lowerbody_balance_std")) < CSng(GetInterData("lowerbody_balance_top")))
                    {
                        fuDrawPoint(objImgGraph, new System.Drawing.SolidBrush(coButtonOn), new SizeF(sngWidth, sngBarMargin), new PointF(sngMargin2 + sngWidth * 2, sngMiddleBar), true);
                        fuDrawAngle(objImgGraph, new System.Drawing.SolidBrush(coBackground), 3, new PointF(sngImageMargin5, sngImageMargin7 - 2.5f), true, true);
                    }
                    else
                    {
                        fuDrawPoint(objImgGraph, new System.Drawing.SolidBrush(coButtonOn), new SizeF(sngWidth, sngBarMargin), new PointF(sngMargin2 + sngWidth * 3, sngMiddleBar), true);
                        fuDrawAngle(objImgGraph, new System.Drawing.SolidBrush(coBackground), 3, new PointF(sngImageMargin6, sngImageMargin8 - 2.5f), true, true);
                    }

                    // White labels sit at the same anchors as the marks, without the 2.5 shift, so
                    // each label lands just below its mark in every quarter, highlighted or not.
                    objBaseBrush = new SolidBrush(Color.White);
                    float sngTxtMargin1 = sngMargin2 + (sngWidth * 2 + sngWidth * 3) / 2;
                    float sngTxtMargin2 = sngMargin2 + (sngWidth * 3 + sngWidth * 4) / 2;
                    float sngTxtMargin3 = sngLeft + sngBarMargin / 3 * 2;
                    float sngTxtMargin4 = sngLeft + sngBarMargin / 3 * 2;
                    float sngTxtMargin5 = sngMargin2 + (sngWidth * 2 + sngWidth * 3) / 2;
                    float sngTxtMargin6 = sngMargin2 + (sngWidth * 3 + sngWidth * 4) / 2;
                    float sngTxtMargin7 = sngMiddleBar + sngBarMargin / 3 * 2;
                    float sngTxtMargin8 = sngMiddleBar + sngBarMargin / 3 * 2;

                    fuDrawTxtData(objImgGraph, new PointF(sngTxtMargin1, sngTxtMargin3), objFont, objBaseBrush, m_Lang.GetMsgValue("INI_WEB_MOBILE", "strBalanced"), enm_Align.TopCenter, enm_Align.BottomCenter);
                    fuDrawTxtData(objImgGraph, new PointF(sngTxtMargin2, sngTxtMargin4), objFont, objBaseBrush, m_Lang.GetMsgValue("INI_WEB_MOBILE", "strUnbalanced"), enm_Align.TopCenter, enm_Align.BottomCenter);
                    fuDrawTxtData(objImgGraph, new PointF(sngTxtMargin5, sngTxtMargin7), objFont, objBaseBrush, m_Lang.GetMsgValue("INI_WEB_MOBILE", "strBalanced"), enm_Align.TopCenter, enm_Align.BottomCenter);
                    fuDrawTxtData(objImgGraph, new PointF(sngTxtMargin6, sngTxtMargin8), objFont, objBaseBrush, m_Lang.GetMsgValue("INI_WEB_MOBILE", "strUnbalanced"), enm_Align.TopCenter, enm_Align.BottomCenter);
                }
            }
            catch (Exception ex)
            {
                // After logging, execution falls through to return the bitmap as far as it was
                // drawn.
                fuSaveLog("GetWeb_BalanceGraph", ex);
            }
            finally
            {
                // Only the Graphics is disposed here; the returned bitmap belongs to the caller.
                if (fuIsAssigned(objImgGraph)) objImgGraph.Dispose();
            }
            return imgGraph;
        }
    }
}
