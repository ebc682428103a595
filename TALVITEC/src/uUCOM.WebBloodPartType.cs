/*
 * Renders blood-pressure report graphics onto section background images and builds the interface
 * grid's column list. The two part-type methods read the first and second systolic/diastolic
 * readings through GetInterData, map them onto chart coordinates with clamped linear or piecewise
 * scales, and plot a red point for the first and a blue circle plus legend for the second. The
 * pulse-wave method draws two panels, one per reading set, as bars scaled from parsed pulse-wave
 * samples, or a no-data box when a set is missing. Each graph method loads its background through
 * fuGetSectionBackground, disposes the Graphics in finally and returns the image to the caller,
 * even after a logged exception. GetGridTotalColumn fills GRID_TOTAL_COLUMN from the adult and
 * kids protocol arrays with localized captions.
 */
using System;
using DevExpress.XtraCharts;
using System.Drawing;
using ZENNENIX;
using PRIRENOR;


namespace TALVITEC
{
    public sealed partial class uUCOM : ZENNENIX.uCOM
    {
        /// <summary>
        /// Plots the first reading as a red point and, when present, the second as a blue circle
        /// with an L/R legend on the part-type background. It returns the drawn image, or whatever
        /// image fuGetSectionBackground produced if drawing throws; the caller owns the returned
        /// bitmap.
        /// </summary>
        public Bitmap GetWeb_BloodPartTypeGraph(string strBG_IMG, int nWidth, int nHeight, uLANG m_Lang)
        {
            string strDrawMsg = string.Empty;

            // Both are filled by fuGetSectionBackground through ref; drawGraph draws onto drawImg,
            // and drawImg is what the method returns.
            Graphics drawGraph = null;
            Image drawImg = null;

            // Looks for the background in the section image folder first and falls back to the
            // default English folder when the file is absent; the fallback path is not checked for
            // existence here.
            string strBackGroundImage = gsu_Img_Section_Path + "BLOOD_PartType.png";
            if (System.IO.File.Exists(strBackGroundImage))
            {
                strBackGroundImage = gsu_Img_Section_Path + "BLOOD_PartType.png";
            }
            else
            {
                strBackGroundImage = gsu_Img_Default_Eng_Section_Path + "BLOOD_PartType.png";
            }

            // Must run before any drawing, since every fu* draw call below uses the Graphics it
            // sets; nWidth and nHeight are passed straight through to it.
            fuGetSectionBackground(strBackGroundImage, nWidth, nHeight, ref drawGraph, ref drawImg);

            Font font = new Font(gs_FontName, 9);
            Font fontBold = new Font(gs_FontName, 9, FontStyle.Bold);

            SolidBrush BrushBlack = new SolidBrush(Color.Black);
            // BrushRed marks the first reading and BrushBlue the second; their channel values come
            // from a shared constant.
            SolidBrush BrushRed = new SolidBrush(Color.FromArgb(CNU_ATOM_FORM_HEIGHT, 0, 0));
            SolidBrush BrushBlue = new SolidBrush(Color.FromArgb(0, CNU_ATOM_FORM_HEIGHT, CNU_ATOM_FORM_HEIGHT));
            Pen PenThickBlack = new Pen(Color.Black, 0.01f);


            try
            {
                //그래프의 시작 위치
                sngCurrentX = 0f;
                sngCurrentY = 0f;

                //상단에서 하단으로 갈수록 커진다 - 세로
                float sngMaxYAxis = 20.2f;
                float sngMinYAxis = 16f;
                //우측에서 좌측으로 갈수록 커진다 - 가로
                float sngMaxXAxis = 72.2f;
                float sngMinXAxis = 55.5f;

                // X step per systolic unit: (72.2 − 20.2) / 100 = 0.52, so systolic 80 maps to
                // 20.2 and 180 maps to 72.2.
                float sngAddXAxis = (sngMaxXAxis - sngMaxYAxis) / 100;
                // Y step per diastolic unit: (55.5 − 16) / 40 = 0.9875, so the Y range spans 40
                // diastolic units.
                float sngAddYAxis = (sngMinXAxis - sngMinYAxis) / 40;

                float sngStartXPos = 0f, sngStartYPos = 0f;

                int nSys = 0, nDia = 0;
                // Keys without a suffix give the first reading set and the _se keys the second;
                // the strings are converted with CInt before use.
                int nSysTemp = CInt(GetInterData("sys"));//1
                int nDiaTemp = CInt(GetInterData("dias"));//1
                int nSys2Temp = CInt(GetInterData("sys_se"));//2
                int nDia2Temp = CInt(GetInterData("dias_se"));//2

                // If only the second set exists, it is promoted to the first so it is plotted as
                // the red point, and the second is zeroed so it is not also drawn as the blue
                // circle.
                if ((nSysTemp == 0) && (nSys2Temp > 0))
                {
                    nSysTemp = nSys2Temp;
                    nSys2Temp = 0;
                    nDiaTemp = nDia2Temp;
                    nDia2Temp = 0;
                }

                // Marker size shared by the data point, the data circle and both legend markers.
                SizeF sizeCircle = new SizeF(2, 2);
                // Values under 10, including 0 from an absent reading, draw nothing for this set.
                if (nSysTemp >= 10)
                {
                    // Example: systolic 120 gives 20.2 + (120 − 80) × 0.52 = 41.0; anything at or
                    // below 80 clamps to 20.2, and anything at or above 180 clamps to 72.2.
                    sngStartXPos = sngMaxYAxis + ((nSysTemp - 80) * sngAddXAxis);
                    if (sngStartXPos <= sngMaxYAxis)
                        sngStartXPos = sngMaxYAxis;
                    else if (sngStartXPos >= sngMaxXAxis)
                        sngStartXPos = sngMaxXAxis;
                    // The clamped coordinate is converted with CInt, so this method plots on whole
                    // units, unlike the WHO branch of GetWeb_BloodPartTypeGraph_forType, which
                    // keeps floats.
                    nSys = CInt(sngStartXPos);

                    // Diastolic is subtracted from a top constant, so a higher diastolic value
                    // gives a smaller Y. The upper clamp only fires at 55.5 or more and then sets
                    // 54.5, one unit inside the bound.
                    sngStartYPos = sngMinYAxis + ((csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT - nDiaTemp) * sngAddYAxis);
                    if (sngStartYPos <= sngMinYAxis)
                        sngStartYPos = sngMinYAxis;
                    else if (sngStartYPos >= sngMinXAxis)
                        sngStartYPos = sngMinXAxis - 1;
                    nDia = CInt(sngStartYPos);

                    fuDrawPoint(drawGraph, BrushRed, sizeCircle, new Point(nSys, nDia), true);
                }

                // Same mapping as the first set, reusing sngStartXPos/YPos and nSys/nDia; the
                // legend is drawn only inside this block, so a graph with a single reading has no
                // legend.
                if (nSys2Temp >= 10)
                {
                    sngStartXPos = sngMaxYAxis + ((nSys2Temp - 80) * sngAddXAxis);
                    if (sngStartXPos <= sngMaxYAxis)
                        sngStartXPos = sngMaxYAxis;
                    else if (sngStartXPos >= sngMaxXAxis)
                        sngStartXPos = sngMaxXAxis;
                    nSys = CInt(sngStartXPos);

                    sngStartYPos = sngMinYAxis + ((csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT - nDia2Temp) * sngAddYAxis);
                    if (sngStartYPos <= sngMinYAxis)
                        sngStartYPos = sngMinYAxis;
                    else if (sngStartYPos >= sngMinXAxis)
                        sngStartYPos = sngMinXAxis - 1;
                    nDia = CInt(sngStartYPos);

                    fuDrawCircle(drawGraph, BrushBlue, sizeCircle, new PointF(nSys, nDia), true);

                    //범례
                    fuDrawPoint(drawGraph, BrushRed, sizeCircle, new PointF(95.0f, 15.5f), true);
                    fuDrawCircle(drawGraph, BrushBlue, sizeCircle, new PointF(85.0f, 15.6f), true);

                    fuDrawTxtData(drawGraph, new PointF(89.0f, 17f), fontBold, BrushBlack,
                                  "L", enm_Align.enmCenter, enm_Align.enmDownCenter);
                    fuDrawTxtData(drawGraph, new PointF(99.0f, 17f), fontBold, BrushBlack,
                                  "R", enm_Align.enmCenter, enm_Align.enmDownCenter);

                }

                // The success path returns here; finally still disposes the Graphics but not the
                // image, which the caller takes over. If drawImg is not a Bitmap, the cast yields
                // null.
                return drawImg as Bitmap;
                
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed; execution continues to the final return, so
                // the caller gets the background plus whatever was drawn before the exception.
                fuSaveLog("GetWeb_BloodPartTypeGraph", ex);
            }
            finally
            {
                // Disposes the Graphics from fuGetSectionBackground only when one was assigned, so
                // a failed background load does not cause a second error here.
                if (fuIsAssigned(drawGraph)) drawGraph.Dispose();
            }

            return drawImg as Bitmap;
        }

