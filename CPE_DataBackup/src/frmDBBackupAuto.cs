/*
 * Edits the automatic database backup schedule: a time of day, a seven-day mask, and whether the
 * program starts with Windows. Load reads the database type from the registry and sets it on the
 * shared m_UCOM object. It then builds and shows the source and backup folders. Finally it reads
 * the stored schedule through m_SQLER_MDB and checks the current user's Run key. The schedule is
 * written back through m_SQLER_MDB when the form closes, but the start-with-Windows choice is
 * written to the registry as soon as the checkbox changes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using Microsoft.Win32;

using PRIRENOR;
using TALVITEC;
using ZENNENIX;

using CPLU_SQLER;					//DB
using CPLU_SQLER_MDB;


namespace CPE_DataBackup
{
    public partial class frmDBBackupAuto : Form
    {
        /// <summary>
        /// The seven-character day mask, one character per chkWeekN box. The all-ones start value
        /// is replaced from the database during Load.
        /// </summary>
        string sTempDBBackupSelectFile = "1111111";
        /// <summary>
        /// Only the time of day can be edited in the picker, but the whole DateTime is saved.
        /// </summary>
        DateTime dtTempDBBackupAutoDate = DateTime.Now;

        //---
        private uUCOM       m_UCOM;					// USER CLASS
        private uLANG       m_LANG;					// 다국어
        private uDB_SQLER   m_SQLER;					// DATABASE 클래스
        private uDB_SQLER_MDB m_SQLER_MDB;            // MDB DB 초기화용 날림 SQLER
        //---
        private string sDB_Path, sDB_Backup_Path;


        public frmDBBackupAuto(uUCOM m_TempCOM, uLANG m_TempLang, uDB_SQLER m_TempDatabase, uDB_SQLER_MDB m_TempSQLER_MDB)
        {
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLang;
            m_SQLER = m_TempDatabase;
            m_SQLER_MDB = m_TempSQLER_MDB;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None; 

            InitializeComponent();

            //--- 아이콘 이미지 로딩 실패 시 예외처리
            try
            {
                this.Icon = new Icon(m_UCOM.gsu_Img_Path + m_UCOM.gsu_IconFile);
            }
            catch
            { }
            //---

            this.DoubleBuffered = true;
            this.ShowInTaskbar = false;
        }

        private void frmDBBackupAuto_Load(object sender, EventArgs e)
        {
            // Used when the company type matches none of the branches below, together with the
            // EVDEREL root and name set next.
            string sDBType = enm_DBType.OLEDB.ToString();

            this.DoubleBuffered = true;
            this.KeyPreview = true;

            this.Text = "CP DATABASE";

            string sDB_RootPath = @"C:\EVDEREL_MEDICAL\";
            string sDB_Name = @"EVDEREL_DB";

            if (m_UCOM.m_enmCompanyType == enum_Company_Type.CYLARIX)
            {
                sDBType = m_UCOM.fuReadRegistry(Registry.LocalMachine, @"SOFTWARE\CYLARIX_Healthcare\DATABASE", "DatabseType");
                sDB_RootPath = @"C:\CYLARIX_Healthcare\";
                sDB_Name = "CYLARIX_HC_DB";
            }
            else if (m_UCOM.m_enmCompanyType == enum_Company_Type.EVDEREL)
            {
                sDBType = m_UCOM.fuReadRegistry(Registry.LocalMachine, @"SOFTWARE\EVDEREL_MEDICAL\DATABASE", "DatabseType");
                sDB_RootPath = @"C:\EVDEREL_MEDICAL\";
                sDB_Name = "EVDEREL_DB";
            }
            else if (m_UCOM.m_enmCompanyType == enum_Company_Type.GALBETRO)
            {
                // GALBETRO 업체 관련 프로그램 DBTYPE 별도 관리
                sDBType = m_UCOM.fuReadRegistry(Registry.LocalMachine, @"SOFTWARE\GALBETRO\DATABASE", "DatabseType");
                sDB_RootPath = @"C:\GALBETRO\";
                sDB_Name = "GALBETRO_DB";
            }            

            // The registry text is upper-cased before it is compared with the enum names, so "mdb"
            // and "MDB" both select MDB. For MDB, the backup folder becomes sDB_RootPath +
            // database_backup\ + sDB_Name + \.
            if (sDBType.ToUpper() == ZENNENIX.enm_DBType.MDB.ToString())
            {
                // This is stored on the shared m_UCOM, so other code holding the same object sees
                // the chosen type after this form loads.
                m_UCOM.gnu_SYS_DatabaseType = enm_DBType.MDB;
                sDB_Path = sDB_RootPath + @"database\";
                sDB_Backup_Path = sDB_RootPath + @"database_backup\" + sDB_Name + @"\";
            }
            else if (sDBType.ToUpper() == ZENNENIX.enm_DBType.OLEDB.ToString())
            {
                m_UCOM.gnu_SYS_DatabaseType = enm_DBType.OLEDB;
                sDB_Path = sDB_RootPath + @"database\";
                // This branch always uses the EVDEREL_DB_LOCAL folder, whatever the company's
                // sDB_Name.
                sDB_Backup_Path = sDB_RootPath + @"database_backup\EVDEREL_DB_LOCAL\";

            }
            else if (sDBType.ToUpper() == ZENNENIX.enm_DBType.MSSQL.ToString())
            {
                m_UCOM.gnu_SYS_DatabaseType = enm_DBType.MSSQL;

                sDB_Path = sDB_RootPath + @"database\";
                sDB_Backup_Path = sDB_RootPath + @"database_backup\" + sDB_Name + @"\";
            }
            else
            {   // 기본적으로 OLEDB 사용
                // Any unrecognised value falls back to OLEDB. Unlike the explicit OLEDB branch, it
                // keeps the company's own sDB_Name backup folder.
                m_UCOM.gnu_SYS_DatabaseType = enm_DBType.OLEDB;
                sDB_Path = sDB_RootPath + @"database\";
                sDB_Backup_Path = sDB_RootPath + @"database_backup\" + sDB_Name + @"\";
            }

            m_LANG.fuSetComponentLang(this);

            grbWeek.BackColor = Color.Transparent;
            // The time-only format with up/down arrows lets the user change only the time; the
            // date part of the loaded value is kept.
            dtPicker.Format = DateTimePickerFormat.Time;
            dtPicker.ShowUpDown = true;

            lblDbAutoSourcePath.Text = sDB_Path;
            lblDbAutoTargetPath.Text = sDB_Backup_Path;

            GetDatabaseBackupInfo();
        }

        private void btnCose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which calls SetDatabaseBackupInfo again with the same
            // values.
            SetDatabaseBackupInfo();
            Close();
        }

        private void GetDatabaseBackupInfo()
        {
            DataTable dt;

            dt = m_SQLER_MDB.GetDatabaseBackup();

            // Only the first row is read. If the table is empty, this indexer throws before any
            // control is set.
            sTempDBBackupSelectFile = dt.Rows[0]["DBBackupSelectFile"].ToString();
            // The stored text goes through m_UCOM.fuGetCommaTimeTypeCheck and is then parsed with
            // the current culture. Text that still does not parse throws a FormatException.
            dtTempDBBackupAutoDate = DateTime.Parse(m_UCOM.fuGetCommaTimeTypeCheck(dt.Rows[0]["DBBackupAutoDate"].ToString()), CultureInfo.CurrentCulture);            
            dtPicker.Value = dtTempDBBackupAutoDate;
            SetWeekCheck(sTempDBBackupSelectFile);
            // An empty result from the Run key counts as no auto-start entry. The box starts
            // unchecked, so setting it to true raises CheckedChanged, which rewrites the entry
            // with the current gsu_App_Path. Setting it to false raises no event.
            if (m_UCOM.fuReadRegistry(Registry.CurrentUser, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", "CPE_DataBackup") == string.Empty)
                chkAutoStart.Checked = false;
            else
                chkAutoStart.Checked = true;
        }

        private void SetWeekCheck(string sWeekCheck)
        {
            char[] charWeekCheck = new char[7];

            // A mask of any other length is ignored, and every day box keeps its current state,
            // which is unchecked on first load.
            if (sWeekCheck.Length != 7)
                return;

            charWeekCheck = sWeekCheck.ToCharArray();

            // Boxes are only ever set here, never cleared. Position 0 drives chkWeek0 (SUN) and
            // position 6 drives chkWeek6 (SAT). A box is checked when m_UCOM.CInt of its character
            // equals 1.
            if(m_UCOM.CInt(charWeekCheck[0]) == 1)
                chkWeek0.Checked = true;

            if (m_UCOM.CInt(charWeekCheck[1]) == 1)
                chkWeek1.Checked = true;

            if (m_UCOM.CInt(charWeekCheck[2]) == 1)
                chkWeek2.Checked = true;

            if (m_UCOM.CInt(charWeekCheck[3]) == 1)
                chkWeek3.Checked = true;

            if (m_UCOM.CInt(charWeekCheck[4]) == 1)
                chkWeek4.Checked = true;

            if (m_UCOM.CInt(charWeekCheck[5]) == 1)
                chkWeek5.Checked = true;

            if (m_UCOM.CInt(charWeekCheck[6]) == 1)
                chkWeek6.Checked = true;
        }

        private void SetDatabaseBackupInfo()
        {
            sTempDBBackupSelectFile = GetWeekCheck();
            dtTempDBBackupAutoDate = dtPicker.Value;
            m_SQLER_MDB.SetDatabaseBackup(dtTempDBBackupAutoDate, sTempDBBackupSelectFile);
        }

        private string GetWeekCheck()
        {
            string sWeekCheck = string.Empty;
            // Unchecked days stay '0'. For example, with only MON and FRI checked the result is
            // "0100010".
            char[] charWeekCheck = new char[] {'0', '0', '0', '0', '0', '0', '0'};

            if(chkWeek0.Checked)
                charWeekCheck[0] = '1';

            if (chkWeek1.Checked)
                charWeekCheck[1] = '1';

            if (chkWeek2.Checked)
                charWeekCheck[2] = '1';

            if (chkWeek3.Checked)
                charWeekCheck[3] = '1';

            if (chkWeek4.Checked)
                charWeekCheck[4] = '1';

            if (chkWeek5.Checked)
                charWeekCheck[5] = '1';

            if (chkWeek6.Checked)
                charWeekCheck[6] = '1';

            // The result is always exactly seven characters, the length SetWeekCheck requires when
            // the mask is read back.
            for (int i = 0; i < charWeekCheck.Length; i++)
            {
                sWeekCheck += charWeekCheck[i].ToString();
            }

            return sWeekCheck;
        }

        private void chkAutoStart_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox tempCheck = (CheckBox)sender;

            if (tempCheck.Checked == true)
            {
                // The Run value holds the executable path followed by the OPENTRAY argument, and
                // it is written under the current user only.
                string sRunFilePath = m_UCOM.gsu_App_Path + "CPE_DataBackup.exe OPENTRAY";
                m_UCOM.fuWriteRegistry(Registry.CurrentUser, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", "CPE_DataBackup", sRunFilePath);
            }
            else
            {
                // Unchecking removes the value entirely, and GetDatabaseBackupInfo then reads it
                // as empty on the next load.
                m_UCOM.fuDeleteRegistry(Registry.CurrentUser, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", "CPE_DataBackup");
            }            
        }

        private void dtPicker_ValueChanged(object sender, EventArgs e)
        {

        }

        private void frmDBBackupAuto_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The schedule is saved on every close, whatever the close reason.
            SetDatabaseBackupInfo();
        }

    }
}
