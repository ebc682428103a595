using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using CPE_DataBackup;
using CPE_DatabaseManager;
using CPLU_SQLER;
using CPLU_SQLER_MDB;
using DevExpress.XtraEditors;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>
    /// The database manager (001) and the backup tool (045) through their own forms, on the SQLite
    /// stand-in. Both stop at a DESDecrypt placeholder at start (001: the stored sa password when the
    /// database type is chosen; 045: the sysinfo.mdb password in the tray form's constructor); the
    /// tests begin behind it.
    /// </summary>
    public class ProgramTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "zenrelio-programs-" + Guid.NewGuid().ToString("N"));
        readonly uUCOM ucom;

        public ProgramTests()
        {
            ucom = new uUCOM { gs_LogFullFileName = Path.Combine(dir, "log.txt"), gsu_DATABASE_DATABASE_NAME = "ZTest" };
            Environment.SetEnvironmentVariable("ZENRELIO_SQLSERVER_DIR", Directory.CreateDirectory(dir).FullName);
        }

        public void Dispose() { Directory.Delete(dir, true); }

        static T Find<T>(Control form, string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }

        static void Set(object o, string field, object value)
        {
            o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
        }

        static void Call(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void DatabaseManagerConnectsToTheServerOfTheChosenType()
        {
            using (var form = new CPE_DatabaseManager.frmDxMain())
            {
                Set(form, "m_UCOM", ucom);
                RadioGroup rgType = Find<RadioGroup>(form, "rgDatabseType");

                // The choice sets the type and names, then stops at the sa password's placeholder.
                Assert.ThrowsAny<Exception>(() => rgType.EditValue = enm_DBType.MSSQL.ToString());
                Assert.Equal(enm_DBType.MSSQL, ucom.gnu_SYS_DatabaseType);
                Assert.Equal("CYLARIX_HC_DB", Find<TextEdit>(form, "txtDatabase").Text);
                Call(form, "btnConnect_Click");
                Assert.True(Find<SimpleButton>(form, "btnCreateDB").Enabled);
                Assert.True(Directory.Exists(Path.Combine(dir, "localhost_cylarix_hc_body")));

                Assert.ThrowsAny<Exception>(() => rgType.EditValue = enm_DBType.LOCALDB.ToString());
                Assert.Equal(enm_DBType.LOCALDB, ucom.gnu_SYS_DatabaseType);
                Call(form, "btnConnect_Click");
                Assert.True(Directory.Exists(Path.Combine(dir, "(localdb)_cylarix_hc_body(local)")));
            }
        }

        /// <summary>sysinfo.mdb and the member database as the main program leaves them.</summary>
        uDB_SQLER_MDB Databases(out uDB_SQLER db)
        {
            string file = Path.Combine(dir, "sysinfo.mdb");
            File.WriteAllBytes(file, new byte[0]);
            var mdb = new uDB_SQLER_MDB(ucom, "Admin", "pw", file);
            Assert.True(mdb.fuCheckTables(true));
            db = new uDB_SQLER(ucom, enm_DBType.LOCALDB, "", "ZenreLio", ucom.gsu_DATABASE_DATABASE_NAME, "sa", "pw", dir + "/");
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckDatabase(true));
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckTables(true));
            db.fuDatabaseOpen(false);
            return mdb;
        }

        /// <summary>
        /// The automatic-backup dialog stores the time (now) and days, with today's box as given,
        /// then the tray form's timer ticks. The tray form is made without its constructor, which
        /// stops at the placeholder, and given what the constructor sets.
        /// </summary>
        string[] ScheduleAndTick(bool bToday, int nTicks)
        {
            uDB_SQLER db;
            uDB_SQLER_MDB mdb = Databases(out db);
            var lang = new TestLangPack(ucom);
            if (DateTime.Now.Second > 55) Thread.Sleep((61 - DateTime.Now.Second) * 1000);
            using (var auto = new frmDBBackupAuto(ucom, lang, db, mdb))
            {
                auto.Show();
                Find<CheckBox>(auto, "chkWeek" + (int)DateTime.Now.DayOfWeek).Checked = bToday;
                Find<DateTimePicker>(auto, "dtPicker").Value = DateTime.Now;
                auto.Close();
            }

            var tray = (frmDBBackupMain)FormatterServices.GetUninitializedObject(typeof(frmDBBackupMain));
            GC.SuppressFinalize(tray);
            Set(tray, "m_UCOM", ucom); Set(tray, "m_LANG", lang); Set(tray, "m_SQLER", db); Set(tray, "m_SQLER_MDB", mdb);
            Set(tray, "sDB_Backup_Path", Path.Combine(dir, "backup") + "/"); Set(tray, "sLast_Save_Time", "0000");
            using (var nfiTray = new NotifyIcon())
            {
                Set(tray, "nfiTray", nfiTray);
                for (int i = 0; i < nTicks; i++) { Thread.Sleep(i * 1000); Call(tray, "tmBackup_Tick"); }
            }
            string sBackup = Path.Combine(dir, "backup");
            return Directory.Exists(sBackup) ? Directory.GetFiles(sBackup, "*.bak", SearchOption.AllDirectories) : new string[0];
        }

        [Fact]
        public void ScheduledBackupCopiesTheDatabaseOnceInItsMinute()
        {
            string[] asBackups = ScheduleAndTick(true, 2);
            string sStamp = string.Format("{0:yyyyMMdd_HHmm}", DateTime.Now);
            Assert.Single(asBackups);
            Assert.StartsWith("ZTest_" + sStamp, Path.GetFileName(asBackups[0]));
            Assert.StartsWith(sStamp, Path.GetFileName(Path.GetDirectoryName(asBackups[0])));
            Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "(localdb)_zenrelio", "ztest.db")), File.ReadAllBytes(asBackups[0]));
        }

        [Fact]
        public void NoBackupOnADayLeftOutOfTheSchedule()
        {
            Assert.Empty(ScheduleAndTick(false, 1));
        }
    }
}
