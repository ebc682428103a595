/*
 * Turns a reply frame from the serial device into an enm_Serial_Status, and draws a prediction
 * panel onto a print Graphics. fuReceive_Data_Analyze starts from the shared status
 * m_UCOM.gn_SerialStatus. It returns that status unchanged unless the letter at index 1, plus the
 * bytes after it, select a new one. Along the way it may also set _IsMachineCertification and
 * m_UCOM.gnu_SYS_UnitMode. Picture_Print_Measure_Prediction_Of_Abdominal_Fat reads sex, vfa, age,
 * bmr and 5 to 20-year values through m_UCOM.GetInterData, then picks per-sex band bounds. It
 * places each value on a row with GetGraphWidth and joins successive rows with line segments,
 * stopping once the projected age passes 99.
 */
using System;
using CPLI_DEVICE;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using TALVITEC;
using ZENNENIX;
using PRIRENOR;


namespace CPLU_BCA_XSP970_EN_3_1_00
{
    public sealed partial class uBCA_XSP970_EN_3_1_00 : iDEVICE
    {
        /// <summary>
        /// Only recognised letter and byte combinations change the result. Any other frame leaves
        /// the caller's current status, so a caller that stores the return value back into
        /// gn_SerialStatus keeps its state on unknown input.
        /// </summary>
        public enm_Serial_Status fuReceive_Data_Analyze(byte[] byteRecData)
        {
            // The default result is the shared status itself, so the P branch below can test what
            // state the caller was in.
            enm_Serial_Status enumReturn = m_UCOM.gn_SerialStatus;

            // An empty frame returns at once. A one-byte frame fails on the index-1 read inside
            // the try, is logged, and also returns the current status.
            if (byteRecData.Length == 0) { return enumReturn; }

            try
            {
                // Index 1 carries the command letter; the byte at index 0 is never examined.
                string strRecData = ((char)byteRecData[1]).ToString();

                if (strRecData.Equals("I"))
                {
                    // A reply longer than the byte array from fuGetSerialSendCheck() means a
                    // retest. A reply of equal or shorter length leaves the status as it was.
                    if (byteRecData.Length > fuGetSerialSendCheck().Length)
                        enumReturn = enm_Serial_Status.MEASURE_RETEST;
                }
                else if (strRecData.Equals("Q"))
                {
                    // 0x06 is the ASCII ACK code. Any other byte, not only NAK, clears the
                    // certification flag.
                    if (m_UCOM.CInt(byteRecData[2]) == 0x06)
                    {
                        // The flag is kept on the instance for other members to read; this method
                        // only writes it.
                        _IsMachineCertification = true;
                        enumReturn = enm_Serial_Status.MACHINE_VERIFY_OK;
                    }
                    else
                    {
                        _IsMachineCertification = false;
                        enumReturn = enm_Serial_Status.MACHINE_VERIFY_CHECK;
                    }
                }
                else if (strRecData.Equals("A"))
                {
                    // This value is what survives if the switch throws before assigning, for
                    // example when case 6 reads index 6 from a frame shorter than 7 bytes; the
                    // catch then returns ERROR_REMEASURE.
                    enumReturn = enm_Serial_Status.ERROR_REMEASURE;

                    // The byte at index 2, cast to char and passed to m_UCOM.CInt, picks the error
                    // subtype. Values outside 1 to 7 fall to the default.
                    switch (m_UCOM.CInt((char)byteRecData[2]))
                    {
                        case 1: //RESISTANCE CHECK ANALYSIS
                            enumReturn = enm_Serial_Status.ERROR_REMEASURE9; break;
                        case 2: //Foot initialization analysis //반발력 영점 초기화
                            enumReturn = enm_Serial_Status.ERROR_REMEASURE5; break;
                        case 3: //Hand on reference initialization analysis //핸드바 영점 초기화
                            enumReturn = enm_Serial_Status.ERROR_REMEASURE1; break;
                        case 4: //Foot on reference initialization analysis //발판 영점 초기화
                            enumReturn = enm_Serial_Status.ERROR_REMEASURE2; break;
                        case 5: //On foot impedance initialization analysis //임피던스 영점 초기화
                            enumReturn = enm_Serial_Status.ERROR_REMEASURE3; break;
                        case 6: //Load cell rated value abnormal 로드셀 정격값 이상
                            // In case 6, the value at index 6 decides between a weight retest
                            // (value 1) and the general load cell error (any other value).
                            if (m_UCOM.CInt((char)byteRecData[6]) == 0x01) //로드셀 재측정 요청
                                enumReturn = enm_Serial_Status.WEIGHT_RETEST;
                            else
                                enumReturn = enm_Serial_Status.ERROR_REMEASURE4; 
                            break;
                        case 7: //Standby value abnormal //대기 값 이상
                            enumReturn = enm_Serial_Status.ERROR_REMEASURE6; break;
                        default:
                            enumReturn = enm_Serial_Status.ERROR_REMEASURE; break;
                    }

                    // The unit byte at index 7 is read only when the frame has at least 10 bytes.
                    // Shorter A frames leave gnu_SYS_UnitMode untouched, and any value other than
                    // 1 sets mode 0.
                    if (byteRecData.Length >= 10)
                    {
                        if (m_UCOM.CInt((char)byteRecData[7]) == 1) //장비의 단위를 측정자의 단위로 변경
                            m_UCOM.gnu_SYS_UnitMode = 1;
                        else
                            m_UCOM.gnu_SYS_UnitMode = 0;
                    }
                }
                else if (strRecData.Equals("B"))
                {
                    // On ACK the gbu_kid_data_used flag decides between KID_WARNNING and
                    // MEASURE_COMPLETE. On 0x15 (ASCII NAK) the result is a failure status; any
                    // other byte keeps the current status.
                    if (byteRecData[2] == 0x06)
                    {
                        if (m_UCOM.gbu_kid_data_used)
                            enumReturn = enm_Serial_Status.KID_WARNNING;
                        else
                            enumReturn = enm_Serial_Status.MEASURE_COMPLETE;
                    }
                    else if (byteRecData[2] == 0x15)
                    {
                        enumReturn = enm_Serial_Status.ERROR_FAIL_COMPLETE_CMD;
                    }
                }
                else if (strRecData.Equals("E"))
                {
                    // E follows the same ACK/NAK pattern as B and C but reports
                    // MEASURE_LOAD_SKIP_COMPLETE on success.
                    if (byteRecData[2] == 0x06)
                    {
                        enumReturn = enm_Serial_Status.MEASURE_LOAD_SKIP_COMPLETE;
                    }
                    else if (byteRecData[2] == 0x15)
                    {
                        enumReturn = enm_Serial_Status.ERROR_FAIL_COMPLETE_CMD;
                    }
                }
                else if (strRecData.Equals("C"))
                {
                    // C always reports MEASURE_COMPLETE on ACK, with no check of the kid flag.
                    if (byteRecData[2] == 0x06)
                    {
                        enumReturn = enm_Serial_Status.MEASURE_COMPLETE;
                    }
                    else if (byteRecData[2] == 0x15)
                    {
                        enumReturn = enm_Serial_Status.ERROR_FAIL_COMPLETE_CMD;
                    }
                }
                else if (strRecData.Equals("P"))
                {
                    // An ACK only advances the state when the caller was in MEASURE_LOAD_START or
                    // MEASURE_ING. From any other state the P reply is ignored, and a NAK is never
                    // handled here.
                    if (byteRecData[2] == 0x06)
                    {
                        if (enumReturn == enm_Serial_Status.MEASURE_LOAD_START)
                        { enumReturn = enm_Serial_Status.MEASURE_START; }
                        else if (enumReturn == enm_Serial_Status.MEASURE_ING)
                        { enumReturn = enm_Serial_Status.MEASURE_START; }
                    }
                }
                else if (strRecData.Equals("M"))
                {
                    // For M, index 2 equal to 'E' with a frame over 200 bytes counts as complete
                    // machine data. The same letter on a shorter frame is reported as
                    // ERROR_REMEASURE4.
                    if (((char)byteRecData[2]).ToString().Equals("E"))
                    {
                        if(byteRecData.Length > 200)
                            enumReturn = enm_Serial_Status.MACHINE_DATA_COMPLETE;
                        else
                            enumReturn = enm_Serial_Status.ERROR_REMEASURE4;
                    }
                    else
                    {
                        // Without 'E', a long frame produces a modal message and no status change.
                        // Short frames without 'E' are ignored silently.
                        if (byteRecData.Length > 200)
                        {
                            // MessageBox.Show blocks the calling thread until the user closes it.
                            // The text comes from m_LANG with each "|" turned into a line break.
                            MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "difference_machine_name").Replace("|", "\r\n"), "CONTACT",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception is logged under this name and swallowed, so the method returns
                // rather than throws.
                m_UCOM.fuSaveLog("Receive_Data_Analyze", ex);
            }

            return enumReturn;
        }

        /// <summary>
        /// Draws a table whose rows are the current measurement followed by 5, 10, 15 and 20-year
        /// values. Each row shows age at x 74, a point with its value, and bmr at x 121, with rows
        /// stepping up by 5 units of y from 220.5.
        /// </summary>
        private void Picture_Print_Measure_Prediction_Of_Abdominal_Fat(Graphics drawGraph, Font drawFont, Brush drawBrush)
        {
            string sex = string.Empty;
            float vfa = 0;
            int age = 0;
            string comment1 = string.Empty;
            string comment2 = string.Empty;
            string comment4 = string.Empty;
            int bmr = 0;
            float[] b = new float[6];
            float xr = 0;
            float endPointX = 0;

            float result_low = 0;
            float result_bottom = 0;
            float result_x_c_unit = 0;
            float result_y_c_unit = 0;

            // Two thin vertical rules at x 89.3 and 109.5 span y 190 to 221, framing the middle
            // column of the panel.
            Pen drawPen = new Pen(drawBrush, 0.01f);
            m_UCOM.fuDrawLine(drawGraph, drawPen, new PointF(89.3f, 190), new PointF(89.3f, 221));
            m_UCOM.fuDrawLine(drawGraph, drawPen, new PointF(109.5f, 190), new PointF(109.5f, 221));

            // Only the exact string "1" selects the first table below. Any other value, including
            // empty, selects the second.
            sex = m_UCOM.GetInterData("sex");
            // vfa is read as a float, while the projected values further down go through CInt and
            // are printed as whole numbers.
            vfa = m_UCOM.CSng(m_UCOM.GetInterData("vfa")); 
            age = m_UCOM.CInt(m_UCOM.GetInterData("age"));
            
            if (sex.Equals("1"))
            {
                // b holds six ascending boundaries starting at 0. Each band is (b[i], b[i+1]], and
                // anything above b[5] is the last band.
                b[0] = 0;
                b[1] = 20;
                b[2] = 49.7f;
                b[3] = 75.6f;
                b[4] = 100;
                b[5] = 202.4f;
            }
            else
            {
                b[0] = 0;
                b[1] = 19.8f;
                b[2] = 39.8f;
                b[3] = 60.5f;
                b[4] = 80;
                b[5] = 161.9f;
            }
            

            // A vfa of 0 or below matches no branch, so every result_ value stays 0 and all three
            // comments stay empty.
            if (vfa > b[0] && vfa <= b[1]) //저위험군 (남여 공통)
            {
                if (sex.Equals("1"))
                {
                    // result_bottom and result_low are the two labels printed under the rules, and
                    // their mean becomes result_mid. result_x_c_unit and result_y_c_unit are the
                    // outer limits passed to GetGraphWidth. In this first band the lower values 1
                    // and 5 are fixed numbers, not taken from b.
                    result_x_c_unit = 1;
                    result_y_c_unit = 75.6f;
                    result_bottom = 5;
                    result_low = 20;
                }
                else
                {
                    result_x_c_unit = 1;
                    result_y_c_unit = 60.5f;
                    result_bottom = 5;
                    result_low = 19.8f;
                }

                // Only comment4 is set here, so the comment1 and comment2 positions draw empty
                // strings for this band.
                comment4 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFirst").Replace("|", "\r\n");
            }
            else if (vfa > b[1] && vfa <= b[2])
            {
                // From this band on, each band's bottom and low values reuse entries of b. For sex
                // "1", bottom 20 is b[1] and low 49.7 is b[2].
                if (sex.Equals("1"))
                {
                    result_x_c_unit = 5;
                    result_y_c_unit = 100;
                    result_bottom = 20;
                    result_low = 49.7f;
                }
                else
                {
                    result_x_c_unit = 5;
                    result_y_c_unit = 80;
                    result_bottom = 19.8f;
                    result_low = 39.8f;
                }

                comment2 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionSecondOne").Replace("|", "\r\n");
                comment4 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionSecondTwo").Replace("|", "\r\n");
            }
            else if (vfa > b[2] && vfa <= b[3])
            {
                // Example: sex "1" and vfa 60 give 49.7 < 60 ≤ 75.6, so this branch sets bottom
                // 49.7, low 100, and limits 20 and 202.4.
                if (sex.Equals("1"))
                {
                    result_x_c_unit = 20;
                    result_y_c_unit = 202.4f;
                    result_bottom = 49.7f;
                    result_low = 100;
                }
                else
                {
                    result_x_c_unit = 19.8f;
                    result_y_c_unit = 161.9f;
                    result_bottom = 39.8f;
                    result_low = 80;
                }

                comment1 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionThirdOne").Replace("|", "\r\n");
                comment2 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionThirdTwo").Replace("|", "\r\n");
                comment4 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionThirdThree").Replace("|", "\r\n");
            }
            else if (vfa > b[3] && vfa <= b[4])
            {
                // This band shares its low and upper limit with the previous one (100 and 202.4
                // for sex "1") and differs only in bottom and the lower limit.
                if (sex.Equals("1"))
                {
                    result_x_c_unit = 49.7f;
                    result_y_c_unit = 202.4f;
                    result_bottom = 75.6f;
                    result_low = 100;
                }
                else
                {
                    result_x_c_unit = 39.8f;
                    result_y_c_unit = 161.9f;
                    result_bottom = 60.5f;
                    result_low = 80;
                }
                
                comment1 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFourthOne").Replace("|", "\r\n");
                comment2 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFourthTwo").Replace("|", "\r\n");
                comment4 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFourthThree").Replace("|", "\r\n");
            }
            else if (vfa > b[4] && vfa <= b[5])
            {
                // The upper limits 377 and 301 here are values not present in b.
                if (sex.Equals("1"))
                {
                    result_x_c_unit = 75.6f;
                    result_y_c_unit = 377;
                    result_bottom = 100;
                    result_low = 202.4f;
                }
                else
                {
                    result_x_c_unit = 60.5f;
                    result_y_c_unit = 301;
                    result_bottom = 80;
                    result_low = 161.9f;
                }

                comment1 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFifthOne").Replace("|", "\r\n");
                comment2 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFifthTwo").Replace("|", "\r\n");
                comment4 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFifthThree").Replace("|", "\r\n");
            }
            else if (vfa > b[5]) //고위험군
            {
                // For vfa above b[5], only comment1 and comment2 are filled and comment4 stays
                // empty.
                if (sex.Equals("1"))
                {
                    result_x_c_unit = 100;
                    result_y_c_unit = 629;
                    result_bottom = 202.4f;
                    result_low = 377;
                }
                else
                {
                    result_x_c_unit = 80;
                    result_y_c_unit = 521;
                    result_bottom = 161.9f;
                    result_low = 301;
                }

                comment1 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionSixthOne").Replace("|", "\r\n");
                comment2 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionSixthTwo").Replace("|", "\r\n");
            }

            // In the vfa 60 example, result_mid is (49.7 + 100) / 2 = 74.85.
            float result_mid = (result_bottom + result_low) / 2;

            //1
            drawFont = new Font(m_UCOM.gs_FontName, 7);
            // The drawFont argument is replaced by a new 7-point font of m_UCOM.gs_FontName before
            // each label block. A bottom of 0 means no band matched, so its label is skipped.
            if (result_bottom != 0)
                m_UCOM.fuDrawTxtData(drawGraph, new PointF(87f, 221.7f), drawFont, (SolidBrush)drawBrush, result_bottom.ToString(),
                    enm_Align.Left, enm_Align.Bottom);
            //2
            drawFont = new Font(m_UCOM.gs_FontName, 7);
            // The right label is hidden when it is 0 or 301 or more. That hides 377 and 301 in the
            // band above b[4] and the whole last band, leaving no right label there.
            if (result_low != 0 && result_low < 301)
                m_UCOM.fuDrawTxtData(drawGraph, new PointF(105.2f, 221.7f), drawFont, (SolidBrush)drawBrush, result_low.ToString(),
                    enm_Align.Left, enm_Align.Bottom);
            //3
            drawFont = new Font(m_UCOM.gs_FontName, 7);
            // The three comments sit centred at x 84, 100 and 115 on the same baseline y 191.5; an
            // empty comment draws nothing visible.
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(84f, 191.5f), drawFont, (SolidBrush)drawBrush, comment1,
                    enm_Align.Center, enm_Align.Bottom);//comment 1
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(100, 191.5f), drawFont, (SolidBrush)drawBrush, comment2,
                    enm_Align.Center, enm_Align.Bottom);//comment 2
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(115, 191.5f), drawFont, (SolidBrush)drawBrush, comment4,
                    enm_Align.Center, enm_Align.Bottom); //comment 4


