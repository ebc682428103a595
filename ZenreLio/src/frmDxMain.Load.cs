/*
 * Runs the main form's start-up sequence and ends the process with exit code 0 whenever a step
 * fails or the login is refused. It first sets the application path and builds the environment
 * objects, writes the region and COM port to the log, and starts a 100 ms receive timer. It then
 * finishes and closes the splash screen and shows the login dialog modally. After a successful
 * login it may rebuild the environment objects and launch CPA_ImpAnalysis. It ends by showing the
 * first screen and resetting the COMPANY/UPGRADE INI entry.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using TALVITEC;
using ZENNENIX;
using PRIRENOR;
using GALVATRO;
using CPLU_SQLER;
using CPLC_MSSQL;
using CPLI_DEVICE;
using CPLC_BLUETOOTH;

namespace ZenreLio
{
    public sealed partial class frmDxMain : DevExpress.XtraEditors.XtraForm
    {
        private void frmDxMain_Load(object sender, System.EventArgs e)
        {
            //------------------------------------
            // INIT. WorkSpace
            //------------------------------------
            m_UCOM.fuSetGSAppPath(System.Windows.Forms.Application.StartupPath + "\\");

            // This first build runs with true, before any login; the second build below uses
            // false.
            if (!SetEnvObjectCreate(true))
            {
                System.Environment.Exit(0);
            }

            //------------------------------------
            // BRING COMMON PROCEDURE
            //------------------------------------
            m_UCOM.fuSaveLog(" : REGION NAME    ", m_UCOM.gsu_SYS_Region);
            m_UCOM.fuSaveLog(" : COM PORT       ", m_UCOM.gnu_SYS_Com1_Port.ToString());

            //------------------------------------
            // DECLARE
            //------------------------------------

            m_byteReceiveData = new byte[0];

            //------------------------------------
            // Get Ready For Timer
            //------------------------------------
            tmDataReceive.Interval = 100;
            // Starting the timer before the modal login means its Tick can already fire while the
            // dialog's message loop runs.
            tmDataReceive.Start();

            //------------------------------------
            // Login
            //------------------------------------
            try
            {
                m_Login = new frmDxLogin(m_UCOM, m_LANG, m_DEVICE, m_SQLER, m_SERIAL, m_MainUnit);

                // The splash is handled only when a default SplashScreenManager is assigned.
                // Otherwise the login dialog opens without this step.
                if (this.m_UCOM.fuIsAssigned(DevExpress.XtraSplashScreen.SplashScreenManager.Default))
                {
                    if (m_UCOM.m_enmCompanyType == enum_Company_Type.GalbeTro)
                    {
                        // Each branch sets progress to 100 and clears the text before CloseForm
                        // below, using the command enum of the splash form that matches the
                        // company type.
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(
                            frmSplashGalbetro.SplashScreenCommand.SetProgress, 100);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(
                            frmSplashGalbetro.SplashScreenCommand.SetText, "");
                    }
                    else if (m_UCOM.m_enmCompanyType == enum_Company_Type.Cylarix)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(
                            frmSplashCylarix.SplashScreenCommand.SetProgress, 100);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(
                            frmSplashCylarix.SplashScreenCommand.SetText, "");
                    }
                    else
                    {
                        // Any company type other than the two named ones uses the Cylarix splash
                        // commands.
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(
                            frmSplashCylarix.SplashScreenCommand.SetProgress, 100);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(
                            frmSplashCylarix.SplashScreenCommand.SetText, "");
                    }
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                }

                // Only Cancel and No end the process. Any other result, such as OK, continues into
                // the member label and admin menu setup.
                var l_frmLoginResult = m_Login.ShowDialog();
                if ((l_frmLoginResult == DialogResult.Cancel) || (l_frmLoginResult == DialogResult.No))
                {
                    System.Environment.Exit(0);
                }
                else
                {
                    SetMemberInfoLabel(true);

                    // The admin mode and region read from m_UCOM decide which menus are set up for
                    // the session.
                    SetAdminModeMenu(m_UCOM.gsu_SYS_Admin_Mode, m_UCOM.gsu_SYS_Region);
                }
            }
            catch (Exception ex)
            {
                // An exception from the login form, the splash calls, the dialog or the post-login
                // setup is logged, shown in full and then ends the process.
                m_UCOM.fuSaveLog("frmMain_Load", ex);
                MessageBox.Show(ex.ToString(), "CONTACT PLUS",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                System.Environment.Exit(0);
            }

            //------------------------------------
            // environment
            //------------------------------------
            if (m_UCOM.gbu_EnvChange)
            {
                // This rebuild runs only when gbu_EnvChange is set once login is done. A failure
                // here also exits, after telling the user to recover with the database manager.
                if (!SetEnvObjectCreate(false))
                {
                    System.Windows.Forms.MessageBox.Show("Object Create error!! (2)\r\nFor recovery using a CPE DatabaseManager");
                    System.Environment.Exit(0);
                }
            }

            //------------------------------------
            // CPA_ImpAnalysis 실행 선택 옵션 처리
            //------------------------------------
            if (m_UCOM.gbu_Admin_EndlessMeasure)
            {
                // fuKillProcess runs with the process name before the existence check, so the end
                // call happens even when the executable is then not found.
                m_UCOM.fuKillProcess("CPA_ImpAnalysis");

                // The path is gsu_App_Path joined directly to the file name, so it relies on the
                // trailing backslash added by fuSetGSAppPath at the top.
                if (System.IO.File.Exists(m_UCOM.gsu_App_Path + "CPA_ImpAnalysis.exe"))
                {
                    System.Diagnostics.Process.Start(m_UCOM.gsu_App_Path + "CPA_ImpAnalysis.exe", string.Empty);
                }
                else
                {
                    MessageBox.Show("CPA_ImpAnalysis option is true\r\nCPA_ImpAnalysis File is not found.",
                        "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            //------------------------------------
            // FIRST DISPLAY PROCESS
            //------------------------------------
            lblMachineStatus.Caption = m_LANG.GetMsgValue("INI_XMe_XYou_STATE_BODYPASSFRM", "strPortMachineDisconnect");
            // Calls the top-button click handler directly, with btnTempFirstButton as both sender
            // and item. The first screen therefore goes through the same path as a user click.
            btnTop_Click(btnTempFirstButton, new ItemClickEventArgs(btnTempFirstButton, null));

            // Writes "0" to the UPGRADE key of section COMPANY, and only after every earlier step
            // has passed.
            m_UCOM.fuSetIniValue("COMPANY", "UPGRADE", "0");

            m_UCOM.fuSaveLog("frmMain", "Graceful Close()", m_UCOM.gs_SYS_DebugLog_General);
        }
    }
}
