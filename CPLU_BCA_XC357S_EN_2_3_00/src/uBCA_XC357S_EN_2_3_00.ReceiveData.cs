/*
 * Decodes one reply frame from the bill validator into a serial status value. The second byte
 * picks the reply kind, and the third byte (for a ready reply also the seventh) picks the result.
 * The starting status is read from the shared m_UCOM object, so an unmatched kind or code returns
 * it unchanged. A "Q" reply also sets or clears the machine certification flag, and a "P" reply
 * maps only while a money-check or multi-mode send is pending. Any exception is logged and the
 * status reached so far is returned.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;
using PRIRENOR;

namespace CPLU_BCA_XC357S_EN_2_3_00
{
    public sealed partial class uBCA_XC357S_EN_2_3_00 : CPLI_DEVICE.iDEVICE
    {
        #region [ Message Analaysis ]
        /// <summary>
        /// 수신 메시지를 분석하는 함수
        /// </summary>
        public ZENNENIX.enm_Serial_Status fuReceive_Data_Analyze(byte[] byteRecData)
        {
            // Starting from the current shared status means an unrecognized frame or code leaves
            // the caller's state as it was.
            ZENNENIX.enm_Serial_Status SerialStatus = m_UCOM.gn_SerialStatus;

            // Only an empty frame returns here; a one-byte frame throws on the read of index 1,
            // and the catch below logs it and returns this starting status.
            if (byteRecData.Length == 0) return SerialStatus;

            try
            {
                //지폐검사기 메시지 분석하여 반환하는 루틴
                string recData = ((char)byteRecData[1]).ToString();
                int recResponseDataVal;
                // The reply kind is the second byte taken as a character and compared as a
                // one-character string.
                if (recData.Equals("I"))
                {
                    // 장비에서 이상 사유 있는 상황에서 오류 메시지 전달된 경우에 대한 처리 <= 길이 차이로 판단
                    if (byteRecData.Length > fuGetSerialSendCheck().Length)
                    {
                        // A reply longer than the frame that fuGetSerialSendCheck builds is taken
                        // to carry error details. An equal or shorter reply keeps the incoming
                        // status.
                        SerialStatus = ZENNENIX.enm_Serial_Status.SendSerialCheckError_R;
                    }
                }
                else if (recData.Equals("Q"))
                {
                    // Unlike the "A" branch, the raw byte goes to CInt without a char cast.
                    recResponseDataVal = m_UCOM.CInt(byteRecData[2]);
                    if (recResponseDataVal == 6) // 장비 인증 완료 처리
                    {
                        // The flag is stored in a field and kept after this call. Any value other
                        // than 6 clears it.
                        _IsMachineCertification = true;
                        SerialStatus = ZENNENIX.enm_Serial_Status.SendMachineAuthOk_R;
                    }
                    else // 장비 인증 미완료 처리
                    {
                        _IsMachineCertification = false;
                        SerialStatus = ZENNENIX.enm_Serial_Status.SendMachineAuthNo_R;
                    }
                }
                else if (recData.Equals("A"))  // 장비 상태 응답 메시지 처리
                {
                    // This is set first so that a status code outside 1 to 7 still reports that a
                    // status reply was analyzed.
                    SerialStatus = ZENNENIX.enm_Serial_Status.SendStatusAnalysis_R;
                    recResponseDataVal = m_UCOM.CInt((char)byteRecData[2]);
                    switch (recResponseDataVal)  // 메시지 포맷 상 세 번째 바이트
                    {
                        case 1: // 입금 대기 중 또는 입금 중
                            SerialStatus = ZENNENIX.enm_Serial_Status.SendMultisInputMode_R;
                            break;
                        case 2: // 오류 발생 중
                            SerialStatus = ZENNENIX.enm_Serial_Status.BillErrorStatusCheck;
                            break;
                        case 3: // 설정변경 확인 중
                            SerialStatus = ZENNENIX.enm_Serial_Status.BillInputDeviceSelectReset;
                            break;
                        case 4: // 상시 지폐 있음
                            SerialStatus = ZENNENIX.enm_Serial_Status.BillForeverCheckSensor;
                            break;
                        case 5: // 지폐 걸림 또는 상시 지폐 없음
                            SerialStatus = ZENNENIX.enm_Serial_Status.BillNormalCheckLockup1;
                            break;
                        case 6: // 대기
                            // In the ready state the seventh byte decides. A frame shorter than
                            // seven bytes throws here, and the catch returns SendStatusAnalysis_R,
                            // the value set before the switch.
                            if (m_UCOM.CInt((char)byteRecData[6]) == 1) // 메시지 포맷 상 일곱 번째 바이트
                            {
                                SerialStatus = ZENNENIX.enm_Serial_Status.SendReadyCheck_R_NoSettingDev;
                            }
                            else
                            {
                                SerialStatus = ZENNENIX.enm_Serial_Status.BillReadyCheck;
                            }
                            break;
                        case 7: // 점검 중 또는 기타 상태
                            SerialStatus = ZENNENIX.enm_Serial_Status.BillNoEtcTroubleCheck;
                            break;
                    }
                }
                else if (recData.Equals("B"))  // 은행권 입수량 보고 메시지 처리
                {
                    // The third byte is compared as a raw number, not as a character. Values other
                    // than 6 and 21 keep the incoming status.
                    if (byteRecData[2] == 6)
                    {
                        SerialStatus = ZENNENIX.enm_Serial_Status.BillInputRecvOk_R;
                    } 
                    else if (byteRecData[2] == 21)
                    {
                        SerialStatus = ZENNENIX.enm_Serial_Status.BillFeedingStatus_R;
                    }
                }
                else if (recData.Equals("E"))
                {
                    if (byteRecData[2] == 6)
                    {
                        // The same value 6 maps differently for "E" depending on the shared
                        // gbu_kid_data_used flag. A "C" reply always maps it to
                        // BillInputRecvStop_R.
                        if (m_UCOM.gbu_kid_data_used)
                        {
                            SerialStatus = ZENNENIX.enm_Serial_Status.BillStopBussinessEnd;
                        }
                        else
                        {
                            SerialStatus = ZENNENIX.enm_Serial_Status.BillInputRecvStop_R;
                        }
                    } 
                    else if (byteRecData[2] == 21)
                    {
                        SerialStatus = ZENNENIX.enm_Serial_Status.BillFeedingStatus_R;
                    }
                }
                else if (recData.Equals("C"))
                {
                    if (byteRecData[2] == 6)
                    {
                        SerialStatus = ZENNENIX.enm_Serial_Status.BillInputRecvStop_R;
                    } 
                    else if (byteRecData[2] == 21)
                    {
                        SerialStatus = ZENNENIX.enm_Serial_Status.BillFeedingStatus_R;
                    }
                }
                else if (recData.Equals("P"))
                {
                    if (byteRecData[2] == 6) // 지폐상태 결과보고 수신시
                    {
                        {
                            // The mapping depends on what was last sent. Only SendMoneyCheck_S and
                            // SendMultiMode_S become SendMoneyCheck_R; any other pending status
                            // passes through.
                            switch (SerialStatus)
                            {
                                case ZENNENIX.enm_Serial_Status.SendMoneyCheck_S:
                                    SerialStatus = ZENNENIX.enm_Serial_Status.SendMoneyCheck_R;
                                    break;
                                case ZENNENIX.enm_Serial_Status.SendMultiMode_S:
                                    SerialStatus = ZENNENIX.enm_Serial_Status.SendMoneyCheck_R;
                                    break;
                            }
                        }
                    }
                }
                else if (recData.Equals("M"))	// 수신한 메시지가 장비 점검 시작 확인 및 점검 완료 확인에 대한 처리
                {
                    // Here the third byte is read as a character, "B" or "E", not as a number.
                    if (((char)byteRecData[2]).ToString().Equals("B")) // 점검 시작 가능 처리
                    {
                        SerialStatus = ZENNENIX.enm_Serial_Status.BillEtcMotorOn;
                    }
                    else if(((char)byteRecData[2]).ToString().Equals("E")) // 점검 완료 처리
                    {
                        SerialStatus = ZENNENIX.enm_Serial_Status.BillReadyCheck;
                    }
                    else if(byteRecData.Length > 200) // 원인 모를 응답 처리
                    {
                        // A long unmatched "M" reply shows a blocking error box with localized
                        // text, with "|" replaced by line breaks. The status is not changed, and
                        // short unmatched replies keep it silently.
                        MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "difference_machine_name").Replace("|", "\r\n"), "CONTACT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception fe)
            {
                // The exception is logged and not rethrown, so the caller gets whatever status had
                // been assigned before the failure.
                m_UCOM.fuSaveLog("Receive_Data_Analyze", fe);
            }
            return SerialStatus;
        }
        #endregion //[ Message Analaysis ]
    }
}
