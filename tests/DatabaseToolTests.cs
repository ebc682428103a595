using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CPLU_SQLER;
using DevExpress.XtraEditors;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>
    /// Answers the dialogs that a handler opens, as a user would: a dialog's Yes or OK button is pressed.
    /// </summary>
    sealed class DialogAnswerer : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 200 };
        readonly Form owner;

        public DialogAnswerer(Form form)
        {
            owner = form;
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != owner && f.Modal).ToList())
                {
                    Button button = All(dialog).OfType<Button>().FirstOrDefault(b => b.Text == "Yes" || b.Text == "OK");
                    if (button != null) button.PerformClick();
                }
            };
            timer.Start();
        }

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
            ucom.fuSetGSAppPath(dir + "/");
        }

        public void Dispose() { Directory.Delete(dir, true); }

        static T Get<T>(object o, string field) { return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        static void Call(object o, string handler, object sender = null)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new[] { sender, EventArgs.Empty });
        }

        /// <summary>The manager's form after LocalDB is chosen (which stops at the sa password) and Connect.</summary>
        CPE_DatabaseManager.frmDxMain Connected()
        {
            var form = new CPE_DatabaseManager.frmDxMain();
            form.GetType().GetField("m_UCOM", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, ucom);
            Assert.ThrowsAny<Exception>(() => ((RadioGroup)form.Controls.Find("rgDatabseType", true)[0]).EditValue = enm_DBType.LOCALDB.ToString());
            Call(form, "btnConnect_Click");
            return form;
        }

        [Fact]
        public void ScriptBackupAndRestoreCopyTheTablesThroughBcp()
        {
            using (var form = Connected())
            {
                var db = Get<uDB_SQLER>(form, "m_SQLER");
                db.fuDatabaseOpen(true);
                Assert.True(db.fuCheckDatabase(true));
                db.fuDatabaseOpen(true);
                Assert.True(db.fuCheckTables(true));
                db.fuExecuteQuery("INSERT INTO member_info (id_num, pname, birthday, id_pwd, Del_State) VALUES ('7', 'Lee', '1980-05-06', '', 0)");
                db.fuDatabaseOpen(false);

                using (new DialogAnswerer(form)) Call(form, "btnScriptBackup_Click");
                string backup = Directory.GetDirectories(Path.Combine(dir, "USER_DATA")).Single();
                Assert.StartsWith("1\t\t7\t\0\t\tLee\t", File.ReadAllText(Path.Combine(backup, "member_info.bak")));

                db.fuDatabaseOpen(true);
                db.fuExecuteQuery("DELETE FROM member_info");
                db.fuDatabaseOpen(false);
                ucom.gsu_User_Data_Path = backup;
                using (new DialogAnswerer(form)) Call(form, "btnScriptRestore_Click");
                db.fuDatabaseOpen(true);
                DataTable members = db.fuSelectQuery("SELECT id_num, pname, birthday, id_pwd FROM member_info");
                Assert.Equal(new object[] { "7", "Lee", new DateTime(1980, 5, 6), "" }, members.Rows.Cast<DataRow>().Single().ItemArray);
                db.fuDatabaseOpen(false);
            }
        }
    }
}
