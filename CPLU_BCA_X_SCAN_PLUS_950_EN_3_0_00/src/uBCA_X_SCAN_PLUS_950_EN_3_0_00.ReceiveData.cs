/*
 * Turns a received serial frame into an enm_Serial_Status chosen by the command letter in its
 * second byte, and draws a printed graph block that plots the current "vfa" reading and its 5-,
 * 10-, 15- and 20-year values as stacked rows, with age and "bmr" beside each. The parser starts
 * from m_UCOM.gn_SerialStatus and returns it unchanged when no branch applies, so callers keep the
 * prior state. It also writes shared state: _IsMachineCertification on "Q" frames and
 * m_UCOM.gnu_SYS_UnitMode on long "A" frames. The drawing method reads its inputs through
 * m_UCOM.GetInterData and picks one of six bands from the sex value and "vfa". It hands that
 * band's bounds to m_UCOM.GetGraphWidth to map each value to an x position, and stops adding rows
 * once the stepped age passes 99.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using CPLI_DEVICE;
using ZENNENIX;
using PRIRENOR;

namespace CPLU_BCA_X_SCAN_PLUS_950_EN_3_0_00
{
    public partial class uBCA_X_SCAN_PLUS_950_EN_3_0_00 : iDEVICE
    {
        /// <summary>
        /// Maps one received frame to a status. Frames with an unknown command letter, and known
        /// letters with an unrecognised payload byte, fall through and return the status held
        /// before the call.
        /// </summary>
        public enm_Serial_Status fuReceive_Data_Analyze(byte[] byteRecData)
        {
            // The starting value matters. Branches that do not assign, such as "P" outside
            // CONNECT/WAIT or "M" with an unknown byte, return this status as-is.
            enm_Serial_Status result = m_UCOM.gn_SerialStatus;

            // An empty frame returns at once. A frame too short for an index read below throws,
            // and the catch logs it and returns whatever result holds at that point.
            if (byteRecData.Length == 0)
                return result;

            try
            {
                // Byte 0 is never inspected here. The command is the single character at index 1,
                // so the frame needs at least two bytes.
                string strReceiveString = ((char)(byteRecData[1])).ToString();
                int nMachineStatus;
                int nErrorCode;
                if (strReceiveString.Equals("I"))
                {
                    // INIT is reported only when the reply is longer than the array
                    // fuGetSerialSendCheck returns. An equal or shorter "I" frame leaves the
                    // status alone.
                    if (byteRecData.Length > fuGetSerialSendCheck().Length)
                        result = enm_Serial_Status.INIT;
                }
                else if (strReceiveString.Equals("Q"))
                {
                    // Byte 2 is passed to CInt as a raw byte here, while the "A" branch passes it
                    // cast to char. The two branches can therefore read the same byte value
                    // differently, depending on how m_UCOM.CInt converts each type.
                    nMachineStatus = m_UCOM.CInt(byteRecData[2]);
                    // Value 6 sets the certification flag and returns QUERY_SUCCESS. Any other
                    // value clears the flag, so a later failed query overrides an earlier success.
                    if (nMachineStatus == 6)
                    {
                        _IsMachineCertification = true;
                        result = enm_Serial_Status.QUERY_SUCCESS;
                    }
                    else
                    {
                        _IsMachineCertification = false;
                        result = enm_Serial_Status.QUERY_FAIL;
                    }
                }
                else if (strReceiveString.Equals("A"))
                {
                    // MEASURE_START is the default for any error code outside 1 to 7, including 0.
                    // If a later index read throws, the method still returns MEASURE_START,
                    // because result is already assigned here.
                    result = enm_Serial_Status.MEASURE_START;
                    nErrorCode = m_UCOM.CInt((char)(byteRecData[2]));
                    switch (nErrorCode)
                    {
                        case 1:
                            result = enm_Serial_Status.MEASURE_TIMEOUT;
                            break;
                        case 2:
                            result = enm_Serial_Status.MEASURE_MUSCOVER;
                            break;
                        case 3:
                            result = enm_Serial_Status.MEASURE_CLOTHESAMOUNTWARNING;
                            break;
                        case 4:
                            result = enm_Serial_Status.MEASURE_RESISTANCE;
                            break;
                        case 5:
                            result = enm_Serial_Status.MEASURE_HEIGHTIMFORMATION;
                            break;
                        case 6:
                            // Only error code 6 reads byte 6, so that case needs a frame of at
                            // least seven bytes. A value of 1 there means weight abnormity, and
                            // anything else maps to the clothes-amount error.
                            if (m_UCOM.CInt((char)(byteRecData[6])) == 1)
                            {
                                result = enm_Serial_Status.MEASURE_WEIGHTABNORMITY;
                            }
                            else
                            {
                                result = enm_Serial_Status.MEASURE_CLOTHESAMOUNTERROR;
                            }
                            break;
                        case 7:
                            result = enm_Serial_Status.MEASURE_EXCESSCHANGE;
                            break;
                    }

                    // Unit mode is refreshed only when the frame has 10 or more bytes, whatever
                    // the error code was. Byte 7 equal to 1 gives mode 1, and any other value
                    // gives mode 0. Shorter "A" frames keep the previous mode.
                    if (byteRecData.Length >= 10)
                    {
                        if (m_UCOM.CInt((char)(byteRecData[7])) == 1)
                        {
                            m_UCOM.gnu_SYS_UnitMode = 1;
                        }
                        else
                        {
                            m_UCOM.gnu_SYS_UnitMode = 0;
                        }
                    }
                }
                else if (strReceiveString.Equals("B"))
                {
                    // Unlike "A", the "B", "E", "C" and "P" branches compare the raw byte with 6
                    // and 21. Any other value assigns nothing and keeps the prior status.
                    if (byteRecData[2] == 6)
                    {
                        result = enm_Serial_Status.QUERY;
                    }
                    else if (byteRecData[2] == 21)
                    {
                        result = enm_Serial_Status.MACHINE_WARNING;
                    }
                }
                else if (strReceiveString.Equals("E"))
                {
                    if (byteRecData[2] == 6)
                    {
                        // The same reply maps to two statuses depending on the shared
                        // gbu_kid_data_used flag. That flag must be set before the frame arrives.
                        if (m_UCOM.gbu_kid_data_used)
                        {
                            result = enm_Serial_Status.QUERY_KID_99;
                        }
                        else
                        {
                            result = enm_Serial_Status.QUERY_MEASURE;
                        }
                    }
                    else if (byteRecData[2] == 21)
                    {
                        result = enm_Serial_Status.MACHINE_WARNING;
                    }
                }
                else if (strReceiveString.Equals("C"))
                {
                    if (byteRecData[2] == 6)
                    {
                        result = enm_Serial_Status.QUERY_MEASURE;
                    }
                    else if (byteRecData[2] == 21)
                    {
                        result = enm_Serial_Status.MACHINE_WARNING;
                    }
                }
                else if (strReceiveString.Equals("P"))
                {
                    if (byteRecData[2] == 6)
                    {
                        // A "P" reply only promotes CONNECT or WAIT to READY. In any other state
                        // it changes nothing, so it cannot move a session backwards.
                        switch (result)
                        {
                            case enm_Serial_Status.CONNECT:
                            case enm_Serial_Status.WAIT:
                                result = enm_Serial_Status.READY;
                                break;
                        }
                    }
                }
                else if (strReceiveString.Equals("M"))
                {
                    // Byte 2 is compared as a character here, "W" or "E", not as a number.
                    if (((char)(byteRecData[2])).ToString().Equals("W"))
                    {
                        result = enm_Serial_Status.MEASURE_WEIGHT_FINISH;
                    }
                    else if (((char)(byteRecData[2])).ToString().Equals("E"))
                    {
                        result = enm_Serial_Status.MEASURE_CLOTHESAMOUNTERROR;
                    }
                    else if (byteRecData.Length > 200)
                    {
                        // A long "M" frame that is neither "W" nor "E" shows a modal box, which
                        // blocks this call until the user closes it. The status stays unchanged,
                        // and "|" in the message text becomes a line break.
                        MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "difference_machine_name").Replace("|", "\r\n"), "CONTACT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception e)
            {
                // Every exception is logged and swallowed, and the method still returns the
                // current value of result.
                m_UCOM.fuSaveLog("Receive_Data_Analyze", e);
            }

            return result;
        }

        /// <summary>
        /// Draws the prediction block at fixed page coordinates. The current reading sits on the
        /// bottom row at y 220.5, and each later 5-year row sits 5 units higher. Consecutive points
        /// are joined by lines. The drawFont argument is replaced before its first use.
        /// </summary>
        private void Picture_Print_Measure_Prediction_Of_Abdominal_Fat(Graphics drawGraph, Font drawFont, Brush drawBrush)
        {
            string sex;
            int s_age1 = 0;
            float vfa = 0;
            string prediction1, prediction2, prediction3;
            prediction1 = prediction2 = prediction3 = string.Empty;

            // Six ascending band edges. Sex "1" uses the first set, and any other value, including
            // empty, uses the second.
            float[] standard = new float[6];

            float graphWidth;
            float bit_low = 0f;
            float bit_top = 0f;

            float widthCenter = 0f;

            int value;

            float max = 0f;
            float bit_lowTmp = 0f;
            float bitTmp = 0f;

            // A thin pen is used for both the two vertical guide lines and the lines that join the
            // plotted points.
            Pen pen = new Pen(drawBrush, 0.01f);

            // The guides at x 89.3 and 109.5 line up with the band labels drawn later at x 87 and
            // 105.2.
            m_UCOM.fuDrawLine(drawGraph, pen, new PointF(89.3f, 190f), new PointF(89.3f, 221f));
            m_UCOM.fuDrawLine(drawGraph, pen, new PointF(109.5f, 190f), new PointF(109.5f, 221f));

            // All inputs come as strings from m_UCOM.GetInterData and are converted with CSng and
            // CInt, so these values depend on those helpers.
            sex = m_UCOM.GetInterData("sex");
            vfa = m_UCOM.CSng(m_UCOM.GetInterData("vfa"));
            s_age1 = m_UCOM.CInt(m_UCOM.GetInterData("age"));

            if (sex.Equals("1"))
            {
                standard[0] = 0f;
                standard[1] = 20f;
                standard[2] = 49.7f;
                standard[3] = 75.6f;
                standard[4] = 100f;
                standard[5] = 202.4f;
            }
            else
            {
                standard[0] = 0f;
                standard[1] = 19.8f;
                standard[2] = 39.8f;
                standard[3] = 60.5f;
                standard[4] = 80f;
                standard[5] = 161.9f;
            }

            // Each band is (standard[i], standard[i+1]], lower edge open. A "vfa" of 0 or below
            // matches no band, so every bound stays 0 and all three prediction texts stay empty.
            if (vfa > standard[0] && vfa <= standard[1])
            {
                if (sex.Equals("1"))
                {
                    bit_low = 1f;
                    bit_lowTmp = 5f;
                    bit_top = 20f;
                    bitTmp = 75.6f;
                }
                else
                {
                    bit_low = 1f;
                    bit_lowTmp = 5f;
                    bit_top = 19.8f;
                    bitTmp = 60.5f;
                }

                // The lowest band fills only the third text slot. The top band, further down,
                // fills only the first two.
                prediction3 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFirst").Replace("|", "\r\n");
            }
            else if (vfa > standard[1] && vfa <= standard[2])
            {
                if (sex.Equals("1"))
                {
                    bit_low = 5f;
                    bit_lowTmp = 20f;
                    bit_top = 49.7f;
                    bitTmp = 100f;
                }
                else
                {
                    bit_low = 5f;
                    bit_lowTmp = 19.8f;
                    bit_top = 39.8f;
                    bitTmp = 80f;
                }
                // The second band fills the second and third text slots.
                prediction2 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionSecondOne").Replace("|", "\r\n");
                prediction3 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionSecondTwo").Replace("|", "\r\n");
            }
            else if (vfa > standard[2] && vfa <= standard[3])
            {
                if (sex.Equals("1"))
                {
                    bit_low = 20f;
                    bit_lowTmp = 49.7f;
                    bit_top = 100f;
                    bitTmp = 202.4f;
                }
                else
                {
                    bit_low = 19.8f;
                    bit_lowTmp = 39.8f;
                    bit_top = 80f;
                    bitTmp = 161.9f;
                }
                prediction1 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionThirdOne").Replace("|", "\r\n");
                prediction2 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionThirdTwo").Replace("|", "\r\n");
                prediction3 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionThirdThree").Replace("|", "\r\n");
            }
            else if (vfa > standard[3] && vfa <= standard[4])
            {
                if (sex.Equals("1"))
                {
                    bit_low = 49.7f;
                    bit_lowTmp = 75.6f;
                    bit_top = 100f;
                    bitTmp = 202.4f;
                }
                else
                {
                    bit_low = 39.8f;
                    bit_lowTmp = 60.5f;
                    bit_top = 80f;
                    bitTmp = 161.9f;
                }
                prediction1 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFourthOne").Replace("|", "\r\n");
                prediction2 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFourthTwo").Replace("|", "\r\n");
                prediction3 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFourthThree").Replace("|", "\r\n");
            }
            else if (vfa > standard[4] && vfa <= standard[5])
            {
                // The fifth and sixth bands use bounds beyond the top edge of standard: 377 and
                // 629 for sex "1", 301 and 521 otherwise.
                if (sex.Equals("1"))
                {
                    bit_low = 75.6f;
                    bit_lowTmp = 100f;
                    bit_top = 202.4f;
                    bitTmp = 377f;
                }
                else
                {
                    bit_low = 60.5f;
                    bit_lowTmp = 80f;
                    bit_top = 161.9f;
                    bitTmp = 301f;
                }

                prediction1 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFifthOne").Replace("|", "\r\n");
                prediction2 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFifthTwo").Replace("|", "\r\n");
                prediction3 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFifthThree").Replace("|", "\r\n");
            }
            else if (vfa > standard[5])
            {
                if (sex.Equals("1"))
                {
                    bit_low = 100f;
                    bit_lowTmp = 202.4f;
                    bit_top = 377f;
                    bitTmp = 629f;
                }
                else
                {
                    bit_low = 80f;
                    bit_lowTmp = 161.9f;
                    bit_top = 301f;
                    bitTmp = 521f;
                }
                prediction1 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionSixthOne").Replace("|", "\r\n");
                prediction2 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionSixthTwo").Replace("|", "\r\n");
            }

            // The scale midpoint is halfway between bit_lowTmp and bit_top. For the example above,
            // (49.7 + 100) / 2 = 74.85. For sex "1" in the first band, (5 + 20) / 2 = 12.5.
            max = (float)((bit_lowTmp + bit_top) / 2);

            drawFont = new Font(m_UCOM.gs_FontName, 7);
            // A zero bit_lowTmp means no band matched, so the left label is skipped.
            if (bit_lowTmp != 0)
            {
                m_UCOM.fuDrawTxtData(drawGraph, new PointF(87f, 221.7f), drawFont, (SolidBrush) drawBrush, bit_lowTmp.ToString(), enm_Align.Left, enm_Align.Tab);
            }

            drawFont = new Font(m_UCOM.gs_FontName, 7);
            // The under-301 test drops the right label for the top band of both sexes, 377 and
            // 301, while 161.9 and lower are still drawn.
            if (bit_top != 0 && bit_top < 301)
            {
                m_UCOM.fuDrawTxtData(drawGraph, new PointF(105.2f, 221.7f), drawFont, (SolidBrush) drawBrush, bit_top.ToString(), enm_Align.Left, enm_Align.Tab);
            }

            drawFont = new Font(m_UCOM.gs_FontName, 7);
            // All three slots are drawn every time. Slots a band left empty draw an empty string.
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(84f, 191.5f), drawFont, (SolidBrush) drawBrush, prediction1, enm_Align.Right, enm_Align.Tab);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(100f, 191.5f), drawFont, (SolidBrush) drawBrush, prediction2, enm_Align.Right, enm_Align.Tab);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(115f, 191.5f), drawFont, (SolidBrush) drawBrush, prediction3, enm_Align.Right, enm_Align.Tab);


            //MEASURED VLAUES
            graphWidth = m_UCOM.CSng(m_UCOM.GetGraphWidth(vfa.ToString(), bit_low, bit_lowTmp, max, bit_top, bitTmp, 0, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));

            // The current reading is placed with the same band bounds and the
            // m_UCOM.typeGRAPH_VFA_PRECICTION_Info limits used for every later row. Its label sits
            // 6 units left of the point and shows the float value as-is.
            SizeF sizePoint = new SizeF(1.2f, 1.2f);
            m_UCOM.fuDrawPoint(drawGraph, drawBrush, sizePoint, new PointF(graphWidth, 220.5f), true);

            m_UCOM.fuDrawTxtData(drawGraph, new PointF(graphWidth - 6f, 219.5f), drawFont, (SolidBrush) drawBrush, vfa.ToString(), enm_Align.Left, enm_Align.Tab);

            // Age goes in the column at x 74 and "bmr" in the column at x 120, on the same row as
            // the point.
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(74f, 218.8f), drawFont, (SolidBrush) drawBrush, s_age1.ToString(), enm_Align.Left, enm_Align.Tab);

            value = m_UCOM.CInt(m_UCOM.GetInterData("bmr"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(120f, 218.8f), drawFont, (SolidBrush) drawBrush, value.ToString(), enm_Align.Left, enm_Align.Tab);

            // This holds the previous point's x plus 0.5, so the next row can draw a joining line
            // back to it.
            widthCenter = graphWidth + 0.5f;

            // Each row adds 5 to the age and stops once it passes 99. Starting at age 85, the
            // 5-year row shows 90 and the 10-year row shows 95. Then 100 ends the method, so the
            // 15- and 20-year rows are not drawn.
            s_age1 = s_age1 + 5;
            if (s_age1 > 99)
            {
                return;
            }

            value = 0;
            // Future values are converted to int before plotting and labelling, unlike the float
            // current reading. They also reuse the band chosen from the current "vfa", even if
            // they fall outside it.
            value = m_UCOM.CInt(m_UCOM.GetInterData("vfa_05_year"));
            graphWidth = m_UCOM.CSng(m_UCOM.GetGraphWidth(value.ToString(), bit_low, bit_lowTmp, max, bit_top, bitTmp, 0, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));

            m_UCOM.fuDrawPoint(drawGraph, drawBrush, sizePoint, new PointF(graphWidth, 215.5f), true);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(graphWidth - 6f, 214.5f), drawFont, (SolidBrush) drawBrush, value.ToString(), enm_Align.Left, enm_Align.Tab);

            m_UCOM.fuDrawTxtData(drawGraph, new PointF(74f, 213.8f), drawFont, (SolidBrush) drawBrush, s_age1.ToString(), enm_Align.Left, enm_Align.Tab);

            value = m_UCOM.CInt(m_UCOM.GetInterData("bmr_05_year"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(120f, 213.8f), drawFont, (SolidBrush) drawBrush, value.ToString(), enm_Align.Left, enm_Align.Tab);

            // Joins the bottom row's anchor at y 221 to this row's anchor at y 216. The anchors
            // sit 0.5 below each point.
            m_UCOM.fuDrawLine(drawGraph, pen, new PointF(widthCenter, 221f), new PointF(graphWidth + 0.5f, 216f));

            // This is updated only after the joining line is drawn, because the line needs the
            // previous x first.
            widthCenter = graphWidth + 0.5f;

            s_age1 = s_age1 + 5;
            if (s_age1 > 99)
            {
                return;
            }

            value = 0;
            // The 10-year row repeats the same steps one row higher: point at y 210.5, text at
            // 208.8, and a joining line from y 216 to 211.
            value = m_UCOM.CInt(m_UCOM.GetInterData("vfa_10_year"));
            graphWidth = m_UCOM.CSng(m_UCOM.GetGraphWidth(value.ToString(), bit_low, bit_lowTmp, max, bit_top, bitTmp, 0, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));

            m_UCOM.fuDrawPoint(drawGraph, drawBrush, sizePoint, new PointF(graphWidth, 210.5f), true);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(graphWidth - 6f, 209.5f), drawFont, (SolidBrush) drawBrush, value.ToString(), enm_Align.Left, enm_Align.Tab);

            m_UCOM.fuDrawTxtData(drawGraph, new PointF(74f, 208.8f), drawFont, (SolidBrush) drawBrush, s_age1.ToString(), enm_Align.Left, enm_Align.Tab);

            value = m_UCOM.CInt(m_UCOM.GetInterData("bmr_10_year"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(120f, 208.8f), drawFont, (SolidBrush) drawBrush, value.ToString(), enm_Align.Left, enm_Align.Tab);

            m_UCOM.fuDrawLine(drawGraph, pen, new PointF(widthCenter, 216f), new PointF(graphWidth + 0.5f, 211f));

            widthCenter = graphWidth + 0.5f;

            s_age1 = s_age1 + 5;
            if (s_age1 > 99)
            {
                return;
            }

            value = 0;
            // The 15-year row, point at y 205.5, is drawn only if the age after three steps is
            // still 99 or under.
            value = m_UCOM.CInt(m_UCOM.GetInterData("vfa_15_year"));
            graphWidth = m_UCOM.CSng(m_UCOM.GetGraphWidth(value.ToString(), bit_low, bit_lowTmp, max, bit_top, bitTmp, 0, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));

            m_UCOM.fuDrawPoint(drawGraph, drawBrush, sizePoint, new PointF(graphWidth, 205.5f), true);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(graphWidth - 6f, 204.5f), drawFont, (SolidBrush) drawBrush, value.ToString(), enm_Align.Left, enm_Align.Tab);

            m_UCOM.fuDrawTxtData(drawGraph, new PointF(74f, 203.8f), drawFont, (SolidBrush) drawBrush, s_age1.ToString(), enm_Align.Left, enm_Align.Tab);

            value = m_UCOM.CInt(m_UCOM.GetInterData("bmr_15_year"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(120f, 203.8f), drawFont, (SolidBrush) drawBrush, value.ToString(), enm_Align.Left, enm_Align.Tab);

            m_UCOM.fuDrawLine(drawGraph, pen, new PointF(widthCenter, 211f), new PointF(graphWidth + 0.5f, 206f));

            widthCenter = graphWidth + 0.5f;

            s_age1 = s_age1 + 5;
            if (s_age1 > 99)
            {
                return;
            }

            value = 0;
            // The 20-year row, point at y 200.5, is the last one. No age check follows it, and
            // widthCenter is not updated after its line.
            value = m_UCOM.CInt(m_UCOM.GetInterData("vfa_20_year"));
            graphWidth = m_UCOM.CSng(m_UCOM.GetGraphWidth(value.ToString(), bit_low, bit_lowTmp, max, bit_top, bitTmp, 0, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP, m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));

            m_UCOM.fuDrawPoint(drawGraph, drawBrush, sizePoint, new PointF(graphWidth, 200.5f), true);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(graphWidth - 6f, 199.5f), drawFont, (SolidBrush) drawBrush, value.ToString(), enm_Align.Left, enm_Align.Tab);

            m_UCOM.fuDrawTxtData(drawGraph, new PointF(74f, 198.8f), drawFont, (SolidBrush) drawBrush, s_age1.ToString(), enm_Align.Left, enm_Align.Tab);

            value = m_UCOM.CInt(m_UCOM.GetInterData("bmr_20_year"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(120f, 198.8f), drawFont, (SolidBrush) drawBrush, value.ToString(), enm_Align.Left, enm_Align.Tab);
            // Closes the curve from the 15-year anchor at y 206 to this row's anchor at y 201.
            m_UCOM.fuDrawLine(drawGraph, pen, new PointF(widthCenter, 206f), new PointF(graphWidth + 0.5f, 201f));
        }
    }
}
