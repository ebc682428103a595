/*
 * Builds outgoing byte frames for a serial measuring device, turns the device's replies into a
 * serial status, and draws the visceral-fat prediction graph on a result page. The send builders
 * write ASCII commands: a "C" list of earlier records from a DataTable, or a "PL" logo header
 * followed by bitmap bytes. Each builder converts the text to bytes and passes it to
 * m_UCOM.fuGetCheckSendData for the final frame. fuReceive_Data_Analyze reads the command letter
 * at byte 1 of a reply and picks a status, starting from the shared m_UCOM.gn_SerialStatus; it
 * also writes unit and paper settings back into m_UCOM. The drawing method reads stored values
 * through m_UCOM.GetInterData, picks scale bands by sex and the current value, and plots the
 * current point plus up to four five-year forecasts.
 */
using System;
using System.IO.Ports;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CPLU_BCA_BC720_EN_1_1_00
{
    public partial class uBCA_BC720_EN_1_1_00 : CPLI_DEVICE.iDEVICE
    {
        /// <summary>
        /// Templete : 
        /// send will be making from here.
        /// </summary>

        #region Default

        public byte[] GetSendMember_SendPreData_kid(DataTable dtPreData) //kid
        {
            // CPLU_BCA_BC720_EN_1_1_00

            string Result = string.Empty;
            // Starts empty and is assigned only as the last step of each branch, so an exception
            // anywhere in the formatting leaves the method returning an empty array rather than a
            // partial frame.
            Byte[] tx_bytes = new Byte[0];

            try
            {
                // With no table assigned or no rows, the command is "C0", meaning zero earlier
                // records.
                if (!m_UCOM.fuIsAssigned(dtPreData) || dtPreData.Rows.Count == 0)
                {
                    Result = "C0";
                    // send data making
                    byte[] tx_Src = m_UCOM.fuCharArrToByteArr(Result.ToCharArray());
                    // The two characters become bytes, and fuGetCheckSendData then produces the
                    // frame that is actually sent; the record branch below goes through the same
                    // two steps.
                    tx_bytes = m_UCOM.fuGetCheckSendData(tx_Src, true);
                }
                else if (dtPreData.Rows.Count > 0)
                {
                    // Layout is "C", then the row count as plain decimal with no padding (9 rows
                    // give "C9", 12 rows give "C12"), then 32 fixed characters per row: height 4,
                    // weight 4, date 8, time 6, the two kiko fields 3 each, and a final 4.
                    Result = "C";
                    // number of data
                    Result += m_UCOM.CStr(dtPreData.Rows.Count);
                    for (int i = 0; i < dtPreData.Rows.Count; i++)
                    {
                        // The value is multiplied by ten and formatted with "0000", which rounds
                        // to a whole number: a height of 170.5 gives "1705" and a weight of 65.2
                        // gives "0652". A scaled value of 10000 or more prints five digits and
                        // widens the row.
                        Result += string.Format("{0:0000}", (m_UCOM.CSng(dtPreData.Rows[i]["height"].ToString()) * 10));        // height
                        Result += string.Format("{0:0000}", (m_UCOM.CSng(dtPreData.Rows[i]["weight"].ToString()) * 10));        // weight
                        // The same received_date value is parsed twice: once for the eight-digit
                        // date and once for the six-digit 24-hour time.
                        Result += string.Format("{0:yyyyMMdd}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));   // date
                        Result += string.Format("{0:HHmmss}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));     // time
                        // The "000" format rounds to a whole number and pads to three digits.
                        // Unlike height and weight, this value is not multiplied by ten.
                        Result += string.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[i]["height_for_kiko"].ToString()));             // height for kiko (777~999)
                        Result += string.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[i]["weight_for_kiko"].ToString()));             // weight for kiko (777~999)
                        // This field is constant and does not come from the row. It is four
                        // characters wide, while the two kiko fields before it are three.
                        Result += "0000";            // abdominal for kiko (777~999)
                    }
                    // send data making
                    byte[] tx_Src = m_UCOM.fuCharArrToByteArr(Result.ToCharArray());
                    tx_bytes = m_UCOM.fuGetCheckSendData(tx_Src, true);
                }
            }
            catch (Exception exc)
            {
                // The error is logged and not rethrown. The caller gets whatever tx_bytes held,
                // which is the empty array unless the exception came after the final assignment.
                m_UCOM.fuSaveLog("GetSendMember_SendPreData_kid", exc);
            }
            return tx_bytes;
        }
        #endregion


        /// <summary>
        /// Logo
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetSendLogo()
        {
            // Both arrays start empty, so a logo with no pixel data returns a zero-length array
            // instead of a frame.
            byte[] tx_Src = new byte[0];
            byte[] send_bytes = new byte[0];

            // Width is padded to four digits and height to three. A width of 384 and height of 80
            // give "0384" and "080", sent straight after "PL" as "0384080".
            string LogoFileWidth = string.Format("{0:0000}", this.nLogoFileWidth);
            string LogoFileHeight = string.Format("{0:000}", this.nLogoFileHeight);
            byte[] tx_Header = m_UCOM.fuCharArrToByteArr("PL".ToCharArray());
            byte[] tx_Detail = m_UCOM.fuCharArrToByteArr((LogoFileWidth + LogoFileHeight).ToCharArray());

            //byte 제어는 제일 앞에 둘것. 
            byte[] picture_bytes = m_UCOM.Get_HEX_LogoBMP_File_Send_To_Machine(m_UCOM.gsu_ImageLogo1FullName, nLogoFileSize, nLogoFileWidth - 1, nLogoFileHeight - 1, byteOnePixelValue);

            // The converter is called with the file size, width minus one, height minus one and
            // byteOnePixelValue. If it returns no bytes, no frame is built.
            if (0 < picture_bytes.Length)
            {
                // The order is fixed: "PL", then the seven size digits, then the pixel bytes. The
                // result is then framed in the same way as the record list.
                tx_Src = m_UCOM.fuByteArrAddByteArr(tx_Header, tx_Detail, picture_bytes);

                // send data making
                send_bytes = m_UCOM.fuGetCheckSendData(tx_Src, true);
            }
            else
            {
                send_bytes = new byte[0];
            }

            return send_bytes;
        }

        /// <summary>
        /// Logo Image
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetSendLogoImg()
        {
            // Returns an empty array, so this member produces no command bytes for this device.
            return new byte[0];
        }

        /// <summary>
        /// Logo Ok
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetSendLogoOk()
        {
            // Returns an empty array; no command bytes are produced for this request.
            return new byte[0];
        }

        /// <summary>
        /// Machine Version
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetVersion()
        {
            // Returns an empty array; no version request is built here.
            return new byte[0];
        }

        /// <summary>
        /// Machine Init
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetDeviceInit()
        {
            // Returns an empty array; no initialisation command is built here.
            return new byte[0];
        }
        /// <summary>
        /// Machine System Set
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetDeviceSystemSet()
        {
            // Returns an empty array; no system-settings command is built here.
            return new byte[0];
        }
        /// <summary>
        /// Machine delete Data
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetDeviceDeleteData()
        {
            // Returns an empty array; no delete command is built here.
            return new byte[0];
        }

        /// <summary>
        /// 머신값 받아옴
        /// </summary>
        /// <returns></returns>
        public ZENNENIX.enm_Serial_Status fuReceive_Data_Analyze(byte[] byteRecData)
        {
            // Starting from the shared current status means an unknown command letter, or an
            // acknowledgement byte that no branch matches, returns the status unchanged.
            ZENNENIX.enm_Serial_Status enm_Status = m_UCOM.gn_SerialStatus;
            // An empty reply returns the current status without entering the try block.
            if (byteRecData.Length == 0) { return enm_Status; }

            try
            {
                // Byte 1 holds the command letter, and byte 0 is never examined. A one-byte reply
                // throws on this index; the catch below logs it and the method returns the status
                // unchanged.
                string V = ((char)byteRecData[1]).ToString();

                if (V.Equals("I")) //System Connection 확인
                {
                    // Connected is set only when the reply is longer than the frame
                    // fuGetSerialSendCheck returns. A reply that is the same length or shorter
                    // leaves the status as it was.
                    if (byteRecData.Length > fuGetSerialSendCheck().Length)
                    {
                        enm_Status = ZENNENIX.enm_Serial_Status.Connected;
                    }
                }
                else if (V.Equals("Q")) //System Verify
                {
                    // Byte 2 equal to 6 (the ASCII ACK code) sets the certification flag and
                    // reports success. Any other value clears the flag, so a later failed verify
                    // revokes an earlier success.
                    if (m_UCOM.CInt(byteRecData[2]) == 6)
                    {
                        _IsMachineCertification = true;
                        enm_Status = ZENNENIX.enm_Serial_Status.Verify_Success;
                    }
                    else
                    {
                        _IsMachineCertification = false;
                        enm_Status = ZENNENIX.enm_Serial_Status.Verify_Fail;
                    }
                }
                else if (V.Equals("A")) //Measuring Data
                {
                    // Measure_ing is set before any other byte is read. If a later index is out of
                    // range, the catch returns this value.
                    enm_Status = ZENNENIX.enm_Serial_Status.Measure_ing;
                    int n_ACK = m_UCOM.CInt((char)byteRecData[2]);

                    // A raw byte 2 of 0x41 (ASCII 'A') means operation end and bypasses the
                    // switch. Otherwise the switch uses n_ACK, the value of byte 2 as a char after
                    // CInt.
                    if (m_UCOM.CInt(byteRecData[2]) == 0x41)// 'A'
                    {
                        enm_Status = ZENNENIX.enm_Serial_Status.Measure_End_a4; // Operation end
                    }
                    else
                    {
                        // Values 1 to 7 select an end status. Any other value keeps Measure_ing,
                        // which the ACK5 check below may still change.
                        switch (n_ACK)
                        {
                            case 1:
                                enm_Status = ZENNENIX.enm_Serial_Status.Measure_End_a4; break; // Operation end
                            case 2:
                                enm_Status = ZENNENIX.enm_Serial_Status.Measure_End_b2; break; // Unique
                            case 3:
                                enm_Status = ZENNENIX.enm_Serial_Status.Measure_End_c7; break; // (Stop mode)  불최한 데이터(Undesirble_c7)
                            case 4:
                                enm_Status = ZENNENIX.enm_Serial_Status.Measure_End_d5; break; // Surveillance
                            case 5:
                                enm_Status = ZENNENIX.enm_Serial_Status.Measure_End_e7; break; // (Stop mode) 중복성 에러(redundancy_Error))||dupType
                            case 6:// idType
                                // Case 6 is the only case that reads byte 6, and it has no length
                                // check. A reply shorter than seven bytes throws here and the
                                // method returns Measure_ing.
                                if (m_UCOM.CInt((char)byteRecData[6]) == 0x01) // '1' // 송신할 측정 데이터 없음
                                {
                                    enm_Status = ZENNENIX.enm_Serial_Status.Measure_End_g5; break; // 측정 종료(데이터 없음) 
                                }
                                else
                                {
                                    // 측정 종료(데이터 있)
                                    enm_Status = ZENNENIX.enm_Serial_Status.Measure_End_f7; break; // (Stop mode)  ID없음 에러(ID_Error)
                                }
                            case 7: // oeType
                                enm_Status = ZENNENIX.enm_Serial_Status.Measure_End_h5; break; // Check Out_Of_Order
                            default:
                                enm_Status = ZENNENIX.enm_Serial_Status.Measure_ing; break; // Measuring
                        }
                    }


                    // Bytes 7, 8 and 9 are each read only when the reply is at least 10, 11 and 12
                    // bytes long. A short reply leaves the matching shared setting unchanged.
                    if (byteRecData.Length >= 10)
                    {
                        // To use cm/kg, lb/in from machine
                        if (m_UCOM.CInt((char)byteRecData[7]) == 0x01) // '1'
                        {
                            m_UCOM.gnu_SYS_UnitMode = (int)ZENNENIX.enm_SYSUnitMode.cm_kg;
                        }
                        else
                        {
                            m_UCOM.gnu_SYS_UnitMode = (int)ZENNENIX.enm_SYSUnitMode.inch_lbs;
                        }

                    }

                    if (byteRecData.Length >= 11)
                    {
                        // machine option
                        if (m_UCOM.CInt((char)byteRecData[8]) == 0)
                        {
                            m_UCOM.gnu_result_paper_a4_letter = (int)ZENNENIX.enm_Paper.a4;
                        }
                        else if (m_UCOM.CInt((char)byteRecData[8]) == 1)
                        {
                            m_UCOM.gnu_result_paper_a4_letter = (int)ZENNENIX.enm_Paper.pith;
                        }
                        else if (m_UCOM.CInt((char)byteRecData[8]) == 2)
                        {
                            m_UCOM.gnu_result_paper_a4_letter = (int)ZENNENIX.enm_Paper.letter;
                        }
                    }


                    if (byteRecData.Length >= 12)
                    {
                        // ACK5
                        if (m_UCOM.CInt((char)byteRecData[9]) == 1)
                        {
                            if (enm_Status == ZENNENIX.enm_Serial_Status.Measure_ing)
                            {
                                enm_Status = ZENNENIX.enm_Serial_Status.Measure_ack5_p;
                            } // 'ACK5';
                        }
                    }

                }
                else if (V.Equals("B"))//Member Data Send
                {
                    // ACK (0x06) and NAK (0x15) in byte 2 map to ok or fail. Any other byte leaves
                    // the status unchanged.
                    if (byteRecData[2] == 0x06)
                    {
                        enm_Status = ZENNENIX.enm_Serial_Status.Send_Member_Ok;
                    }
                    else if (byteRecData[2] == 0x15)
                    {
                        enm_Status = ZENNENIX.enm_Serial_Status.Send_Member_Fail;
                    }
                }
                else if (V.Equals("E"))//Member Data Send
                {
                    // On ACK the status depends on the shared kid-data flag: Send_Member_Ok_kid
                    // when it is set, Send_PreData_Ok otherwise. NAK is reported as the same
                    // member failure as "B".
                    if (byteRecData[2] == 0x06)
                    {
                        if (m_UCOM.gbu_kid_data_used) //kid
                        {
                            enm_Status = ZENNENIX.enm_Serial_Status.Send_Member_Ok_kid;
                        }
                        else
                        {
                            enm_Status = ZENNENIX.enm_Serial_Status.Send_PreData_Ok;
                        }

                    }
                    else if (byteRecData[2] == 0x15)
                    {
                        enm_Status = ZENNENIX.enm_Serial_Status.Send_Member_Fail;
                    }
                }
                else if (V.Equals("C")) //Previous data Send
                {
                    // This is the reply to the "C" command that GetSendMember_SendPreData_kid
                    // builds. A NAK here is also reported as Send_Member_Fail.
                    if (byteRecData[2] == 0x06)
                    {
                        enm_Status = ZENNENIX.enm_Serial_Status.Send_PreData_Ok;
                    }
                    else if (byteRecData[2] == 0x15)
                    {
                        enm_Status = ZENNENIX.enm_Serial_Status.Send_Member_Fail;
                    }
                }
                else if (V.Equals("P")) //Measuring Result
                {
                    // ACK counts as image-complete only when the current status is Result_OK or
                    // Result_NotYet. In any other state the ACK is ignored.
                    if (byteRecData[2] == 0x06)
                    {
                        if (enm_Status == ZENNENIX.enm_Serial_Status.Result_OK)
                        {
                            enm_Status = ZENNENIX.enm_Serial_Status.Receive_IMG_Complate;
                        }
                        else if (enm_Status == ZENNENIX.enm_Serial_Status.Result_NotYet)
                        {
                            enm_Status = ZENNENIX.enm_Serial_Status.Receive_IMG_Complate;
                        }
                    }
                }
                else if (V.Equals("M"))//Machine Version
                {
                    // Byte 2 'w' reports the model type and 'E' maps to Measure_End_f7.
                    if (((char)byteRecData[2]).ToString().Equals("w"))
                    {
                        enm_Status = ZENNENIX.enm_Serial_Status.Machine_Model_Type;
                    }
                    else if (((char)byteRecData[2]).ToString().Equals("E"))
                    {
                        enm_Status = ZENNENIX.enm_Serial_Status.Measure_End_f7;
                    }
					else if (byteRecData.Length > 200)
                    {
                        // Replies longer than 200 bytes show a modal error box built from the
                        // language table, with "|" turned into line breaks. The box blocks the
                        // caller until it is closed, and the status is not changed.
                        MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "difference_machine_name").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }


                }



            }
            catch (Exception exc)
            {
                // Returns whatever status had been set before the exception, which may be the
                // value taken at entry or one set partway through a branch.
                m_UCOM.fuSaveLog("Receive_Data_Analyze", exc);
            }

            return enm_Status;
        }

        /// <summary>
        /// Prediction of visceral fat graph
        /// </summary>
        private void Picture_Print_Measure_Prediction_Of_Abdominal_Fat(Graphics drawGraph, Font drawFont, Brush drawBrush)
        {

            // Font family shared by every text call below. The drawFont argument is replaced
            // before any text is drawn, so the caller's font is never used.
            string gs_FontName_7 = m_UCOM.gs_FontName;            
            

            // These four values, plus the midpoint computed from them, are the scale passed to
            // every GetGraphWidth call. All stay 0 when the current value matches no band.
            float BlankCategoryStartLimit = 0;
            float BlankCategoryEndLimit = 0;
            float BlankCategoryArrow = 0;
            float CategoryEndLimit = 0;

            // Graph data value
            string strCategoryTitle1 = string.Empty;
            string strCategoryTitle2 = string.Empty;
            string strCategoryTitle3 = string.Empty;
            int cnt_2 = 0;
            float cnt_1 = 0;

            string sex = string.Empty;
            // Six band boundaries. They are filled from one of two sets, depending on sex.
            float[] limit = new float[6];
            float vfaPointX, medi_vfaPointX;

            float sngLINE_PREDICTION_MIDDLE_V = 0;

            sex = string.Empty;
            cnt_1 = 0;
            cnt_2 = 0;
            strCategoryTitle1 = string.Empty;
            strCategoryTitle2 = string.Empty;
            strCategoryTitle3 = string.Empty;

            //Prediction of Visceral Fat
            Pen Padding = new Pen(drawBrush, 0.01f);
            // The dashed pen draws the two vertical guide lines, at x 151.5 and 173, from y 156 to
            // 193. The same pen object is later switched to solid for the lines that join the
            // forecast points.
            Padding.DashStyle = DashStyle.Dash;
            //------세로라인
            m_UCOM.fuDrawLine(drawGraph, Padding, new PointF(151.5f, 156), new PointF(151.5f, 193));//1번 세로라인
            m_UCOM.fuDrawLine(drawGraph, Padding, new PointF(173f, 156), new PointF(173f, 193));//2번 점선라인
            //--------

            //성별
            sex = m_UCOM.GetInterData("sex");
            // The current value is read as a float, while the age is read as an int and used as
            // the row label.
            cnt_1 = m_UCOM.CSng(m_UCOM.GetInterData("vfa"));
            cnt_2 = m_UCOM.CInt(m_UCOM.GetInterData("age"));

            // Only "1" selects the first boundary set; any other value, including an empty string,
            // selects the second.
            if (sex.Equals("1"))
            {
                limit[0] = 0.0f;
                limit[1] = 20.0f;
                limit[2] = 49.7f;
                limit[3] = 75.6f;
                limit[4] = 100f;
                limit[5] = 202.4f;

            }
            else
            {
                limit[0] = 0.0f;
                limit[1] = 19.8f;
                limit[2] = 39.8f;
                limit[3] = 60.5f;
                limit[4] = 80f;
                limit[5] = 161.9f;
            }

            // Bands are open below and closed above. With sex "1", exactly 20.0 falls in the first
            // band and 20.1 in the second. A value of 0 or less matches no band, so the scale
            // stays 0 and all titles stay empty.
            if (cnt_1 > limit[0] && cnt_1 <= limit[1])
            {
                if (sex.Equals("1"))
                {
                    BlankCategoryStartLimit = 1f;
                    BlankCategoryEndLimit = 5f;
                    BlankCategoryArrow = 20.0f;
                    CategoryEndLimit = 75.6f;
                }
                else
                {
                    BlankCategoryStartLimit = 1f;
                    BlankCategoryEndLimit = 5f;
                    BlankCategoryArrow = 19.8f;
                    // In the first band the end limit differs between the two sexes, as in the
                    // later bands.
                    CategoryEndLimit = 60.5f;
                }
                // The first band fills only the third title. The sixth band fills only the first
                // and second. Unfilled titles stay empty strings and draw nothing visible.
                strCategoryTitle3 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFirst").Replace("|", "\r\n");

            }

            else if (cnt_1 > limit[1] && cnt_1 <= limit[2])
            {
                if (sex.Equals("1"))
                {
                    BlankCategoryStartLimit = 5f;
                    BlankCategoryEndLimit = 20.0f;
                    BlankCategoryArrow = 49.7f;
                    CategoryEndLimit = 100f;
                }
                else
                {
                    BlankCategoryStartLimit = 5f;
                    BlankCategoryEndLimit = 19.8f;
                    BlankCategoryArrow = 39.8f;
                    CategoryEndLimit = 80f;
                }
                strCategoryTitle2 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionSecondOne").Replace("|", "\r\n");
                strCategoryTitle3 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionSecondTwo").Replace("|", "\r\n");
            }

            else if (cnt_1 > limit[2] && cnt_1 <= limit[3])
            {
                // Worked case, sex "1" with value 60: 60 falls outside this band (49.7 < 60), so
                // the next branch gives start 49.7, end 75.6, arrow 100 and end limit 202.4.
                if (sex.Equals("1"))
                {
                    BlankCategoryStartLimit = 20.0f;
                    BlankCategoryEndLimit = 49.7f;
                    BlankCategoryArrow = 100f;
                    CategoryEndLimit = 202.4f;
                }
                else
                {
                    BlankCategoryStartLimit = 19.8f;
                    BlankCategoryEndLimit = 39.8f;
                    BlankCategoryArrow = 80f;
                    CategoryEndLimit = 161.9f;
                }
                strCategoryTitle1 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionThirdOne").Replace("|", "\r\n");
                strCategoryTitle2 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionThirdTwo").Replace("|", "\r\n");
                strCategoryTitle3 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionThirdThree").Replace("|", "\r\n");

            }

            else if (cnt_1 > limit[3] && cnt_1 <= limit[4])
            {
                if (sex.Equals("1"))
                {
                    BlankCategoryStartLimit = 49.7f;
                    BlankCategoryEndLimit = 75.6f;
                    BlankCategoryArrow = 100f;
                    CategoryEndLimit = 202.4f;
                }
                else
                {
                    BlankCategoryStartLimit = 39.8f;
                    BlankCategoryEndLimit = 60.5f;
                    BlankCategoryArrow = 80f;
                    CategoryEndLimit = 161.9f;
                }
                strCategoryTitle1 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFourthOne").Replace("|", "\r\n");
                strCategoryTitle2 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFourthTwo").Replace("|", "\r\n");
                strCategoryTitle3 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFourthThree").Replace("|", "\r\n");
            }

            else if (cnt_1 > limit[4] && cnt_1 <= limit[5])
            {
                if (sex.Equals("1"))
                {
                    BlankCategoryStartLimit = 75.6f;
                    BlankCategoryEndLimit = 100f;
                    BlankCategoryArrow = 202.4f;
                    CategoryEndLimit = 377f;

                }
                else
                {
                    BlankCategoryStartLimit = 60.5f;
                    BlankCategoryEndLimit = 80f;
                    BlankCategoryArrow = 161.9f;
                    CategoryEndLimit = 301f;
                }

                strCategoryTitle1 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFifthOne").Replace("|", "\r\n");
                strCategoryTitle2 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFifthTwo").Replace("|", "\r\n");
                strCategoryTitle3 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionFifthThree").Replace("|", "\r\n");
            }

            else if (cnt_1 > limit[5])
            {
                if (sex.Equals("1"))
                {
                    BlankCategoryStartLimit = 100f;
                    BlankCategoryEndLimit = 202.4f;
                    BlankCategoryArrow = 377f;
                    CategoryEndLimit = 629f;                    
                }
                else
                {
                    BlankCategoryStartLimit = 80f; 
                    BlankCategoryEndLimit = 161.9f;
                    BlankCategoryArrow = 301f;
                    CategoryEndLimit = 521f;
                }

                strCategoryTitle1 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionSixthOne").Replace("|", "\r\n");
                strCategoryTitle2 = m_LANG.GetMsgValue("INI_JPN_RESULT_PAGE", "strPredictionSixthTwo").Replace("|", "\r\n");
            }

            // The midpoint lies between the end and arrow values. In the case above it is (75.6 +
            // 100) / 2 = 87.8.
            sngLINE_PREDICTION_MIDDLE_V = (float)(BlankCategoryEndLimit + BlankCategoryArrow) / 2;


            drawFont = new Font(gs_FontName_7, 9);
            // The two boundary numbers print under the guide lines only when they are non-zero.
            // For a value outside every band, neither is drawn.
            if (BlankCategoryEndLimit != 0)
                m_UCOM.fuDrawTxtData(drawGraph, new PointF(151.5f, 194.5f), drawFont, (SolidBrush)drawBrush, BlankCategoryEndLimit.ToString(), ZENNENIX.enm_Align.Center, ZENNENIX.enm_Align.Middle);
            
            drawFont = new Font(gs_FontName_7, 9);
            if (BlankCategoryArrow != 0)
                m_UCOM.fuDrawTxtData(drawGraph, new PointF(173f, 194.5f), drawFont, (SolidBrush)drawBrush, BlankCategoryArrow.ToString(), ZENNENIX.enm_Align.Center, ZENNENIX.enm_Align.Middle);
            
            // This 7-point font is kept for the three titles and for every point label, age and
            // bmr text drawn afterwards.
            drawFont = new Font(gs_FontName_7, 7);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(144.4f, 156.3f), drawFont, (SolidBrush)drawBrush, strCategoryTitle1, ZENNENIX.enm_Align.Center, ZENNENIX.enm_Align.Middle);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(162.9f, 156.3f), drawFont, (SolidBrush)drawBrush, strCategoryTitle2, ZENNENIX.enm_Align.Center, ZENNENIX.enm_Align.Middle);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(181.2f, 156.3f), drawFont, (SolidBrush)drawBrush, strCategoryTitle3, ZENNENIX.enm_Align.Center, ZENNENIX.enm_Align.Middle);

            //------헤더값 포인트
            vfaPointX = m_UCOM.CSng(m_UCOM.GetGraphWidth(cnt_1.ToString(), BlankCategoryStartLimit, BlankCategoryEndLimit, sngLINE_PREDICTION_MIDDLE_V, BlankCategoryArrow, CategoryEndLimit, 0f,
                                            m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN,
                                            m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW,
                                            m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD,
                                            m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP,
                                            m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));
            // The x position comes from GetGraphWidth, using the band scale and the prediction
            // graph's MIN, LOW, STD, TOP and MAX positions. Rows go up 7 units per step: 190 now,
            // then 183, 176, 169 and 162.
            float tempheight = 190;

            // Size of the dot marking each point.
            SizeF twopxSize = new SizeF(1.2f, 1.2f);

            // Each row draws a dot at the value's x, the value just left of the dot (x − 6), the
            // age at MIN − 7 and the bmr figure at MAX + 4.
            m_UCOM.fuDrawPoint(drawGraph, (Brush)(SolidBrush)drawBrush, twopxSize, new PointF(vfaPointX, tempheight), true);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(vfaPointX - 6, tempheight - 0.5f), drawFont, (SolidBrush)drawBrush, cnt_1.ToString(), ZENNENIX.enm_Align.Left, ZENNENIX.enm_Align.Middle);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN - 7, tempheight - 1.5f), drawFont, (SolidBrush)drawBrush, cnt_2.ToString(), ZENNENIX.enm_Align.Left, ZENNENIX.enm_Align.Middle);
            int i = m_UCOM.CInt(m_UCOM.GetInterData("bmr"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX + 4, tempheight - 1.5f), drawFont, (SolidBrush)drawBrush, i.ToString(), ZENNENIX.enm_Align.Left, ZENNENIX.enm_Align.Middle);
            // Keeps the previous dot's x plus 0.5. The next solid line runs from (previous x +
            // 0.5, previous y + 0.5) to the same offset on the new dot.
            medi_vfaPointX = vfaPointX + 0.5f;

            //++++++++++++5년 후 예측치

            cnt_2 = cnt_2 + 5;

            // The forecast stops once the labelled age passes 99. Age 90 draws the 95 row and
            // stops before 100; age 95 draws only the current row.
            if (cnt_2 > 99)
            {
                return;
            }
            i = 0;
            // Forecast values are read as ints, so they print as whole numbers. They are placed on
            // the band scale chosen from the current value, not re-banded.
            i = m_UCOM.CInt(m_UCOM.GetInterData("vfa_05_year"));
            vfaPointX = m_UCOM.CSng(m_UCOM.GetGraphWidth(i.ToString(), BlankCategoryStartLimit, BlankCategoryEndLimit, sngLINE_PREDICTION_MIDDLE_V, BlankCategoryArrow, CategoryEndLimit, 0f,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));
            tempheight = 183;
            m_UCOM.fuDrawPoint(drawGraph, (Brush)(SolidBrush)drawBrush, twopxSize, new PointF(vfaPointX, tempheight), true);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(vfaPointX - 6, tempheight - 0.5f), drawFont, (SolidBrush)drawBrush, i.ToString(), ZENNENIX.enm_Align.Left, ZENNENIX.enm_Align.Middle);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN - 7, tempheight - 1.5f), drawFont, (SolidBrush)drawBrush, cnt_2.ToString(), ZENNENIX.enm_Align.Left, ZENNENIX.enm_Align.Middle);
            i = m_UCOM.CInt(m_UCOM.GetInterData("bmr_05_year"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX + 4, tempheight - 1.5f), drawFont, (SolidBrush)drawBrush, i.ToString(), ZENNENIX.enm_Align.Left, ZENNENIX.enm_Align.Middle);
            // Switching the shared pen to solid leaves the guide lines, which were already drawn,
            // dashed.
            Padding.DashStyle = DashStyle.Solid;
            m_UCOM.fuDrawLine(drawGraph, Padding, new PointF(medi_vfaPointX, 190.5f), new PointF(vfaPointX + 0.5f, tempheight + 0.5f));
            medi_vfaPointX = vfaPointX + 0.5f;

            //+++++++++++++++++10년 후 예측치

            cnt_2 = cnt_2 + 5;

            // The age reaches 10 years on, with the same over-99 cut-off.
            if (cnt_2 > 99)
            {
                return;
            }
            i = 0;
            // The 10-year row sits at y 176 and is joined to the 5-year dot at 183.5.
            i = m_UCOM.CInt(m_UCOM.GetInterData("vfa_10_year"));
            vfaPointX = m_UCOM.CSng(m_UCOM.GetGraphWidth(i.ToString(), BlankCategoryStartLimit, BlankCategoryEndLimit, sngLINE_PREDICTION_MIDDLE_V, BlankCategoryArrow, CategoryEndLimit, 0f,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));
            tempheight = 176;
            m_UCOM.fuDrawPoint(drawGraph, (Brush)(SolidBrush)drawBrush, twopxSize, new PointF(vfaPointX, tempheight), true);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(vfaPointX - 6, tempheight - 0.5f), drawFont, (SolidBrush)drawBrush, i.ToString(), ZENNENIX.enm_Align.Left, ZENNENIX.enm_Align.Middle);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN - 7, tempheight - 1.5f), drawFont, (SolidBrush)drawBrush, cnt_2.ToString(), ZENNENIX.enm_Align.Left, ZENNENIX.enm_Align.Middle);
            i = m_UCOM.CInt(m_UCOM.GetInterData("bmr_10_year"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX + 4, tempheight - 1.5f), drawFont, (SolidBrush)drawBrush, i.ToString(), ZENNENIX.enm_Align.Left, ZENNENIX.enm_Align.Middle);
            Padding.DashStyle = DashStyle.Solid;
            m_UCOM.fuDrawLine(drawGraph, Padding, new PointF(medi_vfaPointX, 183.5f), new PointF(vfaPointX + 0.5f, tempheight + 0.5f));
            medi_vfaPointX = vfaPointX + 0.5f;

            //++++++++++++++++15년 후 예측치

            cnt_2 = cnt_2 + 5;

            // The age reaches 15 years on, with the same over-99 cut-off.
            if (cnt_2 > 99)
            {
                return;
            }
            i = 0;
            // The 15-year row sits at y 169 and is joined to the 10-year dot at 176.5.
            i = m_UCOM.CInt(m_UCOM.GetInterData("vfa_15_year"));
            vfaPointX = m_UCOM.CSng(m_UCOM.GetGraphWidth(i.ToString(), BlankCategoryStartLimit, BlankCategoryEndLimit, sngLINE_PREDICTION_MIDDLE_V, BlankCategoryArrow, CategoryEndLimit, 0f,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));
            tempheight = 169;
            m_UCOM.fuDrawPoint(drawGraph, (Brush)(SolidBrush)drawBrush, twopxSize, new PointF(vfaPointX, tempheight), true);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(vfaPointX - 6, tempheight - 0.5f), drawFont, (SolidBrush)drawBrush, i.ToString(), ZENNENIX.enm_Align.Left, ZENNENIX.enm_Align.Middle);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN - 7, tempheight - 1.5f), drawFont, (SolidBrush)drawBrush, cnt_2.ToString(), ZENNENIX.enm_Align.Left, ZENNENIX.enm_Align.Middle);
            i = m_UCOM.CInt(m_UCOM.GetInterData("bmr_15_year"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX + 4, tempheight - 1.5f), drawFont, (SolidBrush)drawBrush, i.ToString(), ZENNENIX.enm_Align.Left, ZENNENIX.enm_Align.Middle);
            Padding.DashStyle = DashStyle.Solid;
            m_UCOM.fuDrawLine(drawGraph, Padding, new PointF(medi_vfaPointX, 176.5f), new PointF(vfaPointX + 0.5f, tempheight + 0.5f));
            medi_vfaPointX = vfaPointX + 0.5f;

            //+++++++++++++++++20년 후 예측치

            cnt_2 = cnt_2 + 5;

            // The 20-year row is the last, and it is also skipped if the age would exceed 99.
            if (cnt_2 > 99)
            {
                return;
            }
            i = 0;

            // The 20-year value sits at y 162. No previous-x update follows, because no later
            // segment needs it.
            i = m_UCOM.CInt(m_UCOM.GetInterData("vfa_20_year"));
            vfaPointX = m_UCOM.CSng(m_UCOM.GetGraphWidth(i.ToString(), BlankCategoryStartLimit, BlankCategoryEndLimit, sngLINE_PREDICTION_MIDDLE_V, BlankCategoryArrow, CategoryEndLimit, 0f,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP,
                                                        m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX));
            tempheight = 162;
            m_UCOM.fuDrawPoint(drawGraph, (Brush)(SolidBrush)drawBrush, twopxSize, new PointF(vfaPointX, tempheight), true);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(vfaPointX - 6, tempheight - 0.5f), drawFont, (SolidBrush)drawBrush, i.ToString(), ZENNENIX.enm_Align.Left, ZENNENIX.enm_Align.Middle);
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN - 7, tempheight - 1.5f), drawFont, (SolidBrush)drawBrush, cnt_2.ToString(), ZENNENIX.enm_Align.Left, ZENNENIX.enm_Align.Middle);
            i = m_UCOM.CInt(m_UCOM.GetInterData("bmr_20_year"));
            m_UCOM.fuDrawTxtData(drawGraph, new PointF(m_UCOM.typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX + 4, tempheight - 1.5f), drawFont, (SolidBrush)drawBrush, i.ToString(), ZENNENIX.enm_Align.Left, ZENNENIX.enm_Align.Middle);
            Padding.DashStyle = DashStyle.Solid;
            // The last segment joins the 15-year dot (y 169.5) to the 20-year dot.
            m_UCOM.fuDrawLine(drawGraph, Padding, new PointF(medi_vfaPointX, 169.5f), new PointF(vfaPointX + 0.5f, tempheight + 0.5f));




        }
    }
}
