/*
 * Startup routine for the main form: it sets up the language, picks and connects to the database,
 * loads the device library, opens the serial link to the measuring machine, checks licences and
 * finally builds the grids and ribbon for the chosen machine type. The steps run in a fixed order
 * because each uses state left by earlier ones. Database names are set on m_UCOM before m_SQLER
 * connects, the region read from the MDB picks the device library, and m_DEVICE builds every
 * serial command. Every failure jumps to the single FUNCTION_END label, which closes the database
 * and updates a marker file before returning the result. The marker file decides whether the
 * upgrade steps run on the next start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Microsoft.Win32;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using ZENNENIX;
using RALLERO;
using CPLU_SQLER;
using CPLU_SQLER_MDB;
using GALVATRO;
using CPLC_BLUETOOTH;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.XtraSplashScreen;
using System.Linq;
using System.ServiceProcess;


namespace ZenreLio
{
    public sealed partial class frmDxMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns true only when every step finished. IsFirst is true for the first setup and
        /// gates the Bluetooth fast connect. On a second call, fields such as m_SERIAL, which is
        /// already assigned, and sEncLicense, which holds the earlier licence, carry values from
        /// the first run. Modal dialogs may appear along the way, and the process can exit from
        /// inside this method.
        /// </summary>
        private bool SetEnvObjectCreate(bool IsFirst)
        {
            bool bSuccess = false;

            // Holds the DB_COM_NAME ini value split on backslashes; only element 0 is used.
            string[] sarData;
            // Reused for each serial command built by m_DEVICE: the send check, the key check, the
            // loop status and the status call.
            Byte[] buffer;

            // Starts as the database type text. Later in the method the same variable is reused to
            // hold the machine-state text and the grid error messages.
            string sDBType = String.Empty;

            string sfDBOpenPassword = string.Empty;
            string sfDBTablePassword = string.Empty; string sfDBID = string.Empty;

            // The default font is captured before any change. The non-Chinese branches can then
            // restore it, even though an earlier call may have switched it to the Chinese font.
            Font fOldFont = DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont;

            try
            {
                // Failures in this first block are logged and shown as a message box with the
                // exception text before the method ends.
                try
                {
                    // The form is enabled at the start of every attempt.
                    SetFormIsEnabled(true);

                    m_UCOM.fuSaveLog("", "==========================================================");
                    m_UCOM.fuSaveLog("", "START : " + m_UCOM.GetSsystemName_English());
                    m_UCOM.fuSaveLog("", "==========================================================");

                    // This language library comes from the Windows system language. It may be
                    // replaced later by one chosen from the database settings.
                    m_LANG = m_UCOM.fuLoadFromWinSysLangLibrary();
                    if (m_UCOM.fuIsAssigned(m_LANG) == false)
                    {
                        MessageBox.Show("System Language Load Library Error", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        bSuccess = false; goto FUNCTION_END;
                    }

                    // For Chinese, the default font and the ribbon captions come from language
                    // resources. Every other language gets fixed English captions.
                    if (m_UCOM.gnu_SYS_Language.Equals(enm_LANGuage.CHN))
                    {
                        DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new Font(m_UCOM.g_sChinaFontName, 9F);

                        rbbPage.Text = m_LANG.GetMsgValue("MSGBOX", "ChinaFormAddMenu");

                        ribbonPageGroup1.Text = m_LANG.GetMsgValue("MSGBOX", "ChinaFormAddMember");
                        ribbonPageGroup2.Text = m_LANG.GetMsgValue("MSGBOX", "ChinaFormAddFunction");
                        ribbonPageGroup3.Text = m_LANG.GetMsgValue("MSGBOX", "ChinaFormAddMemberInfo");
                    }
                    else
                    {
                        rbbPage.Text = "Menu";

                        ribbonPageGroup1.Text = "Member";
                        ribbonPageGroup2.Text = "Function";
                        ribbonPageGroup3.Text = "Member Info";

                        DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = fOldFont;
                    }

                    // More than one running process named ZenreLio means this one is a second
                    // instance, so startup stops here.
                    if (m_UCOM.fuFindProcessCount("ZenreLio") > 1)
                    {
                        MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "program_restart2").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        bSuccess = false; goto FUNCTION_END;
                    }

                    // Upper-casing makes the comparison ignore case. A stored update address that
                    // matches one of the listed forms, with or without "www" or a trailing slash,
                    // is rewritten in the ini file to the current download address.
                    string sUpdateAddress = m_UCOM.fuGetIniValue("COMPANY", "UPDATE_ADDRESS").ToUpper();
                    if (sUpdateAddress.Equals("HTTP://WWW.LEGACY-UPDATES.EXAMPLE/") || sUpdateAddress.Equals("HTTP://LEGACY-UPDATES.EXAMPLE/") || sUpdateAddress.Equals("HTTPS://WWW.LEGACY-UPDATES.EXAMPLE/") ||
                        sUpdateAddress.Equals("HTTP://WWW.LEGACY-UPDATES.EXAMPLE") || sUpdateAddress.Equals("HTTP://LEGACY-UPDATES.EXAMPLE") || sUpdateAddress.Equals("HTTPS://WWW.LEGACY-UPDATES.EXAMPLE"))
                    {
                        m_UCOM.fuSetIniValue("COMPANY", "UPDATE_ADDRESS", "https://www.device-downloads.example/download/pc_manager/");
                    }

                    // When the UPGRADE ini value converts to 1, a message is shown and any running
                    // upgrader process is killed. The upgrader is then started with the
                    // version-check arguments, and this process exits at once, so none of the
                    // steps below run.
                    string sUpgrade = m_UCOM.fuGetIniValue("COMPANY", "UPGRADE");
                    if (m_UCOM.CInt(sUpgrade) == 1)
                    {
                        MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "update_error_restart").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        string sUpdateArgs = fuGetUpdateVersionCheck(m_UCOM.gsu_SYS_Program_Version, m_UCOM.m_enmCompanyType);
                        m_UCOM.fuKillProcess("RALBETRO_AutoUpgrade"); System.Diagnostics.Process.Start(m_UCOM.gsu_App_Path + "RALBETRO_AutoUpgrade.exe", sUpdateArgs); Environment.Exit(0);
                    }

                    // The dictionary is cleared first so that a repeated call does not fail on Add
                    // with a key that is already there.
                    m_sLicenseFileList.Clear();

                    // Each licence file in the Windows system directory adds its first line under
                    // the machine type name and sets the window title. When several files exist,
                    // the last one checked sets the title. An empty file makes index 0 throw,
                    // which the catch below turns into a failed start.
                    if (File.Exists(Environment.SystemDirectory + "\\contact_bca.txt"))
                    {
                        string[] sLicenseLines = m_UCOM.fuGetUserFile(Environment.SystemDirectory + "\\contact_bca.txt");
                        m_sLicenseFileList.Add(enm_MachineType.BCA.ToString(), sLicenseLines[0]);
                        this.Text = "CONTACT PLUS_EASYBODY";
                    }

                    if (File.Exists(Environment.SystemDirectory + "\\contact_bpm.txt"))
                    {
                        string[] sLicenseLines = m_UCOM.fuGetUserFile(Environment.SystemDirectory + "\\contact_bpm.txt");
                        m_sLicenseFileList.Add(enm_MachineType.BPM.ToString(), sLicenseLines[0]);
                        this.Text = "CONTACT PLUS_BPMANAGER";
                    }

                    if (File.Exists(Environment.SystemDirectory + "\\contact_ex1300.txt"))
                    {
                        string[] sLicenseLines = m_UCOM.fuGetUserFile(Environment.SystemDirectory + "\\contact_ex1300.txt");
                        m_sLicenseFileList.Add(enm_MachineType.EX1300.ToString(), sLicenseLines[0]);
                        this.Text = "CONTACT PLUS_VIVIS";
                    }

                    if (File.Exists(Environment.SystemDirectory + "\\contact_fa48.txt"))
                    {
                        string[] sLicenseLines = m_UCOM.fuGetUserFile(Environment.SystemDirectory + "\\contact_fa48.txt");
                        m_sLicenseFileList.Add(enm_MachineType.FA48.ToString(), sLicenseLines[0]);
                        this.Text = "CONTACT PLUS_FA48";
                    }

                    // Only these three company types read the database type from the registry
                    // under HKLM\SOFTWARE\<company folder>\DATABASE. Any other company type keeps
                    // an empty string and falls back to EXPRESS below.
                    if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.CYLARIX)
                    {
                        string sRegValue = m_UCOM.fuReadRegistry(Registry.LocalMachine, "SOFTWARE\\" + m_UCOM.GetCompanyFolderName_English() + "\\DATABASE", "DatabseType"); ;
                        sDBType = sRegValue;
                    }
                    else if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.EVDEREL)
                    {
                        string sRegValue = m_UCOM.fuReadRegistry(Registry.LocalMachine, "SOFTWARE\\" + m_UCOM.GetCompanyFolderName_English() + "\\DATABASE", "DatabseType"); ;
                        sDBType = sRegValue;
                    }
                    else if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.GALBETRO)
                    {
                        string sRegValue = m_UCOM.fuReadRegistry(Registry.LocalMachine, "SOFTWARE\\" + m_UCOM.GetCompanyFolderName_English() + "\\DATABASE", "DatabseType"); ;
                        sDBType = sRegValue;
                    }

                    // An empty value means no setting was found, so the default is an SQL Server
                    // Express install.
                    if (sDBType == string.Empty)
                    {
                        sDBType = enm_DBType.EXPRESS.ToString();
                    }

                    // The instance and database names follow the database type and company. LOCAL
                    // adds "(LOCAL)" and "_LOCAL", and CYLARIX_HC adds "_HC". EXPRESS and SERVER
                    // use the same names.
                    if (sDBType.ToUpper() == enm_DBType.EXPRESS.ToString())
                    {
                        // For example, a database name of "ABC" with the CYLARIX type gives the
                        // instance "ABC_HC_BODY" and the database "ABC_HC_DB". Any other company
                        // type gives "ABC_BODY" and "ABC_DB".
                        m_UCOM.gnu_SYS_DatabaseType = enm_DBType.MSSQL;
                        if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.GALBETRO)
                        {
                            m_UCOM.gsu_DATABASE_INSTANCE_NAME = m_UCOM.GetDatabaseName_English() + "_BODY";
                            m_UCOM.gsu_DATABASE_DATABASE_NAME = m_UCOM.GetDatabaseName_English() + "_DB";
                        }
                        else if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.CYLARIX)
                        {
                            m_UCOM.gsu_DATABASE_INSTANCE_NAME = m_UCOM.GetDatabaseName_English() + "_HC_BODY";
                            m_UCOM.gsu_DATABASE_DATABASE_NAME = m_UCOM.GetDatabaseName_English() + "_HC_DB";
                        }
                        else
                        {
                            m_UCOM.gsu_DATABASE_INSTANCE_NAME = m_UCOM.GetDatabaseName_English() + "_BODY";
                            m_UCOM.gsu_DATABASE_DATABASE_NAME = m_UCOM.GetDatabaseName_English() + "_DB";
                        }
                    }
                    else if (sDBType.ToUpper() == enm_DBType.LOCAL.ToString())
                    {
                        // LOCAL selects LocalDB. With a base name of "ABC", the names become
                        // "ABC_BODY(LOCAL)" and "ABC_DB_LOCAL", or "ABC_HC_BODY(LOCAL)" and
                        // "ABC_HC_DB_LOCAL" for CYLARIX.
                        m_UCOM.gnu_SYS_DatabaseType = enm_DBType.LOCALDB;
                        if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.GALBETRO)
                        {
                            m_UCOM.gsu_DATABASE_INSTANCE_NAME = m_UCOM.GetDatabaseName_English() + "_BODY(LOCAL)";
                            m_UCOM.gsu_DATABASE_DATABASE_NAME = m_UCOM.GetDatabaseName_English() + "_DB_LOCAL";
                        }
                        else if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.CYLARIX)
                        {
                            m_UCOM.gsu_DATABASE_INSTANCE_NAME = m_UCOM.GetDatabaseName_English() + "_HC_BODY(LOCAL)";
                            m_UCOM.gsu_DATABASE_DATABASE_NAME = m_UCOM.GetDatabaseName_English() + "_HC_DB_LOCAL";
                        }
                        else
                        {
                            m_UCOM.gsu_DATABASE_INSTANCE_NAME = m_UCOM.GetDatabaseName_English() + "_BODY(LOCAL)";
                            m_UCOM.gsu_DATABASE_DATABASE_NAME = m_UCOM.GetDatabaseName_English() + "_DB_LOCAL";
                        }
                    }
                    else if (sDBType.ToUpper() == enm_DBType.SERVER.ToString())
                    {
                        // SERVER uses the MSSQL type and the same names as EXPRESS. Only the
                        // remote host read from the ini file later tells the two apart.
                        m_UCOM.gnu_SYS_DatabaseType = enm_DBType.MSSQL;
                        if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.GALBETRO)
                        {
                            m_UCOM.gsu_DATABASE_INSTANCE_NAME = m_UCOM.GetDatabaseName_English() + "_BODY";
                            m_UCOM.gsu_DATABASE_DATABASE_NAME = m_UCOM.GetDatabaseName_English() + "_DB";
                        }
                        else if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.CYLARIX)
                        {
                            m_UCOM.gsu_DATABASE_INSTANCE_NAME = m_UCOM.GetDatabaseName_English() + "_HC_BODY";
                            m_UCOM.gsu_DATABASE_DATABASE_NAME = m_UCOM.GetDatabaseName_English() + "_HC_DB";
                        }
                        else
                        {
                            m_UCOM.gsu_DATABASE_INSTANCE_NAME = m_UCOM.GetDatabaseName_English() + "_BODY";
                            m_UCOM.gsu_DATABASE_DATABASE_NAME = m_UCOM.GetDatabaseName_English() + "_DB";
                        }
                    }
                    else
                    {
                        // Any text that is not EXPRESS, LOCAL or SERVER is treated like LOCAL.
                        // Such a value later takes the LocalDB error path if the connection fails.
                        m_UCOM.gnu_SYS_DatabaseType = enm_DBType.LOCALDB;
                        if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.GALBETRO)
                        {
                            m_UCOM.gsu_DATABASE_INSTANCE_NAME = m_UCOM.GetDatabaseName_English() + "_BODY(LOCAL)";
                            m_UCOM.gsu_DATABASE_DATABASE_NAME = m_UCOM.GetDatabaseName_English() + "_DB_LOCAL";
                        }
                        else if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.CYLARIX)
                        {
                            m_UCOM.gsu_DATABASE_INSTANCE_NAME = m_UCOM.GetDatabaseName_English() + "_HC_BODY(LOCAL)";
                            m_UCOM.gsu_DATABASE_DATABASE_NAME = m_UCOM.GetDatabaseName_English() + "_HC_DB_LOCAL";
                        }
                        else
                        {
                            m_UCOM.gsu_DATABASE_INSTANCE_NAME = m_UCOM.GetDatabaseName_English() + "_BODY(LOCAL)";
                            m_UCOM.gsu_DATABASE_DATABASE_NAME = m_UCOM.GetDatabaseName_English() + "_DB_LOCAL";
                        }
                    }

                    // These are the login and the two passwords tried in turn when connecting to
                    // the SQL database. Both passwords are decrypted with the same key.
                    sfDBID = "sa";
                    sfDBOpenPassword = m_UCOM.DESDecrypt("ENCRYPTED_DB_OPEN_PASSWORD_PLACEHOLDER", "DES_KEY_PLACEHOLDER");
                    sfDBTablePassword = m_UCOM.DESDecrypt("ENCRYPTED_DB_TABLE_PASSWORD_PLACEHOLDER", "DES_KEY_PLACEHOLDER");

                    // The splash screen opens only when none is showing. The company type picks
                    // the splash form, and every type other than GALBETRO uses the CYLARIX form.
                    if (m_UCOM.fuIsAssigned(DevExpress.XtraSplashScreen.SplashScreenManager.Default) == false)
                    {
                        if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.GALBETRO)
                        {
                            SplashScreenManager.ShowForm(typeof(frmSplashGalbetro));
                        }
                        else if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.CYLARIX)
                        {
                            SplashScreenManager.ShowForm(typeof(frmSplashCylarix));
                        }
                        else
                        {
                            SplashScreenManager.ShowForm(typeof(frmSplashCylarix));
                        }
                    }

                    // The splash progress moves through 20, 40, 60, 70, 80 and 90, and then
                    // closes. Each update is skipped when no splash is showing, for example after
                    // the machine-select dialog closed it.
                    if (m_UCOM.fuIsAssigned(DevExpress.XtraSplashScreen.SplashScreenManager.Default) == true)
                    {
                        if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.GALBETRO)
                        {
                            SplashScreenManager.Default.SendCommand(frmSplashGalbetro.SplashScreenCommand.SetProgress, 20);
                            SplashScreenManager.Default.SendCommand(frmSplashGalbetro.SplashScreenCommand.SetText, "Start Windows...");
                        }
                        else if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.CYLARIX)
                        {
                            SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetProgress, 20);
                            SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetText, "Start Windows...");
                        }
                        else
                        {
                            SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetProgress, 20);
                            SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetText, "Start Windows...");
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_UCOM.fuSaveLog("frmMain_Load", ex);
                    MessageBox.Show(ex.ToString(), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bSuccess = false; goto FUNCTION_END;
                }

                // "sysinfo.mdb".Replace(".mdb", ".txt") gives "sysinfo.txt". While this marker
                // file exists, the run is treated as the first one after an install, and the
                // upgrade steps below run. FUNCTION_END deletes the marker on success and rewrites
                // it on failure.
                if (File.Exists(m_UCOM.gsu_App_Path + "sysinfo.mdb".Replace(".mdb", ".txt")) == true)
                {
                    m_bInstallAfterFirstExecute = true;
                }

                // A missing local MDB file is created, protected by the same open password used
                // for the SQL database.
                if (File.Exists(m_UCOM.gsu_App_Path + "sysinfo.mdb") == false)
                {
                    uDB_MDB.CreateDatabase(m_UCOM.gsu_App_Path + "sysinfo.mdb", m_UCOM.DESDecrypt("ENCRYPTED_DB_OPEN_PASSWORD_PLACEHOLDER", "DES_KEY_PLACEHOLDER"));
                }

                // This local MDB holds the device and option settings that are read later, such as
                // the region, the COM port and the language file. If it cannot be opened, the
                // method fails without showing a message.
                m_SQLER_MDB = new uDB_SQLER_MDB(m_UCOM, "Admin", m_UCOM.DESDecrypt("ENCRYPTED_DB_OPEN_PASSWORD_PLACEHOLDER", "DES_KEY_PLACEHOLDER"), m_UCOM.gsu_App_Path + "sysinfo.mdb");
                if (m_SQLER_MDB.IsDBConn == true)
                {
                    // The table check runs on every start, before any column additions.
                    m_SQLER_MDB.fuCheckTables(true);

                    // Upgrade steps for the first run after an install. For GALBETRO, a patch
                    // executable is started if it exists, after any running process of that name
                    // is killed. Then columns are added with their default values, for example
                    // op_AutoSendMemberReadyTime as INT with a default of 30.
                    if (m_bInstallAfterFirstExecute == true)
                    {
                        if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.GALBETRO)
                        {
                            string sFileName = m_UCOM.gsu_App_Path + "patch_galbetro.exe";
                            if (File.Exists(sFileName) == true) { m_UCOM.fuKillProcess(sFileName); System.Diagnostics.Process.Start(sFileName, String.Empty); }
                        }

                        m_SQLER_MDB.AddTableColumn(uDB_SQLER_MDB.enm_DBMDBTables.member_option.ToString(), "op_data_received_auto_print", "BIT", "0");
                        m_SQLER_MDB.AddTableColumn(uDB_SQLER_MDB.enm_DBMDBTables.member_device.ToString(), "device_bluetooth_name", "NVARCHAR(20)", "''");
                        m_SQLER_MDB.AddTableColumn(uDB_SQLER_MDB.enm_DBMDBTables.member_option.ToString(), "op_admin_kid_paper", "NVARCHAR(255)", "''");
                        m_SQLER_MDB.AddTableColumn(uDB_SQLER_MDB.enm_DBMDBTables.member_device.ToString(), "device_login_id", "NVARCHAR(20)", "''");
                        m_SQLER_MDB.AddTableColumn(uDB_SQLER_MDB.enm_DBMDBTables.member_device.ToString(), "device_login_pwd", "NVARCHAR(255)", "''");
                        m_SQLER_MDB.AddTableColumn(uDB_SQLER_MDB.enm_DBMDBTables.member_option.ToString(), "op_AutoSendMemberReadyTime", "INT", "30");
                        m_SQLER_MDB.AddTableColumn(uDB_SQLER_MDB.enm_DBMDBTables.member_device.ToString(), "device_blood_type", "SMALLINT", "0");
                        m_SQLER_MDB.AddTableColumn(uDB_SQLER_MDB.enm_DBMDBTables.member_option.ToString(), "op_Admin_EndlessMeasure", "BIT", "0");
                        m_SQLER_MDB.AddTableColumn(uDB_SQLER_MDB.enm_DBMDBTables.member_option.ToString(), "op_neis_school", "INT", "0");

                        // The default for the new paper column follows the unit mode: mode 0
                        // stores 0, and any other mode stores 1.
                        if (m_UCOM.gnu_SYS_UnitMode == 0)
                        {
                            m_SQLER_MDB.AddTableColumn(uDB_SQLER_MDB.enm_DBMDBTables.member_option.ToString(), "op_result_paper_a4_letter", "INT", "0");
                        }
                        else
                        {
                            m_SQLER_MDB.AddTableColumn(uDB_SQLER_MDB.enm_DBMDBTables.member_option.ToString(), "op_result_paper_a4_letter", "INT", "1");
                        }

                        m_SQLER_MDB.AddTableColumn(uDB_SQLER_MDB.enm_DBMDBTables.member_device.ToString(), "device_com1_baudrate", "NVARCHAR(10)", "''");
                    }
                }
                else
                {
                    bSuccess = false; goto FUNCTION_END;
                }

                try
                {
                    if (m_UCOM.fuIsAssigned(DevExpress.XtraSplashScreen.SplashScreenManager.Default) == true)
                    {
                        if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.GALBETRO)
                        {
                            SplashScreenManager.Default.SendCommand(frmSplashGalbetro.SplashScreenCommand.SetProgress, 40);
                            SplashScreenManager.Default.SendCommand(frmSplashGalbetro.SplashScreenCommand.SetText, "Database Instance Check...");
                        }
                        else if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.CYLARIX)
                        {
                            SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetProgress, 40);
                            SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetText, "Database Instance Check...");
                        }
                        else
                        {
                            SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetProgress, 40);
                            SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetText, "Database Instance Check...");
                        }
                    }

                    // For LocalDB only, an optional helper executable runs before connecting, with
                    // the type name as its argument.
                    if (m_UCOM.gnu_SYS_DatabaseType == enm_DBType.LOCALDB && File.Exists(m_UCOM.gsu_App_Path + "CPE_SetLocalDatabase.exe") == true)
                    {
                        m_UCOM.fuProcessExeCommand(m_UCOM.gsu_App_Path + "CPE_SetLocalDatabase.exe", m_UCOM.gnu_SYS_DatabaseType.ToString());
                    }

                    // The connection is retried until it succeeds. LocalDB fails at once with its
                    // own message. For MSSQL, the loop ends only when the user declines the retry
                    // offered by fuDBConnMessage.
                    do
                    {
                        if (m_UCOM.fuIsAssigned(DevExpress.XtraSplashScreen.SplashScreenManager.Default) == true)
                        {
                            if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.GALBETRO)
                            {
                                SplashScreenManager.Default.SendCommand(frmSplashGalbetro.SplashScreenCommand.SetProgress, 60);
                                SplashScreenManager.Default.SendCommand(frmSplashGalbetro.SplashScreenCommand.SetText, "Database Connect...");
                            }
                            else if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.CYLARIX)
                            {
                                SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetProgress, 60);
                                SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetText, "Database Connect...");
                            }
                            else
                            {
                                SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetProgress, 60);
                                SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetText, "Database Connect...");
                            }
                        }

                        // For example, "MYPC\SQLEXPRESS" splits into "MYPC" and "SQLEXPRESS", and
                        // only "MYPC" is kept as the remote host name. The instance name comes
                        // from the type mapping above, not from this value.
                        sarData = m_UCOM.fuGetIniValue("MS_EXPRESS", "DB_COM_NAME").Trim().Split(new char[] { '\\' });

                        try { m_UCOM.gsu_DATABASE_REMOTE_NAME = sarData[0].Trim(); }
                        catch { m_UCOM.gsu_DATABASE_REMOTE_NAME = string.Empty; }

                        // The data folder depends on the company type. Types not listed keep the
                        // first default, and the database files are expected in its "database"
                        // subfolder.
                        string sDataFolder = "C:\\CYLARIX_Healthcare\\";
                        if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.CYLARIX) sDataFolder = "C:\\CYLARIX_Healthcare\\";
                        else if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.EVDEREL) sDataFolder = "C:\\EVDEREL_MEDICAL\\";
                        else if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.GALBETRO) sDataFolder = "C:\\GALBETRO\\";

                        // The open password is tried first. The table password is tried only if
                        // that connection fails.
                        m_SQLER = new uDB_SQLER(m_UCOM, m_UCOM.gnu_SYS_DatabaseType, m_UCOM.gsu_DATABASE_REMOTE_NAME, m_UCOM.gsu_DATABASE_INSTANCE_NAME, m_UCOM.gsu_DATABASE_DATABASE_NAME, sfDBID, sfDBOpenPassword, sDataFolder + "database" + "\\");
                        if (m_SQLER.IsDBConn == false)
                        {
                            m_SQLER = new uDB_SQLER(m_UCOM, m_UCOM.gnu_SYS_DatabaseType, m_UCOM.gsu_DATABASE_REMOTE_NAME, m_UCOM.gsu_DATABASE_INSTANCE_NAME, m_UCOM.gsu_DATABASE_DATABASE_NAME, sfDBID, sfDBTablePassword, sDataFolder + "database" + "\\");
                        }

                        if (m_SQLER.IsDBConn == true)
                        {
                            break;
                        }

                        // LocalDB runs on this machine, so no retry is offered and the start
                        // fails.
                        if (m_UCOM.gnu_SYS_DatabaseType == enm_DBType.LOCALDB)
                        {
                            MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "db_local_connection").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            bSuccess = false; goto FUNCTION_END;
                        }

                        // At this point the type can only be EXPRESS or SERVER, because every
                        // other value maps to LocalDB and has already left. The splash screen is
                        // reset to 0 with an error text before the retry prompt.
                        if (sDBType.ToUpper() == enm_DBType.EXPRESS.ToString() || sDBType.ToUpper() == enm_DBType.SERVER.ToString())
                        {
                            if (m_UCOM.fuIsAssigned(DevExpress.XtraSplashScreen.SplashScreenManager.Default) == true)
                            {
                                if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.GALBETRO)
                                {
                                    SplashScreenManager.Default.SendCommand(frmSplashGalbetro.SplashScreenCommand.SetProgress, 0);
                                    SplashScreenManager.Default.SendCommand(frmSplashGalbetro.SplashScreenCommand.SetText, "Database Connect Error");
                                }
                                else if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.CYLARIX)
                                {
                                    SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetProgress, 0);
                                    SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetText, "Database Connect Error");
                                }
                                else
                                {
                                    SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetProgress, 0);
                                    SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetText, "Database Connect Error");
                                }
                            }
                        }

                        if (m_UCOM.fuDBConnMessage(m_LANG.GetMsgValue("MSGBOX", "db_connection"), false, m_UCOM.gsu_DATABASE_REMOTE_NAME, m_UCOM.gsu_DATABASE_INSTANCE_NAME, "CONTACT PLUS") == false) { bSuccess = false; goto FUNCTION_END; }

                    } while (true);

                    // The connection is opened here. The close in FUNCTION_END is what ends it on
                    // every exit path.
                    m_SQLER.fuDatabaseOpen(true);

                    // Permission setup, the database check, the collation and the first-run table
                    // work happen only when the server is this machine. The comparison ignores
                    // case, so "localhost" and "LocalHost" both match. A remote server skips the
                    // whole block.
                    string sLocalHost = m_UCOM.gsu_DATABASE_REMOTE_NAME.ToUpper();

                    if (sLocalHost.Equals("LOCALHOST") == true || sLocalHost.Equals("127.0.0.1") == true)
                    {
                        if (m_UCOM.fuIsAssigned(DevExpress.XtraSplashScreen.SplashScreenManager.Default) == true)
                        {
                            if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.GALBETRO)
                            {
                                SplashScreenManager.Default.SendCommand(frmSplashGalbetro.SplashScreenCommand.SetProgress, 70);
                                SplashScreenManager.Default.SendCommand(frmSplashGalbetro.SplashScreenCommand.SetText, "Database Permissions Setting...");
                            }
                            else if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.CYLARIX)
                            {
                                SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetProgress, 70);
                                SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetText, "Database Permissions Setting...");
                            }
                            else
                            {
                                SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetProgress, 70);
                                SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetText, "Database Permissions Setting...");
                            }
                        }
                        m_SQLER.fuSetPermissions();

                        if (m_UCOM.fuIsAssigned(DevExpress.XtraSplashScreen.SplashScreenManager.Default) == true)
                        {
                            if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.GALBETRO)
                            {
                                SplashScreenManager.Default.SendCommand(frmSplashGalbetro.SplashScreenCommand.SetProgress, 80);
                                SplashScreenManager.Default.SendCommand(frmSplashGalbetro.SplashScreenCommand.SetText, "Database Check...");
                            }
                            else if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.CYLARIX)
                            {
                                SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetProgress, 80);
                                SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetText, "Database Check...");
                            }
                            else
                            {
                                SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetProgress, 80);
                                SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetText, "Database Check...");
                            }
                        }

                        // A failed database check logs the error, shows a message and stops the
                        // start.
                        if (m_SQLER.fuCheckDatabase(true) == false)
                        {
                            m_UCOM.fuSaveLog("frmMain_Load", "Set Database Check Error", m_UCOM.gs_SYS_DebugLog_General);
                            MessageBox.Show("Set Database Check Error", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            bSuccess = false; goto FUNCTION_END;
                        }

                        // A failure to set the collation is ignored so that startup continues.
                        try
                        {
                            m_SQLER.fuSetDBCollate(m_UCOM.gs_DBCollate);
                        }
                        catch
                        {
                        }

                        // On the first run after an install, the SQL tables are checked. Then the
                        // IsKgLb value of each member_data row is copied from its member_info row,
                        // one query for 0 and one for 1. Rows whose member has any other value are
                        // left alone.
                        if (m_bInstallAfterFirstExecute == true)
                        {
                            if (m_SQLER.fuCheckTables(true) == false)
                            {
                                m_UCOM.fuSaveLog("frmMain_Load", "Set Table Check Error", m_UCOM.gs_SYS_DebugLog_General);
                                MessageBox.Show("Set Table Check Error", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                bSuccess = false; goto FUNCTION_END;
                            }

                            m_SQLER.fuDatabaseOpen(true);

                            m_SQLER.fuExecuteQuery("update member_data set IsKgLb = 0 where pinfo_index in (select pindex from member_info where IsKgLb = 0)");
                            m_SQLER.fuExecuteQuery("update member_data set IsKgLb = 1 where pinfo_index in (select pindex from member_info where IsKgLb = 1)");

                            m_SQLER.fuDatabaseOpen(false);
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_UCOM.fuSaveLog("frmMain_Load", ex);
                    MessageBox.Show(ex.ToString(), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bSuccess = false; goto FUNCTION_END;
                }

                try
                {
                    // The current device settings are read from the MDB on each pass. If the
                    // region is still empty, the splash closes and the machine-select dialog
                    // opens. Pressing OK loops to re-read the saved region, and any other result
                    // ends the start.
                    do
                    {
                        m_SQLER.fuDatabaseOpen(true); m_SQLER_MDB.fuGetCurrentDBDevice();

                        if (m_UCOM.gsu_SYS_Region.Equals(string.Empty) == false) break;

                        if (m_UCOM.fuIsAssigned(DevExpress.XtraSplashScreen.SplashScreenManager.Default) == true)
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                        }
                        if (new frmDxMachineSelect(m_UCOM, m_LANG, m_SQLER).ShowDialog() != DialogResult.OK)
                        {
                            bSuccess = false; goto FUNCTION_END;
                        }
                    } while (true);

                    // The device library depends on the region, so this call must come after the
                    // loop above has produced a non-empty region.
                    m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary(m_UCOM.gsu_SYS_Region, m_LANG);
                    if (m_UCOM.fuIsAssigned(m_DEVICE) == false)
                    {
                        MessageBox.Show("Device Load Library Error", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        bSuccess = false; goto FUNCTION_END;
                    }
                }
                catch (Exception ex)
                {
                    m_UCOM.fuSaveLog("frmMain_Load", ex);
                    MessageBox.Show(ex.ToString(), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bSuccess = false; goto FUNCTION_END;
                }


                // Device defaults are applied first, and then the interface and column settings
                // are read from the MDB.
                m_UCOM.fuGetDeviceDefaultVarient(m_DEVICE);
                m_SQLER_MDB.fuGetCurrentInterfaceVarient(); m_SQLER_MDB.fuGetCurrentColumnVarient();

                try
                {
                    // Leftover files in the interface read folder are cleared. Any error here is
                    // ignored.
                    if (Directory.Exists(m_UCOM.gsu_INTER_read_file_path) == true) m_UCOM.fuInterfaceMemberDeleteFile(m_UCOM.gsu_INTER_read_file_path);
                }
                catch (Exception)
                {
                }

                // A language file saved in the settings overrides the Windows language. The
                // captions and font are then applied again, because the language may have changed
                // since the first pass.
                if (m_UCOM.gsu_SYS_Lang_FileName.Equals(string.Empty) == false)
                {
                    m_UCOM.gnu_SYS_Language = m_UCOM.fuSetLangFileToLang(m_UCOM.gsu_SYS_Lang_FileName);
                    m_LANG = m_UCOM.fuLoadFromDBSetLangLibrary(m_UCOM.gnu_SYS_Language);
                }

                if (m_UCOM.gnu_SYS_Language.Equals(enm_LANGuage.CHN))
                {
                    DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new Font(m_UCOM.g_sChinaFontName, 9F);

                    rbbPage.Text = m_LANG.GetMsgValue("MSGBOX", "ChinaFormAddMenu");

                    ribbonPageGroup1.Text = m_LANG.GetMsgValue("MSGBOX", "ChinaFormAddMember");
                    ribbonPageGroup2.Text = m_LANG.GetMsgValue("MSGBOX", "ChinaFormAddFunction");
                    ribbonPageGroup3.Text = m_LANG.GetMsgValue("MSGBOX", "ChinaFormAddMemberInfo");
                }
                else
                {
                    rbbPage.Text = "Menu";

                    ribbonPageGroup1.Text = "Member";
                    ribbonPageGroup2.Text = "Function";
                    ribbonPageGroup3.Text = "Member Info";

                    DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = fOldFont;
                }

                // The image path and the skin are set from the startup folder and the saved skin
                // name.
                m_UCOM.fuSetGSAppImagePath(Application.StartupPath + "\\");
                defLookAndFeel.LookAndFeel.SetSkinStyle(m_UCOM.gsu_skin_name);

                // The Bluetooth fast connect runs only on the first setup, and only when a
                // Bluetooth name is stored. After a successful connect, the code waits 3000 ms.
                // The temporary form is always closed and disposed in the finally block.
                if (IsFirst == true)
                {
                    if (m_UCOM.gsu_SYS_Bluetooth_Name.Equals(string.Empty) == false)
                    {
                        if (m_UCOM.fuIsAssigned(DevExpress.XtraSplashScreen.SplashScreenManager.Default) == true)
                        {
                            if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.GALBETRO)
                            {
                                SplashScreenManager.Default.SendCommand(frmSplashGalbetro.SplashScreenCommand.SetProgress, 90);
                                SplashScreenManager.Default.SendCommand(frmSplashGalbetro.SplashScreenCommand.SetText, "Bluetooth Connect...");
                            }
                            else if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.CYLARIX)
                            {
                                SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetProgress, 90);
                                SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetText, "Bluetooth Connect...");
                            }
                            else
                            {
                                SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetProgress, 90);
                                SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetText, "Bluetooth Connect...");
                            }
                        }

                        m_UCOM.fuDelay(10);

                        frmDxPortBluetooth frmPortBluetooth = new frmDxPortBluetooth(m_UCOM, m_LANG, m_DEVICE); frmPortBluetooth.Init();
                        try { if (frmPortBluetooth.fuBluetoothFastConnect(m_UCOM.gsu_SYS_Bluetooth_Name, false) == true) { m_UCOM.fuDelay(3000); } }
                        finally { frmPortBluetooth.fuBluetoothClose(); frmPortBluetooth.Close(); frmPortBluetooth.Dispose(); }
                    }
                }

                // The serial port object is created and opened only once. A later call reuses the
                // existing one, with its settings and event handler. Incoming data is delivered
                // through OnResultDataReady.
                if (m_UCOM.fuIsAssigned(m_SERIAL) == false)
                {
                    Serial_Info sProp = new Serial_Info();
                    // The port, baud rate, data bits and stop bits come from the loaded settings.
                    // Parity is fixed at None, the buffers at 2048 bytes, the timeouts at 500 ms
                    // and the timer at 1000 ms.
                    sProp.PortTempNo = m_UCOM.gnu_SYS_Com1_Port; sProp.BaudRate = m_UCOM.gnu_SYS_Com1_Baudrate; sProp.Parity = Parity.None;
                    sProp.DataBit = m_UCOM.gnu_SYS_Com1_Databit; sProp.StopBit = m_UCOM.gnu_SYS_Com1_Stopbit; sProp.ReadBufferSize = 2048;
                    sProp.WriteBufferSize = 2048; sProp.ReadTimeOut = 500; sProp.WriteTimeOut = 500;
                    sProp.TimerInterval = 1000;

                    m_SERIAL = new uSERIAL(m_UCOM, sProp);
                    m_SERIAL.DataReadyEvent += new uSERIAL.SerialEventHandler(OnResultDataReady);
                    m_SERIAL.fuSerialOpen();
                }

                // A connection check is sent first. The reply sets IsMachineConn, which the loop
                // below polls.
                buffer = m_DEVICE.fuGetSerialSendCheck();

                m_SERIAL.fuDataSend(buffer, false, false);

                // For the "draletra" sub-company the device is treated as connected without waiting
                // for a reply.
                if (m_UCOM.m_sSubCompanyType.Equals("draletra"))
                {
                    m_SERIAL.IsMachineConn = true;
                }
                else
                {
                    // The code polls up to 5 times, checking before each delay. For the listed BCA
                    // region codes it waits 1000 ms per pass, which allows at most about 5 s. For
                    // all other regions it waits 200 ms per pass, which allows at most about 1 s.
                    for (int i = 0; i < 5; i++)
                    {
                        if (m_SERIAL.IsMachineConn == true) break;

                        if (m_UCOM.gsu_SYS_Region.Equals(m_UCOM.GetCode_English_BCA_BC310_EN_1_0_00()) == true || m_UCOM.gsu_SYS_Region.Equals(m_UCOM.GetCode_English_BCA_XC350_CN_5_0_00()) == true || m_UCOM.gsu_SYS_Region.Equals(m_UCOM.GetCode_English_BCA_BC310_RL_1_0_00()) == true)
                        {
                            m_UCOM.fuDelay(1000);
                        }
                        else if (m_UCOM.gsu_SYS_Region.Equals(m_UCOM.GetCode_English_BCA_XC350_EN_1_0_00()) == true ||
                                 m_UCOM.gsu_SYS_Region.Equals(m_UCOM.GetCode_English_BCA_XC350_EN_2_0_00()) == true ||
                                 m_UCOM.gsu_SYS_Region.Equals(m_UCOM.GetCode_English_BCA_XC350_EN_3_0_00()) == true ||
                                 m_UCOM.gsu_SYS_Region.Equals(m_UCOM.GetCode_English_BCA_XC350_RL_1_0_00()) == true ||
                                 m_UCOM.gsu_SYS_Region.Equals(m_UCOM.GetCode_English_BCA_XC350_RL_1_1_00()) == true || m_UCOM.gsu_SYS_Region.Equals(m_UCOM.GetCode_English_BCA_XC350_RL_2_0_00()) == true)
                        {
                            m_UCOM.fuDelay(1000);
                        }
                        else
                        {
                            m_UCOM.fuDelay(200);
                        }
                    }
                }

                // If the machine did not answer, the splash closes and the port-scan dialog opens.
                // On OK, the selected port and baud rate are written to the device and to the MDB.
                // The resulting machine state is then shown in the status label, using sDBType as
                // the output variable.
                if (m_SERIAL.IsMachineConn == false)
                {
                    if (m_UCOM.fuIsAssigned(DevExpress.XtraSplashScreen.SplashScreenManager.Default) == true)
                    {
                        if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.GALBETRO)
                        {
                            SplashScreenManager.Default.SendCommand(frmSplashGalbetro.SplashScreenCommand.SetProgress, 100);
                            SplashScreenManager.Default.SendCommand(frmSplashGalbetro.SplashScreenCommand.SetText, "");
                            SplashScreenManager.CloseForm();
                        }
                        else if (m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.CYLARIX)
                        {
                            SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetProgress, 100);
                            SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetText, "");
                            SplashScreenManager.CloseForm();
                        }
                        else
                        {
                            SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetProgress, 100);
                            SplashScreenManager.Default.SendCommand(frmSplashCylarix.SplashScreenCommand.SetText, "");
                            SplashScreenManager.CloseForm();
                        }
                    }

                    m_PortScan = new frmDxPortScan(m_UCOM, m_LANG, m_DEVICE, m_SERIAL);
                    if (m_PortScan.ShowDialog() == DialogResult.OK)
                    {
                        m_DEVICE.dn_opt_com1_port = m_UCOM.gnu_SYS_Com1_Port;
                        m_SQLER_MDB.SetSystemOption("member_device", "device_port_number", m_UCOM.gnu_SYS_Com1_Port);
                        m_SQLER_MDB.SetSystemOption("member_device", "device_com1_baudrate", m_UCOM.gnu_SYS_Com1_Baudrate);

                        m_UCOM.fuGetMachineState(m_LANG, m_UCOM.gn_SerialStatus, ref sDBType);
                        SetThreadProcAddText(lblMachineStatus, sDBType);
                    }
                }

                // A licence kept from an earlier call is first removed from the database for this
                // machine type. The entry for the current machine type is then taken from the
                // dictionary. A missing key, or a failure in the delete, leaves sEncLicense empty.
                try
                {
                    if (sEncLicense.Equals(string.Empty) == false)
                    {
                        m_SQLER.SetDeviceCertDelete(m_UCOM.gnu_SYS_MachineType.ToString(), sEncLicense);
                    }

                    sEncLicense = m_sLicenseFileList[m_UCOM.gnu_SYS_MachineType.ToString()];
                }
                catch
                {
                    sEncLicense = string.Empty;
                }

                // The key check is sent only when a licence line exists for the current machine
                // type.
                if (sEncLicense.Equals(string.Empty) == false)
                {
                    buffer = m_DEVICE.fuGetKeyCheck(sEncLicense);
                    m_SERIAL.fuDataSend(buffer, false, false);
                }

                // The loop status command is handed to the serial object to be sent repeatedly.
                // The status call below is sent once.
                buffer = m_DEVICE.fuGetLoopStatusCheck();
                m_SERIAL.fuSetLoopStatusCode(buffer);

                buffer = m_DEVICE.fuGetStatusCall();
                m_SERIAL.fuDataSend(buffer, false, false);

                if (m_SERIAL.IsMachineConn == true)
                {
                    if (m_UCOM.gnu_SYS_MachineType == enm_MachineType.BCA)
                    {
                        // For BCA, the code waits up to 10 × 200 ms, about 2 s, for the certify
                        // reply. A log line is written once, after the fifth try. The start
                        // continues whether or not the reply arrives.
                        for (int i = 0; i < 10; i++)
                        {
                            m_UCOM.fuDelay(200);
                            if (m_ResultSerialBCA_Certify == true) break;

                            if (i == 4) m_UCOM.fuSaveLog("SetEnvObject", "SerialBCA_Certify not received");
                        }
                    }
                }

                try
                {
                    // Each licence whose certificate is found in the database sets its flag: index
                    // 0 for BCA, 1 for BPM, 2 for EX1300 and 3 for FA48. Any error leaves the
                    // remaining flags unchanged.
                    foreach (KeyValuePair<string, string> kvp in m_sLicenseFileList)
                    {
                        if (m_SQLER.GetSearchCertCheck(kvp.Key, kvp.Value) == true)
                        {
                            if (kvp.Key.Equals(enm_MachineType.BCA.ToString()))
                            {
                                m_bLICENSE[0] = true;
                            }
                            else if (kvp.Key.Equals(enm_MachineType.BPM.ToString()))
                            {
                                m_bLICENSE[1] = true;
                            }
                            else if (kvp.Key.Equals(enm_MachineType.EX1300.ToString()))
                            {
                                m_bLICENSE[2] = true;
                            }
                            else if (kvp.Key.Equals(enm_MachineType.FA48.ToString()))
                            {
                                m_bLICENSE[3] = true;
                            }
                        }
                    }
                }
                catch
                {
                }

                // The section library is loaded using the licence flags set above, so it must come
                // after the certificate check.
                m_UCOM.fuLoadFromSectionLibrary(m_LANG, m_bLICENSE, ref m_UCOM.m_AtomSection); m_UCOM.fuGetAssembly_uDICOM("EVVANIA.dll");

                // The main unit receives the objects prepared above: the shared state, the
                // language, the device and the SQL access.
                m_MainUnit = new ZenreLio.MODULE.uMainUnit(m_UCOM, m_LANG, m_DEVICE, m_SQLER);

                // Both protocol dictionaries are filled by separate calls to the same query.
                m_UCOM.INTERFACE_PROTOCOL_TOTAL = m_SQLER.fuGetInterfaceTableDictionary();
                m_UCOM.INTERFACE_PROTOCOL_TOTAL_V2 = m_SQLER.fuGetInterfaceTableDictionary();

                m_UCOM.MACHINE_PROTOCOL = m_DEVICE.fuGetMachineProtocol();
                m_UCOM.INTERFACE_PROTOCOL_ADULT = m_DEVICE.fuGetInterfaceProtocol_adult();
                m_UCOM.INTERFACE_PROTOCOL_KIDS = m_DEVICE.fuGetInterfaceProtocol_kids();

                // A grid column failure for BCA, BPM or FA48 shows a message and throws. The outer
                // catch then logs it and returns false, without going through the goto path.
                if (m_UCOM.gnu_SYS_MachineType == enm_MachineType.BCA || m_UCOM.gnu_SYS_MachineType == enm_MachineType.BPM)
                {
                    if (m_UCOM.GetGridTotalColumn(m_LANG) == false)
                    {
                        sDBType = "GRID TOTAL COLUMN Create Error!";
                        m_UCOM.fuSaveLog("fuGetGlobalData", sDBType);

                        MessageBox.Show(sDBType, "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        throw new Exception(sDBType);
                    }
                }
                else if (m_UCOM.gnu_SYS_MachineType == enm_MachineType.FA48)
                {
                    if (m_UCOM.GetGridTotalColumn_FA48(m_LANG) == false)
                    {
                        sDBType = "GRID TOTAL COLUMN Create Error!";
                        m_UCOM.fuSaveLog("fuGetGlobalData", sDBType);

                        MessageBox.Show(sDBType, "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        throw new Exception(sDBType);
                    }
                }

                // The user columns come from the saved column list. Their failure ends through
                // FUNCTION_END like the other errors.
                if (m_UCOM.GetGridUserColumn(m_UCOM.gsu_Option_User_ColumnList) == false)
                {
                    sDBType = "GRID USER COLUMN Create Error!";
                    m_UCOM.fuSaveLog("fuGetGlobalData", sDBType);

                    MessageBox.Show(sDBType, "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bSuccess = false; goto FUNCTION_END;
                }

                if (m_UCOM.gnu_SYS_MachineType == enm_MachineType.FA48)
                {
                    // For FA48, the detail grid gets a fixed set of fields joined with '@',
                    // including the check-box key.
                    if (m_UCOM.GetGridDetailColumn("simple_index@" + enm_GridKey.USER_CHECK_BOX + "@MD_Datetime@MD_Sys@MD_Dias@MD_Pulse@MD_State") == false)
                    {
                        sDBType = "GRID DETAIL COLUMN Create Error!";
                        m_UCOM.fuSaveLog("fuGetGlobalData", sDBType);

                        MessageBox.Show(sDBType, "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        bSuccess = false; goto FUNCTION_END;
                    }
                }

                // The ribbon items shown depend on the machine type. BPM hides all five items.
                // FA48 shows all of them except Send. BCA shows only Send. Any other type leaves
                // them unchanged.
                if (m_UCOM.gnu_SYS_MachineType == enm_MachineType.BPM)
                {
                    btnTopSend.Visibility = BarItemVisibility.Never;
                    btnTopReceivedData.Visibility = BarItemVisibility.Never;
                    mnuDeviceDelete.Visibility = BarItemVisibility.Never;
                    mnuDeviceSetting.Visibility = BarItemVisibility.Never;
                    mnuDeviceVersion.Visibility = BarItemVisibility.Never;
                }
                else if (m_UCOM.gnu_SYS_MachineType == enm_MachineType.FA48)
                {
                    btnTopSend.Visibility = BarItemVisibility.Never;
                    btnTopReceivedData.Visibility = BarItemVisibility.Always;
                    mnuDeviceDelete.Visibility = BarItemVisibility.Always;
                    mnuDeviceSetting.Visibility = BarItemVisibility.Always;
                    mnuDeviceVersion.Visibility = BarItemVisibility.Always;
                }
                else if (m_UCOM.gnu_SYS_MachineType == enm_MachineType.BCA)
                {
                    btnTopReceivedData.Visibility = BarItemVisibility.Never;
                    btnTopSend.Visibility = BarItemVisibility.Always;
                    mnuDeviceDelete.Visibility = BarItemVisibility.Never;
                    mnuDeviceSetting.Visibility = BarItemVisibility.Never;
                    mnuDeviceVersion.Visibility = BarItemVisibility.Never;
                }

                fuCheckCertificationButton();

                mnuHelp.Visibility = BarItemVisibility.Always;
                btnReData.Visibility = BarItemVisibility.Never;

                ribbonPageGroup4.Visible = false;

                // The user settings are applied just before the components load. A component load
                // failure shows the start-error message.
                m_UCOM.fuSetUserSettingValue();

                if (SetComponent_load() == false)
                {
                    MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "program_start_error").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bSuccess = false; goto FUNCTION_END;
                }

                // On success the environment-changed flag is reset.
                m_UCOM.gbu_EnvChange = false;
                bSuccess = true;
            }
            catch (Exception ex)
            {
                bSuccess = false;
                m_UCOM.fuSaveLog("SetEnvObjectCreate", ex);
            }

        // Every exit path arrives here, both through goto and by falling through.
        FUNCTION_END:
            try
            {
                // Errors here are swallowed so the result is still returned, even when m_SQLER was
                // never created or the file cannot be written.
                m_SQLER.fuDatabaseOpen(false);

                // The marker file is deleted only when a first run after an install succeeds. Any
                // failure writes an empty marker, so the upgrade steps run again on the next
                // start.
                if (bSuccess == true && m_bInstallAfterFirstExecute == true) File.Delete(m_UCOM.gsu_App_Path + "sysinfo.mdb".Replace(".mdb", ".txt"));
                else if (bSuccess == false) File.WriteAllText(m_UCOM.gsu_App_Path + "sysinfo.mdb".Replace(".mdb", ".txt"), string.Empty, System.Text.Encoding.Default);
            }
            catch { }

            return bSuccess;
        }
    }
}
