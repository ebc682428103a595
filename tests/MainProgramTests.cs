using System;
using System.IO;
using System.Windows.Forms;
using CPLU_SQLER;
using TALVITEC;
using Xunit;
using ZENNENIX;
using static ZenreLio.Tests.LoginDialogTests;

namespace ZenreLio.Tests
{
    /// <summary>
    /// The main program's login dialog (frmDxLogin), as frmDxMain's Load opens it: a member is
    /// registered, chosen from the list and logged in. The start itself stops before the dialog at
    /// the DESDecrypt placeholder of the sysinfo.mdb password, so the dialog gets its objects here.
    /// </summary>
    public class MainProgramTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "zenrelio-main-" + Guid.NewGuid().ToString("N"));

        public MainProgramTests()
        {
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("ZENRELIO_SQLSERVER_DIR", dir);
        }

        public void Dispose() { Directory.Delete(dir, true); }

        [Fact]
        public void MemberRegisteredInTheLoginDialogLogsIn()
        {
            var ucom = new uUCOM { gs_LogFullFileName = Path.Combine(dir, "log.txt"), gsu_DATABASE_DATABASE_NAME = "ZMain" };
            ucom.gsu_App_Path = Path.GetDirectoryName(typeof(uUCOM).Assembly.Location) + Path.DirectorySeparatorChar;
            ucom.gnu_SYS_Min_Age = 1; ucom.gnu_SYS_Max_Age = 99; ucom.gnu_SYS_Min_Height = 50; ucom.gnu_SYS_Max_Height = 220;
            var lang = ucom.fuLoadFromDBSetLangLibrary(enm_LANGuage.ENG);
            var db = new uDB_SQLER(ucom, enm_DBType.LOCALDB, "", "ZenreLio", ucom.gsu_DATABASE_DATABASE_NAME, "sa", "pw", dir + "/");
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckDatabase(true));
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckTables(true));

            using (var login = new frmDxLogin(ucom, lang, ucom.fuLoadFromDeviceLibrary("BCA_XSP970_EN_3_1_00", lang), db, null, null))
            {
                Call(login, "frmDxLogin_Shown", login, EventArgs.Empty);
                Field<Control>(login, "txtIDNumber").Text = "100";
                Field<Control>(login, "txtMemberName").Text = "Kim";
                Field<Control>(login, "mskMemberBirthDate").Text = new DateTime(1990, 2, 3).ToString(ucom.gs_DATETIME_DATE_FORMAT);
                Field<Control>(login, "txtMemberHeight").Text = "172.5";
                Call(login, "btnSave_ItemClick", login, null);

                // The new member is listed; choosing it and pressing login closes the dialog with it.
                Assert.Equal(1, ((System.Data.DataTable)Field<DevExpress.XtraGrid.GridControl>(login, "dgvMember").DataSource).Rows.Count);
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(login, "gridView1").FocusedRowHandle = 0;
                Call(login, "gridView1_Click", login, EventArgs.Empty);
                Call(login, "btnFuncButton_Click", Field<Control>(login, "btnLogin"), EventArgs.Empty);

                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            Assert.Equal("100", ucom.typeMemberInfo.id_num);
            Assert.Equal("Kim", ucom.typeMemberInfo.pname);
            Assert.Equal("1", ucom.typeMemberInfo.sungbyul);
            Assert.Equal(new DateTime(1990, 2, 3), ucom.CDate(ucom.typeMemberInfo.birthday));
        }
    }
}