        /// <summary>
        /// nWHOType chooses the chart: 1 uses the WHO background and a clamped linear scale; any
        /// other value uses the standard background and a piecewise scale without clamping. Reading
        /// selection, promotion of the second set, markers and legend follow
        /// GetWeb_BloodPartTypeGraph.
        /// </summary>
        public Bitmap GetWeb_BloodPartTypeGraph_forType(string strBG_IMG, int nWidth, int nHeight, uLANG m_Lang, int nWHOType)
        {
            string strDrawMsg = string.Empty;

            string strPng = "BLOOD_PartType.png";

            Graphics drawGraph = null;
            Image drawImg = null;

            // Only the background file name depends on nWHOType; the same section and
            // default-English fallback follows.
            if (nWHOType == 1)
            {
                strPng = "BLOOD_PartType_who.png";
            }
            else
            {
                strPng = "BLOOD_PartType.png";
            }

            string strBackGroundImage = gsu_Img_Section_Path + strPng;
            if (System.IO.File.Exists(strBackGroundImage))
            {
                strBackGroundImage = gsu_Img_Section_Path + strPng;
            }
            else
            {
                strBackGroundImage = gsu_Img_Default_Eng_Section_Path + strPng;
            }

            fuGetSectionBackground(strBackGroundImage, nWidth, nHeight, ref drawGraph, ref drawImg);

            Font font = new Font(gs_FontName, 9);
            Font fontBold = new Font(gs_FontName, 9, FontStyle.Bold);

            SolidBrush BrushBlack = new SolidBrush(Color.Black);
            SolidBrush BrushRed = new SolidBrush(Color.FromArgb(CNU_ATOM_FORM_HEIGHT, 0, 0));
            SolidBrush BrushBlue = new SolidBrush(Color.FromArgb(0, CNU_ATOM_FORM_HEIGHT, CNU_ATOM_FORM_HEIGHT));
            Pen PenThickBlack = new Pen(Color.Black, 0.01f);



            try
            {
                //그래프의 시작 위치
                sngCurrentX = 0f;
                sngCurrentY = 0f;

                //상단에서 하단으로 갈수록 커진다 - 세로
                float sngMaxYAxis = 20.2f;
                float sngMinYAxis = 16f;
                //우측에서 좌측으로 갈수록 커진다 - 가로
                float sngMaxXAxis = 72.2f;
                float sngMinXAxis = 55.5f;

                float sngAddXAxis = (sngMaxXAxis - sngMaxYAxis) / 100;
                float sngAddYAxis = (sngMinXAxis - sngMinYAxis) / 40;


                if (nWHOType == 1)
                {
                    // WHO bounds: X runs from 17.2 to 73.7, so the X step is (73.7 − 17.2) / 103 ≈
                    // 0.5485 per systolic unit; Y runs from cFIFTEEN to 54.5 over 48.5 diastolic
                    // units.
                    sngMaxYAxis = 17.2f;
                    sngMinYAxis = cFIFTEEN;
                    //우측에서 좌측으로 갈수록 커진다 - 가로
                    sngMaxXAxis = 73.7f;
                    sngMinXAxis = 54.5f;
                    sngAddXAxis = (sngMaxXAxis - sngMaxYAxis) / 103;
                    sngAddYAxis = (sngMinXAxis - sngMinYAxis) / 48.5f;

                    float sngStartXPos = 0f, sngStartYPos = 0f;
                    // Kept as float here, so coordinates are not rounded before plotting.
                    float nSys = 0f, nDia = 0f;
                    int nSysTemp = CInt(GetInterData("sys"));//1
                    int nDiaTemp = CInt(GetInterData("dias"));//1
                    int nSys2Temp = CInt(GetInterData("sys_se"));//2
                    int nDia2Temp = CInt(GetInterData("dias_se"));//2
                    if ((nSysTemp == 0) && (nSys2Temp > 0))
                    {
                        nSysTemp = nSys2Temp;
                        nSys2Temp = 0;
                        nDiaTemp = nDia2Temp;
                        nDia2Temp = 0;
                    }

                    SizeF sizeCircle = new SizeF(2, 2);
                    // Systolic is measured from a standard constant instead of 80, and diastolic
                    // from the top constant plus 10; the clamps match the other method, including
                    // the upper Y clamp to 54.5 (sngMinXAxis − 1).
                    if (nSysTemp >= 10)
                    {
                        sngStartXPos = sngMaxYAxis + ((nSysTemp - csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT) * sngAddXAxis);
                        if (sngStartXPos <= sngMaxYAxis)
                            sngStartXPos = sngMaxYAxis;
                        else if (sngStartXPos >= sngMaxXAxis)
                            sngStartXPos = sngMaxXAxis;
                        nSys = sngStartXPos;

                        sngStartYPos = sngMinYAxis + ((csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT + 10 - nDiaTemp) * sngAddYAxis);
                        if (sngStartYPos <= sngMinYAxis)
                            sngStartYPos = sngMinYAxis;
                        else if (sngStartYPos >= sngMinXAxis)
                            sngStartYPos = sngMinXAxis - 1;
                        nDia = sngStartYPos;

                        fuDrawPoint(drawGraph, BrushRed, sizeCircle, new PointF(nSys, nDia), true);
                    }

                    // As in the first method, the legend is drawn only when the second set is
                    // plotted.
                    if (nSys2Temp >= 10)
                    {
                        sngStartXPos = sngMaxYAxis + ((nSys2Temp - csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT) * sngAddXAxis);
                        if (sngStartXPos <= sngMaxYAxis)
                            sngStartXPos = sngMaxYAxis;
                        else if (sngStartXPos >= sngMaxXAxis)
                            sngStartXPos = sngMaxXAxis;
                        nSys = sngStartXPos;

                        sngStartYPos = sngMinYAxis + ((csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT + 10 - nDia2Temp) * sngAddYAxis);
                        if (sngStartYPos <= sngMinYAxis)
                            sngStartYPos = sngMinYAxis;
                        else if (sngStartYPos >= sngMinXAxis)
                            sngStartYPos = sngMinXAxis - 1;
                        nDia = sngStartYPos;

                        fuDrawCircle(drawGraph, BrushBlue, sizeCircle, new PointF(nSys, nDia), true);

                        //범례
                        fuDrawPoint(drawGraph, BrushRed, sizeCircle, new PointF(95.0f, 15.5f), true);
                        fuDrawCircle(drawGraph, BrushBlue, sizeCircle, new PointF(85.0f, 15.6f), true);

                        fuDrawTxtData(drawGraph, new PointF(89.0f, 17f), fontBold, BrushBlack,
                                      "L", enm_Align.enmCenter, enm_Align.enmDownCenter);
                        fuDrawTxtData(drawGraph, new PointF(99.0f, 17f), fontBold, BrushBlack,
                                      "R", enm_Align.enmCenter, enm_Align.enmDownCenter);
                    }
                }
                else
                {
                    // Piecewise anchors for the standard chart; the trailing numbers give each
                    // band's width in value units. X is 15.6 at systolic 0, 40.5 at 120, 51.1 at
                    // 140, 61.1 at 160, and reaches 72.5 at 280. Y falls as diastolic rises, from
                    // 56.1 at 0 to 46 at 80, then through 36.2 and 26.2 down to 15.6.
                    float sngStdXAxis = 15.6f;//0
                    float sngStdLeftXAxis = 40.5f;//20
                    float sngStdRightXAxis = 51.1f;//20
                    float sngStdWarnXAxis = 61.1f;//20
                    float sngStdXEndAxis = 72.5f;//120

                    float sngStdYAxis = 56.1f;//0
                    float sngStdTopYAxis = 46f;//80
                    float sngStdTopWarnYAxis = 36.2f;//10
                    float sngStdBotWarnYAxis = 26.2f;//10
                    float sngStdYEndAxis = 15.6f;//80

                    // Steps per unit in each band: X 24.9/120 = 0.2075, 10.6/20 = 0.53, 10/20 =
                    // 0.5 and 11.4/120 = 0.095; Y −0.12625, −0.98, −1.0 and −0.1325, negative
                    // because Y shrinks as diastolic grows.
                    float sngStdAddLeftX = (sngStdLeftXAxis - sngStdXAxis) / 120;
                    float sngStdAddRightX = (sngStdRightXAxis - sngStdLeftXAxis) / 20;
                    float sngStdAddWarnX = (sngStdWarnXAxis - sngStdRightXAxis) / 20;
                    float sngStdAddEndX = (sngStdXEndAxis - sngStdWarnXAxis) / 120;
                    float sngStdAddTopY = (sngStdTopYAxis - sngStdYAxis) / 80;
                    float sngStdAddWarnTopY = (sngStdTopWarnYAxis - sngStdTopYAxis) / 10;
                    float sngStdAddWarnBotY = (sngStdBotWarnYAxis - sngStdTopWarnYAxis) / 10;
                    float sngStdAddEndY = (sngStdYEndAxis - sngStdBotWarnYAxis) / 80;

                    float sngStartXPos = 0f, sngStartYPos = 0f;
                    int nSysTemp = CInt(GetInterData("sys"));//1
                    int nDiaTemp = CInt(GetInterData("dias"));//1
                    int nSys2Temp = CInt(GetInterData("sys_se"));//2
                    int nDia2Temp = CInt(GetInterData("dias_se"));//2
                    if ((nSysTemp == 0) && (nSys2Temp > 0))
                    {
                        nSysTemp = nSys2Temp;
                        nSys2Temp = 0;
                        nDiaTemp = nDia2Temp;
                        nDia2Temp = 0;
                    }

                    SizeF sizeCircle = new SizeF(2, 2);
                    // Here any positive systolic value is plotted, unlike the threshold of 10 in
                    // the clamped scales.
                    if (nSysTemp > 0)
                    {
                        // Bands are tested from the top down, so each value uses the first band
                        // whose lower bound it reaches. Example: systolic 130 gives 40.5 + 10 ×
                        // 0.53 = 45.8, and 200 gives 61.1 + 40 × 0.095 = 64.9. No clamping is
                        // applied, so values above 280 land past 72.5.
                        if (nSysTemp >= 160)
                        {
                            sngStartXPos = sngStdWarnXAxis + ((nSysTemp - 160) * sngStdAddEndX);
                        }
                        else if (nSysTemp >= 140)
                        {
                            sngStartXPos = sngStdRightXAxis + ((nSysTemp - 140) * sngStdAddWarnX);
                        }
                        else if (nSysTemp >= 120)
                        {
                            sngStartXPos = sngStdLeftXAxis + ((nSysTemp - 120) * sngStdAddRightX);
                        }
                        else if (nSysTemp > 0)
                        {
                            sngStartXPos = sngStdXAxis + (nSysTemp * sngStdAddLeftX);
                        }


                        // Diastolic bands use the two constants as upper thresholds and 80 as the
                        // lowest; a value of 0 or below matches no branch, leaving sngStartYPos at
                        // its previous value (0 for the first set).
                        if (nDiaTemp >= csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT)
                        {
                            sngStartYPos = sngStdBotWarnYAxis + ((nDiaTemp - csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT) * sngStdAddEndY);
                        }
                        else if (nDiaTemp >= csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT)
                        {
                            sngStartYPos = sngStdTopWarnYAxis + ((nDiaTemp - csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT) * sngStdAddWarnBotY);
                        }
                        else if (nDiaTemp >= 80)
                        {
                            sngStartYPos = sngStdTopYAxis + ((nDiaTemp - 80) * sngStdAddWarnTopY);
                        }
                        else if (nDiaTemp > 0)
                        {
                            sngStartYPos = sngStdYAxis + (nDiaTemp * sngStdAddTopY);
                        }

                        fuDrawPoint(drawGraph, BrushRed, sizeCircle, new PointF(sngStartXPos, sngStartYPos), true);
                    }

                    // The second set repeats the same bands; because sngStartXPos/YPos are reused,
                    // a diastolic value of 0 or below here keeps the first set's Y.
                    if (nSys2Temp > 0)
                    {
                        if (nSys2Temp >= 160)
                        {
                            sngStartXPos = sngStdWarnXAxis + ((nSys2Temp - 160) * sngStdAddEndX);
                        }
                        else if (nSys2Temp >= 140)
                        {
                            sngStartXPos = sngStdRightXAxis + ((nSys2Temp - 140) * sngStdAddWarnX);
                        }
                        else if (nSys2Temp >= 120)
                        {
                            sngStartXPos = sngStdLeftXAxis + ((nSys2Temp - 120) * sngStdAddRightX);
                        }
                        else if (nSys2Temp > 0)
                        {
                            sngStartXPos = sngStdXAxis + (nSys2Temp * sngStdAddLeftX);
                        }


                        if (nDia2Temp >= csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT)
                        {
                            sngStartYPos = sngStdBotWarnYAxis + ((nDia2Temp - csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT) * sngStdAddEndY);
                        }
                        else if (nDia2Temp >= csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT)
                        {
                            sngStartYPos = sngStdTopWarnYAxis + ((nDia2Temp - csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT) * sngStdAddWarnBotY);
                        }
                        else if (nDia2Temp >= 80)
                        {
                            sngStartYPos = sngStdTopYAxis + ((nDia2Temp - 80) * sngStdAddWarnTopY);
                        }
                        else if (nDia2Temp > 0)
                        {
                            sngStartYPos = sngStdYAxis + (nDia2Temp * sngStdAddTopY);
                        }

                        fuDrawCircle(drawGraph, BrushBlue, sizeCircle, new PointF(sngStartXPos, sngStartYPos), true);

                        //범례
                        fuDrawPoint(drawGraph, BrushRed, sizeCircle, new PointF(95.0f, 15.5f), true);
                        fuDrawCircle(drawGraph, BrushBlue, sizeCircle, new PointF(85.0f, 15.6f), true);

                        fuDrawTxtData(drawGraph, new PointF(89.0f, 17f), fontBold, BrushBlack,
                                      "L", enm_Align.enmCenter, enm_Align.enmDownCenter);
                        fuDrawTxtData(drawGraph, new PointF(99.0f, 17f), fontBold, BrushBlack,
                                      "R", enm_Align.enmCenter, enm_Align.enmDownCenter);
                    }
                }

                return drawImg as Bitmap;

            }
            catch (Exception ex)
            {
                // The log entry uses the name GetWeb_BloodPartTypeGraph, so failures from both
                // part-type methods share one label in the log.
                fuSaveLog("GetWeb_BloodPartTypeGraph", ex);
            }
            finally
            {
                if (fuIsAssigned(drawGraph)) drawGraph.Dispose();
            }

            return drawImg as Bitmap;
        }

