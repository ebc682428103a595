/*
 * Turns reply frames from a serially connected device into a serial status value, and picks print
 * background image names from the paper and unit modes that those replies store.
 * fuReceive_Data_Analyze reads the reply letter at byte 1 and usually an ACK (0x06), NAK (0x15) or
 * code at byte 2. It starts from the shared m_UCOM.gn_SerialStatus and returns it unchanged when a
 * reply matches no rule. Status replies ("A") also write unit mode and paper mode into m_UCOM, and
 * fuGetBackgroundImage reads those same fields. The chosen images therefore follow the device only
 * after a status reply has been analyzed.
 */
using CPLI_DEVICE;
using ZENNENIX;
using PRIRENOR;
using TALVITEC;
using System;
using System.Windows.Forms;

namespace CPLU_BCA_BC300_EN_1_0_00
{
    public partial class uBCA_BC300_EN_1_0_00 : iDEVICE
    {
        public enm_Serial_Status fuReceive_Data_Analyze(byte[] byteRecData)
        {
            // Starting from the current shared status lets unmatched replies keep it as it was.
            // The "P" branch relies on this to tell whether a print was in progress.
            enm_Serial_Status nResult = m_UCOM.gn_SerialStatus;

            // An empty frame returns the current status at once. Every other frame reaches the
            // indexed reads below, and any exception they raise is logged by the catch.
            if (byteRecData.Length == 0)
            {
                return nResult;
            }

            try
            {
                string sAck = ((char)byteRecData[1]).ToString();

                if (sAck.Equals("I"))
                {
                    // An "I" reply counts as a version check only when it is longer than the frame
                    // from fuGetSerialSendCheck; a reply of equal or shorter length keeps the
                    // starting status.
                    if (byteRecData.Length > fuGetSerialSendCheck().Length)
                    {
                        nResult = enm_Serial_Status.Serial_Status_COM_VERSION_CHECK;
                    }
                }
                else if (sAck.Equals("Q"))
                {
                    if (m_UCOM.CInt(byteRecData[2]) == 6)
                    {
                        // Both branches set _IsMachineCertification, so each "Q" reply overwrites
                        // the result of any earlier one.
                        _IsMachineCertification = true;
                        nResult = enm_Serial_Status.Serial_Status_MACHINE_CERTIFY_WHITE;
                    }
                    else
                    {
                        _IsMachineCertification = false;
                        nResult = enm_Serial_Status.Serial_Status_MACHINE_CERTIFY_BLACK;
                    }
                }
                else if (sAck.Equals("A"))
                {
                    // FAIL is the default for every unmatched case code. It also becomes the
                    // returned value if a later read in this branch throws.
                    nResult = enm_Serial_Status.Serial_Status_MACHINE_STATUS_FAIL;

                    // The same byte 2 is converted two ways: its char through CInt gives the case
                    // number, while the raw byte through CInt is tested against 65 first.
                    int nCase = m_UCOM.CInt((char)byteRecData[2]);

                    if (m_UCOM.CInt(byteRecData[2]) == 65)
                    {
                        nResult = enm_Serial_Status.Serial_Status_MACHINE_STATUS_READY;
                    }
                    else
                    {
                        switch (nCase)
                        {
                            case 1:
                                nResult = enm_Serial_Status.Serial_Status_MACHINE_STATUS_READY;
                                break;
                            case 2:
                                nResult = enm_Serial_Status.Serial_Status_MACHINE_STATUS_PAPEREMPTY;
                                break;
                            case 3:
                                nResult = enm_Serial_Status.Serial_Status_MACHINE_STATUS_COVEROPEN;
                                break;
                            case 4:
                                nResult = enm_Serial_Status.Serial_Status_MACHINE_STATUS_RIBBONERROR;
                                break;
                            case 5:
                                nResult = enm_Serial_Status.Serial_Status_MACHINE_STATUS_BRAKE;
                                break;
                            case 6:
                                // Case 6 is split by byte 6: a value of 1 means printing, and any
                                // other value means paper motor error.
                                if (m_UCOM.CInt((char)byteRecData[6]) == 1)
                                {
                                    nResult = enm_Serial_Status.Serial_Status_MACHINE_STATUS_PRINTING;
                                }
                                else
                                {
                                    nResult = enm_Serial_Status.Serial_Status_MACHINE_STATUS_PAPERMOTORERROR;
                                }
                                break;
                            case 7:
                                nResult = enm_Serial_Status.Serial_Status_MACHINE_STATUS_CARRYERROR;
                                break;

                            default:
                                nResult = enm_Serial_Status.Serial_Status_MACHINE_STATUS_FAIL;
                                break;
                        }
                    }

                    // Each optional field is read only from a frame at least three bytes longer
                    // than its index: byte 7 at length 10, byte 8 at 11 and byte 9 at 12. For
                    // example, a 10-byte frame updates unit mode only and leaves the stored paper
                    // mode untouched.
                    if (byteRecData.Length >= 10)
                    {
                        if (m_UCOM.CInt((char)byteRecData[7]) == 1)
                        {
                            m_UCOM.gnu_SYS_UnitMode = 1;    // double A4 Mode
                        }
                        else
                        {
                            m_UCOM.gnu_SYS_UnitMode = 0;    // one A4 Mode
                        }
                    }
                    if (byteRecData.Length >= 11)
                    {
                        // Values other than 0, 1 and 2 leave gnu_result_paper_a4_letter at its
                        // previous value.
                        if (m_UCOM.CInt((char)byteRecData[8]) == 0)
                        {
                            m_UCOM.gnu_result_paper_a4_letter = 0;  // A4 Mode
                        }
                        else if (m_UCOM.CInt((char)byteRecData[8]) == 1)
                        {
                            m_UCOM.gnu_result_paper_a4_letter = 1;  // A5 Mode
                        }
                        else if (m_UCOM.CInt((char)byteRecData[8]) == 2)
                        {
                            m_UCOM.gnu_result_paper_a4_letter = 2;  // Letter Mode
                        }
                    }
                    if(byteRecData.Length>=12)
                    {
                        // The cartridge flag replaces only a FAIL result, so a recognized case
                        // such as paper empty or cover open is kept even when byte 9 is 1.
                        if (m_UCOM.CInt((char)byteRecData[9]) == 1 && nResult == enm_Serial_Status.Serial_Status_MACHINE_STATUS_FAIL)
                        {
                            nResult = enm_Serial_Status.Serial_Status_MACHINE_STATUS_CARTRIDGENOTFIT;
                        }
                    }
                }
                else if (sAck.Equals("B"))
                {
                    // Any byte other than ACK or NAK keeps the starting status.
                    if (byteRecData[2] == 0x06)
                    {
                        nResult = enm_Serial_Status.Serial_Status_SUCCESSFUL_PAPER_FEED;
                    }
                    else if (byteRecData[2] == 0x15)
                    {
                        nResult = enm_Serial_Status.Serial_Status_MACHINE_STATUS_NAK;
                    }
                }
                else if (sAck.Equals("E"))
                {
                    if (byteRecData[2] == 0x06)
                    {
                        // An ACK for "E" depends on gbu_kid_data_used to choose the kid eject
                        // status, whereas the "C" branch below always maps ACK to the plain eject
                        // status.
                        if (m_UCOM.gbu_kid_data_used)
                        {
                            nResult = enm_Serial_Status.Serial_Status_EJECTING_PAPER_KID;
                        }
                        else
                        {
                            nResult = enm_Serial_Status.Serial_Status_EJECTING_PAPER;
                        }
                    }
                    else if (byteRecData[2] == 0x15)
                    {
                        nResult = enm_Serial_Status.Serial_Status_MACHINE_STATUS_NAK;
                    }
                }
                else if (sAck.Equals("C"))
                {
                    if (byteRecData[2] == 0x06)
                    {
                        nResult = enm_Serial_Status.Serial_Status_EJECTING_PAPER;
                    }
                    else if (byteRecData[2] == 0x15)
                    {
                        nResult = enm_Serial_Status.Serial_Status_MACHINE_STATUS_NAK;
                    }
                }
                else if (sAck.Equals("P"))
                {
                    if (byteRecData[2] == 0x06)
                    {
                        // An ACK becomes PRINTING_FINISH only when the status is PRINTING or
                        // MACHINE_STATUS_PRINTING_KID. MACHINE_STATUS_PRINTING, which the "A" case
                        // 6 sets, is a different member and does not match here, so an ACK in that
                        // state keeps the status.
                        if (nResult == enm_Serial_Status.Serial_Status_PRINTING)
                        {
                            nResult = enm_Serial_Status.Serial_Status_PRINTING_FINISH;
                        }
                        else if (nResult == enm_Serial_Status.Serial_Status_MACHINE_STATUS_PRINTING_KID)
                        {
                            nResult = enm_Serial_Status.Serial_Status_PRINTING_FINISH;
                        }
                    }
                }
                else if (sAck.Equals("M"))
                {
                    //장치명 체크
                    //Ma : Machine Name OK
                    if (((char)byteRecData[2]).ToString().Equals("a"))
                    {
                        nResult = enm_Serial_Status.Serial_Status_MACHINE_NAME_OK;
                    }
                    else if (byteRecData.Length > 200)
                    {
                        // A non-matching name reply longer than 200 bytes shows a localized error
                        // box with each "|" turned into a line break; shorter non-matching replies
                        // are ignored. In both cases the status is left unchanged, and
                        // MessageBox.Show blocks the calling thread until the box is closed.
                        MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "difference_machine_name").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, and the method returns whatever nResult
                // held when the exception was thrown.
                m_UCOM.fuSaveLog("Receive_Data_Analyze", ex);
            }

            return nResult;

        }
        /// <summary>
        /// Fills nine ref strings, holding color, black and preview names for three page slots. In
        /// every branch slot 2 is empty, and slot 3 holds the KID image set.
        /// </summary>
        private void fuGetBackgroundImage(ref string sPrintColorPage1, ref string sPrintBlackPage1, ref string sPrintPreviewPage1, ref string sPrintColorPage2, ref string sPrintBlackPage2, ref string sPrintPreviewPage2, ref string sPrintColorPage3, ref string sPrintBlackPage3, ref string sPrintPreviewPage3)
        {
            // Only paper mode 0 uses the plain names. Any other value, including 1, falls to the
            // else branch and gets the "LETTER " prefixed names.
            if (m_UCOM.gnu_result_paper_a4_letter == 0)//A4모드
            {
                // Unit mode matters only in A4 mode: 0 gives the single-sheet names, and any other
                // value clears all nine names to empty.
                if (m_UCOM.gnu_SYS_UnitMode == 0)  // 한장 미리보기
                {
                    sPrintColorPage1 = "ACCUNIQ_BC300_1_C.wmf";
                    sPrintBlackPage1 = "ACCUNIQ_BC300_1_B.wmf";
                    sPrintPreviewPage1 = "ACCUNIQ_BC300_1_C.jpg";

                    sPrintColorPage2 = string.Empty;
                    sPrintBlackPage2 = string.Empty;
                    sPrintPreviewPage2 = string.Empty;

                    sPrintColorPage3 = "ACCUNIQ_KID_1_C.wmf";
                    sPrintBlackPage3 = "ACCUNIQ_KID_1_B.wmf";
                    sPrintPreviewPage3 = "ACCUNIQ_KID_1_C.jpg";
                }
                else
                {
                    sPrintColorPage1 = string.Empty;
                    sPrintBlackPage1 = string.Empty;
                    sPrintPreviewPage1 = string.Empty;

                    sPrintColorPage2 = string.Empty;
                    sPrintBlackPage2 = string.Empty;
                    sPrintPreviewPage2 = string.Empty;

                    sPrintColorPage3 = string.Empty;
                    sPrintBlackPage3 = string.Empty;
                    sPrintPreviewPage3 = string.Empty;
                }
            }
            else      // Letter인 경우는         
            {
                sPrintColorPage1 = "LETTER ACCUNIQ_BC300_1_C.wmf";
                sPrintBlackPage1 = "LETTER ACCUNIQ_BC300_1_B.wmf";
                sPrintPreviewPage1 = "LETTER ACCUNIQ_BC300_1_C.jpg";

                sPrintColorPage2 = string.Empty;
                sPrintBlackPage2 = string.Empty;
                sPrintPreviewPage2 = string.Empty;

                sPrintColorPage3 = "LETTER ACCUNIQ_KID_1_C.wmf";
                sPrintBlackPage3 = "LETTER ACCUNIQ_KID_1_B.wmf";
                sPrintPreviewPage3 = "LETTER ACCUNIQ_KID_1_C.jpg";
            }

        }
    }
}
