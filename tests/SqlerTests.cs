/*
 * Tests of the member database class and the sysinfo.mdb settings class, run the way the program
 * calls them. xUnit builds a new instance for each test, so the constructor gives every test its
 * own folder, environment variable and ucom, and Dispose removes them afterwards. MemberDatabase
 * repeats the program's start order: open, check the database, open again, then check the tables.
 * Register fills a cleared Member_Info and inserts it. The tests then read results back through
 * the same classes or through raw queries.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using CPLU_SQLER;
using CPLU_SQLER_MDB;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>
    /// The member database class (uDB_SQLER) and the settings class of sysinfo.mdb (uDB_SQLER_MDB)
    /// as the program calls them, on the SQLite stand-in; ZENRELIO_SQLSERVER_DIR points at a temp folder.
    /// </summary>
    public class SqlerTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each test instance gets a folder
        /// of its own.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "zenrelio-sqler-" + Guid.NewGuid().ToString("N"));
        readonly uUCOM ucom;

        public SqlerTests()
        {
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("ZENRELIO_SQLSERVER_DIR", dir);
            // The log file lives inside the test folder, so the recursive delete in Dispose also
            // removes it.
            ucom = new uUCOM { gs_LogFullFileName = Path.Combine(dir, "log.txt"), gsu_DATABASE_DATABASE_NAME = "ZTest" };
        }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>Connects, creates the database and its tables as the main program's start does.</summary>
        uDB_SQLER MemberDatabase()
        {
            var db = new uDB_SQLER(ucom, enm_DBType.LOCALDB, "", "ZenreLio", ucom.gsu_DATABASE_DATABASE_NAME, "sa", "pw", dir + "/");
            Assert.True(db.IsDBConn);
            // The order matters: the database must pass its check before tables are checked, and
            // the connection is opened again between the two checks.
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckDatabase(true));
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckTables(true));
            return db;
        }

        static int Objects(uDB_SQLER db, string type)
        {
            // The type is pasted into the query text; callers pass only the literals U (tables)
            // and V (views).
            return db.fuSelectQuery("SELECT name FROM sysobjects WHERE type = '" + type + "'").Rows.Count;
        }

        Member_Info Register(uDB_SQLER db, string id, string name)
        {
            var member = new Member_Info();
            // Fields not set below keep the values that fuSetMemberInfoClear gives them.
            ucom.fuSetMemberInfoClear(ref member);
            // GetIDToMemberInfo later returns these values joined by "|", with sex, height and
            // weight as "|1|172.5|70".
            member.id_num = id; member.pname = name; member.id_pwd = "1234"; member.sungbyul = "1";
            member.birthday = "1990-02-03"; member.height = "172.5"; member.weight = "70"; member.IsKgLb = "0";
            // The member is passed by ref, and the returned object is reused for an update in one
            // test.
            Assert.True(db.SetMemberInsert(ref member));
            return member;
        }

        [Fact]
        public void TablesAndViewsAreCreatedOnceAndKept()
        {
            var db = new uDB_SQLER(ucom, enm_DBType.LOCALDB, "", "ZenreLio", ucom.gsu_DATABASE_DATABASE_NAME, "sa", "pw", dir + "/");
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckDatabase(true));
            db.fuDatabaseOpen(true);
            // Without creation a missing table is a failure.
            Assert.False(db.fuCheckTables(false));
            Assert.True(db.fuCheckTables(true));
            // A full creation leaves exactly 17 user tables.
            Assert.Equal(17, Objects(db, "U"));
            Assert.Contains(db.fuSelectQuery("SELECT column_name FROM information_schema.columns WHERE table_name = 'member_info'").Rows.Cast<DataRow>(),
                r => r["column_name"].ToString() == "neis_hakbunnumber");
            // A second start compares the schema and leaves the tables as they are.
            Assert.True(db.fuCheckTables(true));
            // The view check passes even with creation off, and exactly two views exist.
            Assert.True(db.fuCheckView(false));
            Assert.Equal(2, Objects(db, "V"));
            // v_member is empty because no member has been registered yet.
            Assert.Equal(0, db.fuSelectQuery("SELECT * FROM v_member").Rows.Count);
        }

        [Fact]
        public void MemberIsRegisteredFoundChangedAndDeleted()
        {
            var db = MemberDatabase();
            // True here means the id is still free.
            Assert.True(db.GetCheckDouplicateID("KIM01", "", false));
            // Registered in lower case but looked up as KIM01 below, which shows the upper-casing.
            Member_Info member = Register(db, "kim01", "Kim");

            // Ids are stored in upper case; the same id is then refused, except when editing that member.
            DataTable found = db.GetMember(10, "KIM01", "", false);
            Assert.Equal(1, found.Rows.Count);
            Assert.Equal("Kim", found.Rows[0]["pname"]);
            Assert.StartsWith("KIM01|Kim|", db.GetIDToMemberInfo("KIM01"));
            Assert.Contains("|1|172.5|70", db.GetIDToMemberInfo("KIM01"));
            Assert.False(db.GetCheckDouplicateID("KIM01", "", false));
            // With editing on and the member's own id as the second argument, its own row is not
            // counted as a duplicate.
            Assert.True(db.GetCheckDouplicateID("KIM01", "KIM01", true));

            // pindex from the found row decides which row the update changes, and the id is set in
            // its stored upper-case form.
            member.pindex = found.Rows[0]["pindex"].ToString();
            member.id_num = "KIM01";
            member.pname = "Lee";
            Assert.True(db.SetMemberUpdate(member));
            Assert.Equal(0, db.GetMember(10, "", "Kim", false).Rows.Count);
            Assert.Equal(1, db.GetMember(10, "", "Lee", false).Rows.Count);

            Assert.True(db.SetMemberDelete("KIM01"));
            Assert.Equal(0, db.GetMember(10, "KIM01", "", false).Rows.Count);
            // An unknown id gives an empty string, not null.
            Assert.Equal(string.Empty, db.GetIDToMemberInfo("KIM01"));
            Assert.True(db.GetCheckDouplicateID("KIM01", "", false));
        }

        [Fact]
        public void DeletedMemberIdIsNoPatternForOtherIds()
        {
            var db = MemberDatabase();
            Register(db, "KIM_1", "Kim");
            // KIMA1 would match KIM_1 if "_" were treated as a single-character wildcard.
            Register(db, "KIMA1", "Park");

            Assert.True(db.SetMemberDelete("KIM_1"));
            Assert.Equal(0, db.GetMember(10, "", "Kim", false).Rows.Count);
            // Deleting KIM_1 removes only that member, so KIMA1 is still found.
            Assert.Equal(1, db.GetMember(10, "KIMA1", "", false).Rows.Count);
        }

        [Fact]
        public void MeasurementIsStoredAndReadBackByDate()
        {
            var db = MemberDatabase();
            Register(db, "KIM01", "Kim");
            // Late on the day, so a range ending on that day keeps it to the day's last second.
            DateTime received = new DateTime(2024, 3, 1, 23, 59, 45);

            // The interface dictionary is loaded from the database before SetInterData fills its
            // fields.
            ucom.INTERFACE_PROTOCOL_TOTAL = db.fuGetInterfaceTableDictionary();
            ucom.SetInterData("id_number", "KIM01");
            ucom.SetInterData("mname", "Kim");
            ucom.SetInterData("received_date", received.ToString("yyyy-MM-dd HH:mm:ss"));
            ucom.SetInterData("IsKgLb", "0");
            ucom.SetInterData("weight", "70.5");
            Assert.True(db.SetMeasureDataIncludeInterfaceInsert(received, "KIM01"));

            // The range ends at midnight on March 1, yet the 23:59:45 reading on that day is
            // returned, so the end date covers its whole day.
            DataTable measured = db.GetMeasureDate(10, "KIM01", "", new DateTime(2024, 1, 1), new DateTime(2024, 3, 1), enm_DBOrderBy.Desc);
            Assert.Equal(1, measured.Rows.Count);
            // Weight comes back as a decimal, 70.5m.
            Assert.Equal(70.5m, measured.Rows[0]["weight"]);
            Assert.Equal(received, measured.Rows[0]["received_date"]);
            // A range starting on March 2 excludes the reading.
            Assert.Equal(0, db.GetMeasureDate(10, "KIM01", "", new DateTime(2024, 3, 2), new DateTime(2024, 12, 31), enm_DBOrderBy.Desc).Rows.Count);
            Assert.Equal(1, db.GetMemberMeasureCount("KIM01"));
        }

        [Fact]
        public void SettingsAreWrittenAndReadBackIntoUcom()
        {
            string file = Path.Combine(dir, "sysinfo.mdb");
            // A zero-byte file is created first, and the constructor then connects to it.
            File.WriteAllBytes(file, new byte[0]);
            var mdb = new uDB_SQLER_MDB(ucom, "Admin", "pw", file);
            Assert.True(mdb.IsDBConn);
            Assert.True(mdb.fuCheckTables(true));

            // A new file has no machine yet, so the program asks for one.
            Assert.True(mdb.fuGetCurrentDBDevice());
            Assert.Equal(string.Empty, ucom.gsu_SYS_Region);

            Assert.True(mdb.fuSetMachineType("BCA_BC360_EN_1_0_00"));
            Assert.True(mdb.fuSetDefaultGridColumn("simple_index@mname"));
            // SetSystemOption takes a table, a column and a value, which may be an int or a
            // string.
            Assert.True(mdb.SetSystemOption("member_device", "device_port_number", 7));
            Assert.True(mdb.SetSystemOption("option_user_set", "op_skin_name", "Black"));
            Assert.True(mdb.SetSystemOption("option_user_set", "op_Admin_EndlessMeasure", 1));
            // Written options reach ucom only through these three read calls.
            Assert.True(mdb.fuGetCurrentDBDevice());
            Assert.True(mdb.fuGetCurrentColumnVarient());
            Assert.True(mdb.fuGetCurrentInterfaceVarient());
            Assert.Equal("BCA_BC360_EN_1_0_00", ucom.gsu_SYS_Region);
            Assert.Equal(7, ucom.gnu_SYS_Com1_Port);
            Assert.Equal("simple_index@mname", ucom.gsu_Option_User_ColumnList);
            Assert.Equal("Black", ucom.gsu_skin_name);
            // The stored 1 is read back as true.
            Assert.True(ucom.gbu_Admin_EndlessMeasure);
            // These two values are not written by this test; they come from the rows the table
            // check created.
            Assert.Equal(365, ucom.gnu_Option_User_SearchDate);
            Assert.Equal(20, ucom.gnu_INTER_id_format);

            // The backup program's schedule, parsed as it parses it.
            DateTime at = new DateTime(2024, 5, 6, 21, 30, 0);
            Assert.True(mdb.SetDatabaseBackup(at, "0111110"));
            DataTable backup = mdb.GetDatabaseBackup();
            Assert.Equal("0111110", backup.Rows[0]["DBBackupSelectFile"]);
            // The stored text goes through fuGetCommaTimeTypeCheck and is parsed with the current
            // culture, giving back 21:30 on 2024-05-06.
            Assert.Equal(at, DateTime.Parse(ucom.fuGetCommaTimeTypeCheck(backup.Rows[0]["DBBackupAutoDate"].ToString()), CultureInfo.CurrentCulture));

            Assert.True(mdb.fuSetOptionForMatrix(new string[,] { { "Body", "0100|0000" }, { "Blood", "0901|0000" } }));
            // The second row's value is read back at matrix_index 1.
            Assert.Equal("0901|0000", mdb.fuSelectQuery("SELECT matrix_value FROM member_matrix WHERE matrix_index = 1").Rows[0][0]);

            // A column added by a later build reaches the existing row with its default; a known one is kept.
            Assert.True(mdb.AddTableColumn("member_option", "op_new_flag", "NVARCHAR(20)", "'it''s'"));
            Assert.Equal("it's", mdb.fuSelectQuery("SELECT op_new_flag FROM member_option").Rows[0][0]);
            // Adding a column that already exists still returns true, and its value Black is kept.
            Assert.True(mdb.AddTableColumn("member_option", "op_skin_name", "NVARCHAR(50)", "''"));
            Assert.True(mdb.fuGetCurrentColumnVarient());
            Assert.Equal("Black", ucom.gsu_skin_name);
        }
    }
}
