/*
 * A database maintenance form for a SQL Server database, in either LocalDB or full-server form. It
 * lets the user pick the database type, connect, and then run whole-database jobs: table backup
 * and restore through .bak files, drop and recreate, deletion of a LocalDB instance, a text
 * export, and, behind an admin password, a dBASE-to-SQL migration and an undelete of soft-deleted
 * rows. Choosing a type writes the instance and database names into the shared m_UCOM settings and
 * clears any open connection. Connect builds m_SQLER from the on-screen fields, and every later
 * job calls into that object. fuButtonEnabled ties this together: it enables the job buttons only
 * after a connection succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Globalization;

using DevExpress.XtraEditors;

using ZENNENIX;
using PRIRENOR;
using CPLC_MSSQL;
using TALVITEC;
using CPLU_SQLER;
using ZenreLio;

namespace CPE_DatabaseManager
{
    public partial class frmDxMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared settings and helper object, created in frmDxMain_Load before anything else
        /// touches it. Its gsu_ fields carry the instance, database and remote names chosen by the
        /// type handler. Its gsu_MessageValue field is read after each frmDxInputMessage dialog
        /// closes to get the text the user entered. Its helpers (DESDecrypt, CInt, CDate, file and
        /// process calls) are used throughout the form.
        /// </summary>
        private uUCOM m_UCOM = null;
        /// <summary>
        /// Database access object. It stays null until the first Connect click, and each Connect
        /// replaces it with a new instance. Backup, restore, create, export, migration and undelete
        /// all call through it. That is why their buttons are enabled only after a connection
        /// succeeds; the migration panel is reachable only through Admin Mode, which is enabled the
        /// same way.
        /// </summary>
        private uDB_SQLER m_SQLER = null;
        /// <summary>
        /// Language table loaded in Load. GetMsgValue("MSGBOX", key) supplies the texts of the
        /// drop-database confirmation, the delete-failed warning and the admin login prompt, and
        /// the code turns each "|" into a line break where it displays them.
        /// </summary>
        private uLANG m_LANG = null;

        /// <summary>
        /// Target folder of the most recent Script Backup: the user data path plus a subfolder
        /// named by the yyyyMMdd_HHmmss timestamp and a trailing backslash, so each backup run
        /// writes its .bak files to a fresh folder.
        /// </summary>
        private String m_sDataDir = String.Empty;
        /// <summary>
        /// Root folder chosen by the type handler for the current company, ending in a backslash.
        /// Connect passes it with "database\" appended as the data-file folder, and Drop/Create
        /// builds the .mdf and .ldf paths under the same folder.
        /// </summary>
        private String m_DatabasePath = String.Empty;

        /// <summary>
        /// Builds the controls, then starts in the narrow layout that shows only the type, connect
        /// and function panels; the migration panel appears only after a correct admin password.
        /// </summary>
        public frmDxMain()
        {
            InitializeComponent();

            // Ver 2.2.0
            this.Width = 508;
            // Hidden here and shown by btnAdminMode_Click, which also widens the form to 970 so
            // the panel at x = 488 fits.
            this.gcMigration.Visible = false;
        }

        /// <summary>
        /// Startup sequence. Order matters: m_UCOM must exist and know its company type and
        /// application path before the icon path, the language library and the sysinfo file, which
        /// all derive from it, can be used. The form then selects LocalDB and leaves the job
        /// buttons disabled until Connect.
        /// </summary>
        private void frmDxMain_Load(object sender, EventArgs e)
        {
            // Created first because every later line in this method and every handler reads
            // settings or helpers from it.
            this.m_UCOM = new uUCOM();
            // The company type stored here decides, in the type handler and in Delete Instance,
            // which fixed set of instance name, database name and root folder is used.
            this.m_UCOM.m_enmCompanyType = this.m_UCOM.fuGetCompanyType();
            // The trailing backslash matters because later code concatenates file names straight
            // onto gsu_App_Path, e.g. the sysinfo.txt path in fuCreateSysInfoTxtFile.
            this.m_UCOM.fuSetGSAppPath(Application.StartupPath + "\\");

            // Library Icon Set
            try
            {
                // Any failure to load the icon file is swallowed by the empty catch, so a missing
                // or bad icon leaves the default form icon and does not stop startup.
                this.Icon = new Icon(this.m_UCOM.gsu_Img_Path + this.m_UCOM.gsu_IconFile);
            }
            catch
            {

            }
            // The export button for the external manager format is hidden here, so its handler is
            // reached only if Visible is set back to true elsewhere; fuButtonEnabled still toggles
            // its Enabled state.
            this.btnForAccuniqManager.Visible = false;

            // Show System Library File
            this.m_LANG = m_UCOM.fuLoadFromWinSysLangLibrary();
            // On failure the user only gets an error box and startup continues; later calls such
            // as GetMsgValue in Drop/Create and Admin Mode still go through m_LANG.
            if (!m_UCOM.fuIsAssigned(this.m_LANG))
            {
                MessageBox.Show(@"System Language Load Library Error", @"CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // -----------------------------------------------------------
            //      INITIALIZE VALUE
            // -----------------------------------------------------------
            this.rgDatabseType.EditValue = enm_DBType.LOCALDB.ToString();
            // Rewrites sysinfo.txt as an empty file at startup; the same call opens each of the
            // backup, drop/create, restore and delete-instance jobs.
            this.fuCreateSysInfoTxtFile();
            // Job buttons start disabled; only a successful Connect turns them on. Delete Instance
            // is the exception, because fuButtonEnabled always enables it.
            this.fuButtonEnabled(false);

            // Hides the text box part of the combo, so a machine can only be picked from the list
            // and SelectedIndex is the only source btnMigration_Click reads.
            this.cmbMachine.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            // Target directory (2014.2.17)
            this.txtFilePath.ReadOnly = true;
            // Duplicate-ID prompting is on by default, so a migrated member whose ID already
            // exists asks for a new ID instead of being merged into the existing record.
            this.chkIdDuplicate.Checked = true;
        }

        /// <summary>
        /// Reacts to a change of database type. The radio items carry the enum names as values,
        /// which is why EditValue is compared with enm_DBType.X.ToString(). Each branch sets the
        /// instance and database names and m_DatabasePath for the current company, the remote name
        /// and gnu_SYS_DatabaseType. The handler then copies the names into the read-only fields,
        /// fills the credentials, closes any previous connection and disables the jobs, so the user
        /// must Connect again with the new settings.
        /// </summary>
        private void rgDatabseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // LocalDB branch: the instance names end in "(LOCAL)" and the database names in
            // "_LOCAL", which keeps them apart from the full-server names in the next branch while
            // the root folders are shared.
            if(this.rgDatabseType.EditValue.Equals(enm_DBType.LOCALDB.ToString()))
            {
                // Localdb
                if(this.m_UCOM.m_enmCompanyType == enum_Company_Type.CYLARIX) // HC
                {
                    this.m_UCOM.gsu_DATABASE_INSTANCE_NAME = @"CYLARIX_HC_BODY(LOCAL)";
                    this.m_UCOM.gsu_DATABASE_DATABASE_NAME = @"CYLARIX_HC_DB_LOCAL";
                    this.m_DatabasePath = @"C:\CYLARIX_Healthcare\";
                }
                else if(this.m_UCOM.m_enmCompanyType == enum_Company_Type.GALBETRO) // GALBETRO
                {
                    this.m_UCOM.gsu_DATABASE_INSTANCE_NAME = @"GALBETRO_BODY(LOCAL)";
                    this.m_UCOM.gsu_DATABASE_DATABASE_NAME = @"GALBETRO_DB_LOCAL";
                    this.m_DatabasePath = @"C:\GALBETRO\";
                }
                else
                {
                    this.m_UCOM.gsu_DATABASE_INSTANCE_NAME = @"EVDEREL_BODY(LOCAL)";
                    this.m_UCOM.gsu_DATABASE_DATABASE_NAME = @"EVDEREL_DB_LOCAL";
                    this.m_DatabasePath = @"C:\EVDEREL_MEDICAL\";
                }
                // An empty remote name goes with LocalDB; the server branches set LOCALHOST.
                // Connect passes this value as the server argument of uDB_SQLER.
                this.m_UCOM.gsu_DATABASE_REMOTE_NAME = String.Empty;
                // Stored in the shared settings so that Connect, which passes gnu_SYS_DatabaseType
                // to uDB_SQLER, uses the type chosen here.
                this.m_UCOM.gnu_SYS_DatabaseType = enm_DBType.LOCALDB;
                // Delete Instance runs SqlLocalDB.exe, so it is shown only for LocalDB and hidden
                // in the server branches below.
                this.btnDeleteInstance.Visible = true;
            }
            else if (this.rgDatabseType.EditValue.Equals(enm_DBType.MSSQL.ToString()))
            {
                // MsSQL
                if (this.m_UCOM.m_enmCompanyType == enum_Company_Type.CYLARIX) // HC
                {
                    this.m_UCOM.gsu_DATABASE_INSTANCE_NAME = @"CYLARIX_HC_BODY";
                    this.m_UCOM.gsu_DATABASE_DATABASE_NAME = @"CYLARIX_HC_DB";
                    this.m_DatabasePath = @"C:\CYLARIX_Healthcare\";
                }
                else if (this.m_UCOM.m_enmCompanyType == enum_Company_Type.GALBETRO) // GALBETRO
                {
                    this.m_UCOM.gsu_DATABASE_INSTANCE_NAME = @"GALBETRO_BODY";
                    this.m_UCOM.gsu_DATABASE_DATABASE_NAME = @"GALBETRO_DB";
                    this.m_DatabasePath = @"C:\GALBETRO\";
                }
                else
                {
                    this.m_UCOM.gsu_DATABASE_INSTANCE_NAME = @"EVDEREL_BODY";
                    this.m_UCOM.gsu_DATABASE_DATABASE_NAME = @"EVDEREL_DB";
                    this.m_DatabasePath = @"C:\EVDEREL_MEDICAL\";
                }
                // Server types connect to the local machine's server by the fixed name LOCALHOST
                // and the instance name set just above.
                this.m_UCOM.gsu_DATABASE_REMOTE_NAME = @"LOCALHOST";
                this.m_UCOM.gnu_SYS_DatabaseType = enm_DBType.MSSQL;
                this.btnDeleteInstance.Visible = false;
            }
            else if (this.rgDatabseType.EditValue.Equals(enm_DBType.MSMYSQL.ToString()))
            {
                // MsMYSQL
                if (this.m_UCOM.m_enmCompanyType == enum_Company_Type.CYLARIX) // HC
                {
                    this.m_UCOM.gsu_DATABASE_INSTANCE_NAME = @"CYLARIX_HC_BODY";
                    this.m_UCOM.gsu_DATABASE_DATABASE_NAME = @"CYLARIX_HC_DB";
                    this.m_DatabasePath = @"C:\CYLARIX_Healthcare\";
                }
                else if (this.m_UCOM.m_enmCompanyType == enum_Company_Type.GALBETRO) // GALBETRO
                {
                    this.m_UCOM.gsu_DATABASE_INSTANCE_NAME = @"GALBETRO_BODY";
                    this.m_UCOM.gsu_DATABASE_DATABASE_NAME = @"GALBETRO_DB";
                    this.m_DatabasePath = @"C:\GALBETRO\";
                }
                else
                {
                    this.m_UCOM.gsu_DATABASE_INSTANCE_NAME = @"EVDEREL_BODY";
                    this.m_UCOM.gsu_DATABASE_DATABASE_NAME = @"EVDEREL_DB";
                    this.m_DatabasePath = @"C:\EVDEREL_MEDICAL\";
                }
                this.m_UCOM.gsu_DATABASE_REMOTE_NAME = @"LOCALHOST";
                this.m_UCOM.gnu_SYS_DatabaseType = enm_DBType.MSMYSQL;
                this.btnDeleteInstance.Visible = false;
            }

            // Connect reads the instance and database names from these fields, not from m_UCOM, so
            // the fields must be filled before any connection is made.
            this.txtInstanse.Text = this.m_UCOM.gsu_DATABASE_INSTANCE_NAME;
            this.txtDatabase.Text = this.m_UCOM.gsu_DATABASE_DATABASE_NAME;
            // The spaces pad the masked user field (txtUser has PasswordChar '#'); Connect trims
            // them off before passing the user name on.
            this.txtUser.Text = @"sa" + @"                  ";
            // The field gets DESDecrypt of a fixed encrypted string plus trailing spaces. Like the
            // user name, it is trimmed in Connect before use.
            this.txtPassword.Text = this.m_UCOM.DESDecrypt(@"f9//7754wG/CJJ66ezNelEK/ej2emz2RBhvxWuRVs/k7Z1NDF+5tZFLmqcP2DTRp", "<DES_KEY>") + @"          ";

            // A connection from an earlier selection is closed and disposed so that the next
            // Connect starts from the new names. The field itself is not reset to null here.
            if(this.m_UCOM.fuIsAssigned(this.m_SQLER))
            {
                this.m_SQLER.fuDatabaseOpen(false);
                this.m_SQLER.Dispose();
            }
            // Disabled again because any earlier connection belonged to the previous type; the
            // user has to press Connect before the jobs work with the new settings.
            this.fuButtonEnabled(false);
        }

        /// <summary>
        /// Creates a new uDB_SQLER from the on-screen names and credentials, with the data folder
        /// "&lt;m_DatabasePath&gt;database\". If IsDBConn is false right after construction, it
        /// builds a second one that passes a different decrypted value in the password position. It
        /// then opens the database once to decide whether the jobs are enabled and closes it again,
        /// so each job opens its own connection when needed.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            String sDatabaseRootPath = this.m_DatabasePath;

            // Connect reads the user and password fields trimmed, which strips the padding added
            // by the type handler. The data folder is built as, for example, "C:\App\" +
            // "database\" = "C:\App\database\".
            this.m_SQLER = new uDB_SQLER(this.m_UCOM, this.m_UCOM.gnu_SYS_DatabaseType, this.m_UCOM.gsu_DATABASE_REMOTE_NAME, this.txtInstanse.Text, this.txtDatabase.Text, this.txtUser.Text.Trim(), this.txtPassword.Text.Trim(), sDatabaseRootPath + @"database\");
            // IsDBConn is checked right after construction to decide on the retry, before
            // fuDatabaseOpen is called below.
            if (!this.m_SQLER.IsDBConn)
            {
                // The retry keeps every other argument the same and replaces only the password
                // argument with a second fixed decrypted value. The first object is simply
                // replaced.
                this.m_SQLER = new uDB_SQLER(this.m_UCOM, this.m_UCOM.gnu_SYS_DatabaseType, this.m_UCOM.gsu_DATABASE_REMOTE_NAME, this.txtInstanse.Text, this.txtDatabase.Text, this.txtUser.Text.Trim(), this.m_UCOM.DESDecrypt(@"t3OrkqPOOQ60nVfK4wwqkL/hnAabRtLs","<DES_KEY>"), sDatabaseRootPath + @"database\");
            }
            // The open and the IsDBConn check that follows decide the button state; the connection
            // is closed again at the end of this method.
            this.m_SQLER.fuDatabaseOpen(true);
            if (this.m_SQLER.IsDBConn)
            {
                this.fuButtonEnabled(true);
            }
            else
            {
                this.fuButtonEnabled(false);
            }
            // Closed after the test so that no connection stays open while the form sits idle;
            // jobs reopen through fuDatabaseOpen(true) where they need it.
            this.m_SQLER.fuDatabaseOpen(false);
        }

        /// <summary>
        /// Sets the Enabled state of the job buttons as a group: backup, drop/create, restore,
        /// export and admin mode follow IsBool. Delete Instance is set to true in both cases, so it
        /// works even without a connection.
        /// </summary>
        private void fuButtonEnabled(Boolean IsBool)
        {
            this.btnScriptBackup.Enabled = IsBool;
            this.btnCreateDB.Enabled = IsBool;
            this.btnScriptRestore.Enabled = IsBool;
            // Always true, unlike its neighbours, so a LocalDB instance can be deleted whether or
            // not Connect has succeeded.
            this.btnDeleteInstance.Enabled = true;
            // Toggled along with the others even though Load hides this button.
            this.btnForAccuniqManager.Enabled = IsBool;

            // Ver 2.2.0
            this.btnAdminMode.Enabled = IsBool;
        }

        /// <summary>
        /// After a Yes confirmation, writes one .bak file per table into a new timestamped folder
        /// under the user data path. The ten tables go in a fixed order: person_unit_machine,
        /// member_info, member_data, member_data_second, member_data_third, clinic_info,
        /// machine_select_interface, machine_setup, smtp_setup, Jnc_Exercise_Clinic_Log. The nested
        /// ifs stop at the first table whose fuBackupTable returns false, so a failure leaves a
        /// partial folder and one failure message. Script Restore reads the same file names in the
        /// same order.
        /// </summary>
        private void btnScriptBackup_Click(object sender, EventArgs e)
        {
            Boolean IsOk = true;

            // The confirmation text is fixed English, not taken from m_LANG; answering No skips
            // everything and shows nothing further.
            if (MessageBox.Show("Script Backup", "CONTACT PLUS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                // The buttons are disabled before the long run so no second job can start on the
                // same m_SQLER while the backup is in progress.
                this.fuButtonEnabled(false);
                this.fuCreateSysInfoTxtFile();

                // Folder name built from the current time, e.g. the pattern yyyyMMdd_HHmmss
                // followed by a backslash, so runs in different seconds never share a folder.
                this.m_sDataDir = String.Format(@"{0:yyyyMMdd_HHmmss}", DateTime.Now) + "\\";
                // The timestamp folder is placed under gsu_User_Data_Path, which is also the
                // folder the restore dialog opens in, so a fresh backup is easy to pick there.
                this.m_sDataDir = this.m_UCOM.gsu_User_Data_Path + this.m_sDataDir;

                String sTableName = String.Empty;
                // Each file is named after the enum member's text plus ".bak", e.g.
                // "person_unit_machine.bak"; restore checks for exactly these names.
                sTableName = uDB_SQLER.enm_DBTables.person_unit_machine.ToString();
                // IsOk takes the result of each fuBackupTable call; each following table runs only
                // while it stays true.
                IsOk = this.m_SQLER.fuBackupTable(this.m_sDataDir, sTableName + ".bak", sTableName);

                if (IsOk)
                {
                    sTableName = uDB_SQLER.enm_DBTables.member_info.ToString();
                    IsOk = this.m_SQLER.fuBackupTable(this.m_sDataDir, sTableName + ".bak", sTableName);
                    if (IsOk)
                    {
                        sTableName = uDB_SQLER.enm_DBTables.member_data.ToString();
                        IsOk = this.m_SQLER.fuBackupTable(this.m_sDataDir, sTableName + ".bak", sTableName);
                        if (IsOk)
                        {
                            sTableName = uDB_SQLER.enm_DBTables.member_data_second.ToString();
                            IsOk = this.m_SQLER.fuBackupTable(this.m_sDataDir, sTableName + ".bak", sTableName);
                            if (IsOk)
                            {
                                sTableName = uDB_SQLER.enm_DBTables.member_data_third.ToString();
                                IsOk = this.m_SQLER.fuBackupTable(this.m_sDataDir, sTableName + ".bak", sTableName);
                                if (IsOk)
                                {
                                    sTableName = uDB_SQLER.enm_DBTables.clinic_info.ToString();
                                    IsOk = this.m_SQLER.fuBackupTable(this.m_sDataDir, sTableName + ".bak", sTableName);
                                    if (IsOk)
                                    {
                                        sTableName = uDB_SQLER.enm_DBTables.machine_select_interface.ToString();
                                        IsOk = this.m_SQLER.fuBackupTable(this.m_sDataDir, sTableName + ".bak", sTableName);
                                        if (IsOk)
                                        {
                                            sTableName = uDB_SQLER.enm_DBTables.machine_setup.ToString();
                                            IsOk = this.m_SQLER.fuBackupTable(this.m_sDataDir, sTableName + ".bak", sTableName);
                                            if (IsOk)
                                            {
                                                sTableName = uDB_SQLER.enm_DBTables.smtp_setup.ToString();
                                                IsOk = this.m_SQLER.fuBackupTable(this.m_sDataDir, sTableName + ".bak", sTableName);
                                                if (IsOk)
                                                {
                                                    // 2012.04.30
                                                    sTableName = uDB_SQLER.enm_DBTables.Jnc_Exercise_Clinic_Log.ToString();
                                                    // Last table in the chain; its result decides the
                                                    // final message together with all earlier ones.
                                                    IsOk = this.m_SQLER.fuBackupTable(this.m_sDataDir, sTableName + ".bak", sTableName);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // One summary message: success only if all ten tables were written, otherwise a
                // failure message with no detail about which table stopped the chain.
                if (IsOk)
                {
                    MessageBox.Show("DB Script Backup is successed!!");
                }
                else
                {
                    MessageBox.Show("DB Script Backup is failed!!");
                }
            }
        }

        /// <summary>
        /// After a Yes to the localized warning, asks m_SQLER to drop the database. If that
        /// succeeds, it deletes the leftover .mdf and _log.ldf files and then reopens the
        /// connection to create the database, set its collation and create the tables. A refused
        /// drop or a No answer leaves IsOk false and skips the create step. The connection is
        /// closed and the buttons re-enabled on every path.
        /// </summary>
        private void btnCreateDB_Click(object sender, EventArgs e)
        {
            Boolean IsOk = true;

            // The language text uses "|" as a line-break marker, which is replaced by CRLF before
            // display; the delete-failed message below is treated the same way.
            if (MessageBox.Show(this.m_LANG.GetMsgValue("MSGBOX", "db_delete_want").Replace("|", "\r\n"), @"CONTACT PLUS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                // Disabled for the duration; the final line of this method turns them back on
                // whatever the outcome.
                this.fuButtonEnabled(false);
                this.fuCreateSysInfoTxtFile();
                // fuDeleteDatabase is given a decrypted fixed string, the same encrypted text that
                // btnAdminMode_Click decrypts into gsu_SYS_Admin_Mode. The file cleanup runs only
                // when it returns true.
                if (this.m_SQLER.fuDeleteDatabase(this.m_UCOM.DESDecrypt(@"VNc/D4GeGBTgyAQvHjNezG==", "<DES_KEY>")))
                {
                    // Example: with m_DatabasePath "C:\App\" and database "DB1", the data file is
                    // "C:\App\database\DB1\DB1.mdf" and the log "C:\App\database\DB1\DB1_log.ldf".
                    String sMDFPath = this.m_DatabasePath + @"database\" + this.txtDatabase.Text + @"\" + this.txtDatabase.Text + @".mdf";
                    String sLDFPath = this.m_DatabasePath + @"database\" + this.txtDatabase.Text + @"\" + this.txtDatabase.Text + @"_log.ldf";

                    // Each file is deleted only if present, so a database whose files were already
                    // removed does not throw here.
                    if (File.Exists(sMDFPath))
                    {
                        File.Delete(sMDFPath);
                    }
                    if (File.Exists(sLDFPath))
                    {
                        File.Delete(sLDFPath);
                    }
                    MessageBox.Show("DB Script Delete is successed!!");
                }
                else
                {
                    IsOk = false;
                    MessageBox.Show(this.m_LANG.GetMsgValue("MSGBOX", "db_delete_failed").Replace("|", "\r\n"), @"CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                IsOk = false;
            }

            // Create step: runs only after a successful drop. It opens the connection, checks or
            // creates the database, then applies the collation and checks or creates the tables; a
            // false result at either check marks the whole job as failed.
            if (IsOk)
            {
                this.m_SQLER.fuDatabaseOpen(true);
                // Passing true to fuCheckDatabase and fuCheckTables comes right after the drop, so
                // their results decide whether the recreate counts as a success.
                if (!this.m_SQLER.fuCheckDatabase(true))
                {
                    IsOk = false;
                }
                else
                {
                    // The collation comes from m_UCOM.gs_DBCollate and is set between the database
                    // check and the table check, so it is in place before tables are created.
                    this.m_SQLER.fuSetDBCollate(this.m_UCOM.gs_DBCollate);
                    if (!this.m_SQLER.fuCheckTables(true))
                    {
                        IsOk = false;
                    }
                }
            }
            // Closed on every path, including after a No answer, when the connection was not
            // opened in this method.
            this.m_SQLER.fuDatabaseOpen(false);


            if (IsOk)
            {
                MessageBox.Show("Create Script DB & Table is successed!!");
            }
            else
            {
                MessageBox.Show("Create Script DB & Table is failed!!");
            }

            // Re-enabled whatever happened above, including after a No answer or a failed drop.
            this.fuButtonEnabled(true);
        }

        /// <summary>
        /// Restores the ten tables written by Script Backup from a folder the user picks. Before
        /// touching anything, it reads the highest pindex of person_unit_machine and of member_info
        /// and refuses to restore when either is above 1, so data is restored only into a nearly
        /// empty database. Each table first needs its "&lt;table&gt;.bak" file in the folder; a
        /// missing file or a false fuRestoreTable stops the chain, leaving earlier tables restored.
        /// </summary>
        private void btnScriptRestore_Click(object sender, EventArgs e)
        {
            Boolean IsOk = true;
            // Starting folder for the dialog: the same user data path under which Script Backup
            // creates its timestamped folders.
            String sDataFolder = this.m_UCOM.gsu_User_Data_Path;

            // sysinfo.txt is emptied even when the user then cancels the folder dialog.
            this.fuCreateSysInfoTxtFile();
            using (FolderBrowserDialog frmFolder = new FolderBrowserDialog())
            {
                // Reset clears any earlier dialog settings before the path and options below are
                // set.
                frmFolder.Reset();
                // The user data folder is passed to fuCheckDirectory before it is used as the
                // dialog's SelectedPath.
                this.m_UCOM.fuCheckDirectory(sDataFolder);

                // Only a non-empty path is used to preselect the folder; otherwise the dialog
                // opens with its defaults.
                if (sDataFolder != String.Empty)
                {
                    frmFolder.RootFolder = Environment.SpecialFolder.MyComputer;
                    frmFolder.ShowNewFolderButton = false;
                    frmFolder.SelectedPath = sDataFolder;
                }

                // Cancelling the dialog ends the method with the buttons untouched.
                if (frmFolder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.fuButtonEnabled(false);
                    String sCount = "999";
                    String sPath;
                    String sTable;

                    // Opened for the two GetMaxIndex reads; it is closed just before the restore
                    // calls.
                    this.m_SQLER.fuDatabaseOpen(true);
                    // GetMaxIndex returns a string that CInt converts. For example "1" passes the
                    // check below and "2" stops the restore with the "Data Is Exist" message.
                    sCount = this.m_SQLER.GetMaxIndex(uDB_SQLER.enm_DBTables.person_unit_machine.ToString(), "pindex");
                    // A value above 1 counts as existing data, so the restore refuses to run on
                    // top of it.
                    if (this.m_UCOM.CInt(sCount) > 1)
                    {
                        MessageBox.Show("Database Data Is Exist!!");
                        IsOk = false;
                    }
                    else
                    {
                        // The same guard is applied to member_info; both tables must pass before
                        // any file is read.
                        sCount = this.m_SQLER.GetMaxIndex(uDB_SQLER.enm_DBTables.member_info.ToString(), "pindex");
                        if (this.m_UCOM.CInt(sCount) > 1)
                        {
                            MessageBox.Show("Database Data Is Exist!!");
                            IsOk = false;
                        }
                        else
                        {
                            // The restore calls run after this close, so fuRestoreTable is used
                            // without the form holding its connection open.
                            this.m_SQLER.fuDatabaseOpen(false);
                            // A trailing backslash is added because the code later concatenates
                            // file names straight onto sPath, e.g. "D:\bk" becomes
                            // "D:\bk\person_unit_machine.bak".
                            sPath = frmFolder.SelectedPath + "\\";
                            sTable = String.Empty;
                            sTable = uDB_SQLER.enm_DBTables.person_unit_machine.ToString();
                            // Each step checks for its file first, so a missing file gives a
                            // message naming that table instead of a failure inside
                            // fuRestoreTable.
                            if (!File.Exists(sPath + sTable + ".bak"))
                            {
                                MessageBox.Show("Backup file not found!! (" + sTable + ")");
                                IsOk = false;
                            }
                            else
                            {
                                // IsOk now holds fuRestoreTable's result; the next table is tried
                                // only while it is true, in the same order as the backup wrote
                                // them.
                                IsOk = this.m_SQLER.fuRestoreTable(sPath, sTable + ".bak", sTable);
                                if (IsOk)
                                {
                                    sTable = uDB_SQLER.enm_DBTables.member_info.ToString();
                                    if (!File.Exists(sPath + sTable + ".bak"))
                                    {
                                        MessageBox.Show("Backup file not found!! (" + sTable + ")");
                                        IsOk = false;
                                    }
                                    else
                                    {
                                        IsOk = this.m_SQLER.fuRestoreTable(sPath, sTable + ".bak", sTable);
                                        if (IsOk)
                                        {
                                            sTable = uDB_SQLER.enm_DBTables.member_data.ToString();
                                            if (!File.Exists(sPath + sTable + ".bak"))
                                            {
                                                MessageBox.Show("Backup file not found!! (" + sTable + ")");
                                                IsOk = false;
                                            }
                                            else
                                            {
                                                IsOk = this.m_SQLER.fuRestoreTable(sPath, sTable + ".bak", sTable);
                                                if (IsOk)
                                                {
                                                    sTable = uDB_SQLER.enm_DBTables.member_data_second.ToString();
                                                    if (!File.Exists(sPath + sTable + ".bak"))
                                                    {
                                                        MessageBox.Show("Backup file not found!! (" + sTable + ")");
                                                        IsOk = false;
                                                    }
                                                    else
                                                    {
                                                        IsOk = this.m_SQLER.fuRestoreTable(sPath, sTable + ".bak", sTable);
                                                        if (IsOk)
                                                        {
                                                            sTable = uDB_SQLER.enm_DBTables.member_data_third.ToString();
                                                            if (!File.Exists(sPath + sTable + ".bak"))
                                                            {
                                                                MessageBox.Show("Backup file not found!! (" + sTable + ")");
                                                                IsOk = false;
                                                            }
                                                            else
                                                            {
                                                                IsOk = this.m_SQLER.fuRestoreTable(sPath, sTable + ".bak", sTable);
                                                                if (IsOk)
                                                                {
                                                                    sTable = uDB_SQLER.enm_DBTables.clinic_info.ToString();
                                                                    if (!File.Exists(sPath + sTable + ".bak"))
                                                                    {
                                                                        MessageBox.Show("Backup file not found!! (" + sTable + ")");
                                                                        IsOk = false;
                                                                    }
                                                                    else
                                                                    {
                                                                        IsOk = this.m_SQLER.fuRestoreTable(sPath, sTable + ".bak", sTable);
                                                                        if (IsOk)
                                                                        {
                                                                            sTable = uDB_SQLER.enm_DBTables.machine_select_interface.ToString();
                                                                            if (!File.Exists(sPath + sTable + ".bak"))
                                                                            {
                                                                                MessageBox.Show("Backup file not found!! (" + sTable + ")");
                                                                                IsOk = false;
                                                                            }
                                                                            else
                                                                            {
                                                                                IsOk = this.m_SQLER.fuRestoreTable(sPath, sTable + ".bak", sTable);
                                                                                if (IsOk)
                                                                                {
                                                                                    sTable = uDB_SQLER.enm_DBTables.machine_setup.ToString();
                                                                                    if (!File.Exists(sPath + sTable + ".bak"))
                                                                                    {
                                                                                        MessageBox.Show("Backup file not found!! (" + sTable + ")");
                                                                                        IsOk = false;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        IsOk = this.m_SQLER.fuRestoreTable(sPath, sTable + ".bak", sTable);
                                                                                        if (IsOk)
                                                                                        {
                                                                                            sTable = uDB_SQLER.enm_DBTables.smtp_setup.ToString();
                                                                                            if (!File.Exists(sPath + sTable + ".bak"))
                                                                                            {
                                                                                                MessageBox.Show("Backup file not found!! (" + sTable + ")");
                                                                                                IsOk = false;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                IsOk = this.m_SQLER.fuRestoreTable(sPath, sTable + ".bak", sTable);
                                                                                                // 2012.04.23
                                                                                                if (IsOk)
                                                                                                {
                                                                                                    sTable = uDB_SQLER.enm_DBTables.Jnc_Exercise_Clinic_Log.ToString();
                                                                                                    if (!File.Exists(sPath + sTable + ".bak"))
                                                                                                    {
                                                                                                        MessageBox.Show("Backup file not found!! (" + sTable + ")");
                                                                                                        IsOk = false;
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // Last link of the chain; its result, like every
                                                                                                        // earlier one, feeds the summary message.
                                                                                                        IsOk = this.m_SQLER.fuRestoreTable(sPath, sTable + ".bak", sTable);
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // One success or failure message for the whole run; the specific cause was
                    // already shown where the chain stopped.
                    if (IsOk)
                    {
                        MessageBox.Show("DB Script Restore is successed!!");
                    }
                    else
                    {
                        MessageBox.Show("DB Script Restore is failed!!");
                    }
                    // Buttons are re-enabled after the dialog was confirmed, whether the restore
                    // succeeded or not.
                    this.fuButtonEnabled(true);
                }
            }
        }

        /// <summary>
        /// Runs once when the form is first shown and reminds the user which installers from the
        /// fscommand folder need to be installed.
        /// </summary>
        private void frmDxMain_Shown(object sender, EventArgs e)
        {
            // The message is fixed text with a warning icon and is not taken from m_LANG.
            MessageBox.Show("Please install the fscommand/Additional/BCP Install" + "\r\n" + "msodbcsql.msi, MsSqlCmdLnUtils.msi", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Removes the current company's LocalDB instance. It ends running sqlservr processes,
        /// switches the shared names to the LocalDB instance and database for the company type, and
        /// runs "SqlLocalDB.exe DELETE &lt;instance&gt;". The completion message is shown without
        /// checking the command's result.
        /// </summary>
        private void btnDeleteInstance_Click(object sender, EventArgs e)
        {
            this.fuCreateSysInfoTxtFile();
            // Processes named sqlservr are ended first, because SqlLocalDB does not delete an
            // instance that is still running.
            this.m_UCOM.fuKillProcess("sqlservr");

            // The three company types are tested by name here, unlike the type handler's final
            // else, so an unmatched type leaves the names from the current selection in place.
            if (this.m_UCOM.m_enmCompanyType == enum_Company_Type.CYLARIX) // HC
            {
                this.m_UCOM.gsu_DATABASE_INSTANCE_NAME = @"CYLARIX_HC_BODY(LOCAL)";
                this.m_UCOM.gsu_DATABASE_DATABASE_NAME = @"CYLARIX_HC_DB_LOCAL";
            }
            else if (this.m_UCOM.m_enmCompanyType == enum_Company_Type.EVDEREL) // EVDEREL
            {
                this.m_UCOM.gsu_DATABASE_INSTANCE_NAME = @"EVDEREL_BODY(LOCAL)";
                this.m_UCOM.gsu_DATABASE_DATABASE_NAME = @"EVDEREL_DB_LOCAL";
            }
            else if (this.m_UCOM.m_enmCompanyType == enum_Company_Type.GALBETRO) // GALBETRO
            {
                this.m_UCOM.gsu_DATABASE_INSTANCE_NAME = @"GALBETRO_BODY(LOCAL)";
                this.m_UCOM.gsu_DATABASE_DATABASE_NAME = @"GALBETRO_DB_LOCAL";
            }

            // The instance name is appended unquoted after DELETE, e.g. "DELETE X_BODY(LOCAL)", as
            // one argument string for SqlLocalDB.exe.
            this.m_UCOM.fuProcessExeCommand(@"SqlLocalDB.exe", @"DELETE " + this.m_UCOM.gsu_DATABASE_INSTANCE_NAME);
            // The message repeats the instance name used in the command; the shared names keep the
            // LocalDB values afterwards.
            MessageBox.Show(@"" + this.m_UCOM.gsu_DATABASE_INSTANCE_NAME + @" Delete completed!!");
        }

        /// <summary>
        /// Writes an empty sysinfo.txt into the application folder, replacing any existing content.
        /// The file name is made by turning "sysinfo.mdb" into "sysinfo.txt". Any exception is
        /// logged through fuSaveLog and not rethrown, so callers continue.
        /// </summary>
        public void fuCreateSysInfoTxtFile()
        {
            String sMessage = String.Empty;

            try
            {
                // With Encoding.Default the text is written in the system's ANSI code page;
                // because sMessage is empty, the result is an empty file at gsu_App_Path +
                // "sysinfo.txt".
                File.WriteAllText(this.m_UCOM.gsu_App_Path + "sysinfo.mdb".Replace(".mdb", ".txt"), sMessage, System.Text.Encoding.Default);
            }
            catch (Exception e)
            {
                // The log entry carries a fixed label and the exception; callers never see the
                // failure.
                this.m_UCOM.fuSaveLog(@"mnuItem_Click DELETE DB", e);
            }
        }

        /// <summary>
        /// Asks for the admin password in a masked input dialog and compares the trimmed entry with
        /// a fixed decrypted value. On a match it stores a decrypted admin marker in
        /// gsu_SYS_Admin_Mode, widens the form, shows the migration panel and fills the machine
        /// list. Any other entry, including an empty one, clears the admin marker.
        /// </summary>
        private void btnAdminMode_Click(object sender, EventArgs e)
        {
            // The dialog gets the prompt and label texts from m_LANG and an empty default value;
            // disposal at the end of the using block happens after gsu_MessageValue has been read
            // below.
            using (frmDxInputMessage frmInputMessage = new frmDxInputMessage(this.m_UCOM, this.m_LANG, this.m_LANG.GetMsgValue("MSGBOX", "admin_mode_login_comment"), this.m_LANG.GetMsgValue("MSGBOX", "admin_mode_login_pwd") + " :", String.Empty))
            {
                // Switches the dialog's text box to masked input before it is shown.
                frmInputMessage.SetTextBoxPasswordType();
                frmInputMessage.ShowDialog();

                // The entered text is read back from m_UCOM.gsu_MessageValue after the dialog
                // closes; surrounding spaces are trimmed before the comparison.
                if (this.m_UCOM.gsu_MessageValue.Trim().Equals(this.m_UCOM.DESDecrypt(@"BMXNTUK4jgooGooUTOq62Q==", "<DES_KEY>")))
                {
                    // The marker is the same decrypted value that Drop/Create passes to
                    // fuDeleteDatabase.
                    this.m_UCOM.gsu_SYS_Admin_Mode = this.m_UCOM.DESDecrypt(@"VNc/D4GeGBTgyAQvHjNezG==", "<DES_KEY>");
                    
                    // 2.2.0
                    this.Width = 970;
                    // Shown together with the wider form so the panel at x = 488 becomes visible.
                    this.gcMigration.Visible = true;
                    // The combo is refilled on every successful login, so library files added
                    // since the last login show up.
                    this.fuSearchMachineLibrary();
                }
                else
                {
                    // A wrong or empty entry clears the admin marker but leaves the panel as it
                    // was.
                    this.m_UCOM.gsu_SYS_Admin_Mode = String.Empty;
                }
            }
        }

        /// <summary>
        /// Lets the user choose the dBASE folder for migration. The path goes into txtFilePath,
        /// which Load made read-only, so this dialog is the only way to fill it. A folder, not a
        /// file, is chosen because the Jet dBASE provider takes the directory as its data source
        /// and reads each .dbf in it as a table.
        /// </summary>
        private void btnFileSearch_Click(object sender, EventArgs e)
        {
            using(FolderBrowserDialog openFileDlg = new FolderBrowserDialog())
            {
                openFileDlg.Reset();
                // On cancel the text field keeps its previous value.
                if (openFileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // btnMigration_Click later puts this path into the Jet connection string as
                    // Data Source.
                    this.txtFilePath.Text = openFileDlg.SelectedPath;
                }
                openFileDlg.Reset();
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit between quotes in a SQL literal. For
        /// example it's becomes it''s, which the database reads back as it's.
        /// </summary>
        private String fuSqlText(String sValue)
        {
            // Only the single quote is changed; a null sValue throws here, so callers pass
            // ToString() results.
            return sValue.Replace("'", "''");
        }

        /// <summary>
        /// Turns a dBASE numeric field into SQL number text with a dot as decimal separator
        /// regardless of the UI culture. For example, under a culture with a decimal comma the text
        /// "72,5" becomes 72.5 and is written as "72.5".
        /// </summary>
        private String fuSqlNumber(Object oValue)
        {
            // Strings are parsed with the current culture; numeric values are converted directly.
            // A DBNull field throws InvalidCastException, which ends the migration in its catch
            // block.
            Decimal dValue = Convert.ToDecimal(oValue, CultureInfo.CurrentCulture);
            // Invariant formatting gives the dot separator and no group separators that SQL number
            // literals need.
            return dValue.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Migrates a dBASE data set into the SQL tables. MEMBER.dbf rows, ordered by id_no, become
        /// member_info rows, and for each member the DATA.dbf rows with that id, ordered by Seq,
        /// become member_data rows tagged with the chosen machine. Each member runs in its own
        /// transaction, committed after its measurements, so an exception rolls back only the
        /// member in progress. Members that already exist are either renamed through a prompt or,
        /// when the check is off, reused so only their measurements are added.
        /// </summary>
        private void btnMigration_Click(object sender, EventArgs e)
        {
            OleDbConnection conn;
            String sMachineName = String.Empty;
            String sSubMachineName = String.Empty;
            Boolean IsOk = false;

            // SelectedIndex is -1 until the user picks a machine, because the combo's text editor
            // is hidden and typing is impossible.
            if (this.cmbMachine.SelectedIndex < 0)
            {
                MessageBox.Show("Select target machine!!", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            // Target machine:  
            sMachineName = this.cmbMachine.Properties.Items[this.cmbMachine.SelectedIndex].ToString();
            // The first substring that matches decides the code, so order matters. For example
            // "ABC720" gives "Mw" and "ABC970" gives "ME", while a name containing none of the
            // numbers falls through to "MF". The codes differ by letter case, e.g. "Mb" against
            // "MB".
            if (sMachineName.IndexOf("730") > -1)
            {
                sSubMachineName = "Me";
            }
            else if (sMachineName.IndexOf("720") > -1)
            {
                sSubMachineName = "Mw";
            }
            else if (sMachineName.IndexOf("510") > -1)
            {
                sSubMachineName = "Mb";
            }
            else if (sMachineName.IndexOf("511") > -1)
            {
                // Reached only when the name contains "511" but not "510", "720" or "730", and
                // gives the same code as "510".
                sSubMachineName = "Mb";
            }
            else if (sMachineName.IndexOf("360") > -1)
            {
                sSubMachineName = "Mf";
            }
            else if (sMachineName.IndexOf("970") > -1)
            {
                sSubMachineName = "ME";
            }
            else if (sMachineName.IndexOf("950") > -1)
            {
                sSubMachineName = "MW";
            }
            else if (sMachineName.IndexOf("357S") > -1)
            {
                sSubMachineName = "MB";
            }
            else if (sMachineName.IndexOf("356") > -1)
            {
                sSubMachineName = "MF";
            }
            else if (sMachineName.IndexOf("657") > -1)
            {
                sSubMachineName = "Mb";
            }
            else
            {
                // Default for any machine name that matches none of the numbers above.
                sSubMachineName = "MF";
            }

            // The source folder must be set, because it becomes the Jet Data Source below.
            if (this.txtFilePath.Text.Equals(String.Empty))
            {
                MessageBox.Show("Source directory empty!!", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The old mark is required because it is written into the used_program column of every
            // inserted member and measurement row.
            if (this.txtOldMark.Text.Equals(String.Empty))
            {
                MessageBox.Show("Old mark empty!!", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Jet 4.0 with "DBASE IV" treats the folder as the database, so MEMBER.dbf and
            // DATA.dbf are queried as tables by file name.
            conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.txtFilePath.Text + ";Extended Properties=DBASE IV;");

            // Member(member.dbf)
            DataTable dsTBL_Member = null;

            // Measure Data
            DataTable dsTBL_Measure = null;

            String sInsertSql = String.Empty;
            String sID_NO = String.Empty;
            Int32 nMaxRows = 0;

            Int32 nMIndex = -1;
            Int32 nSIndex = -1;

            // The try covers the whole run: any exception shows its text, rolls back the member in
            // progress, and the finally closes the dBASE connection and re-enables the form.
            try
            {
                // Disabling the whole form stops clicks during the run, while Application.DoEvents
                // in the loop keeps it repainting.
                this.Enabled = false;
                conn.Open();

                // SELECT
                String sSql = " SELECT * FROM MEMBER.dbf ORDER BY id_no ";
                // fuDbfSelectQuery returns null on any query error; the Rows access on the next
                // line then throws into this method's catch block.
                dsTBL_Member = this.fuDbfSelectQuery(conn, sSql);
                nMaxRows = dsTBL_Member.Rows.Count;
                
                // With no member rows the method returns at once; the finally block still closes
                // the connection and re-enables the form.
                if (nMaxRows <= 0)
                {
                    return;
                }

                // The bar's range is the member count; position and the count label are updated
                // once per member.
                this.proControl.Position = 0;
                this.proControl.Properties.Maximum = nMaxRows;
                // One pass per MEMBER.dbf row; everything from here to the commit below belongs to
                // that member's transaction.
                for (int i = 0; i < nMaxRows; i++)
                {
                    // Opened per member so the commit at the end of the pass keeps finished
                    // members even if a later one fails.
                    this.m_SQLER.fuBeginTransaction();

                    // ID_NUM RULE(Dbf 숫자, 문자 및 기타 특수문자)
                    sID_NO = dsTBL_Member.Rows[i]["id_no"].ToString().Trim();
                    // An empty result from GetIDToMemberInfo means the ID is free, so the member
                    // is inserted under its dBASE ID unchanged.
                    if (this.m_SQLER.GetIDToMemberInfo(sID_NO).Equals(String.Empty))
                    {
                        // new data: insert
                        IsOk = true;
                    }
                    else
                    {
                        // the data: id rule
                        if (this.chkIdDuplicate.Checked)
                        {
                            // The prompt shows the conflicting ID and member name and asks for a
                            // replacement ID. The dialog is created once and shown repeatedly in
                            // the loop below.
                            using (frmDxInputMessage frmInputMessage = new frmDxInputMessage(this.m_UCOM, this.m_LANG, @"ID : " + sID_NO + @"님(" + dsTBL_Member.Rows[i]["Name"].ToString().Trim() + ")과 동일한 회원 아이디가 있습니다." + "\r\n" + "변경 하고자 하는 ID를 입력해 주세요.", @"변경 ID : ", String.Empty))
                            {
                                // Repeats until the entered ID is unused in member_info or the
                                // entry is blank. For example, entering an ID that is taken shows
                                // the dialog again, and entering nothing leaves the loop with IsOk
                                // false.
                                do
                                {
                                    frmInputMessage.ShowDialog();
                                    if (this.m_UCOM.gsu_MessageValue.Trim().Equals(String.Empty))
                                    {
                                        IsOk = false;
                                        break;
                                    }
                                } while (!this.m_SQLER.GetIDToMemberInfo(this.m_UCOM.gsu_MessageValue.Trim()).Equals(String.Empty));
                                // A non-blank entry is now known to be free, so it replaces sID_NO
                                // for both the member insert and the measurement rows that follow.
                                if (!this.m_UCOM.gsu_MessageValue.Trim().Equals(String.Empty))
                                {
                                    sID_NO = this.m_UCOM.gsu_MessageValue.Trim();
                                    IsOk = true;
                                }
                            }
                        }
                        else
                        {
                            // With the check off, no member row is inserted; the measurements
                            // below are still read by the original ID and attached to the existing
                            // member that holds it.
                            IsOk = false;
                        }
                    }

                    // A member row is inserted only for a free ID, either the original one or a
                    // replacement from the prompt; otherwise the existing row is reused.
                    if (IsOk)
                    {
                        sInsertSql = String.Empty;
                        sInsertSql = sInsertSql + @"INSERT INTO [dbo].[member_info] ";
                        sInsertSql = sInsertSql + @"           ([pgubun] ";
                        sInsertSql = sInsertSql + @"           ,[id_num] ";
                        sInsertSql = sInsertSql + @"           ,[id_pwd] ";
                        sInsertSql = sInsertSql + @"           ,[member_num] ";
                        sInsertSql = sInsertSql + @"           ,[pname] ";
                        sInsertSql = sInsertSql + @"           ,[sungbyul] ";
                        sInsertSql = sInsertSql + @"           ,[age] ";
                        sInsertSql = sInsertSql + @"           ,[citizen_no] ";
                        sInsertSql = sInsertSql + @"           ,[address] ";
                        sInsertSql = sInsertSql + @"           ,[email] ";
                        sInsertSql = sInsertSql + @"           ,[birthday] ";
                        sInsertSql = sInsertSql + @"           ,[tel_num] ";
                        sInsertSql = sInsertSql + @"           ,[calory] ";
                        sInsertSql = sInsertSql + @"           ,[height] ";
                        sInsertSql = sInsertSql + @"           ,[weight] ";
                        sInsertSql = sInsertSql + @"           ,[target_pbf] ";
                        sInsertSql = sInsertSql + @"           ,[Wrestler_Mode] ";
                        sInsertSql = sInsertSql + @"           ,[IsKgLb] ";
                        sInsertSql = sInsertSql + @"           ,[hiragana] ";
                        sInsertSql = sInsertSql + @"           ,[japen_date] ";
                        sInsertSql = sInsertSql + @"           ,[measure_date] ";
                        sInsertSql = sInsertSql + @"           ,[measure_time] ";
                        sInsertSql = sInsertSql + @"           ,[pmemo] ";
                        sInsertSql = sInsertSql + @"           ,[lifecorder_cpuno] ";
                        sInsertSql = sInsertSql + @"           ,[lifecorder_data_exist_state] ";
                        sInsertSql = sInsertSql + @"           ,[used_program] ";
                        sInsertSql = sInsertSql + @"           ,[Lot_Number] ";
                        sInsertSql = sInsertSql + @"           ,[Company_Name] ";
                        sInsertSql = sInsertSql + @"           ,[Create_date] ";
                        sInsertSql = sInsertSql + @"           ,[Del_State] ";
                        sInsertSql = sInsertSql + @"           ,[Del_date] ";
                        sInsertSql = sInsertSql + @"           ,[fill_finish_state] ";
                        sInsertSql = sInsertSql + @"           ,[neis_hakyunyear] ";
                        sInsertSql = sInsertSql + @"           ,[neis_gwajungname] ";
                        sInsertSql = sInsertSql + @"           ,[neis_gyeyualname] ";
                        sInsertSql = sInsertSql + @"           ,[neis_hakyun] ";
                        sInsertSql = sInsertSql + @"           ,[neis_hakgwaname] ";
                        sInsertSql = sInsertSql + @"           ,[neis_banname] ";
                        sInsertSql = sInsertSql + @"           ,[neis_bancode] ";
                        sInsertSql = sInsertSql + @"           ,[neis_hakbunnumber]) ";
                        sInsertSql = sInsertSql + @"           VALUES ";
                        sInsertSql = sInsertSql + @"           (0 ";
                        // Values are positional and must follow the column list above one to one;
                        // a column added to the list needs a value at the same position.
                        sInsertSql = sInsertSql + @"           , '" + this.fuSqlText(sID_NO) + @"'";
                        sInsertSql = sInsertSql + @"           , '' ";
                        sInsertSql = sInsertSql + @"           , '' ";
                        sInsertSql = sInsertSql + @"           , '" + this.fuSqlText(dsTBL_Member.Rows[i]["Name"].ToString()) + @"'";
                        // Sex is compared with a fixed text literal: an exact match writes 1 to
                        // sungbyul, anything else, including blank, writes 0.
                        if (dsTBL_Member.Rows[i]["Sex"].ToString().Equals("남자"))
                        {
                            sInsertSql = sInsertSql + @"           , 1 ";
                        }
                        else
                        {
                            sInsertSql = sInsertSql + @"           , 0 ";
                        }
                        sInsertSql = sInsertSql + @"           , 0 ";
                        // Zip_code from the dBASE row lands in the citizen_no column, the eighth
                        // in the list, and Address in address.
                        sInsertSql = sInsertSql + @"           , '" + this.fuSqlText(dsTBL_Member.Rows[i]["Zip_code"].ToString()) + @"'";
                        sInsertSql = sInsertSql + @"           , '" + this.fuSqlText(dsTBL_Member.Rows[i]["Address"].ToString()) + @"'";
                        sInsertSql = sInsertSql + @"           , ''";
                        // The dBASE Age field is turned into a birthday by appending "-01-01",
                        // e.g. "1980" becomes '1980-01-01'.
                        sInsertSql = sInsertSql + @"           , '" + this.fuSqlText(dsTBL_Member.Rows[i]["Age"].ToString()) + "-01-01'";
                        sInsertSql = sInsertSql + @"           , ''";
                        // Writes 2 into calory; height, weight, target_pbf, Wrestler_Mode and
                        // IsKgLb follow as zeros.
                        sInsertSql = sInsertSql + @"           , 2 ";
                        sInsertSql = sInsertSql + @"           , 0 ";
                        sInsertSql = sInsertSql + @"           , 0 ";
                        sInsertSql = sInsertSql + @"           , 0 ";
                        sInsertSql = sInsertSql + @"           , 0 ";
                        sInsertSql = sInsertSql + @"           , 0 ";
                        sInsertSql = sInsertSql + @"           , '' ";
                        sInsertSql = sInsertSql + @"           , '' ";
                        sInsertSql = sInsertSql + @"           , NULL ";
                        sInsertSql = sInsertSql + @"           , NULL ";
                        sInsertSql = sInsertSql + @"           , '" + this.fuSqlText(dsTBL_Member.Rows[i]["Memo"].ToString()) + @"'";
                        sInsertSql = sInsertSql + @"           , '' ";
                        sInsertSql = sInsertSql + @"           , 0 ";
                        // The old mark from the form goes into used_program, the same column that
                        // the measurement insert fills with it.
                        sInsertSql = sInsertSql + @"           , '" + this.fuSqlText(this.txtOldMark.Text) + @"' ";
                        sInsertSql = sInsertSql + @"           , '' ";
                        sInsertSql = sInsertSql + @"           , '' ";
                        // Create_date uses the format string from
                        // m_UCOM.gs_DATETIME_DB_DATETIME_FORMAT applied to the current local time.
                        sInsertSql = sInsertSql + @"           , '" + String.Format(@"{0:" + this.m_UCOM.gs_DATETIME_DB_DATETIME_FORMAT + @"}", DateTime.Now) + @"'";
                        sInsertSql = sInsertSql + @"           , 0 ";
                        sInsertSql = sInsertSql + @"           , NULL ";
                        sInsertSql = sInsertSql + @"           , 0 ";
                        sInsertSql = sInsertSql + @"           , '' ";
                        sInsertSql = sInsertSql + @"           , '' ";
                        sInsertSql = sInsertSql + @"           , '' ";
                        sInsertSql = sInsertSql + @"           , '' ";
                        sInsertSql = sInsertSql + @"           , '' ";
                        sInsertSql = sInsertSql + @"           , '' ";
                        sInsertSql = sInsertSql + @"           , '' ";
                        sInsertSql = sInsertSql + @"           , '' ";
                        sInsertSql = sInsertSql + @" ) ";

                        // The member insert runs inside the member's transaction;
                        // fuGetCurrentMemberPindex below reads the pindex of the row with sID_NO.
                        this.m_SQLER.fuExecuteQuery(sInsertSql);
                    }
                    // Gives the member's pindex, whether the row was just inserted or already
                    // existed; it becomes pinfo_index on every measurement row.
                    nMIndex = this.m_SQLER.fuGetCurrentMemberPindex(sID_NO);
                    // The "{(id_no)}" placeholder is replaced on the next line with the
                    // quote-doubled ID, so the query reads the DATA.dbf rows for this member in
                    // Seq order.
                    sSql = (" SELECT * FROM DATA.dbf WHERE id = '{(id_no)}' ORDER BY Seq");
                    sSql = sSql.Replace("{(id_no)}", this.fuSqlText(sID_NO));
                    dsTBL_Measure = this.fuDbfSelectQuery(conn, sSql);
                    for (int j = 0; j < dsTBL_Measure.Rows.Count; j++)
                    {
                        String sDate = String.Empty;
                        String sTime = String.Empty;

                        // Date_m and Ti are each parsed by CDate and reformatted, so the date part
                        // comes from Date_m and the time part from Ti before they are combined.
                        sDate = String.Format("{0:yyyy-MM-dd}", this.m_UCOM.CDate(dsTBL_Measure.Rows[j]["Date_m"].ToString()));
                        sTime = String.Format("{0:HH:mm:ss}", this.m_UCOM.CDate(dsTBL_Measure.Rows[j]["Ti"].ToString()));

                         // Example: Date_m parsing to a day and Ti to 09:30:15 gives "yyyy-MM-dd
                         // 09:30:15", parsed back into one DateTime for the duplicate check.
                         DateTime dtMeasureDate = this.m_UCOM.CDate(sDate + " " + sTime);

                         // A measurement already stored for this ID at the same date and time is
                         // skipped, so running the migration again does not duplicate measurement
                         // rows.
                         if (!this.m_SQLER.GetIsDateFromMeasureData(dtMeasureDate, sID_NO))
                         {
                             sInsertSql = String.Empty;
                             sInsertSql = sInsertSql + @"INSERT INTO [dbo].[member_data] ";
                             sInsertSql = sInsertSql + @"([region_machine_model_name] ";
                             sInsertSql = sInsertSql + @",[key_machine_name] ";
                             sInsertSql = sInsertSql + @",[pinfo_index] ";
                             sInsertSql = sInsertSql + @",[machine_name] ";
                             sInsertSql = sInsertSql + @",[sub_machine_name] ";
                             sInsertSql = sInsertSql + @",[mname] ";
                             sInsertSql = sInsertSql + @",[id_number] ";
                             sInsertSql = sInsertSql + @",[received_date] ";
                             sInsertSql = sInsertSql + @",[received_time] ";
                             sInsertSql = sInsertSql + @",[measure_date] ";
                             sInsertSql = sInsertSql + @",[measure_time] ";
                             sInsertSql = sInsertSql + @",[mode] ";
                             sInsertSql = sInsertSql + @",[height] ";
                             sInsertSql = sInsertSql + @",[weight] ";
                             sInsertSql = sInsertSql + @",[sex] ";
                             sInsertSql = sInsertSql + @",[age] ";
                             sInsertSql = sInsertSql + @",[calory] ";
                             sInsertSql = sInsertSql + @",[pbf_rate] ";
                             sInsertSql = sInsertSql + @",[mbf_quantity] ";
                             sInsertSql = sInsertSql + @",[lbm_quantity] ";
                             sInsertSql = sInsertSql + @",[tbw_quantity] ";
                             sInsertSql = sInsertSql + @",[bmi] ";
                             sInsertSql = sInsertSql + @",[std_weight] ";
                             sInsertSql = sInsertSql + @",[fat] ";
                             sInsertSql = sInsertSql + @",[bmr] ";
                             sInsertSql = sInsertSql + @",[impedance] ";
                             sInsertSql = sInsertSql + @",[fat_type] ";
                             sInsertSql = sInsertSql + @",[fat_xy] ";
                             sInsertSql = sInsertSql + @",[protein_quantity] ";
                             sInsertSql = sInsertSql + @",[muscle_quantity] ";
                             sInsertSql = sInsertSql + @",[mineral_quantity] ";
                             sInsertSql = sInsertSql + @",[icf] ";
                             sInsertSql = sInsertSql + @",[ecf] ";
                             sInsertSql = sInsertSql + @",[bcm] ";
                             sInsertSql = sInsertSql + @",[muscle_standard] ";
                             sInsertSql = sInsertSql + @",[muscle_control_value] ";
                             sInsertSql = sInsertSql + @",[lbm_top_limit] ";
                             sInsertSql = sInsertSql + @",[lbm_low_limit] ";
                             sInsertSql = sInsertSql + @",[reserved] ";
                             sInsertSql = sInsertSql + @",[rigth_hand_water] ";
                             sInsertSql = sInsertSql + @",[left_hand_water] ";
                             sInsertSql = sInsertSql + @",[right_foot_water] ";
                             sInsertSql = sInsertSql + @",[left_foot_water] ";
                             sInsertSql = sInsertSql + @",[trunk_water] ";
                             sInsertSql = sInsertSql + @",[right_hand_muscle] ";
                             sInsertSql = sInsertSql + @",[left_hand_muscle] ";
                             sInsertSql = sInsertSql + @",[right_foot_muscle] ";
                             sInsertSql = sInsertSql + @",[left_foot_muscle] ";
                             sInsertSql = sInsertSql + @",[trunk_muscle] ";
                             sInsertSql = sInsertSql + @",[mvf_quantity] ";
                             sInsertSql = sInsertSql + @",[mvf_level] ";
                             sInsertSql = sInsertSql + @",[mvf_type] ";
                             sInsertSql = sInsertSql + @",[msf_quantity] ";
                             sInsertSql = sInsertSql + @",[whr_rate] ";
                             sInsertSql = sInsertSql + @",[whr_level] ";
                             sInsertSql = sInsertSql + @",[whr_type] ";
                             sInsertSql = sInsertSql + @",[body_age] ";
                             sInsertSql = sInsertSql + @",[weight_control_value] ";
                             sInsertSql = sInsertSql + @",[mbf_control_value] ";
                             sInsertSql = sInsertSql + @",[lbm_control_value] ";
                             sInsertSql = sInsertSql + @",[mbf_standard_under] ";
                             sInsertSql = sInsertSql + @",[mbf_standard] ";
                             sInsertSql = sInsertSql + @",[mbf_standard_over] ";
                             sInsertSql = sInsertSql + @",[mbf_control_step] ";
                             sInsertSql = sInsertSql + @",[standard_beauty_weight] ";
                             sInsertSql = sInsertSql + @",[edema] ";
                             sInsertSql = sInsertSql + @",[vfa] ";
                             sInsertSql = sInsertSql + @",[right_hand_mbf] ";
                             sInsertSql = sInsertSql + @",[left_hand_bmf] ";
                             sInsertSql = sInsertSql + @",[right_foot_mbf] ";
                             sInsertSql = sInsertSql + @",[left_foot_mbf] ";
                             sInsertSql = sInsertSql + @",[trunk_mbf] ";
                             sInsertSql = sInsertSql + @",[right_hand_mbf_judge] ";
                             sInsertSql = sInsertSql + @",[left_hand_bmf_judge] ";
                             sInsertSql = sInsertSql + @",[right_foot_mbf_judge] ";
                             sInsertSql = sInsertSql + @",[left_foot_mbf_judge] ";
                             sInsertSql = sInsertSql + @",[trunk_mbf_judge] ";
                             sInsertSql = sInsertSql + @",[muscle_grade_i] ";
                             sInsertSql = sInsertSql + @",[muscle_grade_ii] ";
                             sInsertSql = sInsertSql + @",[mbf_grade_i] ";
                             sInsertSql = sInsertSql + @",[mbf_grade_ii] ";
                             sInsertSql = sInsertSql + @",[protein_grade] ";
                             sInsertSql = sInsertSql + @",[mineral_grade] ";
                             sInsertSql = sInsertSql + @",[lbm_grade] ";
                             sInsertSql = sInsertSql + @",[protein_top_limit] ";
                             sInsertSql = sInsertSql + @",[protein_low_limit] ";
                             sInsertSql = sInsertSql + @",[mineral_top_limit] ";
                             sInsertSql = sInsertSql + @",[mineral_low_limit] ";
                             sInsertSql = sInsertSql + @",[weight_min_limit] ";
                             sInsertSql = sInsertSql + @",[weight_low_limit] ";
                             sInsertSql = sInsertSql + @",[weight_top_limit] ";
                             sInsertSql = sInsertSql + @",[weight_max_limit] ";
                             sInsertSql = sInsertSql + @",[bmi_min_limit] ";
                             sInsertSql = sInsertSql + @",[bmi_low_limit] ";
                             sInsertSql = sInsertSql + @",[bmi_top_limit] ";
                             sInsertSql = sInsertSql + @",[bmi_max_limit] ";
                             sInsertSql = sInsertSql + @",[pbf_min_limit] ";
                             sInsertSql = sInsertSql + @",[pbf_low_limit] ";
                             sInsertSql = sInsertSql + @",[pbf_top_limit] ";
                             sInsertSql = sInsertSql + @",[pbf_max_limit] ";
                             sInsertSql = sInsertSql + @",[muscle_min_limit] ";
                             sInsertSql = sInsertSql + @",[muscle_low_limit] ";
                             sInsertSql = sInsertSql + @",[muscle_top_limit] ";
                             sInsertSql = sInsertSql + @",[muscle_max_limit] ";
                             sInsertSql = sInsertSql + @",[tbw_min_limit] ";
                             sInsertSql = sInsertSql + @",[tbw_low_limit] ";
                             sInsertSql = sInsertSql + @",[tbw_top_limit] ";
                             sInsertSql = sInsertSql + @",[tbw_max_limit] ";
                             sInsertSql = sInsertSql + @",[mbf_min_limit] ";
                             sInsertSql = sInsertSql + @",[mbf_low_limit] ";
                             sInsertSql = sInsertSql + @",[mbf_top_limit] ";
                             sInsertSql = sInsertSql + @",[mbf_max_limit] ";
                             sInsertSql = sInsertSql + @",[vsr] ";
                             sInsertSql = sInsertSql + @",[VSR_min_limit] ";
                             sInsertSql = sInsertSql + @",[VSR_low_limit] ";
                             sInsertSql = sInsertSql + @",[VSR_top_limit] ";
                             sInsertSql = sInsertSql + @",[VSR_max_limit] ";
                             sInsertSql = sInsertSql + @",[beauty_weight] ";
                             sInsertSql = sInsertSql + @",[print_option_ctrl] ";
                             sInsertSql = sInsertSql + @",[right_impedance_1k] ";
                             sInsertSql = sInsertSql + @",[right_impedance_5k] ";
                             sInsertSql = sInsertSql + @",[right_impedance_50k] ";
                             sInsertSql = sInsertSql + @",[right_impedance_250k] ";
                             sInsertSql = sInsertSql + @",[right_impedance_550k] ";
                             sInsertSql = sInsertSql + @",[right_impedance_1m] ";
                             sInsertSql = sInsertSql + @",[left_impedance_1k] ";
                             sInsertSql = sInsertSql + @",[left_impedance_5k] ";
                             sInsertSql = sInsertSql + @",[left_impedance_50k] ";
                             sInsertSql = sInsertSql + @",[left_impedance_250k] ";
                             sInsertSql = sInsertSql + @",[left_impedance_550k] ";
                             sInsertSql = sInsertSql + @",[left_impedance_1m] ";
                             sInsertSql = sInsertSql + @",[right_impedance_hand] ";
                             sInsertSql = sInsertSql + @",[left_impedance_hand] ";
                             sInsertSql = sInsertSql + @",[right_impedance_foot] ";
                             sInsertSql = sInsertSql + @",[left_impedance_foot] ";
                             sInsertSql = sInsertSql + @",[trunk_impedance] ";
                             sInsertSql = sInsertSql + @",[pbf_05_year] ";
                             sInsertSql = sInsertSql + @",[pbf_10_year] ";
                             sInsertSql = sInsertSql + @",[pbf_15_year] ";
                             sInsertSql = sInsertSql + @",[pbf_20_year] ";
                             sInsertSql = sInsertSql + @",[vfa_05_year] ";
                             sInsertSql = sInsertSql + @",[vfa_10_year] ";
                             sInsertSql = sInsertSql + @",[vfa_15_year] ";
                             sInsertSql = sInsertSql + @",[vfa_20_year] ";
                             sInsertSql = sInsertSql + @",[bmr_05_year] ";
                             sInsertSql = sInsertSql + @",[bmr_10_year] ";
                             sInsertSql = sInsertSql + @",[bmr_15_year] ";
                             sInsertSql = sInsertSql + @",[bmr_20_year] ";
                             sInsertSql = sInsertSql + @",[right_reactance_1k] ";
                             sInsertSql = sInsertSql + @",[right_reactance_5k] ";
                             sInsertSql = sInsertSql + @",[right_reactance_50k] ";
                             sInsertSql = sInsertSql + @",[right_reactance_250k] ";
                             sInsertSql = sInsertSql + @",[right_reactance_550k] ";
                             sInsertSql = sInsertSql + @",[right_reactance_1m] ";
                             sInsertSql = sInsertSql + @",[left_reactance_1k] ";
                             sInsertSql = sInsertSql + @",[left_reactance_5k] ";
                             sInsertSql = sInsertSql + @",[left_reactance_50k] ";
                             sInsertSql = sInsertSql + @",[left_reactance_250k] ";
                             sInsertSql = sInsertSql + @",[left_reactance_550k] ";
                             sInsertSql = sInsertSql + @",[left_reactance_1m] ";
                             sInsertSql = sInsertSql + @",[right_hand_edema_ecf] ";
                             sInsertSql = sInsertSql + @",[left_hand_edema_ecf] ";
                             sInsertSql = sInsertSql + @",[right_foot_edema_ecf] ";
                             sInsertSql = sInsertSql + @",[left_foot_edema_ecf] ";
                             sInsertSql = sInsertSql + @",[trunk_ecf] ";
                             sInsertSql = sInsertSql + @",[right_hand_edema_ecw] ";
                             sInsertSql = sInsertSql + @",[left_hand_edema_ecw] ";
                             sInsertSql = sInsertSql + @",[right_foot_edema_ecw] ";
                             sInsertSql = sInsertSql + @",[left_foot_edema_ecw] ";
                             sInsertSql = sInsertSql + @",[trunk_ecw] ";
                             sInsertSql = sInsertSql + @",[bujong_judge] ";
                             sInsertSql = sInsertSql + @",[bujong_judge_top] ";
                             sInsertSql = sInsertSql + @",[bujong_judge_low] ";
                             sInsertSql = sInsertSql + @",[bcm_in_water] ";
                             sInsertSql = sInsertSql + @",[bcm_out_water] ";
                             sInsertSql = sInsertSql + @",[bone_slim] ";
                             sInsertSql = sInsertSql + @",[ecw_top] ";
                             sInsertSql = sInsertSql + @",[ecw_low] ";
                             sInsertSql = sInsertSql + @",[icw_top] ";
                             sInsertSql = sInsertSql + @",[icw_low] ";
                             sInsertSql = sInsertSql + @",[child_print] ";
                             sInsertSql = sInsertSql + @",[sys] ";
                             sInsertSql = sInsertSql + @",[mean] ";
                             sInsertSql = sInsertSql + @",[dias] ";
                             sInsertSql = sInsertSql + @",[pulse] ";
                             sInsertSql = sInsertSql + @",[prp] ";
                             sInsertSql = sInsertSql + @",[blood_type] ";
                             sInsertSql = sInsertSql + @",[sys_se] ";
                             sInsertSql = sInsertSql + @",[mean_se] ";
                             sInsertSql = sInsertSql + @",[dias_se] ";
                             sInsertSql = sInsertSql + @",[pulse_se] ";
                             sInsertSql = sInsertSql + @",[prp_se] ";
                             sInsertSql = sInsertSql + @",[height_for_kiko] ";
                             sInsertSql = sInsertSql + @",[height_xposition_for_kiko] ";
                             sInsertSql = sInsertSql + @",[height_yposition_for_kiko] ";
                             sInsertSql = sInsertSql + @",[weight_for_kiko] ";
                             sInsertSql = sInsertSql + @",[weight_xposition_for_kiko] ";
                             sInsertSql = sInsertSql + @",[weight_yposition_for_kiko] ";
                             sInsertSql = sInsertSql + @",[waist_measurement] ";
                             sInsertSql = sInsertSql + @",[man_age] ";
                             sInsertSql = sInsertSql + @",[kiko_kids_state] ";
                             sInsertSql = sInsertSql + @",[Draw_Edema] ";
                             sInsertSql = sInsertSql + @",[Kiko_fatXY] ";
                             sInsertSql = sInsertSql + @",[control_guide_for_me] ";
                             sInsertSql = sInsertSql + @",[week_time_for_calory] ";
                             sInsertSql = sInsertSql + @",[practical_limit_data_xme_you] ";
                             sInsertSql = sInsertSql + @",[right_hand_lbm] ";
                             sInsertSql = sInsertSql + @",[left_hand_lbm] ";
                             sInsertSql = sInsertSql + @",[right_foot_lbm] ";
                             sInsertSql = sInsertSql + @",[left_foot_lbm] ";
                             sInsertSql = sInsertSql + @",[trunk_lbm] ";
                             sInsertSql = sInsertSql + @",[lbm_hand_min] ";
                             sInsertSql = sInsertSql + @",[lbm_hand_low] ";
                             sInsertSql = sInsertSql + @",[lbm_hand_top] ";
                             sInsertSql = sInsertSql + @",[lbm_hand_max] ";
                             sInsertSql = sInsertSql + @",[lbm_foot_min] ";
                             sInsertSql = sInsertSql + @",[lbm_foot_low] ";
                             sInsertSql = sInsertSql + @",[lbm_foot_top] ";
                             sInsertSql = sInsertSql + @",[lbm_foot_max] ";
                             sInsertSql = sInsertSql + @",[lbm_trunk_min] ";
                             sInsertSql = sInsertSql + @",[lbm_trunk_low] ";
                             sInsertSql = sInsertSql + @",[lbm_trunk_top] ";
                             sInsertSql = sInsertSql + @",[lbm_trunk_max] ";
                             sInsertSql = sInsertSql + @",[lbm_min_limit] ";
                             sInsertSql = sInsertSql + @",[lbm_max_limit] ";
                             sInsertSql = sInsertSql + @",[Weight_Mode] ";
                             sInsertSql = sInsertSql + @",[goal_target_pbf] ";
                             sInsertSql = sInsertSql + @",[goal_predicted_weight] ";
                             sInsertSql = sInsertSql + @",[goal_predicted_fat_mass] ";
                             sInsertSql = sInsertSql + @",[goal_control] ";
                             sInsertSql = sInsertSql + @",[wrestler_target_pbf] ";
                             sInsertSql = sInsertSql + @",[wrestler_min_weight] ";
                             sInsertSql = sInsertSql + @",[wrestler_fat_mass] ";
                             sInsertSql = sInsertSql + @",[icf_quantity] ";
                             sInsertSql = sInsertSql + @",[ecf_quantity] ";
                             sInsertSql = sInsertSql + @",[muscle_grade] ";
                             sInsertSql = sInsertSql + @",[bone_slim_top] ";
                             sInsertSql = sInsertSql + @",[bone_slim_low] ";
                             sInsertSql = sInsertSql + @",[practical_tbw_under] ";
                             sInsertSql = sInsertSql + @",[practical_tbw_top] ";
                             sInsertSql = sInsertSql + @",[practical_protein_under] ";
                             sInsertSql = sInsertSql + @",[practical_protein_top] ";
                             sInsertSql = sInsertSql + @",[practical_mineral_under] ";
                             sInsertSql = sInsertSql + @",[practical_mineral_top] ";
                             sInsertSql = sInsertSql + @",[practical_bodyfat_under] ";
                             sInsertSql = sInsertSql + @",[practical_bodyfat_top] ";
                             sInsertSql = sInsertSql + @",[IsKgLb] ";
                             sInsertSql = sInsertSql + @",[bca_main_set] ";
                             sInsertSql = sInsertSql + @",[total_score] ";
                             sInsertSql = sInsertSql + @",[used_program] ";
                             sInsertSql = sInsertSql + @",[protocol] ";
                             sInsertSql = sInsertSql + @",[Lot_Number] ";
                             sInsertSql = sInsertSql + @",[Company_Name] ";
                             sInsertSql = sInsertSql + @",[Del_State] ";
                             sInsertSql = sInsertSql + @",[Del_date] ";
                             sInsertSql = sInsertSql + @",[bujong_judge_opt_low] ";
                             sInsertSql = sInsertSql + @",[bujong_judge_opt_top] ";
                             sInsertSql = sInsertSql + @",[kiko_kids_state_ext] ";
                             sInsertSql = sInsertSql + @",[Kiko_fatXY_ext] ";
                             sInsertSql = sInsertSql + @",[dex_mode] ";
                             sInsertSql = sInsertSql + @",[bmr_mode] ";
                             sInsertSql = sInsertSql + @",[IsQRCode] ";
                             sInsertSql = sInsertSql + @",[jnc7_who]) ";
                             sInsertSql = sInsertSql + @"     VALUES ";
                             // Positional again: the full machine name goes to
                             // region_machine_model_name and an empty key_machine_name follows.
                             sInsertSql = sInsertSql + @"('" + this.fuSqlText(sMachineName) + @"' ";
                             sInsertSql = sInsertSql + @",'' ";
                             // The member's pindex links the measurement to its member_info row.
                             sInsertSql = sInsertSql + @"," + this.m_UCOM.CStr(nMIndex) + " ";
                             // The short code chosen from the machine name goes into machine_name,
                             // the fourth column, while sub_machine_name, the fifth, gets NULL.
                             sInsertSql = sInsertSql + @", '" + sSubMachineName + @"'";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", '" + this.fuSqlText(dsTBL_Member.Rows[i]["Name"].ToString()) + @"'";
                             sInsertSql = sInsertSql + @", '" + this.fuSqlText(sID_NO) + @"'";
                             // The four date/time columns all receive the raw "Date_m Ti" text
                             // from dBASE, not the reformatted value used for the duplicate check.
                             sInsertSql = sInsertSql + @", '" + this.fuSqlText(dsTBL_Measure.Rows[j]["Date_m"].ToString() + " " + dsTBL_Measure.Rows[j]["Ti"].ToString()) + @"'";
                             sInsertSql = sInsertSql + @", '" + this.fuSqlText(dsTBL_Measure.Rows[j]["Date_m"].ToString() + " " + dsTBL_Measure.Rows[j]["Ti"].ToString()) + @"'";
                             sInsertSql = sInsertSql + @", '" + this.fuSqlText(dsTBL_Measure.Rows[j]["Date_m"].ToString() + " " + dsTBL_Measure.Rows[j]["Ti"].ToString()) + @"'";
                             sInsertSql = sInsertSql + @", '" + this.fuSqlText(dsTBL_Measure.Rows[j]["Date_m"].ToString() + " " + dsTBL_Measure.Rows[j]["Ti"].ToString()) + @"'";
                             sInsertSql = sInsertSql + @", NULL";

                             // Numeric dBASE fields go through fuSqlNumber so their decimal
                             // separator is a dot whatever the UI culture is.
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Ht"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Wt"]) + " ";
                             if (dsTBL_Member.Rows[i]["Sex"].ToString().Equals("남자"))
                             {
                                 sInsertSql = sInsertSql + @"           , 1 ";
                             }
                             else
                             {
                                 sInsertSql = sInsertSql + @"           , 0 ";
                             }
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Age"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Calory"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Pbf"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Mbf"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Lbm"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Tbw"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Bmi"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Std"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Fat"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Bmr"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Impe"]) + " ";
                             sInsertSql = sInsertSql + @", '" + this.fuSqlText(dsTBL_Measure.Rows[j]["Fat_type"].ToString()) + @"' ";
                             sInsertSql = sInsertSql + @", '" + this.fuSqlText(dsTBL_Measure.Rows[j]["Fat_x"].ToString() + dsTBL_Measure.Rows[j]["Fat_y"].ToString()) + @"' ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["protein"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Slm"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Mineral"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Icf"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Ecf"]) + " ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Slm_ideal"]) + " ";
                             // Control values are stored as tenths: the field is read as a float,
                             // multiplied by 10 and converted to an integer, e.g. "-2.3" becomes
                             // -23.
                             sInsertSql = sInsertSql + @", " + this.m_UCOM.CStr(this.m_UCOM.CInt((this.m_UCOM.CSng(dsTBL_Measure.Rows[j]["Slm_ctr"].ToString()) * 10))) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Lbm_top"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Lbm_low"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Reserved"]) + " ";
                             

                             // Five zeros fill rigth_hand_water through trunk_water, for which the
                             // dBASE data supplies no value.
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";

                             // Rh_m, Lh_m, Rf_m, Lf_m and T_m fill the five segment-muscle columns
                             // in the order right hand, left hand, right foot, left foot, trunk.
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Rh_m"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Lh_m"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Rf_m"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Lf_m"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["T_m"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Mvf"]) + " ";

                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Mvf_level"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Mvf_type"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Msf"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Whr"]) + " ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Amb"]) + " ";

                             // The weight, fat and lean control values are scaled to tenths the
                             // same way as Slm_ctr, but written as quoted strings, e.g. '15' for
                             // 1.5.
                             sInsertSql = sInsertSql + @", '" + this.m_UCOM.CStr(this.m_UCOM.CInt((this.m_UCOM.CSng(dsTBL_Measure.Rows[j]["Wt_ctr"].ToString()) * 10))) + @"' ";
                             sInsertSql = sInsertSql + @", '" + this.m_UCOM.CStr(this.m_UCOM.CInt((this.m_UCOM.CSng(dsTBL_Measure.Rows[j]["Mbf_ctr"].ToString()) * 10))) + @"' ";
                             sInsertSql = sInsertSql + @", '" + this.m_UCOM.CStr(this.m_UCOM.CInt((this.m_UCOM.CSng(dsTBL_Measure.Rows[j]["Lbm_ctr"].ToString()) * 10))) + @"' ";
                             // Mbf_ideal1 to Mbf_ideal3 go into mbf_standard_under, mbf_standard
                             // and mbf_standard_over in that order.
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Mbf_ideal1"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Mbf_ideal2"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Mbf_ideal3"]) + " ";
                             sInsertSql = sInsertSql + @", '" + this.fuSqlText(dsTBL_Measure.Rows[j]["Mbf_step"].ToString()) + @"' ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Slim"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Edema"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Vfa"]) + " ";

                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";

                             String Result1 = String.Empty;
                             String Result2 = String.Empty;
                             String Result3 = String.Empty;
                             // A grade field of six or more characters is split into two
                             // three-character groups; a shorter one leaves Result2 and Result3 as
                             // they are.
                             if (dsTBL_Measure.Rows[j]["Slm_par"].ToString().Length >= 6)
                             {
                                 Result1 = dsTBL_Measure.Rows[j]["Slm_par"].ToString();
                                 // Characters are taken out of order: positions 1, 0, 3 form the
                                 // first group and 2, 4, 5 the second, e.g. "ABCDEF" gives "BAD"
                                 // and "CEF".
                                 Result2 = "" + Result1[1] + Result1[0] + Result1[3] + "";
                                 Result3 = "" + Result1[2] + Result1[4] + Result1[5] + "";
                             }

                             sInsertSql = sInsertSql + @", '" + this.fuSqlText(Result2) + @"' ";
                             sInsertSql = sInsertSql + @", '" + this.fuSqlText(Result3) + @"' ";

                             // The same split is applied to Mbf_par for mbf_grade_i and
                             // mbf_grade_ii.
                             if (dsTBL_Measure.Rows[j]["Mbf_par"].ToString().Length >= 6)
                             {
                                 Result1 = dsTBL_Measure.Rows[j]["Mbf_par"].ToString();
                                 Result2 = "" + Result1[1] + Result1[0] + Result1[3] + "";
                                 Result3 = "" + Result1[2] + Result1[4] + Result1[5] + "";
                             }
                             sInsertSql = sInsertSql + @", '" + this.fuSqlText(Result2) + @"' ";
                             sInsertSql = sInsertSql + @", '" + this.fuSqlText(Result3) + @"' ";

                             // Prot, Miner and Lbm_1 are copied as quoted text into protein_grade,
                             // mineral_grade and lbm_grade.
                             sInsertSql = sInsertSql + @", '" + this.fuSqlText(dsTBL_Measure.Rows[j]["Prot"].ToString()) + @"' ";
                             sInsertSql = sInsertSql + @", '" + this.fuSqlText(dsTBL_Measure.Rows[j]["Miner"].ToString()) + @"' ";
                             sInsertSql = sInsertSql + @", '" + this.fuSqlText(dsTBL_Measure.Rows[j]["Lbm_1"].ToString()) + @"' ";

                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Pro_top"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Pro_low"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Min_top"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Min_low"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Wt_min"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Wt_low"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Wt_top"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Wt_max"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Bmi_min"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Bmi_low"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Bmi_top"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Bmi_max"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Pbf_min"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Pbf_low"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Pbf_top"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Pbf_max"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Slm_min"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Slm_low"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Slm_top"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Slm_max"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Tbw_min"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Tbw_low"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Tbw_top"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Tbw_max"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Mbf_min"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Mbf_low"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Mbf_top"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Mbf_max"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Vsr"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Vsr_min"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Vsr_low"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Vsr_top"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Vsr_max"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Slim_wt"]) + " ";

                             // NULL goes into print_option_ctrl; the long run of zeros after it
                             // fills the impedance, reactance, edema, bujong, bcm, bone and
                             // icw/ecw columns, up to the blood-pressure values.
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";

                             // Sys, Mean, Dias, Pulse and Prp are the only values taken from dBASE
                             // between the long zero runs.
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Sys"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Mean"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Dias"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Pulse"]) + " ";
                             sInsertSql = sInsertSql + @", " + this.fuSqlNumber(dsTBL_Measure.Rows[j]["Prp"]) + " ";
                             
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", 0 ";
                             // The old mark lands in used_program here too, so member and
                             // measurement rows from one run share the same mark.
                             sInsertSql = sInsertSql + @", '" + this.fuSqlText(this.txtOldMark.Text) + @"' ";
                             
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", NULL ";
                             sInsertSql = sInsertSql + @", 0 ";
                             sInsertSql = sInsertSql + @", 0 ";
                             // The value count must match the column list exactly; a missing or
                             // extra value makes this statement fail and rolls back the current
                             // member through the catch block.
                             sInsertSql = sInsertSql + @" ) ";
                             this.m_SQLER.fuExecuteQuery(sInsertSql);

                             // The index of the measurement just inserted for this member is
                             // looked up and used to key the three calls below.
                             nSIndex = this.m_SQLER.fuGetCurrentMeasureSindex(nMIndex);
                             // The three fuInsertMSSQLMemberData_NullData_* calls receive the new
                             // measurement's index, one each for the second, third and interface
                             // tables.
                             this.m_SQLER.fuInsertMSSQLMemberData_NullData_Second(nSIndex);
                             this.m_SQLER.fuInsertMSSQLMemberData_NullData_Third(nSIndex);
                             this.m_SQLER.fuInsertMSSQLMemberData_NullData_Interface(nSIndex);
                         }
                    }
                    // The position is the zero-based index of the member just processed. For
                    // example, with three members the label shows 0/3, 1/3 and 2/3.
                    this.proControl.Position = i;
                    this.lblCount.Text = i.ToString() + "/" + nMaxRows.ToString();

                    // Commits this member and all its measurements together; an exception before
                    // this point rolls back only this member.
                    this.m_SQLER.fuCommitTransaction();

                    // Lets the disabled form repaint the progress bar and label between members.
                    Application.DoEvents();
                }

                MessageBox.Show("Completed!!", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // The full exception text is shown, then the transaction of the member in progress
                // is rolled back; members committed earlier stay in the database.
                MessageBox.Show(ex.ToString());
                this.m_SQLER.fuRollbackTransaction();
            }
            finally
            {
                // The dBASE connection is closed and the form re-enabled on every exit path,
                // including the early return and the catch.
                conn.Close();
                this.proControl.Position = 0;
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Runs a SELECT against the dBASE folder and returns the first result table. Any exception
        /// is swallowed and null is returned, so callers must expect null.
        /// </summary>
        public DataTable fuDbfSelectQuery(OleDbConnection connDBF, String sSql)
        {
            DataSet ds = new DataSet();

            try
            {
                // The adapter fills a new DataSet from the given connection; the caller opens and
                // closes that connection.
                OleDbDataAdapter dataAdapter = new OleDbDataAdapter();
                dataAdapter.SelectCommand = new OleDbCommand(sSql, connDBF);
                dataAdapter.Fill(ds);
                // A single SELECT fills exactly one table, which is returned at index 0.
                return ds.Tables[0];
            }
            catch (Exception)
            {
                // Errors such as a missing .dbf file or an unknown column end up here as null,
                // with no message.
                return null;
            }
        }

        /// <summary>
        /// Fills the target-machine combo from library files found by m_UCOM for the prefix "CPLU_"
        /// plus the BCA machine type name.
        /// </summary>
        private void fuSearchMachineLibrary()
        {
            this.cmbMachine.Properties.Items.Clear();
            // The search prefix is built from the enum text, e.g. "CPLU_" + "BCA" = "CPLU_BCA".
            String[] sDirs = m_UCOM.fuGetSearchLibraryFile("CPLU_" + enm_MachineType.BCA.ToString());
            for (int i = 0; i < sDirs.Length; i++)
            {
                // Substring(5) drops the first five characters, the length of "CPLU_", so an entry
                // "CPLU_BCA_X" is listed as "BCA_X"; this listed text is what the migration
                // matches machine numbers against.
                this.cmbMachine.Properties.Items.Add(sDirs[i].Substring(5));
            }
        }

        /// <summary>
        /// Exports members and measurements to a ".contact" file chosen by the user. One line per
        /// member holds id, name, sex, birthday and height separated by "|", followed by one line
        /// per measurement holding its protocol text with dots replaced by commas. The button
        /// calling this is hidden in Load.
        /// </summary>
        private void btnForAccuniqManager_Click(object sender, EventArgs e)
        {
            // New version 2.0.1
            this.sfDialog.Filter = @"Text Files|*.contact";
            this.sfDialog.FilterIndex = 0;
            this.sfDialog.RestoreDirectory = true;
            this.sfDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            
            // Cancelling the save dialog exports nothing.
            if (this.sfDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                String s = "|";
                String sFullPathUserNameFile = this.sfDialog.FileName;
                DataTable dt;
                String sString;
                
                // 회원
                this.m_SQLER.fuDatabaseOpen(true);
                // 999999999 is passed as the first argument together with two empty strings and
                // true to read the member rows; the connection is opened just for this read and
                // closed right after.
                dt = this.m_SQLER.GetMember(999999999, String.Empty, String.Empty, true);
                this.m_SQLER.fuDatabaseOpen(false);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Read record values
                    sString = dt.Rows[i]["id_num"].ToString() + s
                            + dt.Rows[i]["pname"].ToString() + s
                            + dt.Rows[i]["sungbyul"].ToString() + s
                            + String.Format("{0:yyyy-MM-dd}", this.m_UCOM.CDate(dt.Rows[i]["birthday"].ToString())) + s
                            + dt.Rows[i]["height"].ToString() + s;

                    // Each member line ends with a trailing "|"; a birthday of 1980-05-03, for
                    // example, is written as "1980-05-03" through CDate and the yyyy-MM-dd format.
                    this.m_UCOM.fuDataFileSave(sFullPathUserNameFile, sString);
                }

                // 측정결과
                DataTable dt2;
                this.m_SQLER.fuDatabaseOpen(true);
                // Measurements are read from gs_DATE_FIRST_DATE up to now, ordered by member name,
                // with the same 999999999 first argument as the member query.
                dt2 = this.m_SQLER.GetMeasureDate(999999999, String.Empty, String.Empty, this.m_UCOM.CDate(this.m_UCOM.gs_DATE_FIRST_DATE), System.DateTime.Now, enm_DBOrderBy.pname);
                this.m_SQLER.fuDatabaseOpen(false);
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    // Read record values
                    String sRecord = dt2.Rows[i]["protocol"].ToString().Replace(".", ",");
                    // Each protocol value has every "." turned into ",", e.g. "1.5" becomes "1,5",
                    // and is written to the same file after all member lines.
                    this.m_UCOM.fuDataFileSave(sFullPathUserNameFile, sRecord);
                }

                // Shown after both passes finish; no check is made that the file was written.
                MessageBox.Show("Completed!!");
            }
        }

        // Ver 2.2.1 ( 2014.04.21 )
        private void btnDeleteDataRecovery_Click(object sender, EventArgs e)
        {
            // Undeletes all soft-deleted rows in one transaction: rows with Del_State = 1 in
            // member_info and then in member_data get Del_State 0 and a NULL Del_date. The
            // member_data update runs only if the first succeeded, and both are committed or
            // rolled back together.
            this.m_SQLER.fuBeginTransaction();
            String sSql = String.Empty;
            Boolean isOk;

            // Targets only rows marked deleted (Del_State = 1); rows in any other state are
            // untouched.
            sSql = @"UPDATE [dbo].[member_info] SET ";
            sSql += @" Del_State = 0, ";
            sSql += @" Del_date = NULL ";
            sSql += @" WHERE (Del_State = 1) ";
            try{
                // An exception from fuExecuteQuery is treated like a false result, so it leads to
                // the rollback below and not to an unhandled error.
                isOk = this.m_SQLER.fuExecuteQuery(sSql);
            }catch {
                isOk = false;
            }
            // The second table is updated only after the first succeeded, so a failure on
            // member_info never touches member_data.
            if (isOk)
            {
                sSql = @"UPDATE [dbo].[member_data] SET ";
                sSql += @" Del_State = 0, ";
                sSql += @" Del_date = NULL ";
                sSql += @" WHERE (Del_State = 1) ";
                try
                {
                    isOk = this.m_SQLER.fuExecuteQuery(sSql);
                }
                catch
                {
                    isOk = false;
                }
            }
            // Both updates must have succeeded for the commit; otherwise the rollback undoes the
            // member_info change too.
            if (isOk)
            {
                this.m_SQLER.fuCommitTransaction();
                MessageBox.Show("Completed!!");
            }
            else
            {
                // Rolls back everything done inside this transaction and reports a one-word
                // failure.
                this.m_SQLER.fuRollbackTransaction();
                MessageBox.Show("Failed");
            }
        }
    }
}