        /// <summary>
        /// Draws two pulse-wave panels on the PulseWave background, one for the first reading set
        /// and one for the _se set, or two message lines when blood_type is above 10. Each panel
        /// shows tick marks, one vertical bar per pulse-wave sample and a baseline; samples
        /// matching the systolic, diastolic, maximum or minimum pressure get markers or labels.
        /// </summary>
        public Bitmap GetWeb_BloodPulseWaveGraph(string strBG_IMG, int nWidth, int nHeight, uLANG m_Lang)
        {
            string strDrawMsg = string.Empty;

            Graphics drawGraph = null;
            Image drawImg = null;
            string strBackGroundImage = gsu_Img_Section_Path + "BLOOD_PulseWave.png";

            if (System.IO.File.Exists(strBackGroundImage))
            {
                strBackGroundImage = gsu_Img_Section_Path + "BLOOD_PulseWave.png";
            }
            else
            {
                strBackGroundImage = gsu_Img_Default_Eng_Section_Path + "BLOOD_PulseWave.png";
            }

            fuGetSectionBackground(strBackGroundImage, nWidth, nHeight, ref drawGraph, ref drawImg);

            Font font = new Font(gs_FontName, 9);

            SolidBrush BrushBlack = new SolidBrush(Color.Black);
            Pen PenThickBlack = new Pen(BrushBlack, 0.01f);



            try
            {
                // Panels are drawn only for blood_type values of 10 or less; otherwise the else
                // branch shows the two localized messages.
                if (CInt(GetInterData("blood_type")) <= 10)
                {
                    sngCurrentX = 0f;
                    sngCurrentY = 0f;

                    // font and BrushBlack are replaced here; the earlier 9-point font and black
                    // brush remain in use only on the else branch.
                    font = new Font(gs_FontName, 8);

                    BrushBlack = new SolidBrush(Color.Red);

                    Color coBlack = Color.Black;
                    // Colors come from shared constants and literals: coBlueGraph colors ticks,
                    // markers, baseline and no-data text, coRedGraph the systolic and diastolic
                    // bars, coCyanGraph all other bars, and coSlightGray the no-data box.
                    Color coBlueGraph = Color.FromArgb(csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT);
                    Color coRedGraph = Color.FromArgb(CNU_ATOM_FORM_HEIGHT, 163, 30);
                    Color coCyanGraph = Color.FromArgb(0, 146, CNU_ATOM_FORM_HEIGHT);
                    Color coSlightGray = Color.FromArgb(175, 175, 175);

                    //픽셀단위(가로, 세로)
                    int nWidthMaxSize = 65;
                    int nHeightMaxSize = 35;

                    //그래프가 가운데 자리잡도록 하기 위한 배율
                    float nResWidthPos = nWidthMaxSize * 10 / 100f;
                    float nResHeightPos = nHeightMaxSize * CNU_MATRIX_X_CNT / 100f;
                    float nResMeasureHeightPos = nHeightMaxSize * cintMEASURE_BCM / 100f;


                    // Tick spacing for 60 slots: 52 / 60 ≈ 0.8667.
                    float sngPosX = (nWidthMaxSize - (nResWidthPos * 2)) / 60;
                    int nSysTemp = 0;
                    int nDiasTemp = 0;
                    int nMaxValue = 0;
                    int nMinValue = 0;
                    int nMaxLevel = 0;
                    int nMinLevel = 0;
                    int nArrayPulsPress = 0;
                    float sngStartXPos = 0f;
                    // Vertical offset for both panels; sngStartXPos stays 0, so every X coordinate
                    // computed below is identical in both passes.
                    float sngStartYPos = cFIFTEEN;

                    // Starts empty and is replaced by fuGetPulsWaveData through ref on each pass.
                    Measure_PulseWave[] pulsWaveList = new Measure_PulseWave[0];
                    string strPULSWAVENUM = string.Empty;
                    string strPULSWAVEDATA = string.Empty;
                    string strSYSTEM = string.Empty;
                    string strDIA = string.Empty;
                    // Pass 0 reads the keys without a suffix and sets sngCurrentX to 62; pass 1
                    // reads the _se keys with sngCurrentX 0. That field is the only position value
                    // that differs between the passes.
                    for (int i = 0; i < 2; i++)
                    {
                        // Reset each pass so the tick loop below starts at slot offset 0; the bar
                        // offset is recomputed after the ticks.
                        nArrayPulsPress = 0;
                        if (i == 0)
                        {
                            strPULSWAVENUM = "pulswavenum";
                            strPULSWAVEDATA = "pulswavedata";
                            strSYSTEM = "sys";
                            strDIA = "dias";
                            sngCurrentX = 62f;
                            sngCurrentY = 3f;
                        }
                        else
                        {
                            strPULSWAVENUM = "pulswavenum_se";
                            strPULSWAVEDATA = "pulswavedata_se";
                            strSYSTEM = "sys_se";
                            strDIA = "dias_se";
                            sngCurrentX = 0f;
                            sngCurrentY = 3f;
                        }

                        // Parses the sample count and data string into pulsWaveList, then finds
                        // the maximum and minimum samples; their pressure values (nMaxValue,
                        // nMinValue) and levels (nMaxLevel, nMinLevel) drive the labels and the
                        // bar scaling.
                        fuGetPulsWaveData(CInt(GetInterData(strPULSWAVENUM)), GetInterData(strPULSWAVEDATA), ref pulsWaveList);
                        fuGetPulseWaveMaxData(pulsWaveList, ref nMaxValue, ref nMaxLevel);
                        fuGetPulseWaveMinData(pulsWaveList, ref nMinValue, ref nMinLevel);

                        nSysTemp = CInt(GetInterData(strSYSTEM));
                        nDiasTemp = CInt(GetInterData(strDIA));


                        // A panel needs at least one sample and positive systolic and diastolic
                        // values; otherwise it shows the no-data box.
                        if (pulsWaveList.Length != 0 && nSysTemp > 0 && nDiasTemp > 0)
                        {

                            //Base그래프(뒤에 Line)
                            BrushBlack = new SolidBrush(coBlueGraph);
                            PenThickBlack = new Pen(BrushBlack, 0.15f);
                            PenThickBlack.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                            PenThickBlack.StartCap = System.Drawing.Drawing2D.LineCap.Round;

                            float sngStartPosX = 0f + nResWidthPos;

                            // Ticks run from the baseline by nResWidthPos / 8 = 0.8125 units,
                            // since the start Y adds that amount to the baseline Y.
                            float sngStartPosY = nHeightMaxSize - (nResHeightPos + nResMeasureHeightPos) + (nResWidthPos / 8) + sngStartYPos;
                            float sngEndPosY = nHeightMaxSize - (nResHeightPos + nResMeasureHeightPos) + sngStartYPos;

                            // 59 ticks at slots 1 to 59, x = 6.5 + 0.8667 × k, so the first sits
                            // at about 7.37 and the last at about 57.63.
                            for (int k = 1; k < 60; k++)
                            {
                                float sngTempXpos = sngStartPosX + (sngPosX * (k + nArrayPulsPress));
                                fuDrawLine(drawGraph, PenThickBlack, new PointF(sngTempXpos, sngStartPosY), new PointF(sngTempXpos, sngEndPosY));
                            }
                            // With more than 60 samples the bars start at the left margin and
                            // their spacing is narrowed so all samples fit the panel width. With
                            // fewer, the bars are centered: for example, 40 samples give an
                            // offset of 10.
                            float sngBarPosX = sngPosX;
                            if (pulsWaveList.Length > 60)
                            {
                                nArrayPulsPress = 0;
                                sngBarPosX = (nWidthMaxSize - (nResWidthPos * 2)) / pulsWaveList.Length;
                            }
                            else
                            {
                                nArrayPulsPress = (CInt((60 - pulsWaveList.Length) / 2));
                            }

                            //실제 파장그래프
                            BrushBlack = new SolidBrush(coBlueGraph);
                            PenThickBlack = new Pen(BrushBlack, 0.7f);
                            sngStartPosX = nResWidthPos + sngStartXPos;
                            float sngEndPosX = nWidthMaxSize - nResWidthPos + sngStartXPos;
                            // Start and end Y are the same baseline, so each bar below runs from
                            // it upward by nResTempPulse.
                            sngStartPosY = nHeightMaxSize - (nResHeightPos + nResMeasureHeightPos) + sngStartYPos;
                            sngEndPosY = nHeightMaxSize - (nResHeightPos + nResMeasureHeightPos) + sngStartYPos;

                            float nResTempPulse = 0;

                            for (int j = 0; j < pulsWaveList.Length; j++)
                            {
                                // fPow is the available bar height. A sample's height is its level
                                // scaled to nMaxLevel, minus half the minimum level's share: a
                                // level equal to nMaxLevel with nMinLevel 0 gives the full fPow,
                                // and a level of 0 gives −fPow × nMinLevel / nMaxLevel / 2.
                                float fPow = nHeightMaxSize - ((nResHeightPos * 2) + nResMeasureHeightPos);
                                float fPLevel = pulsWaveList[j].PulsLevel;
                                float fPulseLevel = nMaxLevel;
                                nResTempPulse = ((fPLevel * fPow) / fPulseLevel) - ((fPow * nMinLevel) / fPulseLevel / 2);

                                // X uses the bar spacing and the centering offset set above; for
                                // example, with 40 samples and spacing 0.8667, sample 0 sits at
                                // 6.5 + 0.8667 × 10 ≈ 15.17.
                                float sngTempXpos = sngStartPosX + (sngBarPosX * (j + nArrayPulsPress));
                                // Checks run in order systolic, diastolic, maximum, minimum,
                                // other, so a sample matching several is handled by the first
                                // match only. Systolic and diastolic samples get a triangle marker
                                // at the baseline, a red bar, and value plus mmHg labels on BPR
                                // machines.
                                if (pulsWaveList[j].PulsPress == nSysTemp)
                                {
                                    BrushBlack = new SolidBrush(coBlueGraph);
                                    fuDrawAngle(drawGraph, BrushBlack, 3f, new PointF(sngTempXpos, sngStartPosY), true, false);
                                    if (GetInterData("machine_name").Equals("BPR"))
                                    {
                                        BrushBlack = new SolidBrush(coBlack);
                                        fuDrawTxtData(drawGraph, new PointF(sngTempXpos, sngStartPosY + 4),
                                                                    font, BrushBlack, CStr(nSysTemp),
                                                                    enm_Align.enmCenter, enm_Align.enmUpCenter);

                                        fuDrawTxtData(drawGraph, new PointF(sngTempXpos, sngStartPosY + 6.5f),
                                                                    font, BrushBlack, "mmHg",
                                                                    enm_Align.enmCenter, enm_Align.enmUpCenter);
                                    }
                                    BrushBlack = new SolidBrush(coRedGraph);
                                    PenThickBlack = new Pen(BrushBlack, 0.6f);
                                    PenThickBlack.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                                    fuDrawLine(drawGraph, PenThickBlack, new PointF(sngTempXpos, sngStartPosY), new PointF(sngTempXpos, sngEndPosY - nResTempPulse));
                                }
                                else if (pulsWaveList[j].PulsPress == nDiasTemp)
                                {
                                    BrushBlack = new SolidBrush(coBlueGraph);
                                    fuDrawAngle(drawGraph, BrushBlack, 3f, new PointF(sngTempXpos, sngStartPosY), true, false);
                                    if (GetInterData("machine_name").Equals("BPR"))
                                    {
                                        BrushBlack = new SolidBrush(coBlack);
                                        fuDrawTxtData(drawGraph, new PointF(sngTempXpos, sngStartPosY + 4),
                                                                    font, BrushBlack, CStr(nDiasTemp),
                                                                    enm_Align.enmCenter, enm_Align.enmUpCenter);

                                        fuDrawTxtData(drawGraph, new PointF(sngTempXpos, sngStartPosY + 6.5f),
                                                                    font, BrushBlack, "mmHg",
                                                                    enm_Align.enmCenter, enm_Align.enmUpCenter);
                                    }
                                    BrushBlack = new SolidBrush(coRedGraph);
                                    PenThickBlack = new Pen(BrushBlack, 0.6f);
                                    PenThickBlack.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                                    fuDrawLine(drawGraph, PenThickBlack, new PointF(sngTempXpos, sngStartPosY), new PointF(sngTempXpos, sngEndPosY - nResTempPulse));
                                }
                                else if (pulsWaveList[j].PulsPress == nMaxValue)
                                {
                                    // For the maximum and minimum samples, BPR machines draw a
                                    // plain cyan bar, while other machines draw only the value and
                                    // mmHg text, with no bar for that sample.
                                    if (GetInterData("machine_name").Equals("BPR"))
                                    {
                                        BrushBlack = new SolidBrush(coCyanGraph);
                                        PenThickBlack = new Pen(BrushBlack, 0.6f);
                                        PenThickBlack.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                                        fuDrawLine(drawGraph, PenThickBlack, new PointF(sngTempXpos, sngStartPosY), new PointF(sngTempXpos, sngEndPosY - nResTempPulse));
                                    }
                                    else
                                    {
                                        BrushBlack = new SolidBrush(coBlack);
                                        fuDrawTxtData(drawGraph, new PointF(sngTempXpos, sngStartPosY + 4),
                                                                    font, BrushBlack, CStr(nMaxValue),
                                                                    enm_Align.enmCenter, enm_Align.enmUpCenter);

                                        fuDrawTxtData(drawGraph, new PointF(sngTempXpos, sngStartPosY + 6.5f),
                                                                    font, BrushBlack, "mmHg",
                                                                    enm_Align.enmCenter, enm_Align.enmUpCenter);
                                    }
                                }
                                else if (pulsWaveList[j].PulsPress == nMinValue)
                                {
                                    if (GetInterData("machine_name").Equals("BPR"))
                                    {
                                        BrushBlack = new SolidBrush(coCyanGraph);
                                        PenThickBlack = new Pen(BrushBlack, 0.6f);
                                        PenThickBlack.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                                        fuDrawLine(drawGraph, PenThickBlack, new PointF(sngTempXpos, sngStartPosY), new PointF(sngTempXpos, sngEndPosY - nResTempPulse));
                                    }
                                    else
                                    {
                                        BrushBlack = new SolidBrush(coBlack);
                                        fuDrawTxtData(drawGraph, new PointF(sngTempXpos, sngStartPosY + 4),
                                                                    font, BrushBlack, CStr(nMinValue),
                                                                    enm_Align.enmCenter, enm_Align.enmUpCenter);

                                        fuDrawTxtData(drawGraph, new PointF(sngTempXpos, sngStartPosY + 6.5f),
                                                                    font, BrushBlack, "mmHg",
                                                                    enm_Align.enmCenter, enm_Align.enmUpCenter);
                                    }
                                }
                                else
                                {
                                    // Every remaining sample is drawn as a cyan bar.
                                    BrushBlack = new SolidBrush(coCyanGraph);
                                    PenThickBlack = new Pen(BrushBlack, 0.6f);
                                    PenThickBlack.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                                    fuDrawLine(drawGraph, PenThickBlack, new PointF(sngTempXpos, sngStartPosY), new PointF(sngTempXpos, sngEndPosY - nResTempPulse));
                                }
                            }

                            // The baseline is drawn last, from 6.5 to 58.5, over the bases of the
                            // bars.
                            BrushBlack = new SolidBrush(coBlueGraph);
                            PenThickBlack = new Pen(BrushBlack, 0.6f);
                            PenThickBlack.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                            PenThickBlack.StartCap = System.Drawing.Drawing2D.LineCap.Round;
                            fuDrawLine(drawGraph, PenThickBlack, new PointF(sngStartPosX, sngStartPosY), new PointF(sngEndPosX, sngEndPosY));
                        }
                        else
                        {
                            // No-data box: 52 wide and 35 minus four height margins high, centered
                            // at X 32.5 (6.5 + 26).
                            float sngTempRectWidthSize = nWidthMaxSize - (nResWidthPos * 2);
                            float sngTempRectHeightSize = nHeightMaxSize - (nResHeightPos * 4);

                            float sngTempRectPointX = nResWidthPos + sngStartXPos + ((nWidthMaxSize - (nResWidthPos * 2)) / 2);
                            float sngTempRectPointY = nResHeightPos + cFIFTEEN + ((nHeightMaxSize - (nResHeightPos * 2)) / 2);

                            float sngStartPosX = sngTempRectPointX - (sngTempRectWidthSize / 2);
                            float sngStartPosY = sngTempRectPointY - (sngTempRectHeightSize / 2);

                            BrushBlack = new SolidBrush(coBlueGraph);
                            // Pass 0 shows the no_data_right_arm message and pass 1 the
                            // no_data_left_arm message at the box center; the gray box of the same
                            // size is drawn afterwards.
                            if (i == 0)
                            {
                                fuDrawTxtData(drawGraph, new PointF(sngTempRectPointX, sngTempRectPointY),
                                              new Font("Times New Roman", 10, FontStyle.Bold)
                                              , BrushBlack, m_Lang.GetMsgValue("MSGBOX", "no_data_right_arm")
                                              , enm_Align.enmCenter, enm_Align.enmDownCenter);
                            }
                            else if (i == 1)
                            {
                                fuDrawTxtData(drawGraph, new PointF(sngTempRectPointX, sngTempRectPointY),
                                              new Font("Times New Roman", 10, FontStyle.Bold)
                                              , BrushBlack, m_Lang.GetMsgValue("MSGBOX", "no_data_left_arm")
                                              , enm_Align.enmCenter, enm_Align.enmDownCenter);
                            }

                            BrushBlack = new SolidBrush(coSlightGray);
                            fuDrawPoint(drawGraph, BrushBlack, new SizeF(sngTempRectWidthSize, sngTempRectHeightSize), new PointF(sngStartPosX, sngStartPosY), false);
                        }
                    }
                }
                else
                {
                    fuDrawTxtData(drawGraph, new PointF(64f, 37f), new Font("Times New Roman", 10, FontStyle.Bold)
                                  , BrushBlack, m_Lang.GetMsgValue("MSGBOX", "blood_detail_Type_message")
                                  , enm_Align.enmCenter, enm_Align.enmDownCenter);

                    fuDrawTxtData(drawGraph, new PointF(64f, 41f), new Font("Times New Roman", 10, FontStyle.Bold)
                                  , BrushBlack, m_Lang.GetMsgValue("MSGBOX", "blood_detail_no_pulsewave")
                                  , enm_Align.enmCenter, enm_Align.enmDownCenter);
                }
                return drawImg as Bitmap;
            }
            catch (Exception ex)
            {
                fuSaveLog("GetWeb_BloodPulseWaveGraph", ex);
            }
            finally
            {
                if (fuIsAssigned(drawGraph)) drawGraph.Dispose();
            }

            return drawImg as Bitmap;
        }

 
        
