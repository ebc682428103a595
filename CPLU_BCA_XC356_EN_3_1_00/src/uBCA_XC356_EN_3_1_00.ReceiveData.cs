/*
 * Turns a reply frame from the serial device into a serial status value, starting from the shared
 * status held in m_UCOM. The byte at index 1 is read as an ASCII letter that picks the reply kind,
 * and the following bytes give the detail. A frame that matches no branch returns the shared
 * status unchanged. Some branches also set the certification flag or m_UCOM.gnu_SYS_UnitMode, or
 * show a message box. Any exception, including one from a frame too short for the index it needs,
 * is logged, and the status reached so far is returned.
 */
using System;
using ZENNENIX;
using PRIRENOR;
using CPLI_DEVICE;
using TALVITEC;
using System.Windows.Forms;
namespace CPLU_BCA_XC356_EN_3_1_00
{
    public partial class uBCA_XC356_EN_3_1_00 : iDEVICE
    {
        #region Rec Data Analyse

        public enm_Serial_Status fuReceive_Data_Analyze(byte[] byteRecData)
        {
            // The shared status is the fallback, so an unknown letter or an unrecognised detail
            // byte leaves it unchanged; the "P" branch also reads it to decide.
            enm_Serial_Status returnVal = m_UCOM.gn_SerialStatus;

            // An empty frame returns before index 1 is read, while a one-byte frame reaches the
            // try, throws on index 1 and is logged.
            if (byteRecData.Length == 0)
                return returnVal;

            try
            {
                #region 응답수신분석

                // Byte 0 is never read; for example, byte 0x41 at index 1 gives "A".
                string StrRecData = ((char)byteRecData[1]).ToString();

                if (StrRecData.Equals("I"))//기초
                {
                    // An "I" reply counts as acknowledged only when it is longer than the array
                    // fuGetSerialSendCheck returns; otherwise the status is unchanged.
                    if (byteRecData.Length > fuGetSerialSendCheck().Length)
                        returnVal = enm_Serial_Status.Ack;
                }
                else if (StrRecData.Equals("Q"))//통신인증
                {
                    // Any value other than 6 clears the certification flag, so a failed reply also
                    // undoes an earlier success.
                    if (m_UCOM.CInt(byteRecData[2]) == 6)
                    {
                        _IsMachineCertification = true;
                        returnVal = enm_Serial_Status.MachineCertification_Ack;
                    }
                    else
                    {
                        _IsMachineCertification = false;
                        returnVal = enm_Serial_Status.MachineCertification_Ack_Fail;
                    }
                }
                else if (StrRecData.Equals("A"))//현재상태
                {
                    // 10/20Byte 모드 길이 확인 정보로 인식 추가.
                    returnVal = enm_Serial_Status.ModeStart_Ack;
                    // Here byte 2 is cast to a character before CInt, unlike the raw byte
                    // comparisons in the other branches.
                    switch (m_UCOM.CInt(((char)byteRecData[2])))
                    {
                        case 1://계수
                            returnVal = enm_Serial_Status.ModeStart_IdleMode_Ack;
                            break;
                        case 2://통신자동확인
                            returnVal = enm_Serial_Status.ModeStart_AutoCommunCheckMode_Ack;
                            break;
                        case 3://선택모드
                            returnVal = enm_Serial_Status.ModeStart_SelectMode_Ack;
                            break;
                        case 4://결과모드
                            returnVal = enm_Serial_Status.ModeStart_ResultMode_Ack;
                            break;
                        case 5://대기모드
                            returnVal = enm_Serial_Status.ModeStart_SampleDilutionMode_Ack;
                            break;
                        case 6://측정중
                            // The measuring state needs at least 7 bytes; a shorter frame throws
                            // here and returns ModeStart_Ack, which was set before the switch.
                            if (m_UCOM.CInt(((char)byteRecData[6])) == 1)
                            {
                                returnVal = enm_Serial_Status.ModeStart_NextMeasure_Ack;
                            }
                            else
                            {
                                returnVal = enm_Serial_Status.ModeStart_MeasureMode_Ack;
                            }
                            break;
                        case 7://결과입력
                            returnVal = enm_Serial_Status.ModeStart_ResultInputMode_Ack;
                            break;
                        default:
                            returnVal = enm_Serial_Status.ModeStart_Ack;
                            break;
                    }
                    // Only frames of 10 or more bytes update the unit mode; shorter "A" replies
                    // leave the previous mode in place.
                    if (byteRecData.Length >= 10)
                    {
                        if (m_UCOM.CInt(((char)byteRecData[7])) == 1)
                        {
                            m_UCOM.gnu_SYS_UnitMode = 1; //Conc mode
                        }
                        else
                        {
                            m_UCOM.gnu_SYS_UnitMode = 0; //Abs mode
                        }
                    }
                }
                else if (StrRecData.Equals("B"))//작동모드
                {
                    // 6 and 21 are the ASCII ACK and NAK control codes compared as raw bytes; any
                    // other value leaves the status unchanged, and a NAK is reported as
                    // MeasureMode_Nak.
                    if (byteRecData[2] == 6)
                    {
                        returnVal = enm_Serial_Status.IdleMode_Ack;
                    }
                    else if(byteRecData[2] ==21)
                    {
                        returnVal = enm_Serial_Status.MeasureMode_Nak;
                    }
                    
                }
                else if (StrRecData.Equals("E"))//소광도
                {
                    if (byteRecData[2] == 6)
                    {
                        // When m_UCOM.gbu_kid_data_used is set, an acknowledged "E" reply moves to
                        // the next mode instead of reporting a measure acknowledgement.
                        if (m_UCOM.gbu_kid_data_used)
                        {
                            returnVal = enm_Serial_Status.NextMode_Ack;
                        }
                        else
                        {
                            returnVal = enm_Serial_Status.MeasureMode_Ack;
                        }
                    }
                    else if (byteRecData[2] == 21)
                    {
                        returnVal = enm_Serial_Status.MeasureMode_Nak;
                    }
                }
                else if (StrRecData.Equals("C"))//결과모드
                {
                    if (byteRecData[2] == 6)
                    {
                        returnVal = enm_Serial_Status.MeasureMode_Ack;
                    }
                    else if (byteRecData[2] == 21)
                    {
                        returnVal = enm_Serial_Status.MeasureMode_Nak;
                    }
                }
                else if (StrRecData.Equals("P"))//이전측정
                {
                    if (byteRecData[2] == 6)
                    {
                        // A "P" acknowledgement changes the status only when the shared status is
                        // StatusModeRec or QCCheckOk; from any other status it is ignored.
                        if (returnVal == enm_Serial_Status.StatusModeRec)
                        {
                            returnVal = enm_Serial_Status.AdsMode;
                        }
                        else if (returnVal == enm_Serial_Status.QCCheckOk)
                        {
                            returnVal = enm_Serial_Status.AdsMode;
                        }
                      }
                }
                else if (StrRecData.Equals("M"))//소광도
                {
                    // Byte 2 is compared as a letter: "F" reports a result error and "E" reports
                    // the measuring state.
                    if (((char)byteRecData[2]).ToString().Equals("F"))
                    {
                        returnVal = enm_Serial_Status.ResultMode_Error;
                    }
                    else if (((char)byteRecData[2]).ToString().Equals("E"))
                    {
                        returnVal = enm_Serial_Status.ModeStart_MeasureMode_Ack;
                    }
                    else
                    {
                        // Other "M" replies longer than 200 bytes show a modal error box whose
                        // localised text has each "|" turned into a line break; the status is not
                        // changed.
                        if (byteRecData.Length > 200)
                        {
                            MessageBox.Show(
                                       m_LANG.GetMsgValue("MSGBOX", "difference_machine_name").Replace("|", "\r\n"),
                                       "CONTACT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // The caller still gets a status after a logged failure, namely the fallback or
                // whatever a branch set before the exception.
                m_UCOM.fuSaveLog("Receive_Data_Analyze", ex);
            }
            return returnVal;
        }

        #endregion
    }
}
