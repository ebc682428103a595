/*
 * Drives frmDxLogin's private handlers by reflection against a LocalDB database in a per-test
 * temporary folder. The constructor builds the database and its tables, then closes the connection
 * and creates the dialog without a serial port. Call, Field and All reach private methods, private
 * fields and nested controls. Answering closes modal dialogs as they appear, so handlers that
 * confirm or ask for a file can run. The tests register, log in, search, modify, export and import
 * members, and save the grid manager's columns to a sysinfo.mdb that each test makes for itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CPLU_SQLER;
using CPLU_SQLER_MDB;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using PRIRENOR;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>
    /// The login dialog's member form, its member list's menu and its admin menu, on the database
    /// stand-in. The start stops before the dialog (DESDecrypt placeholder of the sysinfo.mdb
    /// password), so the dialog gets its objects here, as frmDxMain's Load hands them over.
    /// </summary>
    public class LoginDialogTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "zenrelio-login-" + Guid.NewGuid().ToString("N"));
        readonly uUCOM ucom;
        readonly uLANG lang;
        readonly uDB_SQLER db;
        readonly frmDxLogin login;

        public LoginDialogTests()
        {
            Directory.CreateDirectory(dir);
            // This is set process-wide before the database object is built, so it points the
            // database files into this test's folder.
            Environment.SetEnvironmentVariable("ZENRELIO_SQLSERVER_DIR", dir);
            ucom = new uUCOM { gs_LogFullFileName = Path.Combine(dir, "log.txt"), gsu_DATABASE_DATABASE_NAME = "ZLogin" };
            ucom.gsu_App_Path = Path.GetDirectoryName(typeof(uUCOM).Assembly.Location) + Path.DirectorySeparatorChar;
            // Every age and height the tests enter lies inside these bounds, 1-99 and 50-220.
            ucom.gnu_SYS_Min_Age = 1; ucom.gnu_SYS_Max_Age = 99; ucom.gnu_SYS_Min_Height = 50; ucom.gnu_SYS_Max_Height = 220;
            lang = ucom.fuLoadFromDBSetLangLibrary(enm_LANGuage.ENG);
            db = new uDB_SQLER(ucom, enm_DBType.LOCALDB, "", "ZenreLio", ucom.gsu_DATABASE_DATABASE_NAME, "sa", "pw", dir + "/");
            // The tests follow one pattern: fuDatabaseOpen(true) before database work and
            // fuDatabaseOpen(false) after it. Here each check gets a freshly opened connection.
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckDatabase(true));
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckTables(true));
            db.fuDatabaseOpen(false);
            // The fifth argument, the serial port, is null, because these tests use only member
            // and menu handlers.
            login = new frmDxLogin(ucom, lang, ucom.fuLoadFromDeviceLibrary("BCA_XSP970_EN_3_1_00", lang), db, null, null);
        }

        public void Dispose()
        {
            // The form goes first, and then the recursive delete removes the database and the log
            // written inside the folder.
            login.Dispose();
            Directory.Delete(dir, true);
        }

        internal static object Call(object form, string name, params object[] args)
        {
            // The inner exception is rethrown with ExceptionDispatchInfo, so a test sees the
            // handler's own exception and stack trace. The grid manager test relies on that trace
            // naming the constructor. The bare throw after it is never reached.
            try { return form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args); }
            catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }

        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Walks the tree depth-first: each child comes before its own descendants.
        /// </summary>
        internal static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));

        /// <summary>
        /// Runs an action while the program's modal dialogs are answered as a user would: a message
        /// box with Yes (or OK), a file dialog with its Save or Open button (file name set before).
        /// </summary>
        static void Answering(Action action)
        {
            // A WinForms timer ticks on the UI message loop. ShowDialog pumps that loop, so the
            // ticks still fire while the action is blocked inside a modal dialog.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // The last modal form open is taken as the dialog on top. Setting DialogResult
                    // on a message box closes it, and for any other dialog its Save or Open button
                    // is clicked.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (top == null) return;
                    if (top.GetType().FullName.Contains("MessageBox")) top.DialogResult = DialogResult.Yes;
                    else All(top).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                };
                timer.Start();
                action();
            }
        }

        DataTable List() => (DataTable)Field<DevExpress.XtraGrid.GridControl>(login, "dgvMember").DataSource;

        void Choose(string sId)
        {
            // The row's index in the DataTable is used as the grid's row handle. That holds only
            // while the view shows rows in table order, without sorting or filtering.
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(login, "gridView1").FocusedRowHandle = List().Rows.IndexOf(List().Select("id_num = '" + sId + "'")[0]);
            // The click handler fills the edit fields from the focused row. After this,
            // cmbActivity shows the stored activity.
            Call(login, "gridView1_Click", login, EventArgs.Empty);
        }

        void Fill(string sId, string sName, DateTime dtBirth, string sHeight)
        {
            Field<Control>(login, "txtIDNumber").Text = sId;
            Field<Control>(login, "txtMemberName").Text = sName;
            // The date is written in the program's own date format, so the masked field reads it
            // back as that date.
            Field<Control>(login, "mskMemberBirthDate").Text = dtBirth.ToString(ucom.gs_DATETIME_DATE_FORMAT);
            Field<Control>(login, "txtMemberHeight").Text = sHeight;
        }

        [Fact]
        public void NewMemberIsStoredWithTheDefaultActivityAndStaysChosen()
        {
            // The dialog is never shown, so Shown is invoked directly to load the member list.
            Call(login, "frmDxLogin_Shown", login, EventArgs.Empty);
            Fill("200", "Park", new DateTime(1980, 7, 8), "165.0");
            Call(login, "btnSave_ItemClick", login, null);

            // cmbActivity was left untouched, and the new member is stored with activity "2".
            Assert.Equal("2", List().Rows[0]["calory"].ToString());
            // Login without choosing from the list logs in the member just registered.
            Call(login, "btnFuncButton_Click", Field<Control>(login, "btnLogin"), EventArgs.Empty);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("200", ucom.typeMemberInfo.id_num);
            Assert.Equal("2", ucom.typeMemberInfo.calory);
        }

        void Insert(string sId, string sName, string sPassword, string sUnit)
        {
            var member = new Member_Info();
            // Clearing first gives every field a default value before the test values are set.
            ucom.fuSetMemberInfoClear(ref member);
            member.id_num = sId; member.pname = sName; member.id_pwd = sPassword; member.sungbyul = "0"; member.calory = "0"; member.IsKgLb = sUnit;
            member.birthday = "1975-03-04 00:00:00"; member.age = "50"; member.height = "158.5";
            db.fuDatabaseOpen(true);
            Assert.True(db.SetMemberInsert(ref member));
            db.fuDatabaseOpen(false);
        }

        [Fact]
        public void MemberLogsInWithIdAndPasswordTheDatabaseCertifies()
        {
            Insert("500", "Kang", "pass500", "0");
            Call(login, "frmDxLogin_Shown", login, EventArgs.Empty);
            Field<Control>(login, "txtGalbetroID").Text = "500";
            Field<Control>(login, "txtGalbetroPWD").Text = "wrong";
            Call(login, "txtGalbetroPWD_KeyDown", login, new KeyEventArgs(Keys.Enter));
            // A wrong password leaves DialogResult at None, so the dialog stays open. Enter in
            // either field attempts the login.
            Assert.Equal(DialogResult.None, login.DialogResult);

            Field<Control>(login, "txtGalbetroPWD").Text = "pass500";
            Call(login, "txtGalbetroID_KeyDown", login, new KeyEventArgs(Keys.Enter));
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("Kang", ucom.typeMemberInfo.pname);
        }

        [Fact]
        public void WebSearchListsMembersOfEveryUnit()
        {
            Insert("601", "Seo", "", "0");
            Insert("602", "Jung", "", "1");
            Call(login, "frmDxLogin_Shown", login, EventArgs.Empty);
            // Only 601 is listed, the member whose IsKgLb is "0". The web search then lists 602,
            // stored with "1", as well.
            Assert.Equal(1, List().Rows.Count);
            Call(login, "btnWebIDSearch_Click", login, EventArgs.Empty);
            Assert.Equal(new[] { "601", "602" }, List().Select("", "id_num").Select(r => r["id_num"].ToString()));
        }

        [Fact]
        public void FoundMembersShowInTheListWithinTheDialogCoveredByNoControl()
        {
            // The form is shown for real, and DoEvents after the search lets layout and painting
            // run, so DisplayedRowCount and Bounds hold their on-screen values.
            login.Show();
            Insert("701", "Lim", "", "0");
            Insert("702", "Oh", "", "0");
            Insert("703", "Ko", "", "0");
            Field<SimpleButton>(login, "btnSearch").PerformClick();
            Application.DoEvents();

            var grid = Field<DevExpress.XtraGrid.GridControl>(login, "dgvMember");
            Assert.Equal(3, grid.DisplayedRowCount(false));
            Assert.True(login.ClientRectangle.Contains(grid.Bounds));
            Assert.DoesNotContain(login.Controls.Cast<Control>(), c => c != grid && c.Visible && c.Bounds.IntersectsWith(grid.Bounds));
        }

        [Fact]
        public void RibbonItemsAndStatusBarShowTheirTextsFromTheLanguageFile()
        {
            // Only named buttons and submenus are checked. Each caption must equal the form text
            // stored under the item's name, and none may be empty.
            var items = Field<RibbonControl>(login, "rbbMain").Items.Where(i => i.Name != null && (i is BarButtonItem || i is BarSubItem)).ToList();
            Assert.Equal(items.Select(i => lang.GetFormValue("frmDxLogin", i.Name)), items.Select(i => i.Caption));
            Assert.DoesNotContain("", items.Select(i => i.Caption));
            Assert.Equal(new[] { "ZLogin", "COM" + ucom.gnu_SYS_Com1_Port }, new[] { "lblDBName", "lblPortNum" }.Select(s => Field<BarItem>(login, s).Caption));
        }

        [Fact]
        public void MemberWithAStoredActivityIsModifiedThroughTheDialog()
        {
            Insert("300", "Choi", "", "0");
            Call(login, "frmDxLogin_Shown", login, EventArgs.Empty);
            Choose("300");
            // A stored calory of "0" shows as index 0. Choosing index 3 makes the modify store
            // "3", so the index and the stored value match.
            Assert.Equal(0, Field<ComboBoxEdit>(login, "cmbActivity").SelectedIndex);
            Field<ComboBoxEdit>(login, "cmbActivity").SelectedIndex = 3;
            Field<Control>(login, "txtMemberName").Text = "Choi Min";
            Answering(() => Call(login, "btnModify_ItemClick", login, null));

            DataRow row = List().Select("id_num = '300'").Single();
            Assert.Equal("3", row["calory"].ToString());
            Assert.Equal("Choi Min", row["pname"].ToString());
        }

        [Fact]
        public void AdminMenuOpensTheGridManagerWhoseSavedColumnsAreReadBack()
        {
            // The grid manager's constructor opens sysinfo.mdb with its hidden password: the menu
            // item reaches it and stops there.
            var item = Field<BarItem>(login, "mnuGridManager");
            // The exception is recorded and not rethrown. Because Call keeps the original stack,
            // the trace names the constructor it came from.
            Exception stop = Record.Exception(() => Call(login, "mnuItem_Click", login, new ItemClickEventArgs(item, null)));
            Assert.Contains("frmDxGridManager..ctor", stop.StackTrace);

            // Behind it: the screen as its constructor leaves it, on a sysinfo.mdb of the test's own.
            string sFile = Path.Combine(dir, "sysinfo.mdb");
            // The file starts empty, and fuCheckTables(true) must succeed on it before the screen
            // can save there.
            File.WriteAllBytes(sFile, new byte[0]);
            var mdb = new uDB_SQLER_MDB(ucom, "Admin", "pw", sFile);
            Assert.True(mdb.fuCheckTables(true));
            ucom.GRID_TOTAL_COLUMN = new[] { new Column_Info("simple_index", "Index", 0, false), new Column_Info("weight", "Weight", 1, true), new Column_Info("bmi", "BMI", 2, true) };
            // The object is created without running its constructor. Its finalizer is suppressed
            // because the object is only partly built. The XtraForm base constructor then runs on
            // it, and the private fields are set before InitializeComponent and SetComponent,
            // which do the rest of the constructor's work.
            var grid = (frmDxGridManager)FormatterServices.GetUninitializedObject(typeof(frmDxGridManager));
            GC.SuppressFinalize(grid);
            typeof(XtraForm).GetConstructor(Type.EmptyTypes).Invoke(grid, null);
            foreach (var f in new[] { Tuple.Create("m_UCOM", (object)ucom), Tuple.Create("m_LANG", (object)lang), Tuple.Create("m_SQLER_MDB", (object)mdb) })
                typeof(frmDxGridManager).GetField(f.Item1, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(grid, f.Item2);
            using (grid)
            {
                Call(grid, "InitializeComponent");
                Call(grid, "SetComponent");
                var target = Field<ListBoxControl>(grid, "lstTarget");
                // Added bmi first, then weight; the saved order follows the list's order.
                target.Items.Add(ucom.GRID_TOTAL_COLUMN[2]);
                target.Items.Add(ucom.GRID_TOTAL_COLUMN[1]);
                // Tag "0" marks the save button among the screen's buttons.
                var save = All(grid).OfType<SimpleButton>().Single(b => "0".Equals(b.Tag));
                Answering(() => Call(grid, "btnFunc_Click", save, EventArgs.Empty));
            }

            // A fresh uUCOM reads the columns back, which shows they were stored in the file and
            // not only kept in memory.
            var ucomRead = new uUCOM { gs_LogFullFileName = ucom.gs_LogFullFileName };
            Assert.True(new uDB_SQLER_MDB(ucomRead, "Admin", "pw", sFile).fuGetCurrentColumnVarient());
            // simple_index is never added to the target list, yet it heads the saved list,
            // followed by bmi and weight in the order they were added.
            Assert.Equal("simple_index@bmi@weight", ucomRead.gsu_Option_User_ColumnList);
            Assert.Equal(new[] { "simple_index", "bmi", "weight" }, ucom.GRID_USER_COLUMN.Select(c => c.sName));
        }

        [Fact]
        public void MemberListExportedAndImportedGivesTheSameMembers()
        {
            Call(login, "frmDxLogin_Shown", login, EventArgs.Empty);
            Fill("401", "Han", new DateTime(1990, 1, 2), "170.5");
            Call(login, "btnSave_ItemClick", login, null);
            Fill("402", "Yoon", new DateTime(2001, 11, 12), "181.0");
            // Yoon is saved with activity index 4 and Han with the default, so calory differs
            // between the two rows.
            Field<ComboBoxEdit>(login, "cmbActivity").SelectedIndex = 4;
            Call(login, "btnSave_ItemClick", login, null);
            string[] asFields = { "id_num", "pname", "sungbyul", "birthday", "height", "calory", "IsKgLb" };
            // Each member becomes one line of the listed fields joined by "|", sorted by id_num,
            // so the two lists compare row by row.
            Func<string[]> members = () => List().Select("", "id_num").Select(r => string.Join("|", asFields.Select(f => r[f].ToString()))).ToArray();
            string[] asBefore = members();
            Assert.Equal(2, asBefore.Length);

            string sFile = Path.Combine(dir, "members.xls");
            // The file name is set in advance, so Answering only has to click Save.
            Field<SaveFileDialog>(login, "saveDlg").FileName = sFile;
            Answering(() => Call(login, "mnuGrid_Click", Field<ToolStripItem>(login, "mnuGridExport"), EventArgs.Empty));
            db.fuDatabaseOpen(true);
            // The rows are deleted straight from the database, so they come back only if the
            // import restores them.
            db.SetMemberDelete("401");
            db.SetMemberDelete("402");
            db.fuDatabaseOpen(false);
            Field<OpenFileDialog>(login, "opnDlg").FileName = sFile;
            Answering(() => Call(login, "mnuGrid_Click", Field<ToolStripItem>(login, "mnuGridImport"), EventArgs.Empty));

            Assert.Equal(asBefore, members());
            Assert.Equal(new[] { "401", "402" }, List().Select("", "id_num").Select(r => r["id_num"].ToString()));
        }
    }
}