        /// <summary>
        /// Draws one horizontal value bar in up to three shades by overpainting: the full value
        /// first, then shorter lengths on top, all from the same start point. Example: when the
        /// value exceeds sngGRAPH_TOP_WIDTH, the dark bar spans the whole value, the middle shade
        /// covers up to the top width and the light shade up to the low width, leaving three bands.
        /// Only the first call of each branch carries sData, so the value text is drawn once.
        /// </summary>
        private void fuDrawColorLineGraph(Graphics drawGraph, Font drawFont, System.Drawing.Brush drawBrush,
                                          PointF drawStxPoint, PointF drawEtxPoint, GRAPH_WIDTH_Info typeTempGraphic,
                                          float fBarWidth, float sngTempGraphWidth, string sData, float sngMiddleLineVer)
        {
            SolidBrush CBrush = new SolidBrush(coValueLight);
            SolidBrush WBrush = new SolidBrush(coValueMiddle);
            SolidBrush BrushBlack = new SolidBrush(coValueDark);

            // The tests are strict, so a value exactly equal to the top width falls to the
            // two-shade branch, and one equal to the low width is drawn in the light shade only.
            if (sngTempGraphWidth > typeTempGraphic.sngGRAPH_TOP_WIDTH)
            {
                //전체 길이는 무조건 검정색으로 그림
                fuDrawLineWidthData(drawGraph, drawFont, BrushBlack, drawStxPoint, drawEtxPoint, fBarWidth, sngTempGraphWidth, sData);
                fuDrawLineWidthData(drawGraph, drawFont, WBrush, drawStxPoint, drawEtxPoint, fBarWidth, typeTempGraphic.sngGRAPH_TOP_WIDTH, string.Empty);

                fuDrawLineWidthData(drawGraph, drawFont, CBrush, drawStxPoint, drawEtxPoint, fBarWidth, typeTempGraphic.sngGRAPH_LOW_WIDTH
                                    , string.Empty);
            }
            else if (sngTempGraphWidth > typeTempGraphic.sngGRAPH_LOW_WIDTH)
            {
                fuDrawLineWidthData(drawGraph, drawFont, WBrush, drawStxPoint, drawEtxPoint, fBarWidth, sngTempGraphWidth, sData);



                //기준 하한선 그리기
                fuDrawLineWidthData(drawGraph, drawFont, CBrush, drawStxPoint, drawEtxPoint, fBarWidth, typeTempGraphic.sngGRAPH_LOW_WIDTH
                                     , string.Empty);

            }
            else
            {
                fuDrawLineWidthData(drawGraph, drawFont, CBrush, drawStxPoint, drawEtxPoint, fBarWidth, sngTempGraphWidth, sData);
            }

            //중위선 그리기
            if (sngMiddleLineVer > 0)
            {
                float fHeightSize = 0.8f;
                fuDrawLineWidthData(drawGraph, drawFont, BrushBlack, new PointF(drawStxPoint.X, sngMiddleLineVer), new PointF(drawEtxPoint.X, sngMiddleLineVer)
                                    , fHeightSize, typeTempGraphic.sngGRAPH_TOTAL_WIDTH, string.Empty);
                fuDrawLineWidthData(drawGraph, drawFont, WBrush, new PointF(drawStxPoint.X, sngMiddleLineVer), new PointF(drawEtxPoint.X, sngMiddleLineVer)
                                    , fHeightSize, typeTempGraphic.sngGRAPH_TOP_WIDTH, string.Empty);
                fuDrawLineWidthData(drawGraph, drawFont, CBrush, new PointF(drawStxPoint.X, sngMiddleLineVer), new PointF(drawEtxPoint.X, sngMiddleLineVer)
                                    , fHeightSize, typeTempGraphic.sngGRAPH_LOW_WIDTH, string.Empty);
            }
        }


