/*
 * Handles one frame received from the measuring device on the main form. The serial timer is
 * paused, the device object turns the frame into a status, and the localized status text is shown
 * before the method branches on that status. On the machine-check status it parses the version
 * reply, saves unit-mode and paper options, and warns when the reported version does not fit the
 * configured region. Other statuses set the result-data flags read by
 * fuCheckAutoSendMemberSerialCount, collect multi-part BPM frames, record certification, or step
 * the member-data send sequence through m_SendMember, and the timer is switched back on at the
 * end.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using TALVITEC;
using CPLU_SQLER;
using CPLU_SQLER_MDB;

using PRIRENOR;
using GALVATRO;
using ZENNENIX;

namespace ZenreLio
{
    public sealed partial class frmDxMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Entry point for each received frame. The result comes from the status stored in
        /// m_UCOM.gn_SerialStatus: exactly one branch below runs, and the timer is re-enabled after
        /// it.
        /// </summary>
        private void OnResultDataReady(byte[] asReceiveData, int nProgress)
        {
            // Starts false and is set true only when the configured region accepts the reported
            // color version. It is read only inside the version-reply branch, where false raises
            // the mismatch message box.
            bool bMachineNameTrueCose = false;
            string sMachineStatus = string.Empty;
            string sMachineNameString = string.Empty;
            int nMachineNameInt = 0;

            // The serial timer stays off while this frame is handled. It is switched back on at
            // the end of the method, and some send branches also switch it on earlier.
            m_SERIAL.EnableTimer(false);

            // The status is kept in the shared gn_SerialStatus field, so every branch below and
            // any other reader of m_UCOM see the same classification of this frame.
            m_UCOM.gn_SerialStatus = m_DEVICE.fuReceive_Data_Analyze(asReceiveData);
            // The status text comes from fuGetMachineState for the current language and is written
            // to the machine status label.
            m_UCOM.fuGetMachineState(m_LANG, m_UCOM.gn_SerialStatus, ref sMachineStatus);
            SetThreadProcAddText(lblMachineStatus, sMachineStatus);

            //CheckMachine(정상인경우)
            if (m_UCOM.gn_SerialStatus == enm_Serial_Status.CheckMachine)
            {
                // Any reply that is classified as a machine check marks the device as connected,
                // whether or not the version check below passes.
                m_SERIAL.IsMachineConn = true;

                m_UCOM.fuPlaySound(m_UCOM.gsu_Wav_Path + "ReceiveData.wav");

                byte[] byteData = new byte[0];
                // The raw frame is converted by fuMeasureDataHexToRealHex. Then it becomes a
                // string, NUL characters are removed, and it is split on '&' into color version,
                // main version and an optional unit-mode field.
                byteData = m_UCOM.fuMeasureDataHexToRealHex(asReceiveData);

                string[] byteData_Split = new string[0];
                byteData_Split = m_UCOM.fuMeasureDataHexToString(byteData).Replace("\0", string.Empty).Split('&');

                string[] byteDataVersion_Split = new string[0];

                // Only a reply with at least one '&' is treated as a version reply. Otherwise this
                // branch does nothing more, and no mismatch warning is shown.
                if (byteData_Split.Length > 1)
                {
                    try
                    {
                        // The first character of the trimmed first field is dropped. For example,
                        // a first field of "V1.0.730.1.0.7" would store "1.0.730.1.0.7" as the
                        // color version.
                        m_UCOM.gsu_SYS_Color_Version = byteData_Split[0].Trim().Substring(1, byteData_Split[0].Trim().Length - 1);
                        m_UCOM.gsu_SYS_Main_Version = byteData_Split[1].Trim();

                        byteDataVersion_Split = m_UCOM.gsu_SYS_Color_Version.Split('.');

                        // The MBF flag is only changed when the color version has at least six dot
                        // fields, so a shorter version leaves the earlier value. With the example
                        // above, the sixth field 7 is greater than 6 and sets the flag true.
                        if (byteDataVersion_Split.Length >= 6)
                        {
                            if (m_UCOM.CSng(byteDataVersion_Split[5]) > 6)
                            {
                                m_UCOM.gbu_SYS_MBF_Judge_Check = true;
                            }
                            else
                            {
                                m_UCOM.gbu_SYS_MBF_Judge_Check = false;
                            }
                        }

                        // For these regions the third '&' field gives the unit mode, and both the
                        // unit mode and the paper option are saved to the system options. If the
                        // third field is missing, both are reset to 0 and saved, so a stale value
                        // is not kept.
                        if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC730_EN_1_0_00") ||
                            m_UCOM.gsu_SYS_Region.Equals("BCA_BC720_EN_1_0_00") ||
                            m_UCOM.gsu_SYS_Region.Equals("BCA_BC720_EN_1_1_00") ||
                            m_UCOM.gsu_SYS_Region.Equals("BCA_BC720_EN_1_0_01") ||
                            m_UCOM.gsu_SYS_Region.Equals("BCA_BC720_EN_1_0_02") ||
                            m_UCOM.gsu_SYS_Region.Equals("BCA_BC510_EN_1_0_00") ||
                            m_UCOM.gsu_SYS_Region.Equals("BCA_BC510_EN_1_1_00") ||
                            m_UCOM.gsu_SYS_Region.Equals("BCA_BC511_EN_1_0_00") ||
                            m_UCOM.gsu_SYS_Region.Equals("BCA_BC560_EN_1_0_00") ||
                            m_UCOM.gsu_SYS_Region.Equals("BCA_BC360_EN_1_0_00") ||
                            m_UCOM.gsu_SYS_Region.Equals("BCA_BC360_AP_1_0_00") ||
                            m_UCOM.gsu_SYS_Region.Equals("BCA_BC360_EN_1_1_00") ||
                            m_UCOM.gsu_SYS_Region.Equals("BCA_BC300_EN_1_0_00") ||
                            m_UCOM.gsu_SYS_Region.Equals("BCA_BC300_EN_1_1_00") ||
                            m_UCOM.gsu_SYS_Region.Equals("BCA_BC301_EN_1_0_00"))
                        {

                            if (byteData_Split.Length >= 3)
                            {
                                m_UCOM.gnu_SYS_UnitMode = m_UCOM.CInt(byteData_Split[2].Trim());
                                m_SQLER_MDB.SetSystemOption("member_device", "device_unitmode", m_UCOM.gnu_SYS_UnitMode);
                                // The paper option follows the unit mode: unit mode 1 stores 1,
                                // and any other value, including 0 from a failed conversion,
                                // stores 0.
                                if (m_UCOM.gnu_SYS_UnitMode == 1)
                                {
                                    m_UCOM.gnu_result_paper_a4_letter = 1;
                                }
                                else
                                {
                                    m_UCOM.gnu_result_paper_a4_letter = 0;
                                }
                                m_SQLER_MDB.SetSystemOption("option_user_set", "op_result_paper_a4_letter", m_UCOM.gnu_result_paper_a4_letter);
                            }
                            else
                            {
                                m_UCOM.gnu_SYS_UnitMode = 0;
                                m_SQLER_MDB.SetSystemOption("member_device", "device_unitmode", m_UCOM.gnu_SYS_UnitMode);
                                m_UCOM.gnu_result_paper_a4_letter = 0;
                                m_SQLER_MDB.SetSystemOption("option_user_set", "op_result_paper_a4_letter", m_UCOM.gnu_result_paper_a4_letter);
                            }
                        }
                        else if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC560_EN_1_0_00"))
                        {
                            m_UCOM.gnu_result_paper_a4_letter = 1;
                            m_SQLER_MDB.SetSystemOption("option_user_set", "op_result_paper_a4_letter", m_UCOM.gnu_result_paper_a4_letter);
                        }
                        else if (m_UCOM.gsu_SYS_Region.Equals("BCA_XSP970_EN_3_0_00") ||
                                 m_UCOM.gsu_SYS_Region.Equals("BCA_XSP970_EN_3_1_00") ||
                                 m_UCOM.gsu_SYS_Region.Equals("BCA_XSP970_EN_3_1_01") ||
                                 m_UCOM.gsu_SYS_Region.Equals("BCA_XSP970_EN_4_0_00") ||
                                 m_UCOM.gsu_SYS_Region.Equals("BCA_XSP950_EN_3_0_00") ||
                                 m_UCOM.gsu_SYS_Region.Equals("BCA_XSP950_EN_3_1_00") ||
                                 m_UCOM.gsu_SYS_Region.Equals("BCA_XSP950_EN_4_0_00") ||
                                 m_UCOM.gsu_SYS_Region.Equals("BCA_XC356_EN_3_0_00") ||
                                 m_UCOM.gsu_SYS_Region.Equals("BCA_XC356_EN_3_1_00") ||
                                 m_UCOM.gsu_SYS_Region.Equals("BCA_XC356_EN_4_0_00") ||
                                 m_UCOM.gsu_SYS_Region.Equals("BCA_XC357S_EN_3_1_00") ||
                                 m_UCOM.gsu_SYS_Region.Equals("BCA_XC357S_EN_4_0_00"))
                        {
                            // For these regions only the unit mode is read and saved, and the
                            // paper option is left alone. Without a third '&' field nothing is
                            // written, and the previous unit mode remains.
                            if (byteData_Split.Length >= 3)
                            {
                                m_UCOM.gnu_SYS_UnitMode = m_UCOM.CInt(byteData_Split[2].Trim());
                                m_SQLER_MDB.SetSystemOption("member_device", "device_unitmode", m_UCOM.gnu_SYS_UnitMode);
                            }
                        }

                        // This stores the machine number used by the company-type check below.
                        // With the example version "1.0.730.1.0.7", the field is "730".
                        nMachineNameInt = m_UCOM.CInt(byteDataVersion_Split[2]);
                    }
                    catch
                    {

                    }

                    // Each region accepts the reply only when its model digits appear anywhere in
                    // the color version. For example, region BCA_BC730_EN_1_0_00 with version
                    // "1.0.730.1.0.7" matches on "730". A region missing from this chain leaves
                    // the flag false and leads to the warning.
                    if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC730_EN_1_0_00"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("730") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC720_EN_1_0_00"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("720") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC720_EN_1_1_00"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("720") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC720_EN_1_0_01"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("720") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC720_EN_1_0_02"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("720") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC560_EN_1_0_00"))
                    {
                        // This region accepts two model numbers, so a color version containing
                        // either "560" or "930" counts as a match.
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("560") > -1 ||
                            m_UCOM.gsu_SYS_Color_Version.IndexOf("930") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC510_EN_1_0_00"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("510") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC510_EN_1_1_00"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("510") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC511_EN_1_0_00"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("511") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC360_EN_1_0_00"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("360") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC360_AP_1_0_00"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("360") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC360_EN_1_1_00"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("360") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC310_EN_1_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_CN_5_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_BC310_RL_1_0_00"))
                    {
                        // These regions are accepted without looking at the color version at all.
                        bMachineNameTrueCose = true;
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC300_EN_1_0_00"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("300") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC300_EN_1_1_00"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("300") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC301_EN_1_0_00"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("301") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_XSP970_EN_1_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XSP970_EN_2_1_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XSP970_EN_2_3_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XSP970_EN_3_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XSP970_EN_3_1_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XSP970_EN_3_1_01") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XSP970_EN_4_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XSP970_JP_3_1_00"))
                    {
                        // Every listed XSP970 variant, including the JP one, shares the same "970"
                        // test.
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("970") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_XSP950_EN_1_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XSP950_EN_2_1_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XSP950_EN_2_3_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XSP950_EN_3_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XSP950_EN_3_1_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XSP950_EN_4_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XSP950_JP_3_1_00"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("950") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_XC357S_EN_1_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XC357S_EN_2_1_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XC357S_EN_2_3_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XC357S_EN_3_1_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XC357S_EN_4_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XC357S_JP_3_1_00"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("357") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_XC657S_EN_1_0_00"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("657") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_XC357_EN_5_0_00"))
                    {
                        // This region matches on the text "IOI" rather than on model digits.
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("IOI") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_XC356_EN_1_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XC356_EN_2_1_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XC356_EN_2_3_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XC356_EN_3_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XC356_EN_3_1_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XC356_EN_4_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XC356_JP_3_1_00"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("356") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_CZ930_EN_1_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_CZ930_EN_2_3_00"))
                    {
                        if (m_UCOM.gsu_SYS_Color_Version.IndexOf("930") > -1)
                        {
                            bMachineNameTrueCose = true;
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_EN_1_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_EN_2_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_EN_3_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_RL_1_0_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_RL_1_1_00") ||
                             m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_RL_2_0_00"))
                    {
                        // Like the BC310 group, these XC350 regions, and the two single regions
                        // that follow, are accepted for any reported version.
                        bMachineNameTrueCose = true;
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BPM_NEX400_EN_1_0_00"))
                    {
                        bMachineNameTrueCose = true;
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_XSP2_EN_1_0_00"))
                    {
                        bMachineNameTrueCose = true;
                    }

                    // For the two company types, when fuGet160222_VerCheck returns true and the
                    // machine number is below 4, the match is forced false and an extra message
                    // line is appended. A parse failure leaves the number at 0, so it also
                    // triggers this path even when the region matched.
                    if (m_UCOM.m_enmCompanyType == enum_Company_Type.M0820 ||
                        m_UCOM.m_enmCompanyType == enum_Company_Type.M0822)
                    {
                        if (m_UCOM.fuGet160222_VerCheck() && nMachineNameInt < 4)
                        {
                            // The language text uses '|' as a line separator, which is turned into
                            // CRLF here and in the warning below.
                            sMachineNameString = "\r\n\r\n" + m_LANG.GetMsgValue("MSGBOX", "difference_machine_name3").Replace("|", "\r\n");
                            bMachineNameTrueCose = false;
                        }
                    }

                    if (!bMachineNameTrueCose)
                    {
                        // MessageBox.Show blocks until the user closes it. The serial timer stays
                        // off during that time, because it is only re-enabled at the end of the
                        // method.
                        MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "difference_machine_name2").Replace("|", "\r\n") + sMachineNameString, "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            //CheckMachine(계측기를 수신버퍼에서 확인할 수 없는경우)
            else if (m_UCOM.gn_SerialStatus == enm_Serial_Status.generalError)
            {
                // A general error only clears the connection flag. No timer, log or button change
                // happens besides the common steps above and below.
                m_SERIAL.IsMachineConn = false;
            }
            else if (m_UCOM.gn_SerialStatus == enm_Serial_Status.loopState)
            {
                // A loop state marks a result-data call as started and clears the timer-call flag
                // before fuCheckAutoSendMemberSerialCount reads them. It then logs the current
                // member list index and passes false to the re-data button helper.
                m_ResultSerialDataCall = true;
                bResultSerialDataTimerCall = false;
                fuCheckAutoSendMemberSerialCount();
                m_UCOM.fuSaveLog("LOOP_STATE nSearchMemberListSerialIndex", m_UCOM.CStr(nSearchMemberListSerialIndex), m_UCOM.gs_SYS_DebugLog_General);
                SetThreadProcReDataAddText(btnReData, false);
            }
            //DATA_REQUEST
            else if (m_UCOM.gn_SerialStatus == enm_Serial_Status.dataRequest)
            {
                // A data request runs the same steps as the loop state, only with a different log
                // label.
                m_ResultSerialDataCall = true;
                bResultSerialDataTimerCall = false;
                fuCheckAutoSendMemberSerialCount();
                m_UCOM.fuSaveLog("LOOP_STATE_STAY nSearchMemberListSerialIndex", m_UCOM.CStr(nSearchMemberListSerialIndex), m_UCOM.gs_SYS_DebugLog_General);
                SetThreadProcReDataAddText(btnReData, false);
            }
            //DATA_LOOP_STATE
            else if (m_UCOM.gn_SerialStatus == enm_Serial_Status.loopStateStay)
            {
                // For repeated stay frames, the flag guard lets the flag setup, the count check
                // and the log run only once, until m_ResultSerialDataCall is cleared again. The
                // button is updated on every frame.
                if (!m_ResultSerialDataCall)
                {
                    m_ResultSerialDataCall = true;
                    bResultSerialDataTimerCall = false;
                    fuCheckAutoSendMemberSerialCount();
                    m_UCOM.fuSaveLog("LOOP_STATE nSearchMemberListSerialIndex", m_UCOM.CStr(nSearchMemberListSerialIndex), m_UCOM.gs_SYS_DebugLog_General);
                }
                SetThreadProcReDataAddText(btnReData, false);
            }
            //WRITTEN_DATA
            else if (m_UCOM.gn_SerialStatus == enm_Serial_Status.receiveDataAssayComplete)
            {
                // The timer-call flag is raised only if a result-data call was started earlier.
                // The count check and log run in either case, and the re-data button helper gets
                // true here instead of false.
                if (m_ResultSerialDataCall)
                {
                    bResultSerialDataTimerCall = true;
                }
                fuCheckAutoSendMemberSerialCount();
                m_UCOM.fuSaveLog("DATA_REC_COMP_STATE nSearchMemberListSerialIndex", m_UCOM.CStr(nSearchMemberListSerialIndex), m_UCOM.gs_SYS_DebugLog_General);
                SetThreadProcReDataAddText(btnReData, true);
            }
            else if (m_UCOM.gn_SerialStatus != enm_Serial_Status.receiveDataOKState &&
                     m_UCOM.gn_SerialStatus != enm_Serial_Status.dataRecError &&
                     m_UCOM.gn_SerialStatus != enm_Serial_Status.dataRecOKState)
            {
                //BPM 재측정 처리로직 추가
                if (m_UCOM.gn_SerialStatus == enm_Serial_Status.bpmFirstDataOKState)
                {
                    // The statuses receiveDataOKState, dataRecError and dataRecOKState skip this
                    // whole block. A first BPM frame calls fuReceiveDataInit before its data is
                    // appended, and the FA48 frame counter restarts at 1.
                    fuReceiveDataInit();

                    // Array.Resize makes a new array one element longer and copies the old
                    // elements across. BPM frames therefore pile up in arrival order, with the
                    // newest one in the last slot.
                    Array.Resize(ref m_typeReceiveData_BPM, m_typeReceiveData_BPM.Length + 1);
                    m_typeReceiveData_BPM[m_typeReceiveData_BPM.Length - 1].byteReceiveData = m_UCOM.fuMeasureDataHexToRealHex(asReceiveData);

                    if (m_UCOM.gnu_SYS_MachineType == enm_MachineType.FA48)
                    {
                        m_UCOM.typeMeasureFA48Info.intReceiveDataCnt = 1;
                    }
                }
                else if (m_UCOM.gn_SerialStatus == enm_Serial_Status.bpmMomentaryDataOKState)
                {
                    // Momentary frames are appended after the first frame without any init. On
                    // FA48 a first frame followed by two momentary frames leaves the counter at 3.
                    Array.Resize(ref m_typeReceiveData_BPM, m_typeReceiveData_BPM.Length + 1);
                    m_typeReceiveData_BPM[m_typeReceiveData_BPM.Length - 1].byteReceiveData = m_UCOM.fuMeasureDataHexToRealHex(asReceiveData);

                    if (m_UCOM.gnu_SYS_MachineType == enm_MachineType.FA48)
                    {
                        m_UCOM.typeMeasureFA48Info.intReceiveDataCnt = m_UCOM.typeMeasureFA48Info.intReceiveDataCnt + 1;
                    }
                }
                else if (m_UCOM.gn_SerialStatus == enm_Serial_Status.bpmLastDataOKState)
                {
                    // The last frame is kept in m_byteReceiveData and not appended to the BPM
                    // array. The acknowledgment from fuGetReceiveOK is then sent to the device.
                    m_byteReceiveData = m_UCOM.fuMeasureDataHexToRealHex(asReceiveData);

                    //체크섬정상 체크 후 회신해줌
                    byte[] bReceiveOK = m_DEVICE.fuGetReceiveOK();
                    m_SERIAL.fuDataSend(bReceiveOK, true, true);

                    // The result-data flags are cleared and the member list index is reset to 1
                    // before fuCheckAutoSendMemberSerialCount runs, so the next polling cycle
                    // starts from the beginning.
                    m_ResultSerialDataCall = false;
                    bResultSerialDataTimerCall = false;
                    nSearchMemberListSerialIndex = 1;
                    fuCheckAutoSendMemberSerialCount();
                    m_UCOM.fuSaveLog("DATA_REC_COMP_STATE nSearchMemberListSerialIndex", m_UCOM.CStr(nSearchMemberListSerialIndex), m_UCOM.gs_SYS_DebugLog_General);

                    if (m_UCOM.gnu_SYS_MachineType == enm_MachineType.FA48)
                    {
                        // The last frame is counted too. Continuing the example, first, two
                        // momentary and last frames give an FA48 counter of 4.
                        m_UCOM.typeMeasureFA48Info.intReceiveDataCnt = m_UCOM.typeMeasureFA48Info.intReceiveDataCnt + 1;
                    }
                }
                else if (m_UCOM.gn_SerialStatus == enm_Serial_Status.bcaCertifyOKState || m_UCOM.gn_SerialStatus == enm_Serial_Status.bcaCertifyNGState)
                {
                    // Both an OK and an NG certification reply set m_ResultSerialBCA_Certify. Only
                    // OK stores the license, and only when sEncLicense is non-empty and
                    // GetSearchCertCheck finds no entry for the machine type. The lookup runs
                    // before the empty check.
                    m_ResultSerialBCA_Certify = true;
                    if (m_UCOM.gn_SerialStatus == enm_Serial_Status.bcaCertifyOKState)
                    {
                        if (!m_SQLER.GetSearchCertCheck(m_UCOM.gnu_SYS_MachineType.ToString(), sEncLicense) && !sEncLicense.Equals(string.Empty))
                        {
                            m_SQLER.SetDeviceCertInsert(m_UCOM.gnu_SYS_MachineType.ToString(), sEncLicense);
                        }
                    }
                }
                //UserResultData(#서버로 전송하지 않음)
                else if (m_UCOM.gn_SerialStatus != enm_Serial_Status.userResultData)
                {
                    //ReSend(전송버퍼에서 CODE 전송 시 대조하여 ReSend를 판단)
                    if (m_UCOM.gn_SerialStatus == enm_Serial_Status.optionSetting1State)
                    {
                        // Point 1 is recorded so that a later SYN end reply resends member
                        // pre-data. For the BC730 region and the listed XSP970 regions,
                        // fuDelay(1000) runs before sending. Nothing is sent when m_SendMember is
                        // not assigned.
                        nSendMemberPoint = 1;
                        if (m_UCOM.fuIsAssigned(m_SendMember))
                        {
                            //낮퀸 모델 처리 
                            if (m_DEVICE.ds_opt_region.Equals("BCA_BC730_EN_1_0_00"))
                            {
                                m_UCOM.fuDelay(1000);
                            }
                            else if (m_DEVICE.ds_opt_region.Equals("BCA_XSP970_EN_2_3_00") ||
                                     m_DEVICE.ds_opt_region.Equals("BCA_XSP970_EN_3_0_00") ||
                                     m_DEVICE.ds_opt_region.Equals("BCA_XSP970_EN_3_1_00") ||
                                     m_DEVICE.ds_opt_region.Equals("BCA_XSP970_EN_3_1_01") ||
                                     m_DEVICE.ds_opt_region.Equals("BCA_XSP970_EN_4_0_00") ||
                                     m_DEVICE.ds_opt_region.Equals("BCA_XSP970_JP_3_1_00")) //장비측에서 교정모드/하이브리드모드에서 일반모드로 전환받지 못하는 문제 처리
                            {
                                m_UCOM.fuDelay(1000);
                            }
                            m_SendMember.SendMemberPreData();
                        }
                    }
                    else if (m_UCOM.gn_SerialStatus == enm_Serial_Status.optionSetting2State)
                    {
                        // This is the same pattern as option setting 1, but it records point 2 and
                        // sends the pre-kiko data, which is what a later end reply will resend.
                        nSendMemberPoint = 2;
                        if (m_UCOM.fuIsAssigned(m_SendMember))
                        {
                            //낮퀸 모델 처리 
                            if (m_DEVICE.ds_opt_region.Equals("BCA_BC730_EN_1_0_00"))
                            {
                                m_UCOM.fuDelay(1000);
                            }
                            else if (m_DEVICE.ds_opt_region.Equals("BCA_XSP970_EN_2_3_00") ||
                                     m_DEVICE.ds_opt_region.Equals("BCA_XSP970_EN_3_0_00") ||
                                     m_DEVICE.ds_opt_region.Equals("BCA_XSP970_EN_3_1_00") ||
                                     m_DEVICE.ds_opt_region.Equals("BCA_XSP970_EN_3_1_01") ||
                                     m_DEVICE.ds_opt_region.Equals("BCA_XSP970_EN_4_0_00") ||
                                     m_DEVICE.ds_opt_region.Equals("BCA_XSP970_JP_3_1_00")) //장비측에서 교정모드/하이브리드모드에서 일반모드로 전환받지 못하는 문제 처리
                            {
                                m_UCOM.fuDelay(1000);
                            }
                            m_SendMember.SendMemberPreKikoData();
                        }
                    }
                    //검진정보전송 시작응답」SYN_START_COLON CHECK
                    else if (m_UCOM.gn_SerialStatus == enm_Serial_Status.checkSynStartCologne)
                    {
                        // A start reply resets the send count and point, so a following end reply
                        // resends nothing. If a sender exists it is marked as done and successful,
                        // and a sound plays. The timer is switched on here as well as at the end.
                        nSendMemberCount = 0;
                        nSendMemberPoint = 0;
                        if (m_UCOM.fuIsAssigned(m_SendMember))
                        {
                            m_SendMember.bTrueCose = true;
                            m_SendMember.bIsSuccess = true;
                            m_UCOM.fuPlaySound(m_UCOM.gsu_Wav_Path + "ReceiveData.wav");
                        }
                        m_SERIAL.EnableTimer(true);
                    }
                    //검진정보전송 끝응답」SYN_END_COLON CHECK
                    else if (m_UCOM.gn_SerialStatus == enm_Serial_Status.checkSynEndColon)
                    {
                        if (m_UCOM.fuIsAssigned(m_SendMember))
                        {
                            // An end reply resends the step stored in nSendMemberPoint while the
                            // count is below nSendMemberMaxCount. For example, with a maximum of
                            // 3, the first three end replies resend at counts 0, 1 and 2, and the
                            // fourth resets the counters and marks the sender as done but failed.
                            // At point 0 nothing is sent, but the count still rises.
                            if (nSendMemberCount < nSendMemberMaxCount)
                            {
                                switch (nSendMemberPoint)
                                {
                                    case 1:
                                        m_SendMember.SendMemberPreData();
                                        break;
                                    case 2:
                                        m_SendMember.SendMemberPreKikoData();
                                        break;
                                }
                                nSendMemberCount++;
                            }
                            else
                            {
                                nSendMemberCount = 0;
                                nSendMemberPoint = 0;
                                m_SendMember.bTrueCose = true;
                                m_SendMember.bIsSuccess = false;
                            }
                        }
                        // The timer is switched on whether or not a sender exists, and the final
                        // line switches it on again.
                        m_SERIAL.EnableTimer(true);
                    }
                }
            }

            // This runs after whichever branch handled the frame, so the timer stopped at the
            // start is switched back on for every status once the method finishes without an
            // exception.
            m_SERIAL.EnableTimer(true);
        }

    }

}
