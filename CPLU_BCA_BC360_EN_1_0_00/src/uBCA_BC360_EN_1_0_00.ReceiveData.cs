/*
 * Turns a reply frame from the serial device into a status value, and picks print template file
 * names based on the device's paper mode. fuReceive_Data_Analyze reads a command letter at index 1
 * and a code, usually at index 2. It starts from the shared status in m_UCOM, so a reply that
 * matches nothing returns that status unchanged. An "A" reply also writes gnu_SYS_UnitMode and
 * gnu_result_paper_a4_letter, and fuGetBackgroundImage reads both fields to choose A4, letter or
 * empty names. Parse errors are logged, and the status assigned up to that point is returned.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace CPLU_BCA_BC360_EN_1_0_00
{
    public partial class uBCA_BC360_EN_1_0_00 : CPLI_DEVICE.iDEVICE
    {
        public ZENNENIX.enm_Serial_Status fuReceive_Data_Analyze(byte[] byteRecData)
        {
            ZENNENIX.enm_Serial_Status IsStatus = m_UCOM.gn_SerialStatus;

            // An empty frame returns at once. A one-byte frame throws at index 1; the catch logs
            // it and the current status is returned.
            if (byteRecData.Length == 0)
                return IsStatus;

            try
            {
                // Byte 0 is never examined; only index 1 selects the branch.
                string sInfo = ((char)byteRecData[1]).ToString();

                if (sInfo.Equals("I"))
                {
                    // Status becomes none only when the reply is longer than the array from
                    // fuGetSerialSendCheck. Otherwise the current status is kept.
                    if (byteRecData.Length > fuGetSerialSendCheck().Length)
                        IsStatus = ZENNENIX.enm_Serial_Status.none;
                }
                else if (sInfo.Equals("Q"))
                {
                    // The certification flag and the status are always set together, so any code
                    // other than 6 counts as failed certification.
                    if (m_UCOM.CInt(byteRecData[2]).Equals(6))
                    {
                        _IsMachineCertification = true;
                        IsStatus = ZENNENIX.enm_Serial_Status.success_authenticity;
                    }
                    else
                    {
                        _IsMachineCertification = false;
                        IsStatus = ZENNENIX.enm_Serial_Status.fail_authenticity;
                    }
                }
                else if (sInfo.Equals("A"))
                {
                    // Presetting device_error means it stays if the switch or a later read throws.
                    // For example, a case 6 frame of six bytes fails at index 6, and device_error
                    // is returned after logging.
                    IsStatus = ZENNENIX.enm_Serial_Status.device_error;

                    // Codes outside 1 to 7 fall to default, which gives device_error again.
                    switch (m_UCOM.CInt((char)byteRecData[2]))
                    {
                        case 1:
                            IsStatus = ZENNENIX.enm_Serial_Status.device_reset;
                            break;
                        case 2:
                            IsStatus = ZENNENIX.enm_Serial_Status.device_off;
                            break;
                        case 3:
                            IsStatus = ZENNENIX.enm_Serial_Status.open_cassettecover;
                            break;
                        case 4:
                            IsStatus = ZENNENIX.enm_Serial_Status.open_frontcover;
                            break;
                        case 5:
                            IsStatus = ZENNENIX.enm_Serial_Status.no_cassette;
                            break;
                        case 6:
                            // Byte 6 decides between two media states. The code reads it without
                            // checking the frame length.
                            if (m_UCOM.CInt((char)byteRecData[6]).Equals(1))
                                IsStatus = ZENNENIX.enm_Serial_Status.no_paper_or_paper_end;
                            else
                                IsStatus = ZENNENIX.enm_Serial_Status.out_of_media;

                            break;
                        case 7:
                            IsStatus = ZENNENIX.enm_Serial_Status.device_on;
                            break;
                        default:
                            IsStatus = ZENNENIX.enm_Serial_Status.device_error;
                            break;
                    }

                    // Byte 7 is read only from frames of at least 10 bytes. Shorter "A" replies
                    // leave both mode fields at their previous values.
                    if (byteRecData.Length >= 10)
                    {
                        if (m_UCOM.CInt((char)byteRecData[7]).Equals(1))
                            m_UCOM.gnu_SYS_UnitMode = 1;
                        else
                            m_UCOM.gnu_SYS_UnitMode = 0;

                        // The paper field copies the unit mode, so after this step both are 1 or
                        // both are 0.
                        m_UCOM.gnu_result_paper_a4_letter = m_UCOM.gnu_SYS_UnitMode;
                    }
                }
                else if (sInfo.Equals("B"))
                {
                    // Raw byte values 6 and 21 are compared here. Any other code leaves the status
                    // unchanged.
                    if (byteRecData[2] == 6)
                        IsStatus = ZENNENIX.enm_Serial_Status.idcard;
                    else if (byteRecData[2] == 21)
                        IsStatus = ZENNENIX.enm_Serial_Status.no_consent_or_id_card;
                }
                else if (sInfo.Equals("E"))
                {
                    if (byteRecData[2] == 6)
                    {
                        // The same code 6 maps to kidcard or success_auth, depending on the shared
                        // gbu_kid_data_used flag.
                        if (m_UCOM.gbu_kid_data_used)
                            IsStatus = ZENNENIX.enm_Serial_Status.kidcard;
                        else
                            IsStatus = ZENNENIX.enm_Serial_Status.success_auth;
                    }
                    else if (byteRecData[2] == 21)
                        IsStatus = ZENNENIX.enm_Serial_Status.no_consent_or_id_card;
                }
                else if (sInfo.Equals("C"))
                {
                    if (byteRecData[2] == 6)
                        IsStatus = ZENNENIX.enm_Serial_Status.success_auth;
                    else if (byteRecData[2] == 21)
                        IsStatus = ZENNENIX.enm_Serial_Status.no_consent_or_id_card;
                }
                else if (sInfo.Equals("P"))
                {
                    if (byteRecData[2] == 6)
                    {
                        // Code 6 moves to printing only from serialing or user_cancel. Any other
                        // current state is kept.
                        if (IsStatus.Equals(ZENNENIX.enm_Serial_Status.serialing))
                            IsStatus = ZENNENIX.enm_Serial_Status.printing;
                        else if (IsStatus == ZENNENIX.enm_Serial_Status.user_cancel)
                            IsStatus = ZENNENIX.enm_Serial_Status.printing;
                    }
                }
                else if (sInfo.Equals("M"))
                {
                    // Byte 2 is read as a character, and "f" and "E" are matched case-sensitively.
                    if (((char)byteRecData[2]).ToString().Equals("f"))
                        IsStatus = ZENNENIX.enm_Serial_Status.fail_or_cancel;
                    else if (((char)byteRecData[2]).ToString().Equals("E"))
                        IsStatus = ZENNENIX.enm_Serial_Status.out_of_media;
                    else
                    {
                        // Any other character shows the error box only when the frame is longer
                        // than 200 bytes. The "|" markers become line breaks. The status is not
                        // changed.
                        if (byteRecData.Length > 200)
                            MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "difference_machine_name").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception er)
            {
                // The exception is not rethrown, so callers get the status assigned before the
                // failure.
                m_UCOM.fuSaveLog("Receive_Data_Analyze", er);
            }

            return IsStatus;
        }

        /// <summary>
        /// All nine ref strings are assigned on every path, so callers' earlier values are always
        /// overwritten, and page 2 is always empty. A nonzero paper field gives letter names
        /// whatever the unit mode is. When both fields are 0, A4 names are chosen. For example, an
        /// "A" reply with byte 7 equal to 1 sets both fields to 1, which selects the letter files.
        /// </summary>
        private void fuGetBackgroundImage(
            ref string sPrintColorPage1, ref string sPrintBlackPage1, ref string sPrintPreviewPage1,
            ref string sPrintColorPage2, ref string sPrintBlackPage2, ref string sPrintPreviewPage2,
            ref string sPrintColorPage3, ref string sPrintBlackPage3, ref string sPrintPreviewPage3)
        {
            if (m_UCOM.gnu_result_paper_a4_letter == 0)
            {
                if (m_UCOM.gnu_SYS_UnitMode == 0)
                {
                    sPrintColorPage1 = "ACCUNIQ_BC360_1_C.wmf";
                    sPrintBlackPage1 = "ACCUNIQ_BC360_1_B.wmf";
                    sPrintPreviewPage1 = "ACCUNIQ_BC360_1_C.jpg";
                    sPrintColorPage2 = string.Empty;
                    sPrintBlackPage2 = string.Empty;
                    sPrintPreviewPage2 = string.Empty;
                    sPrintColorPage3 = "ACCUNIQ_KID_1_C.wmf";
                    sPrintBlackPage3 = "ACCUNIQ_KID_1_B.wmf";
                    sPrintPreviewPage3 = "ACCUNIQ_KID_1_C.jpg";
                }
                else
                {
                    // This branch is reached with paper 0 and a nonzero unit mode. An "A" reply
                    // sets both fields equal, so this combination only arises when they are set
                    // apart from that step.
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
            else
            {
                // The letter names are the A4 names with a "LETTER " prefix.
                sPrintColorPage1 = "LETTER ACCUNIQ_BC360_1_C.wmf";
                sPrintBlackPage1 = "LETTER ACCUNIQ_BC360_1_B.wmf";
                sPrintPreviewPage1 = "LETTER ACCUNIQ_BC360_1_C.jpg";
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