        /// <summary>
        /// Builds GRID_TOTAL_COLUMN from simple_index, every adult protocol column, the kids
        /// columns not already listed, then tel_num, each with a localized caption and a visibility
        /// flag. Returns false, after logging, if any step throws.
        /// </summary>
        public Boolean GetGridTotalColumn(uLANG m_LANG)
        {
            Boolean bResult = true;
            try
            {
                int nIdx = 0;
                // Fixed capacity of 1000 names; collecting more than that throws, and the method
                // returns false.
                string[] arrTempColumn = new string[1000];
                string sColumn = string.Empty;

                arrTempColumn[nIdx] = "simple_index";
                nIdx++;

                // Adult entries are copied as they are, with no null check, into slots 1 onward.
                for (int i = 0; i < INTERFACE_PROTOCOL_ADULT.GetLength(0); i++)
                {
                    sColumn = INTERFACE_PROTOCOL_ADULT[i];
                    arrTempColumn[nIdx] = sColumn;
                    nIdx++;
                }
                // Kids entries stop at the first null, so trailing empty slots in that array are
                // ignored.
                for (int i = 0; i < INTERFACE_PROTOCOL_KIDS.GetLength(0); i++)
                {
                    sColumn = INTERFACE_PROTOCOL_KIDS[i];
                    if (sColumn == null)
                    {
                        break;
                    }

                    bool isSame = false;
                    // The scan covers slots 0 through the adult length, which is exactly
                    // simple_index plus the adult columns; kids columns added earlier are not
                    // checked, so a name repeated within the kids array is added again.
                    for (int j = 0; j <= INTERFACE_PROTOCOL_ADULT.GetLength(0); j++)
                    {
                        if (arrTempColumn[j] == sColumn)
                        {
                            isSame = true;
                            break;
                        }
                    }
                    if (isSame == false)
                    {
                        arrTempColumn[nIdx] = sColumn;
                        nIdx++;
                    }
                }
                arrTempColumn[nIdx] = "tel_num";
                nIdx++;

                // The array is sized to the number of names actually collected, and each column's
                // position follows collection order.
                GRID_TOTAL_COLUMN = new Column_Info[nIdx];
                bool bIsVisible = false;

	            for (int i = 0; i < nIdx; i++)
	            {                    
		            // These six columns stay in the grid but are marked hidden; every other column
		            // is visible.
		            if (arrTempColumn[i].Equals("pinfo_index") || 
                        arrTempColumn[i].Equals("simple_index") || 
                        arrTempColumn[i].Equals("key_machine_name") ||
                        arrTempColumn[i].Equals("inter_standard_beauty_weight") ||
                        arrTempColumn[i].Equals("standard_beauty_weight") ||
                        arrTempColumn[i].Equals("beauty_weight"))
	                {
                        bIsVisible = false;
	                }
                    else
                    {
                        bIsVisible = true;
                    }

                    // The caption comes from the INTERFACE section of the language data; a missing
                    // or empty caption is stored as the literal text Empty.
                    string strTemp = m_LANG.GetColumnValue("INTERFACE", arrTempColumn[i]);
                    if (strTemp == null || strTemp == string.Empty)
                    {
                        GRID_TOTAL_COLUMN[i] = new Column_Info(arrTempColumn[i], "Empty", i, bIsVisible);
                    }
                    else
                    {
                        GRID_TOTAL_COLUMN[i] = new Column_Info(arrTempColumn[i], 
                                               m_LANG.GetColumnValue("INTERFACE", arrTempColumn[i]), i, bIsVisible);
                    }
                }
                bResult = true;
            }
            catch (Exception ex)
            {
                // Logged to the general debug log; GRID_TOTAL_COLUMN may already hold a new,
                // partly filled array at this point.
                fuSaveLog("GetGridTotalColumn", ex, gs_SYS_DebugLog_General);
                bResult = false;
            }
            return bResult;
        }
    }
}
