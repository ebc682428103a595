/*
 * Drives the program's forms as a user would: their private click handlers are invoked through
 * reflection and their private fields read back, while DialogAnswerer clicks through any modal
 * dialog a handler opens. Each test gets its own temp folder, and both the environment variable
 * and the app path point at it. Most tests start from Connected, which yields the database
 * manager's form connected to LocalDB, and CreateTables then builds the member tables. WriteDbf
 * writes the dBase files that the migration test reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CPLU_SQLER;
using DevExpress.XtraEditors;
using TALVITEC;
using Xunit;
using ZenreLio;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>
    /// Answers the dialogs that a handler opens, as a user would: a dialog's Yes, OK, Save or Open button is pressed.
    /// </summary>
    sealed class DialogAnswerer : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread's message loop, which a modal dialog keeps
        /// running, so it can press a dialog's button while the handler that opened the dialog is
        /// still waiting on it.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 200 };
        readonly Form owner;

        public DialogAnswerer(Form form)
        {
            owner = form;
            timer.Tick += delegate
            {
                // ToList takes a snapshot first, because pressing a button closes a dialog and
                // would change Application.OpenForms during the enumeration.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != owner && f.Modal).ToList())
                {
                    // The first button in depth-first order whose text, with the & mnemonic marker
                    // removed, is Yes, OK, Save or Open. A dialog without such a button stays open
                    // and is searched again on every tick.
                    Button button = All(dialog).OfType<Button>().FirstOrDefault(b => new[] { "Yes", "OK", "Save", "Open" }.Contains(b.Text.Replace("&", "")));
                    if (button != null) button.PerformClick();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Flattens the control tree depth-first: each child, then all of its descendants, then the
        /// next child.
        /// </summary>
        static IEnumerable<Control> All(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))); }

        public void Dispose() { timer.Dispose(); }
    }

    /// <summary>
    /// The database manager's (001) jobs behind its start, from its own form's handlers, on the
    /// database stand-in and the SQL Server tool stand-ins (cmd, bcp, SqlLocalDB) in bin/.
    /// </summary>
    public class DatabaseToolTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "zenrelio-tools-" + Guid.NewGuid().ToString("N"));
        readonly uUCOM ucom;

        public DatabaseToolTests()
        {
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("ZENRELIO_SQLSERVER_DIR", dir);
            ucom = new uUCOM();
            // The app path is the test folder, so the script backup's USER_DATA folder is created
            // inside it.
            ucom.fuSetGSAppPath(dir + "/");
        }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Reads a private instance field declared on the object's own runtime type; a wrong name
        /// ends in a NullReferenceException.
        /// </summary>
        static T Get<T>(object o, string field) { return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        static void Call(object o, string handler, object sender = null)
        {
            // Handlers take (sender, EventArgs). A button is passed as sender where one handler
            // serves several buttons. An exception thrown by the handler arrives wrapped in
            // TargetInvocationException.
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new[] { sender, EventArgs.Empty });
        }

        /// <summary>The manager's form after LocalDB is chosen (which stops at the sa password) and Connect.</summary>
        CPE_DatabaseManager.frmDxMain Connected()
        {
            var form = new CPE_DatabaseManager.frmDxMain();
            form.GetType().GetField("m_UCOM", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, ucom);
            // Setting the value runs the form's change handler, which throws partway through;
            // ThrowsAny absorbs the exception before Connect is pressed.
            Assert.ThrowsAny<Exception>(() => ((RadioGroup)form.Controls.Find("rgDatabseType", true)[0]).EditValue = enm_DBType.LOCALDB.ToString());
            Call(form, "btnConnect_Click");
            return form;
        }

        /// <summary>The member database and its tables, as the program's start creates them.</summary>
        static void CreateTables(uDB_SQLER db)
        {
            // Both the database check and the table check must report success; the connection is
            // opened again between them and left closed at the end.
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckDatabase(true));
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckTables(true));
            db.fuDatabaseOpen(false);
        }

        [Fact]
        public void ScriptBackupAndRestoreCopyTheTablesThroughBcp()
        {
            using (var form = Connected())
            {
                var db = Get<uDB_SQLER>(form, "m_SQLER");
                CreateTables(db);
                db.fuDatabaseOpen(true);
                db.fuExecuteQuery("INSERT INTO member_info (id_num, pname, birthday, id_pwd, Del_State) VALUES ('7', 'Lee', '1980-05-06', '', 0)");
                db.fuDatabaseOpen(false);

                using (new DialogAnswerer(form)) Call(form, "btnScriptBackup_Click");
                string backup = Directory.GetDirectories(Path.Combine(dir, "USER_DATA")).Single();
                // This is bcp's tab-separated character output: pindex 1, an empty field, id_num
                // 7, a field holding only NUL, then an empty field and the name. In that format a
                // NUL stands for an empty string and an empty field stands for NULL.
                Assert.StartsWith("1\t\t7\t\0\t\tLee\t", File.ReadAllText(Path.Combine(backup, "member_info.bak")));

                db.fuDatabaseOpen(true);
                db.fuExecuteQuery("DELETE FROM member_info");
                db.fuDatabaseOpen(false);
                ucom.gsu_User_Data_Path = backup;
                using (new DialogAnswerer(form)) Call(form, "btnScriptRestore_Click");
                db.fuDatabaseOpen(true);
                DataTable members = db.fuSelectQuery("SELECT id_num, pname, birthday, id_pwd FROM member_info");
                // After the table was emptied and the restore read the backup folder, the row is
                // back whole, and id_pwd is again an empty string rather than NULL.
                Assert.Equal(new object[] { "7", "Lee", new DateTime(1980, 5, 6), "" }, members.Rows.Cast<DataRow>().Single().ItemArray);
                db.fuDatabaseOpen(false);
            }
        }

        [Fact]
        public void LocalDbDeleteRemovesTheInstance()
        {
            using (var form = Connected())
            {
                string instance = Path.Combine(dir, "(localdb)_cylarix_hc_body(local)");
                Assert.True(Directory.Exists(instance));
                using (new DialogAnswerer(form)) Call(form, "btnDeleteInstance_Click");
                // Deleting the instance, with its dialogs answered, removes the instance folder
                // that Connect had created.
                Assert.False(Directory.Exists(instance));
            }
        }

        /// <summary>A dBase file: the fields (name, type, length) and the records' texts.</summary>
        static void WriteDbf(string file, byte codePageMark, Encoding text, string[,] fields, params string[][] records)
        {
            // size starts at 1 for the flag byte that begins each record, and each field adds its
            // length. For MEMBER.DBF: 1+10+20+4+7+30+4+20 = 96.
            int n = fields.GetLength(0), size = 1;
            for (int f = 0; f < n; f++) size += int.Parse(fields[f, 2]);
            using (var w = new BinaryWriter(File.Create(file)))
            {
                // The dBase III header begins with version byte 0x03, three date bytes, the record
                // count, the header length and the record length. The header length is 32 + 32 per
                // field + 1 for the 0x0D terminator: 257 for MEMBER.DBF's seven fields.
                w.Write(new byte[] { 0x03, 124, 1, 1 }); w.Write(records.Length); w.Write((ushort)(33 + 32 * n)); w.Write((ushort)size);
                // The code page mark lands at offset 29 (4+4+2+2+17), and two reserved bytes
                // complete the 32-byte header.
                w.Write(new byte[17]); w.Write(codePageMark); w.Write(new byte[2]);
                for (int f = 0; f < n; f++)
                {
                    w.Write(Encoding.ASCII.GetBytes(fields[f, 0].PadRight(11, '\0'))); w.Write((byte)fields[f, 1][0]); w.Write(new byte[4]);
                    // byte.Parse throws for a field length over 255, which one length byte cannot
                    // hold.
                    w.Write(byte.Parse(fields[f, 2])); w.Write(new byte[15]);
                }
                w.Write((byte)0x0D);
                foreach (string[] r in records)
                {
                    w.Write((byte)' ');
                    // Each value is encoded in the given code page, padded with spaces and cut to
                    // the field length, so an over-long text is truncated by bytes. A four-letter
                    // name in a 20-byte field becomes the name plus 16 spaces.
                    for (int f = 0; f < n; f++) w.Write(text.GetBytes(r[f]).Concat(Enumerable.Repeat((byte)' ', int.Parse(fields[f, 2]))).Take(int.Parse(fields[f, 2])).ToArray());
                }
                w.Write((byte)0x1A);
            }
        }

        [Fact]
        public void DbaseMigrationInsertsTheMembersOfMemberDbf()
        {
            // Code page 949 encodes the records' texts, including the SEX values.
            Encoding korean = Encoding.GetEncoding(949);
            string source = Directory.CreateDirectory(Path.Combine(dir, "old")).FullName;
            WriteDbf(Path.Combine(source, "MEMBER.DBF"), 0x79, korean,
                new[,] { { "ID_NO", "C", "10" }, { "NAME", "C", "20" }, { "SEX", "C", "4" }, { "ZIP_CODE", "C", "7" }, { "ADDRESS", "C", "30" }, { "AGE", "C", "4" }, { "MEMO", "C", "20" } },
                new[] { "12", "Park", "남자", "12345", "Seoul", "1975", "" }, new[] { "13", "Choi", "여자", "", "", "1980", "note" });
            // A table with fields but no records, so the migration also meets an empty file.
            WriteDbf(Path.Combine(source, "DATA.DBF"), 0x79, korean, new[,] { { "ID", "C", "10" }, { "SEQ", "N", "5" } });

            using (var form = Connected())
            {
                var db = Get<uDB_SQLER>(form, "m_SQLER");
                CreateTables(db);

                var machine = (ComboBoxEdit)form.Controls.Find("cmbMachine", true)[0];
                machine.Properties.Items.Add("BCA_BC360_EN_1_0_00");
                machine.SelectedIndex = 0;
                form.Controls.Find("txtFilePath", true)[0].Text = source;
                form.Controls.Find("txtOldMark", true)[0].Text = "OLD";
                using (new DialogAnswerer(form)) Call(form, "btnMigration_Click");

                db.fuDatabaseOpen(true);
                DataTable members = db.fuSelectQuery("SELECT id_num, pname, sungbyul, birthday, address FROM member_info ORDER BY id_num");
                db.fuDatabaseOpen(false);
                // Rows are ordered by id_num. In the first row the SEX text becomes sungbyul 1 and
                // the AGE year becomes January 1 of that year. In the second row the other SEX
                // text gives 0, and the empty ADDRESS stays an empty string.
                Assert.Equal(new object[] { "12", "Park", (short)1, new DateTime(1975, 1, 1), "Seoul" }, members.Rows[0].ItemArray);
                Assert.Equal(new object[] { "13", "Choi", (short)0, new DateTime(1980, 1, 1), "" }, members.Rows[1].ItemArray);
            }
        }

        /// <summary>
        /// NEIS export writes the measured students of the chosen school level to a workbook (xlsx
        /// from its save button, xls through its export method), and NEIS import loads the file.
        /// </summary>
        [Fact]
        public void StudentsExportedByNeisExportAreReadByNeisImport()
        {
            ucom.gsu_Img_Path = Path.Combine(Path.GetDirectoryName(typeof(uUCOM).Assembly.Location), "IMG") + "/";
            ucom.gnu_neis_school = 1;
            var lang = new TestLangPack(ucom);
            var db = new uDB_SQLER(ucom, enm_DBType.LOCALDB, "", "ZenreLio", "ZNeis", "sa", "pw", dir + "/");
            CreateTables(db);
            db.fuDatabaseOpen(true);
            db.fuExecuteQuery("INSERT INTO member_info (id_num, pname, neis_hakyunyear, neis_hakyun, neis_banname, neis_bancode, neis_hakbunnumber, Del_State) VALUES ('1', 'Han', '2024', '3', '2', 'B2', '17', 0)");
            // pinfo_index 1 ties the measurement to the student, whose identity pindex in the new
            // table is 1.
            db.fuExecuteQuery("INSERT INTO member_data (pinfo_index, received_date, height, weight, pbf_rate, Del_State) VALUES (1, '2024-04-05 10:00:00', 140.5, 35.5, 20.1, 0)");
            db.fuDatabaseOpen(false);

            string xlsx = Path.Combine(dir, "neis.xlsx"), xls = Path.Combine(dir, "neis.xls");
            using (var export = new frmDxNeisExport(ucom, lang, db))
            {
                ((RadioGroup)export.Controls.Find("rdSearchOption", true)[0]).EditValue = "전체자료검색";
                Call(export, "btnSearch_Click");
                // The obesity option leaves out the body-fat rate, so the sheet has the import's eight columns.
                ((RadioGroup)export.Controls.Find("rdSaveOption", true)[0]).EditValue = "비만 평가";
                // The file name is preset, so the answerer only has to press the dialog's Save
                // button.
                Get<SaveFileDialog>(export, "sfDialog").FileName = xlsx;
                using (new DialogAnswerer(export)) Call(export, "btnSave_Click");
                var grid = Get<DevExpress.XtraGrid.Views.Grid.GridView>(export, "gridView1");
                grid.Columns[0].Visible = false; grid.Columns[grid.Columns.Count - 1].Visible = false;
                // The second export writes the same grid as xls through ExportToEx, after its
                // first and last columns were hidden.
                export.GetType().GetMethod("ExportToEx", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(export, new object[] { xls, "xls", grid });
            }

            // Both files are imported in one dialog: a saved file cannot be saved again, and the next file can be opened.
            using (var import = new frmDxNeisImport(ucom, lang, db))
                foreach (string file in new[] { xlsx, xls })
                {
                    Assert.True(Get<SimpleButton>(import, "btnLoad").Enabled);
                    Get<OpenFileDialog>(import, "opnDlg").FileName = file;
                    using (new DialogAnswerer(import)) Call(import, "btnFunction_Click", Get<SimpleButton>(import, "btnLoad"));
                    Member_Info student = Get<Member_Info[]>(import, "typeArryTempMemberInfo").Single();
                    Assert.Equal(new[] { "2024", "3", "2", "B2", "17", "Han" },
                        new[] { student.neis_hakyunyear, student.neis_hakyun, student.neis_banname, student.neis_bancode, student.neis_hakbunnumber, student.pname });
                    using (new DialogAnswerer(import)) Call(import, "btnFunction_Click", Get<SimpleButton>(import, "btnSave"));
                    // After saving, Save is disabled while Load stays enabled, which the next file
                    // relies on.
                    Assert.False(Get<SimpleButton>(import, "btnSave").Enabled);
                }
        }

        /// <summary>
        /// The backup tool's (045) window behind its constructor, which stops at the sysinfo.mdb
        /// password: the form is built, given what the constructor sets for the LocalDB type it
        /// chooses (names and its own backup folder on drive C:), and loaded.
        /// </summary>
        [Fact]
        public void BackupToolBacksUpTheDatabaseAndListsItForRestore()
        {
            string backupPath = @"C:\CYLARIX_Healthcare\database_backup\CYLARIX_HC_DB_LOCAL\";
            var db = new uDB_SQLER(ucom, enm_DBType.LOCALDB, "", "CYLARIX_HC_BODY(LOCAL)", "CYLARIX_HC_DB_LOCAL", "sa", "pw", @"C:\CYLARIX_Healthcare\database\");
            CreateTables(db);
            var tray = (CPE_DataBackup.frmDBBackupMain)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CPE_DataBackup.frmDBBackupMain));
            // GetUninitializedObject runs no constructor and leaves every field zeroed, so Form's
            // parameterless constructor is invoked on the instance to set up its Form base.
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(tray, null);
            try
            {
                tray.GetType().GetMethod("InitializeComponent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tray, null);
                foreach (var f in new Dictionary<string, object> { { "m_UCOM", ucom }, { "m_LANG", new TestLangPack(ucom) }, { "m_SQLER", db }, { "sDB_Path", @"C:\CYLARIX_Healthcare\database\" }, { "sDB_Backup_Path", backupPath }, { "sSelectDBFilePath", "" } })
                    tray.GetType().GetField(f.Key, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(tray, f.Value);
                Call(tray, "frmMain_Load");
                // Stopping the backup timer leaves the click below as the only thing that makes a
                // backup.
                Get<Timer>(tray, "tmBackup").Stop();

                using (new DialogAnswerer(tray)) Call(tray, "btnMainClick", Get<SimpleButton>(tray, "btnBackup"));
                string backup = Directory.GetFiles(Path.Combine("C:", "CYLARIX_Healthcare", "database_backup", "CYLARIX_HC_DB_LOCAL"), "*.bak", SearchOption.AllDirectories).Single();
                // The .bak is a byte-for-byte copy of the instance's database file in the test
                // folder.
                Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "(localdb)_cylarix_hc_body(local)", "cylarix_hc_db_local.db")), File.ReadAllBytes(backup));

                // Finding the restore files opens the newest backup's folder and lists its file; the
                // restore itself stops at the restore password's placeholder.
                using (new DialogAnswerer(tray)) Call(tray, "btnMainClick", Get<SimpleButton>(tray, "btnSearchFile"));
                Assert.Equal(Path.GetFileName(backup), Get<ListView>(tray, "lsvRestore").Items.Cast<ListViewItem>().Single().Text);
            }
            finally
            {
                tray.Dispose();
                // Removes the tool's folder under C:, which the backup created, even when an
                // assertion failed.
                Directory.Delete(Path.Combine("C:", "CYLARIX_Healthcare"), true);
            }
        }
    }
}