            //4
            xr = m_UCOM.CSng(m_UCOM.GetGraphWidth(vfa.ToString(), result_x_c_unit, result_bottom, result_mid, result_low, result_y_c_unit,
                  0, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW,
                  m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP,
                  m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));
            // xr comes from GetGraphWidth, which takes the value as a string plus the band's five
            // values and the min/low/std/top/max limits in typeGRAPH_VFA_PRECICTION_Info. sf is
            // the marker size used for every row's point.
            SizeF sf = new SizeF(1.2f, 1.2f);
            // The current row's point sits at y 220.5, with its value label starting 6 units left
            // of the point.
            m_UCOM.fuDrawPoint(drawGraph, drawBrush, sf, new PointF(xr, 220.5f), true);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(xr - 6, 219.5f), drawFont, (SolidBrush)drawBrush, vfa.ToString(),
                enm_Align.Left, enm_Align.Bottom);
            // The age and bmr labels share baseline y 218.8, slightly above the point row.
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(74f, 218.8f), drawFont, (SolidBrush)drawBrush, age.ToString(),
                enm_Align.Left, enm_Align.Bottom);
            
            bmr = m_UCOM.CInt(m_UCOM.GetInterData("bmr"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(121, 218.8f), drawFont, (SolidBrush)drawBrush, bmr.ToString(),
                enm_Align.Left, enm_Align.Bottom);

            //5_year graph
            endPointX = xr + 0.5f;
            // endPointX saves the current point's x plus 0.5 as the start of the next segment. Age
            // grows by 5 per row, and once it exceeds 99 the method returns. For age 85, the 5 and
            // 10-year rows (ages 90 and 95) are drawn, then 100 ends drawing before the 15-year
            // row.
            age = age + 5;
            if (age > 99)
            {
                return;
            }
            bmr = 0;
            // The bmr variable is reused here to hold the projected vfa value, converted with
            // CInt.
            bmr = m_UCOM.CInt(m_UCOM.GetInterData("vfa_05_year"));
            // The projected value is placed with the same band bounds chosen from the current vfa;
            // the band is not recomputed.
            xr = m_UCOM.CSng(m_UCOM.GetGraphWidth(bmr.ToString(), result_x_c_unit, result_bottom, result_mid, result_low, result_y_c_unit,
                       0, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW,
                       m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP,
                       m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));
            // Each later row is 5 units above the previous one: point y 215.5, labels 214.5 and
            // 213.8.
            m_UCOM.fuDrawPoint(drawGraph, drawBrush, sf, new PointF(xr, 215.5f), true);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(xr - 6, 214.5f), drawFont, (SolidBrush)drawBrush, bmr.ToString(),
                enm_Align.Left, enm_Align.Bottom);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(74f, 213.8f), drawFont, (SolidBrush)drawBrush, age.ToString(),
                enm_Align.Left, enm_Align.Bottom);
            // bmr is overwritten again, now with the projected bmr for the same row.
            bmr = m_UCOM.CInt(m_UCOM.GetInterData("bmr_05_year"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(121, 213.8f), drawFont, (SolidBrush)drawBrush, bmr.ToString(),
                enm_Align.Left, enm_Align.Bottom);
            // The segment runs from the previous point (x + 0.5, y 221) to this one (x + 0.5, y
            // 216), i.e. 0.5 below each point's y.
            m_UCOM.fuDrawLine(drawGraph, drawPen, new PointF(endPointX, 221), new PointF(xr + 0.5f, 216));
            // Saving this x lets the next row's segment start where this one ended.
            endPointX = xr + 0.5f;

            //10_year graph
            age = age + 5;
            // The age check repeats before every row, so a later row is never drawn without the
            // rows before it.
            if (age > 99)
            {
                return;
            }
            bmr = 0;
            // The 10-year value reuses bmr the same way as the 5-year row.
            bmr = m_UCOM.CInt(m_UCOM.GetInterData("vfa_10_year")); 
            xr = m_UCOM.CSng(m_UCOM.GetGraphWidth(bmr.ToString(), result_x_c_unit, result_bottom, result_mid, result_low, result_y_c_unit,
                       0, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW,
                       m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP,
                       m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));
            // The 10-year row moves up another 5 units, to point y 210.5.
            m_UCOM.fuDrawPoint(drawGraph, drawBrush, sf, new PointF(xr, 210.5f), true);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(xr - 6, 209.5f), drawFont, (SolidBrush)drawBrush, bmr.ToString(),
                enm_Align.Left, enm_Align.Bottom);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(74f, 208.8f), drawFont, (SolidBrush)drawBrush, age.ToString(),
                enm_Align.Left, enm_Align.Bottom);
            bmr = m_UCOM.CInt(m_UCOM.GetInterData("bmr_10_year")); 
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(121, 208.8f), drawFont, (SolidBrush)drawBrush, bmr.ToString(),
                enm_Align.Left, enm_Align.Bottom);
            // The segment joins y 216 to y 211, continuing from the 5-year endpoint saved in
            // endPointX.
            m_UCOM.fuDrawLine(drawGraph, drawPen, new PointF(endPointX, 216), new PointF(xr + 0.5f, 211));
            endPointX = xr + 0.5f;

            //15_year graph
            age = age + 5;
            // Reaching 15 years needs a starting age of 84 or less, since 84 + 15 = 99.
            if (age > 99)
            {
                return;
            }
            bmr = 0;
            // The 15-year value is again read into bmr and converted with CInt.
            bmr = m_UCOM.CInt(m_UCOM.GetInterData("vfa_15_year"));
            xr = m_UCOM.CSng(m_UCOM.GetGraphWidth(bmr.ToString(), result_x_c_unit, result_bottom, result_mid, result_low, result_y_c_unit,
                       0, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW,
                       m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP,
                       m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));
            // The 15-year point is drawn at y 205.5, with its labels at 204.5 and 203.8.
            m_UCOM.fuDrawPoint(drawGraph, drawBrush, sf, new PointF(xr, 205.5f), true);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(xr - 6, 204.5f), drawFont, (SolidBrush)drawBrush, bmr.ToString(),
                enm_Align.Left, enm_Align.Bottom);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(74f, 203.8f), drawFont, (SolidBrush)drawBrush, age.ToString(),
                enm_Align.Left, enm_Align.Bottom);
            bmr = m_UCOM.CInt(m_UCOM.GetInterData("bmr_15_year"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(121, 203.8f), drawFont, (SolidBrush)drawBrush, bmr.ToString(),
                enm_Align.Left, enm_Align.Bottom);
            // The segment joins y 211 to y 206 from the 10-year endpoint.
            m_UCOM.fuDrawLine(drawGraph, drawPen, new PointF(endPointX, 211), new PointF(xr + 0.5f, 206));
            endPointX = xr + 0.5f;

            //20_year graph
            age = age + 5;
            // The last row needs a starting age of 79 or less, since 79 + 20 = 99.
            if (age > 99)
            {
                return;
            }
            bmr = 0;           
            // The 20-year value is read into bmr and converted with CInt, like the earlier rows.
            bmr = m_UCOM.CInt(m_UCOM.GetInterData("vfa_20_year"));
            xr = m_UCOM.CSng(m_UCOM.GetGraphWidth(bmr.ToString(), result_x_c_unit, result_bottom, result_mid, result_low, result_y_c_unit,
                       0, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW,
                       m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP,
                       m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));
            // The 20-year point is drawn at y 200.5, the top row of the table.
            m_UCOM.fuDrawPoint(drawGraph, drawBrush, sf, new PointF(xr, 200.5f), true);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(xr - 6, 199.5f), drawFont, (SolidBrush)drawBrush, bmr.ToString(),
                enm_Align.Left, enm_Align.Bottom);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(74f, 198.8f), drawFont, (SolidBrush)drawBrush, age.ToString(),
                enm_Align.Left, enm_Align.Bottom);
            bmr = m_UCOM.CInt(m_UCOM.GetInterData("bmr_20_year"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(121, 198.8f), drawFont, (SolidBrush)drawBrush, bmr.ToString(),
                enm_Align.Left, enm_Align.Bottom);
            // The final segment ends the chain at y 201. endPointX is not updated because no later
            // row uses it.
            m_UCOM.fuDrawLine(drawGraph, drawPen, new PointF(endPointX, 206), new PointF(xr + 0.5f, 201));
        }
    }
}
