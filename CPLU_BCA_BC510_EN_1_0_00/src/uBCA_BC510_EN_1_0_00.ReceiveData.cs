/*
 * Turns member records and a logo image into framed byte packets for the measuring device, reads
 * the device's replies into a serial status, and picks the print background files. Outgoing
 * packets are built as ASCII text, turned into bytes and passed through m_UCOM.fuGetCheckSendData.
 * fuReceive_Data_Analyze starts from the shared m_UCOM.gn_SerialStatus and writes shared flags:
 * machine certification, unit mode and paper mode. fuGetBackgroundImage reads the unit and paper
 * values, so an "A" reply of ten or more bytes must be analysed before printing if the page layout
 * is to follow the device setting.
 */
namespace CPLU_BCA_BC510_EN_1_0_00
{
    #region Using Directives
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Security.Cryptography;
    using ZENNENIX;
    #endregion

    public sealed partial class uBCA_BC510_EN_1_0_00 : CPLI_DEVICE.iDEVICE
    {
        #region AccuPlus Send To Machine
        /// <summary>
        /// Builds a "C" packet: "C", then the unpadded row count (12 rows gives "C12"), then a
        /// block for each row. Each block is 32 characters while every value fits its field width.
        /// </summary>
        public byte[] GetSendMember_SendPreData_kid(DataTable dtPreData)
        {
            String sSendData = string.Empty;
            Byte[] byteSendDataData = new Byte[0];

            // Any exception is logged and the method returns the zero-length array it started
            // with, so a caller cannot tell a failure from a packet that was never built.
            try
            {
                #region 2019-01-15, 본인확인 수행 중 취소했을 때 key-in으로 본인정보를 표시하고 몸무게와 키 정보가 전송됨
                // An unassigned table or one with zero rows sends "C0" so the device gets an empty
                // member list.
                if(!m_UCOM.fuIsAssigned(dtPreData) || dtPreData.Rows.Count == 0)
                {
                    sSendData = "C0";
                    byte[] byteChar = m_UCOM.fuCharArrToByteArr(sSendData.ToCharArray());
                    byteSendDataData = m_UCOM.fuGetCheckSendData(byteChar, true);
                }
                #endregion
                else
                if (dtPreData.Rows.Count > 0)
                {
                    sSendData = "C";
                    sSendData += m_UCOM.CStr(dtPreData.Rows.Count);
                    for (int i = 0; i < dtPreData.Rows.Count; i++)
                    {
                        // Height is scaled by ten and padded to four digits, so 170.5 becomes
                        // "1705" and 65.2 kg becomes "0652" on the next line. A scaled value of
                        // 10000 or more would produce five characters and shift every field after
                        // it.
                        sSendData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["height"].ToString()) * 10f);
                        sSendData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["weight"].ToString()) * 10f);
                        // The same field is parsed twice and gives an 8-character date and a
                        // 6-character time, for 14 characters in total.
                        sSendData += string.Format("{0:yyyyMMdd}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));
                        sSendData += string.Format("{0:HHmmss}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));
                        // These two values are not scaled. The "000" format rounds them, so 120.6
                        // is sent as "121".
                        sSendData += string.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[i]["height_for_kiko"].ToString())); //kid param 키
                        sSendData += string.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[i]["weight_for_kiko"].ToString())); //kid param 몸무게
                        // The four zeros keep the block length fixed for the slot that is not
                        // used.
                        sSendData += "0000"; //복부 미사용
                    }
                    // The text is converted one character per byte and then framed with the same
                    // call used for the empty-list case.
                    Byte[] byteSendDataData1 = m_UCOM.fuCharArrToByteArr(sSendData.ToCharArray());
                    byteSendDataData = m_UCOM.fuGetCheckSendData(byteSendDataData1, true);
                }
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("GetSendMember_SendPreData_kid", ex);
            }

            return byteSendDataData;
        }
        //20230830 EMR 서비스 위한 로고 변환 추가
        public byte[] fuGetSendLogo()
        {
            Byte[] byteSendDataData = new Byte[0];
            Byte[] byteData = new Byte[0];

            // Width is padded to four digits and height to three, so a 384 x 96 logo gives the
            // header text "0384096" after "PL".
            string sNameFixLength = string.Format("{0:0000}", nLogoFileWidth);
            string sSizeFixLength = string.Format("{0:000}", nLogoFileHeight);

            Byte[] byteSendHeaderHead = m_UCOM.fuCharArrToByteArr("PL".ToCharArray());
            Byte[] byteSendHeaderData = m_UCOM.fuCharArrToByteArr((sNameFixLength + sSizeFixLength).ToCharArray());

            // The width and height are passed reduced by one, together with the stored file size
            // and pixel value.
            Byte[] byteText = m_UCOM.Get_HEX_LogoBMP_File_Send_To_Machine(m_UCOM.gsu_ImageLogo1FullName, nLogoFileSize,
                                                                          nLogoFileWidth - 1, nLogoFileHeight - 1, byteOnePixelValue);
            // If conversion produces no bytes, nothing is framed and the caller receives a
            // zero-length array.
            if (byteText.Length > 0)
            {
                byteData = m_UCOM.fuByteArrAddByteArr(byteSendHeaderHead, byteSendHeaderData, byteText);
                byteSendDataData = m_UCOM.fuGetCheckSendData(byteData, true);
            }
            else
            {
                byteSendDataData = new Byte[0];
            }

            return byteSendDataData;
        }

        /// <summary>
        /// This method and the other getters up to fuGetDeviceDeleteData return a zero-length
        /// array, so none of them produces a packet.
        /// </summary>
        public byte[] fuGetSendLogoImg()
        {
            return new Byte[0];
            //Not Use
        }

        public byte[] fuGetSendLogoOk()
        {
            return new Byte[0];
            //Not Use
        }

        public byte[] fuGetVersion()
        {
            return new Byte[0];
            //Not Use
        }

        public byte[] fuGetDeviceInit()
        {
            return new Byte[0];
        }

        public byte[] fuGetDeviceSystemSet()
        {
            //Not Use
            return new Byte[0];
        }

        public byte[] fuGetDeviceDeleteData()
        {
            return new Byte[0];
        }

        /// <summary>
        /// Any frame whose command byte matches no branch, or whose ACK byte matches no rule,
        /// returns the current shared status unchanged. Byte 1 holds the command letter. A one-byte
        /// frame throws on that read and comes back unchanged through the catch.
        /// </summary>
        public enm_Serial_Status fuReceive_Data_Analyze(byte[] byteRecData)
        {
            enm_Serial_Status renmStatus = m_UCOM.gn_SerialStatus;

            if (byteRecData.Length == 0)
            {
                return renmStatus;
            }
            try
            {
                string sReqStep = ((char)byteRecData[1]).ToString();

                //----초기화
                if (sReqStep.Equals("I"))
                {
                    // An "I" reply counts as ACK_1 only when it is longer than the packet that
                    // fuGetSerialSendCheck builds.
                    if (byteRecData.Length > fuGetSerialSendCheck().Length)
                        renmStatus = enm_Serial_Status.ACK_1;
                }
                //----보안인증
                else if (sReqStep.Equals("Q"))
                {
                    // A byte of 0x06 (ASCII ACK) in position 2 certifies the machine. Any other
                    // value clears the certification flag, so a later bad reply revokes an earlier
                    // success.
                    if (m_UCOM.CInt(byteRecData[2]) == 0x06)
                    {
                        this._IsMachineCertification = true;
                        renmStatus = enm_Serial_Status.Q_6;
                    }
                    else
                    {
                        this._IsMachineCertification = false;
                        renmStatus = enm_Serial_Status.Q_15;
                    }
                }
                //----환경설정
                else if (sReqStep.Equals("A"))
                {
                    renmStatus = enm_Serial_Status.A;

                    // 하드웨어의 환경설정 조작버튼 선택에 따른 응답
                    switch (m_UCOM.CInt((char)byteRecData[2]))
                    {
                        case 1:
                            renmStatus = enm_Serial_Status.A_1; break;  //대기 모드
                        case 2:
                            renmStatus = enm_Serial_Status.A_2; break;  //인적정보
                        case 3:
                            renmStatus = enm_Serial_Status.A_3; break;  //체성분 분석 결과지 환경설정
                        case 4:
                            renmStatus = enm_Serial_Status.A_4; break;  //분절별 분석 결과지 환경설정
                        case 5:
                            renmStatus = enm_Serial_Status.A_5; break;  //체성분 변화 추이 그래프 환경설정
                        case 6:
                            {
                                // 분절별 분석결과지 (IMAGE 존재 여부)
                                if (m_UCOM.CInt((char)byteRecData[6]) == 1)
                                    renmStatus = enm_Serial_Status.A_6_Last_Print;
                                else
                                    renmStatus = enm_Serial_Status.A_6;
                            }
                            break;  //분절별 분석결과지 (IMAGE 없을 때 - 체성분변화추이 출력)
                        case 7:
                            renmStatus = enm_Serial_Status.A_7; break;  //분절별 분석결과지 (IMAGE 없을 때 - 선형 PC 출력)
                        default:
                            renmStatus = enm_Serial_Status.A; break;
                    }

                    //+/- 체성분 기존response 그대로 유지
                    if (byteRecData.Length >= 10)
                    {
                        if (m_UCOM.CInt((char)byteRecData[7]) == 1)
                        {
                            //Unit mode
                            m_UCOM.gnu_SYS_UnitMode = 1;
                        }
                        else
                        {
                            m_UCOM.gnu_SYS_UnitMode = 0;
                        }
                        // Paper mode is copied from unit mode. As a result, the paper branch in
                        // fuGetBackgroundImage follows the same byte after this point.
                        m_UCOM.gnu_result_paper_a4_letter = m_UCOM.gnu_SYS_UnitMode; 
                    }
                }
                //----체성분 분석데이터 송신
                else if (sReqStep.Equals("B"))
                {
                    // A negative reply (0x15) to "B", "E" or "C" always maps to B15. Other byte
                    // values leave the status unchanged.
                    if (byteRecData[2] == 0x06)
                    {
                        renmStatus = enm_Serial_Status.B6;
                    }
                    else if (byteRecData[2] == 0x15)
                    {
                        renmStatus = enm_Serial_Status.B15;
                    }
                }
                //----KID 콤비 데이터 송신
                else if (sReqStep.Equals("E"))
                {
                    // Whether the ACK means the print is ending or a plain E_6 depends on whether
                    // kid parameters were used for this measurement.
                    if (byteRecData[2] == 0x06)
                    {
                        //kid param 보낸 상황
                        if (m_UCOM.gbu_kid_data_used == true)
                        {
                            renmStatus = enm_Serial_Status.E_KidSendOkComingPrintEnd;
                        }
                        else
                        {
                            renmStatus = enm_Serial_Status.E_6;
                        }
                    }
                    else if (byteRecData[2] == 0x15)
                    {
                        renmStatus = enm_Serial_Status.B15;
                    }
                }
                //----분절별 분석데이터 송신
                else if (sReqStep.Equals("C"))
                {
                    if (byteRecData[2] == 0x06)
                    {
                        renmStatus = enm_Serial_Status.C6;
                    }
                    else if (byteRecData[2] == 0x15)
                    {
                        renmStatus = enm_Serial_Status.B15;
                    }
                }
                //----인쇄시작 통보
                else if (sReqStep.Equals("P"))
                {
                    // An ACK advances to P_end only when the current status is P_1 or P_1_Color.
                    // Those statuses must already be set before the ACK arrives, or the ACK is
                    // ignored.
                    if (byteRecData[2] == 0x06)
                    {
                        if (renmStatus == enm_Serial_Status.P_1)
                        {
                            renmStatus = enm_Serial_Status.P_end;
                        }
                        else if (renmStatus == enm_Serial_Status.P_1_Color)
                        {
                            renmStatus = enm_Serial_Status.P_end;
                        }
                    }
                }
                //----디바이스 이벤트 통보(0)
                else if (sReqStep.Equals("M"))
                {
                    // Byte 2 of an event frame selects event 0 for "b" or event 57 for "E".
                    if (((char)byteRecData[2]).ToString().Equals("b"))
                    {
                        renmStatus = enm_Serial_Status.EVENT_0;
                    }
                    else if (((char)byteRecData[2]).ToString().Equals("E"))
                    {
                        renmStatus = enm_Serial_Status.EVENT_57;
                    }
                    else
                    {
                        // Other event frames longer than 200 bytes show a modal error box, with
                        // "|" in the localized text turned into line breaks, and leave the status
                        // unchanged.
                        if (byteRecData.Length > 200)
                        {
                            System.Windows.Forms.MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "difference_machine_name").Replace("|", "\r\n"), "CONTACT PLUS", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The method returns whatever status was set before the failure. For example, an
                // "A" frame too short for byte 2 returns A.
                m_UCOM.fuSaveLog("Receive_Data_Analyze", ex);
            }
            return renmStatus;
        }
        #endregion

        #region Function Member
        //---------------------------------------------------------------------
        //인쇄 페이지별 2페이지 시 이미지 set
        //---------------------------------------------------------------------
        private void fuGetBackgroundImage(ref string sPrintColorPage1, ref string sPrintBlackPage1, ref string sPrintPreviewPage1,
                                                  ref string sPrintColorPage2, ref string sPrintBlackPage2, ref string sPrintPreviewPage2,
                                                  ref string sPrintColorPage3, ref string sPrintBlackPage3, ref string sPrintPreviewPage3)
        {
            //2019.03.06 프린터 처리 방안 변경 : BC510_EN 00 ~ 02 수행 부분에 a4,letter 구분 제거
            //원래는 a4 먼저 루프돌아서 출력 X 빼서 출력 수행 방식이었음
            //현 보급처는 letter쪽이라서 a4의 출력 수행에서 오작동 일어나므로 이쪽에서 처리

            //21.05.24 EN의 경우 kg,lb a4,letter 구분 출력 처리 방식 수정
            if (m_UCOM.gnu_result_paper_a4_letter == 0)
            {
                // Paper mode 0 with unit mode 0 selects the standard file names for the two
                // body-composition pages and the kid page (third page). Each page has a colour
                // WMF, a black WMF and a JPG preview.
                if (m_UCOM.gnu_SYS_UnitMode == 0)
                {
                    sPrintColorPage1 = "BRALEDOR_BC510_1_C.wmf";
                    sPrintBlackPage1 = "BRALEDOR_BC510_1_B.wmf";
                    sPrintPreviewPage1 = "BRALEDOR_BC510_1_C.jpg";

                    sPrintColorPage2 = "BRALEDOR_BC510_2_C.wmf";
                    sPrintBlackPage2 = "BRALEDOR_BC510_2_B.wmf";
                    sPrintPreviewPage2 = "BRALEDOR_BC510_2_C.jpg";

                    sPrintColorPage3 = "BRALEDOR_KID_1_C.wmf";
                    sPrintBlackPage3 = "BRALEDOR_KID_1_B.wmf";
                    sPrintPreviewPage3 = "BRALEDOR_KID_1_C.jpg";
                }
                else
                {
                    // Paper mode 0 with unit mode 1 clears all nine names. Because paper mode is
                    // copied from unit mode, this case only occurs if paper mode is set elsewhere.
                    sPrintColorPage1 = "";
                    sPrintBlackPage1 = "";
                    sPrintPreviewPage1 = "";

                    sPrintColorPage2 = "";
                    sPrintBlackPage2 = "";
                    sPrintPreviewPage2 = "";

                    sPrintColorPage3 = "";
                    sPrintBlackPage3 = "";
                    sPrintPreviewPage3 = "";
                }
            }
            else
            {
                // Any nonzero paper mode uses the "LETTER " prefixed files, whatever the unit
                // mode.
                sPrintColorPage1 = "LETTER BRALEDOR_BC510_1_C.wmf";
                sPrintBlackPage1 = "LETTER BRALEDOR_BC510_1_B.wmf";
                sPrintPreviewPage1 = "LETTER BRALEDOR_BC510_1_C.jpg";

                sPrintColorPage2 = "LETTER BRALEDOR_BC510_2_C.wmf";
                sPrintBlackPage2 = "LETTER BRALEDOR_BC510_2_B.wmf";
                sPrintPreviewPage2 = "LETTER BRALEDOR_BC510_2_C.jpg";

                sPrintColorPage3 = "LETTER BRALEDOR_KID_1_C.wmf";
                sPrintBlackPage3 = "LETTER BRALEDOR_KID_1_B.wmf";
                sPrintPreviewPage3 = "LETTER BRALEDOR_KID_1_C.jpg";
            }
        }
        #endregion
    }
}
