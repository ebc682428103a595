/*
 * Runs a tray-capable window that backs up and restores the program's database, both on demand and
 * on a daily schedule. The constructor picks the database type, the database names and the folders
 * from the company type and a registry value, opens the settings store and the main connection,
 * and reads the tray start flag from the command line. Button clicks are sent on by the numeric
 * Tag of the sender to manual backup, the schedule dialog, choosing a backup folder, or restoring
 * checked files. A ten-second timer rereads the schedule and runs a backup when today is enabled
 * and the clock matches the stored time. It reports through a tray balloon and an alert form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Runtime.InteropServices;

using ZENNENIX;
using TALVITEC;
using CPLU_SQLER;
using CPLU_SQLER_MDB;

using PRIRENOR;
using RALLERO;

namespace CPE_DataBackup
{
    public partial class frmDBBackupMain : Form
    {
        /// <summary>
        /// Shared helper that holds the app path, company type, database names and database type
        /// set in the constructor; it is also handed to the schedule dialog and the alert form.
        /// </summary>
        uUCOM m_UCOM;
        /// <summary>
        /// Language table that supplies the menu texts, the control texts and every message box
        /// text.
        /// </summary>
        uLANG m_LANG;
        /// <summary>
        /// Main database connection used for backup and restore, built from the instance and
        /// database names chosen in the constructor.
        /// </summary>
        uDB_SQLER m_SQLER;
        /// <summary>
        /// Connection to sysinfo.mdb in the app folder; the backup schedule is read from it through
        /// GetDatabaseBackup.
        /// </summary>
        uDB_SQLER_MDB m_SQLER_MDB;
        /// <summary>
        /// sDB_Path is only shown in the source label; sDB_Backup_Path is the backup root, and each
        /// backup goes into a subfolder named after its timestamp.
        /// </summary>
        string sDB_Path, sDB_Backup_Path;
        /// <summary>
        /// Seven flags, one per weekday starting with Sunday, where '1' enables the scheduled
        /// backup; the default enables every day until the settings store replaces it.
        /// </summary>
        string sDBBackupSelectFile = "1111111";
        /// <summary>
        /// Only its hour and minute are used: the timer compares them as HHmm text with the clock.
        /// </summary>
        DateTime dtDBBackupAutoDate = DateTime.Now;
        /// <summary>
        /// Stamp of the last scheduled backup, formatted with the TEMP datetime format, so the same
        /// stamp cannot trigger a second backup.
        /// </summary>
        string sLast_Save_Time = "0000";
        /// <summary>
        /// Set from the first command-line argument and applied in the Shown handler.
        /// </summary>
        private Boolean bStartTray;

        /// <summary>
        /// Folder picked in the restore folder dialog. It is set at the same moment lsvRestore is
        /// filled, so any restore item has a folder to be read from.
        /// </summary>
        string sSelectDBFilePath = string.Empty;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="args">
        /// "OPENTRAY" : 트레이로 폼 띄움
        /// </param>
        public frmDBBackupMain(string[] args)
        {
            // Defaults kept when the company type matches none of the branches below; they lead to
            // the LOCALDB settings and this document root.
            string sDatabaseType = enm_DBType.LOCALDB.ToString();
            string sDocumentPath = "C:\\EVDEREL_MEDICAL\\";

            m_UCOM = new uUCOM();
            m_UCOM.m_enmCompanyType = m_UCOM.fuGetCompanyType();
            // The app path ends with a backslash so that file names such as sysinfo.mdb can be
            // appended directly.
            m_UCOM.fuSetGSAppPath(Application.StartupPath + "\\");

            // SYSINFO MDB CREATE
            m_SQLER_MDB = new uDB_SQLER_MDB(m_UCOM, "Admin", m_UCOM.DESDecrypt("ENCRYPTED_DB_PASSWORD", "YOUR_DES_KEY"), m_UCOM.gsu_App_Path + "sysinfo.mdb");
            // The form cannot run without the settings store, so the process ends before any
            // control is created.
            if (m_SQLER_MDB.IsDBConn == false)
            {
                MessageBox.Show("DB Connect Error!!");
                System.Environment.Exit(0);
            }

            // ICON SET
            try
            {
                // A missing or unreadable icon file leaves the default form icon.
                this.Icon = new System.Drawing.Icon(m_UCOM.gsu_Img_Path + m_UCOM.gsu_IconFile);
            }
            catch { }

            // Each company type reads the database type from its own registry key and uses its own
            // folder as the document root.
            if (m_UCOM.m_enmCompanyType == enum_Company_Type.CYLARIX)
            {
                sDatabaseType = m_UCOM.fuReadRegistry(Microsoft.Win32.Registry.LocalMachine, @"SOFTWARE\CYLARIX_Healthcare\DATABASE", "DatabseType");
                sDocumentPath = @"C:\CYLARIX_Healthcare\";
            }
            else if (m_UCOM.m_enmCompanyType == enum_Company_Type.EVDEREL)
            {
                sDatabaseType = m_UCOM.fuReadRegistry(Microsoft.Win32.Registry.LocalMachine, @"SOFTWARE\EVDEREL_MEDICAL\DATABASE", "DatabseType");
                sDocumentPath = @"C:\EVDEREL_MEDICAL\";
            }
            else if (m_UCOM.m_enmCompanyType == enum_Company_Type.GALBETRO)
            {
                sDatabaseType = m_UCOM.fuReadRegistry(Microsoft.Win32.Registry.LocalMachine, @"SOFTWARE\GALBETRO\DATABASE", "DatabseType");
                sDocumentPath = @"C:\GALBETRO\";
            }

            // The registry text is upper-cased, so the match ignores case. Every branch sets the
            // instance and database names per company, the connection type and the two folders.
            // The backup root becomes the document root + "database_backup\" + database name +
            // "\".
            if (sDatabaseType.ToUpper() == enm_DBType.MSSQL.ToString())
            {
                if (m_UCOM.m_enmCompanyType == enum_Company_Type.GALBETRO)
                {
                    m_UCOM.gsu_DATABASE_INSTANCE_NAME = "GALBETRO_BODY";
                    m_UCOM.gsu_DATABASE_DATABASE_NAME = "GALBETRO_DB";
                }
                else if (m_UCOM.m_enmCompanyType == enum_Company_Type.CYLARIX)
                {
                    m_UCOM.gsu_DATABASE_INSTANCE_NAME = "CYLARIX_HC_BODY";
                    m_UCOM.gsu_DATABASE_DATABASE_NAME = "CYLARIX_HC_DB";
                }
                else // EVDEREL
                {
                    m_UCOM.gsu_DATABASE_INSTANCE_NAME = "EVDEREL_BODY";
                    m_UCOM.gsu_DATABASE_DATABASE_NAME = "EVDEREL_DB";
                }
                m_UCOM.gnu_SYS_DatabaseType = enm_DBType.MSSQL;
                sDB_Path = sDocumentPath + @"database\";
                sDB_Backup_Path = sDocumentPath + @"database_backup\" + m_UCOM.gsu_DATABASE_DATABASE_NAME + @"\";
            }
            else if (sDatabaseType.ToUpper() == enm_DBType.LOCALDB.ToString())
            {
                if (m_UCOM.m_enmCompanyType == enum_Company_Type.GALBETRO)
                {
                    m_UCOM.gsu_DATABASE_INSTANCE_NAME = "GALBETRO_BODY(LOCAL)";
                    m_UCOM.gsu_DATABASE_DATABASE_NAME = "GALBETRO_DB_LOCAL";
                }
                else if (m_UCOM.m_enmCompanyType == enum_Company_Type.CYLARIX)
                {
                    m_UCOM.gsu_DATABASE_INSTANCE_NAME = "CYLARIX_HC_BODY(LOCAL)";
                    m_UCOM.gsu_DATABASE_DATABASE_NAME = "CYLARIX_HC_DB_LOCAL";
                }
                else // EVDEREL
                {
                    m_UCOM.gsu_DATABASE_INSTANCE_NAME = "EVDEREL_BODY(LOCAL)";
                    m_UCOM.gsu_DATABASE_DATABASE_NAME = "EVDEREL_DB_LOCAL";
                }
                m_UCOM.gnu_SYS_DatabaseType = enm_DBType.LOCALDB;
                sDB_Path = sDocumentPath + @"database\";
                sDB_Backup_Path = sDocumentPath + @"database_backup\" + m_UCOM.gsu_DATABASE_DATABASE_NAME + @"\";
            }
            else if (sDatabaseType.ToUpper() == enm_DBType.MSSQL_2012.ToString())
            {
                if (m_UCOM.m_enmCompanyType == enum_Company_Type.GALBETRO)
                {
                    m_UCOM.gsu_DATABASE_INSTANCE_NAME = "GALBETRO_BODY";
                    m_UCOM.gsu_DATABASE_DATABASE_NAME = "GALBETRO_DB";
                }
                else if (m_UCOM.m_enmCompanyType == enum_Company_Type.CYLARIX)
                {
                    m_UCOM.gsu_DATABASE_INSTANCE_NAME = "CYLARIX_HC_BODY";
                    m_UCOM.gsu_DATABASE_DATABASE_NAME = "CYLARIX_HC_DB";
                }
                else // EVDEREL
                {
                    m_UCOM.gsu_DATABASE_INSTANCE_NAME = "EVDEREL_BODY";
                    m_UCOM.gsu_DATABASE_DATABASE_NAME = "EVDEREL_DB";
                }
                m_UCOM.gnu_SYS_DatabaseType = enm_DBType.MSSQL_2012;
                sDB_Path = sDocumentPath + @"database\";
                sDB_Backup_Path = sDocumentPath + @"database_backup\" + m_UCOM.gsu_DATABASE_DATABASE_NAME + @"\";
            }
            else
            {
                if (m_UCOM.m_enmCompanyType == enum_Company_Type.GALBETRO)
                {
                    m_UCOM.gsu_DATABASE_INSTANCE_NAME = "GALBETRO_BODY(LOCAL)";
                    m_UCOM.gsu_DATABASE_DATABASE_NAME = "GALBETRO_DB_LOCAL";
                }
                else if (m_UCOM.m_enmCompanyType == enum_Company_Type.CYLARIX)
                {
                    m_UCOM.gsu_DATABASE_INSTANCE_NAME = "CYLARIX_HC_BODY(LOCAL)";
                    m_UCOM.gsu_DATABASE_DATABASE_NAME = "CYLARIX_HC_DB_LOCAL";
                }
                else // EVDEREL
                {
                    m_UCOM.gsu_DATABASE_INSTANCE_NAME = "EVDEREL_BODY(LOCAL)";
                    m_UCOM.gsu_DATABASE_DATABASE_NAME = "EVDEREL_DB_LOCAL";
                }
                m_UCOM.gnu_SYS_DatabaseType = enm_DBType.LOCALDB;
                sDB_Path = sDocumentPath + @"database\";
                sDB_Backup_Path = sDocumentPath + @"database_backup\" + m_UCOM.gsu_DATABASE_DATABASE_NAME + @"\";
            }
           
            // The part of the ini entry before the first backslash becomes the remote computer
            // name; "PC01\INST" gives "PC01", and an entry without a backslash is used whole.
            string[] sArray = m_UCOM.fuGetIniValue("MS_EXPRESS", "DB_COM_NAME").Trim().Split('\\');
            try { m_UCOM.gsu_DATABASE_REMOTE_NAME = sArray[0].Trim(); }
            catch { m_UCOM.gsu_DATABASE_REMOTE_NAME = string.Empty; }
            m_SQLER = new uDB_SQLER(m_UCOM, m_UCOM.gnu_SYS_DatabaseType,
                                                        m_UCOM.gsu_DATABASE_REMOTE_NAME,
                                                        m_UCOM.gsu_DATABASE_INSTANCE_NAME,
                                                        m_UCOM.gsu_DATABASE_DATABASE_NAME,
                                                        "sa",
                                                        m_UCOM.DESDecrypt("ENCRYPTED_DB_PASSWORD", "YOUR_DES_KEY"), sDocumentPath + @"database\");
            // 기본 DB 접속정보가 다를 경우 변경된 것을 이용하여 DB 접속
            if (m_SQLER.IsDBConn == false)
            {
                // If the first connection attempt fails, a second one is made with the alternate
                // stored password and the same server, instance and database.
                m_SQLER = new uDB_SQLER(m_UCOM, m_UCOM.gnu_SYS_DatabaseType,
                                                        m_UCOM.gsu_DATABASE_REMOTE_NAME,
                                                        m_UCOM.gsu_DATABASE_INSTANCE_NAME,
                                                        m_UCOM.gsu_DATABASE_DATABASE_NAME,
                                                        "sa",
                                                        m_UCOM.DESDecrypt("ENCRYPTED_DB_PASSWORD_ALT", "YOUR_DES_KEY"), sDocumentPath + @"database\");
            }
            // Opened here and closed again at the end of the constructor.
            m_SQLER.fuDatabaseOpen(true);

            // LANGUAGE SET
            m_LANG = m_UCOM.fuLoadFromWinSysLangLibrary();

            // FORM SIZE
            this.Size = new System.Drawing.Size(373, 562);// width,height

            this.DoubleBuffered = true;// FORM DRAW FLICKERING
            this.AutoScaleMode = AutoScaleMode.None;//강제적인 크기 변경

            InitializeComponent();

            // Only the first argument is checked: "opentray" in any letter case starts the form in
            // the tray, and any other argument or no argument shows it normally.
            if (args.Length != 0)
            {
                if (args[0].ToString().ToUpper().Equals("OPENTRAY")) // 트레이로 띄우라는 명령어
                {
                    this.bStartTray = true;
                }
                else
                {
                    this.bStartTray = false;
                }
            }
            else
            {
                this.bStartTray = false;
            }

            m_SQLER.fuDatabaseOpen(false);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            this.DoubleBuffered = true;// FORM DRAW FLICKERING
            this.KeyPreview = true;
           
            this.Text = "CP DATABASE";
            
            mnuDbOpen.Text = m_LANG.GetMsgValue("MENU_STRIP", "mnuDbOpen");
            mnuExit.Text = m_LANG.GetMsgValue("MENU_STRIP", "mnuExit");
            
            // The tray icon's right-click menu offers open and exit, both handled by
            // mnuMain_Click.
            this.nfiTray.ContextMenuStrip = mnuTrayMenu;

            #region LOAD LISTVIEW BACKUP
            // 백업 리스트뷰
            this.lsvBackup.Columns.Add("Item Column", 0, HorizontalAlignment.Left);
            // A list view with a zero-width column shows each item as text with a checkbox, sorted
            // ascending by text.
            this.lsvBackup.View = View.List;
            this.lsvBackup.AllowColumnReorder = true;
            this.lsvBackup.CheckBoxes = true;
            this.lsvBackup.FullRowSelect = true;
            this.lsvBackup.GridLines = true;
            this.lsvBackup.Sorting = SortOrder.Ascending;
            // 복원 리스트뷰
            this.lsvRestore.Columns.Add("Item Column", 0, HorizontalAlignment.Left);
            this.lsvRestore.View = View.List;
            this.lsvRestore.AllowColumnReorder = true;
            this.lsvRestore.CheckBoxes = true;
            this.lsvRestore.FullRowSelect = true;
            this.lsvRestore.GridLines = true;
            this.lsvRestore.Sorting = SortOrder.Ascending;

            // The backup list holds a single checked item for the configured database. Manual
            // backup runs once per checked item, so one click makes at most one backup.
            ListViewItem lstData = new ListViewItem("DATABASE [ " + m_UCOM.gsu_DATABASE_DATABASE_NAME + " ]", 0);
            lstData.Checked = true;            
            this.lsvBackup.BeginUpdate();
            this.lsvBackup.Items.AddRange(new ListViewItem[] { lstData });
            this.lsvBackup.EndUpdate();
            #endregion

            // FORM - FIRST SETUP
            m_LANG.fuSetComponentLang(this);
            lblDbBackupSourcePath.Text = sDB_Path;
            lblDbRestoreTargetPath.Text = sDB_Backup_Path;
            
            // With a 10-second interval, the scheduled minute gets about six ticks;
            // sLast_Save_Time stops the later ones from backing up again.
            tmBackup.Interval = 10000;// 10초
            tmBackup.Start();

        }

        private void btnMainClick(object sender, EventArgs e)
        {
            int iCount = 0;
            // The button's Tag picks the action: 1 backup, 2 schedule dialog, 3 choose restore
            // folder, 4 and 5 restore. A Tag that is not a number throws here.
            int iClickID = int.Parse(((DevExpress.XtraEditors.SimpleButton)sender).Tag.ToString());

            switch (iClickID)
            {
                // 트레이로 숨기기
                case 0:
                    SetMyFormTray(true);
                    break;

                // 백업 실행
                case 1:
                    iCount = 0;
                    for (int i = 0; i < lsvBackup.Items.Count; i++)
                    {
                        if (lsvBackup.Items[i].Checked)
                            iCount++;
                    }

                    if (iCount > 0)
                    {
                        // The current time is formatted with the app's datetime format, spaces
                        // become underscores and separators are removed; a pattern like
                        // "yyyy-MM-dd HH.mm.ss" gives "yyyyMMdd_HHmmss". This stamp names both the
                        // subfolder and the file.
                        String sDateTime = string.Format("{0:" + m_UCOM.gs_DATETIME_DATETIME_FORMAT + "}", DateTime.Now).Replace(".", ":");
                        sDateTime = sDateTime.Replace(" ", "_");
                        sDateTime = sDateTime.Replace("-", string.Empty);
                        sDateTime = sDateTime.Replace("/", string.Empty);
                        sDateTime = sDateTime.Replace(".", string.Empty);
                        sDateTime = sDateTime.Replace(",", string.Empty);
                        sDateTime = sDateTime.Replace(":", string.Empty);

                        string sSaveFileName = m_UCOM.gsu_DATABASE_DATABASE_NAME + "_" + sDateTime + ".bak";
                        // Gives <backup root>STAMP\ as the folder and DBNAME_STAMP.bak as the
                        // file.
                        string sSavePath = sDB_Backup_Path + sDateTime + @"\";

                        // 선택항목에 해당하는 DB를 backup할 것인지 확인한다. 
                        string sQuestion = sSavePath + sSaveFileName + "\r\n" + m_LANG.GetMsgValue("MSGBOX", "db_backup_want").Replace("|", "\r\n");
                        MessageBoxButtons askMb = MessageBoxButtons.YesNo;
                        DialogResult askColr = System.Windows.Forms.MessageBox.Show(sQuestion, "CONTACT PLUS", askMb, MessageBoxIcon.Warning);
                        // Only Yes continues; No returns with nothing written.
                        if (askColr == System.Windows.Forms.DialogResult.Yes)	// 선택창에서 예를 누른다면!
                        {
                            for (int i = 0; i < lsvBackup.Items.Count; i++)
                            {
                                if (lsvBackup.Items[i].Checked)
                                {
                                    // DB 백업 실행
                                    m_SQLER.fuDatabaseOpen(true);
                                    // Each backup reports its result in its own message box, and
                                    // the connection is closed afterwards whether the backup
                                    // failed or succeeded.
                                    if (m_SQLER.fuBackupDatabase(sSavePath, sSaveFileName) == false)
                                    {
                                        System.Windows.Forms.MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "db_backup_failed").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "db_backup_success").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    m_SQLER.fuDatabaseOpen(false);
                                }
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        // With nothing checked, the user is asked to choose an item and nothing
                        // runs.
                        System.Windows.Forms.MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "db_choose_file").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    break;

                // 자동 백업
                case 2:
                    // The schedule dialog gets the same helper and connections. Once it closes,
                    // the schedule is reread so the fields match any change before the next tick.
                    frmDBBackupAuto f = new frmDBBackupAuto(m_UCOM, m_LANG, m_SQLER, m_SQLER_MDB);
                    f.ShowDialog();

                    GetDatabaseBackupInfo();
                    break;

                // 복원파일 검색
                case 3:
                    using (FolderBrowserDialog fbdOpenFolder = new FolderBrowserDialog())
                    {
                        fbdOpenFolder.Reset();
                        m_UCOM.fuCheckDirectory(sDB_Backup_Path);
                        if (sDB_Backup_Path != string.Empty)
                        {
                            fbdOpenFolder.RootFolder = Environment.SpecialFolder.MyComputer;
                            fbdOpenFolder.ShowNewFolderButton = false;
                            fbdOpenFolder.SelectedPath = sDB_Backup_Path;

                            DirectoryInfo diInfo = new DirectoryInfo(sDB_Backup_Path);
                            // The dialog starts in the first subfolder of the backup root when
                            // there is one; otherwise it starts in the root itself.
                            if (diInfo.GetDirectories().Length > 0)
                            {
                                diInfo = diInfo.GetDirectories()[0];
                            }
                            fbdOpenFolder.SelectedPath = diInfo.FullName;
                        }

                        // Cancel leaves both the restore list and the chosen folder unchanged.
                        if (fbdOpenFolder.ShowDialog() == DialogResult.OK)
                        {
                            this.lsvRestore.Items.Clear();

                            String[] sFileList = Directory.GetFiles(fbdOpenFolder.SelectedPath);

                            for (int i = 0; i < sFileList.Length; i++)
                            {
                                string sFileName = sFileList[i];
                                // Only files with a .bak extension, in any letter case, are
                                // listed, each checked by default; subfolders are not searched.
                                if (Path.GetExtension(sFileName).ToUpper().Equals(".BAK") == true)
                                {
                                    this.lsvRestore.BeginUpdate();
                                    ListViewItem lstData = new ListViewItem(Path.GetFileName(sFileName), 0);
                                    lstData.Checked = true;
                                    this.lsvRestore.Items.AddRange(new ListViewItem[] { lstData });
                                    this.lsvRestore.EndUpdate();
                                }
                            }
                            sSelectDBFilePath = fbdOpenFolder.SelectedPath;
                        }

                        fbdOpenFolder.Reset();
                    }
                    break;

                // 복원파일 실행
                case 4:
                // Tags 4 and 5 run the same restore over every checked file.
                case 5:
                    iCount = 0;
                    for (int i = 0; i < lsvRestore.Items.Count; i++)
                    {
                        if (lsvRestore.Items[i].Checked)
                        {
                            iCount++;
                        }
                    }

                    if (iCount > 0)
                    {
                        // Restore files are looked up in the folder picked in the folder dialog.
                        string sSavePath = sSelectDBFilePath + "\\";
                        
                        // 선택항목에 해당하는 DB를 복원한다. 
                        string sQuestion = m_LANG.GetMsgValue("MSGBOX", "db_restore_file").Replace("|", "\r\n");
                        MessageBoxButtons askMb = MessageBoxButtons.YesNo;
                        DialogResult askColr = System.Windows.Forms.MessageBox.Show(sQuestion, "CONTACT PLUS", askMb, MessageBoxIcon.Warning);
                        if (askColr == System.Windows.Forms.DialogResult.Yes)	// 선택창에서 예를 누른다면!
                        {
                            // 메인 프로그램을 종료하고 1초간 대기한다.
                            m_UCOM.fuKillProcess("ZenreLio");
                            // The named process is stopped, then the form waits one second before
                            // the first restore.
                            m_UCOM.fuDelay(1000);

                            for (int i = 0; i < lsvRestore.Items.Count; i++)
                            {
                                if (lsvRestore.Items[i].Checked)
                                {
                                    // The list text is the bare file name, which the restore call
                                    // combines with sSavePath.
                                    string sRestoreFile = lsvRestore.Items[i].Text;

                                    // DB 복원 실행
                                    m_SQLER.fuDatabaseOpen(true);
                                    // A failed restore shows an error and returns at once, so
                                    // later checked files are not touched. On success the named
                                    // process is stopped again and the form is closed.
                                    if (m_SQLER.fuRestoreDatabase(sSavePath, sRestoreFile, m_UCOM.DESDecrypt("ENCRYPTED_RESTORE_PASSWORD", "YOUR_DES_KEY")) == false)
                                    {
                                        System.Windows.Forms.MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "db_restore_failed").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "db_restore_success").Replace("|", "\r\n") + "\r\n" + m_LANG.GetMsgValue("MSGBOX", "db_restart").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        m_UCOM.fuKillProcess("ZenreLio");
                                        this.Close();
                                        m_SQLER.fuDatabaseOpen(false);
                                    }
                                }
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "db_choose_file").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    break;
                // 트레이로 숨기기
                case 6:
                    SetMyFormTray(true);
                    break;
            }
        }
        /// <summary>
        /// Hiding minimizes the form and drops its taskbar button, leaving the tray icon as the way
        /// back; showing reverses both. The tray tooltip copies the title label either way, and any
        /// error is swallowed.
        /// </summary>
        private void SetMyFormTray(bool bTray)
        {
            if (bTray == true)
            {
                try
                {
                    this.WindowState = FormWindowState.Minimized;
                    this.ShowInTaskbar = false;
                    this.nfiTray.Visible = true;
                    this.nfiTray.Text = this.lblDbBackupFormTitle.Text;
                }
                catch { }
            }
            else
            {
                try
                {
                    this.WindowState = FormWindowState.Normal;
                    this.ShowInTaskbar = true;

                    this.nfiTray.Visible = false;
                    this.nfiTray.Text = this.lblDbBackupFormTitle.Text;
                }
                catch { }
            }
        }
        /// <summary>
        /// Each tick rereads the schedule, so changes saved in the settings store apply without a
        /// restart.
        /// </summary>
        private void tmBackup_Tick(object sender, EventArgs e)
        {
            string strBackupDatabase, strBackupPath;// DATABASE BACKUP : 파일명, 백업경로
            int iWeek = 0;
            if (GetDatabaseBackupInfo())
            {
                char[] cArr = sDBBackupSelectFile.ToCharArray();

                string strClockTime, strDBBackupTime, strMessageCaption, strMessageText;
                DateTime dtNow = DateTime.Now;

                // 첫번째 자리부터 각각 일,월,화,수,목,금,토 순서이기 때문에!
                iWeek = (int)(dtNow.DayOfWeek);
                // DayOfWeek counts Sunday as 0 through Saturday as 6, which matches the flag
                // order; with "0100000" only Mondays pass.
                if (cArr[iWeek] == '1')
                {
                    strClockTime = String.Format ("{0:HHmm}", dtNow);
                    strDBBackupTime = String.Format("{0:HHmm}", this.dtDBBackupAutoDate);

                    // A backup needs the clock's HHmm to equal the scheduled HHmm, and the current
                    // TEMP-format stamp to differ from the last backup's. For a 13:30 schedule, a
                    // tick at 13:30:05 matches "1330"; later ticks in that minute stop when their
                    // stamp equals the one saved below.
                    if (this.sLast_Save_Time != string.Format("{0:" + m_UCOM.gs_DATETIME_DATETIME_FORMAT_TEMP + "}", dtNow).Replace(".", ":")
                        && strDBBackupTime == strClockTime)
                    {
                        // Builds the stamp for the folder and file name the same way as the manual
                        // backup.
                        String sDateTime = string.Format("{0:" + m_UCOM.gs_DATETIME_DATETIME_FORMAT + "}", dtNow).Replace(".", ":");
                        sDateTime = sDateTime.Replace(" ", "_");
                        sDateTime = sDateTime.Replace("-", string.Empty);
                        sDateTime = sDateTime.Replace("/", string.Empty);
                        sDateTime = sDateTime.Replace(".", string.Empty);
                        sDateTime = sDateTime.Replace(",", string.Empty);
                        sDateTime = sDateTime.Replace(":", string.Empty);

                        strBackupDatabase = m_UCOM.gsu_DATABASE_DATABASE_NAME + "_" + sDateTime + ".bak";
                        strBackupPath = sDB_Backup_Path + sDateTime + @"\";

                        // MESSAGE SETUP
                        strMessageCaption = "CONTACT PLUS" + "(" + m_UCOM.gsu_DATABASE_INSTANCE_NAME + ")";
                        // DB 백업 실행
                        m_SQLER.fuDatabaseOpen(true);
                        if (m_SQLER.fuBackupDatabase(strBackupPath, strBackupDatabase) == false)
                        {
                            strMessageText = m_LANG.GetMsgValue("MSGBOX", "db_backup_failed").Replace("|", "\r\n");                            
                            // Results go through OpenBalloonPopup for 30000 ms rather than a modal
                            // message box, so the tick never waits for a click.
                            OpenBalloonPopup(strMessageCaption, strMessageText, 30000, ToolTipIcon.Error);
                        }
                        else
                        {
                            strMessageText = m_LANG.GetMsgValue("MSGBOX", "db_backup_auto_success").Replace("|", "\r\n");
                            OpenBalloonPopup(strMessageCaption, strMessageText, 30000, ToolTipIcon.Info);
                        }
                        
                        m_SQLER.fuDatabaseOpen(false);
                        // The stamp is saved after the attempt, whether the backup failed or
                        // succeeded, so the same stamp does not start a second try.
                        this.sLast_Save_Time = string.Format("{0:" + m_UCOM.gs_DATETIME_DATETIME_FORMAT_TEMP + "}", dtNow).Replace(".", ":");
                    }
                }
            }
        }
        /// <summary>
        /// Returns false only when the store gives no table. With a table it returns true even if
        /// reading fails, and the previous values are kept; an empty table throws on Rows[0], and
        /// the error is logged.
        /// </summary>
        private Boolean GetDatabaseBackupInfo()
        {
            DataTable dtTBL = m_SQLER_MDB.GetDatabaseBackup();
            if (dtTBL != null)
            {
                try
                {
                    sDBBackupSelectFile = dtTBL.Rows[0]["DBBackupSelectFile"].ToString();
                    // The stored time text passes through fuGetCommaTimeTypeCheck before it is
                    // parsed with the current culture.
                    dtDBBackupAutoDate = DateTime.Parse(m_UCOM.fuGetCommaTimeTypeCheck(dtTBL.Rows[0]["DBBackupAutoDate"].ToString()), CultureInfo.CurrentCulture);
                }
                catch (Exception e) { m_UCOM.fuSaveLog("GetDatabaseBackupInfo", e); }
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Double-clicking the tray icon brings the window back.
        /// </summary>
        private void nfiTray_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SetMyFormTray(false);
        }
        private void frmDBBackupMain_Shown(object sender, EventArgs e)
        {
            // Applied once the form is shown; with bStartTray true it goes straight to the tray.
            SetMyFormTray(this.bStartTray);// 트레이아이콘으로 시작
        }
        private void OpenBalloonPopup(String sTitle, String sMessage, int nShowTime, ToolTipIcon ttIcon)
        {
            nfiTray.BalloonTipTitle = sTitle;
            nfiTray.BalloonTipText = sMessage;
            nfiTray.BalloonTipIcon = ttIcon;
            // nShowTime is the balloon timeout in milliseconds.
            nfiTray.ShowBalloonTip(nShowTime);
            // The alert form shows the same title and message above the tray; it slides up, waits
            // and fades out on its own timer, then closes.
            frmAlert frmAlertPopup = new frmAlert(m_UCOM);
            frmAlertPopup.SetMessageLabel(sTitle, sMessage);
            frmAlertPopup.Show();
        }
        private void frmDBBackupMain_Resize(object sender, EventArgs e)
        {
            // Minimizing by any means, including the title bar button, sends the form to the tray.
            if (this.WindowState == FormWindowState.Minimized)
                SetMyFormTray(true);
        }
        private void mnuMain_Click(object sender, EventArgs e)
        {
            // Tag 0 restores the window and Tag 1 closes the form; other tags do nothing.
            switch (int.Parse(((ToolStripMenuItem)sender).Tag.ToString()))
            {
                case 0:
                    SetMyFormTray(false);
                    break;
                case 1:
                    this.Close();
                    break;
            }
        }
        
    }
}
