/*
 * Tests the member database class and the settings-file class through the calls the program makes.
 * Each test gets its own folder, and MemberDatabase builds the common starting point: a new
 * database whose member table holds one row. The tests then read and update that row, back it up
 * and restore it, or roll a transaction back. The SQL is SQL Server's dialect, passed unchanged
 * through fuExecuteQuery and fuSelectQuery, and the assertions pin the .NET type of each column
 * read back.
 */
using System;
using System.Data;
using System.IO;
using CPLC_MSSQL;
using RALLERO;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>
    /// The member database (uDB_MSSQL) and the settings file (uDB_MDB) as the program uses them, on
    /// the SQLite stand-in for SQL Server and Jet; ZENRELIO_SQLSERVER_DIR points at a temp folder.
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// SQL Server DDL kept in its own dialect (brackets, IDENTITY, clustered key, ON
        /// [PRIMARY]), so the database layer has to accept it as written. It declares seven
        /// columns; the schema test adds an eighth.
        /// </summary>
        const string MemberTable = "CREATE TABLE [dbo].[member_info](\r\n"
            + "[pindex] [int] IDENTITY(1,1)  NOT NULL , \r\n"
            + "[id_num] [NVARCHAR](20) NULL , \r\n"
            + "[id_pwd] [NVARCHAR](100) NULL , \r\n"
            + "[sungbyul] [SMALLINT] NULL , \r\n"
            + "[height] [DECIMAL](5,1) NULL , \r\n"
            + "[Del_State] [BIT] NULL , \r\n"
            + "[Create_date] [DATETIME] NULL , CONSTRAINT [pindex_member_info_pk]PRIMARY KEY CLUSTERED ([pindex] ASC) ) ON [PRIMARY]\r\n";

        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own uniquely named
        /// folder, which Dispose deletes with everything in it.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "zenrelio-db-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The log file sits directly in the temp folder, is shared by all tests and is not
        /// deleted.
        /// </summary>
        readonly uCOM com = new uCOM { gs_LogFullFileName = Path.Combine(Path.GetTempPath(), "zenrelio-test.log") };

        public DatabaseTests()
        {
            Directory.CreateDirectory(dir);
            // The variable applies to the whole process and is set here, before any database
            // object is created.
            Environment.SetEnvironmentVariable("ZENRELIO_SQLSERVER_DIR", dir);
        }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>Connects as the program does, creates the database and the member table, and adds one member.</summary>
        uDB_MSSQL MemberDatabase()
        {
            var db = new uDB_MSSQL(com, enm_DBType.LOCALDB, "", "ZenreLio", "ZTest", "sa", "pw", dir + "/");
            Assert.True(db.IsDBConn);
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckDatabase(true));
            db.fuDatabaseOpen(true);
            // An empty result shows the database is new, so the CREATE below cannot collide with
            // an earlier run.
            Assert.Equal(0, db.fuSelectQuery("SELECT name FROM sysobjects WHERE type = 'U' and name LIKE 'member_info'").Rows.Count);
            Assert.True(db.fuExecuteQuery(MemberTable));
            // pwdencrypt stores a hash rather than the password text; the pwdcompare checks in the
            // first test depend on this.
            Assert.True(db.fuExecuteQuery("INSERT INTO [ZTest].[dbo].[member_info] ([id_num],[id_pwd],[sungbyul],[height],[Del_State],[Create_date]) "
                + "VALUES (N'kim', pwdencrypt('1234'), 1, 172.5, 0, '2024-03-01 09:30:00')"));
            return db;
        }

        /// <summary>
        /// Convert.ToInt32 accepts whichever integer type the count comes back as.
        /// </summary>
        static int Members(uDB_MSSQL db) { return Convert.ToInt32(db.fuSelectQuery("SELECT count(*) AS cnt FROM member_info").Rows[0]["cnt"]); }

        [Fact]
        public void MemberIsStoredReadBackWithItsTypesAndUpdated()
        {
            var db = MemberDatabase();
            Assert.Equal(1, db.fuSelectQuery("SELECT name FROM sysobjects WHERE type = 'U' and name LIKE 'member_info'").Rows.Count);

            DataRow row = db.fuSelectQuery("SELECT TOP 1 * FROM member_info WHERE id_num LIKE 'kim'").Rows[0];
            // IDENTITY starts at 1 and comes back as int, SMALLINT as short, DECIMAL(5,1) as
            // decimal, BIT as bool, and the DATETIME text as DateTime.
            Assert.Equal(1, row["pindex"]);
            Assert.Equal((short)1, row["sungbyul"]);
            Assert.Equal(172.5m, row["height"]);
            Assert.Equal(false, row["Del_State"]);
            Assert.Equal(new DateTime(2024, 3, 1, 9, 30, 0), row["Create_date"]);
            // pwdcompare gives 1 for the stored password and 0 for any other.
            Assert.Equal(1, Convert.ToInt32(db.fuSelectQuery("SELECT pwdcompare('1234', id_pwd) as chk_pwd FROM member_info WHERE RTRIM(id_num) = 'kim' ").Rows[0]["chk_pwd"]));
            Assert.Equal(0, Convert.ToInt32(db.fuSelectQuery("SELECT pwdcompare('9999', id_pwd) as chk_pwd FROM member_info WHERE RTRIM(id_num) = 'kim' ").Rows[0]["chk_pwd"]));

            // The arguments are table, column, new value, key column and key value, so sungbyul
            // becomes 2 in the row whose id_num matches, as the next line checks.
            Assert.True(db.fuUpdateData_Protocol_Exec("member_info", "sungbyul", 2, "id_num", "kim"));
            Assert.Equal((short)2, db.fuSelectQuery("SELECT sungbyul FROM member_info").Rows[0]["sungbyul"]);

            // The schema check of the member database: a longer column and a new one.
            string columns = "SELECT column_name, data_type, character_maximum_length FROM information_schema.columns WHERE table_name = 'member_info'";
            Assert.True(db.fuExecuteQuery("ALTER TABLE member_info ALTER COLUMN id_num NVARCHAR(50)"));
            Assert.True(db.fuExecuteQuery("ALTER TABLE member_info ADD tel_num NVARCHAR(20)"));
            DataTable schema = db.fuSelectQuery(columns);
            // Seven original columns plus tel_num give 8 rows, in column order. Row 1 is id_num,
            // now nvarchar of length 50, and row 7 is the new column. The length is compared as
            // text because its type is not pinned here.
            Assert.Equal(8, schema.Rows.Count);
            Assert.Equal("nvarchar", schema.Rows[1]["data_type"]);
            Assert.Equal("50", schema.Rows[1]["character_maximum_length"].ToString());
            Assert.Equal("tel_num", schema.Rows[7]["column_name"]);
            Assert.Equal("kim", db.fuSelectQuery("SELECT id_num FROM member_info").Rows[0]["id_num"]);
        }

        [Fact]
        public void RestoreBringsBackTheBackedUpDatabase()
        {
            var db = MemberDatabase();
            string backups = Path.Combine(dir, "backup") + "/";
            Assert.True(db.fuBackupDatabase(backups, "ZTest.napp"));
            db.fuDatabaseOpen(true);
            Assert.True(db.fuExecuteQuery("INSERT INTO member_info (id_num) VALUES (N'lee')"));
            // The second member is added after the backup, so a count of 1 after the restore shows
            // that the backed-up state came back.
            Assert.Equal(2, Members(db));

            // fuRestoreDatabase stops at its DES-encrypted permission key; its statements follow.
            Assert.True(db.fuExecuteQuery("USE master"));
            // The database is dropped from master before the restore, and the next line checks
            // that it is gone.
            Assert.True(db.fuExecuteQuery(" IF EXISTS (SELECT name FROM master..sysdatabases WHERE name ='ZTest') BEGIN  DROP DATABASE ZTest End"));
            Assert.Equal(0, db.fuSelectQuery("SELECT name FROM master..sysdatabases WHERE name LIKE 'ZTest'").Rows.Count);
            Assert.True(db.fuExecuteQuery("RESTORE DATABASE ZTest FROM DISK = '" + backups + "ZTest.napp'"));
            Assert.True(db.fuExecuteQuery("USE ZTest"));
            Assert.Equal(1, Members(db));
        }

        [Fact]
        public void FailedStatementInTransactionLeavesTheRowsAsTheyWere()
        {
            var db = MemberDatabase();
            db.fuDatabaseOpen(false);
            Assert.True(db.fuBeginTransaction());
            Assert.True(db.fuExecuteQuery("INSERT INTO member_info (id_num) VALUES (N'lee')"));
            // The unknown column makes fuExecuteQuery throw ArgumentException instead of returning
            // false, while the transaction is still open.
            Assert.Throws<ArgumentException>(() => db.fuExecuteQuery("INSERT INTO member_info (no_such_column) VALUES (1)"));
            Assert.True(db.fuRollbackTransaction());
            db.fuDatabaseOpen(true);
            // The rollback undid the insert that had succeeded, so only the member from
            // MemberDatabase remains.
            Assert.Equal(1, Members(db));
        }

        [Fact]
        public void DatabaseTypeChoosesTheServer()
        {
            Assert.False(new uDB_MSSQL(com, enm_DBType.MSSQL, "", "ZenreLio", "ZTest", "sa", "pw", dir).IsDBConn);
            Assert.True(new uDB_MSSQL(com, enm_DBType.MSSQL_2012, "pc01", "ZenreLio", "master", "sa", "pw", dir).IsDBConn);
            // The server name and the lowercased instance name make up the folder: pc01 and
            // ZenreLio give pc01_zenrelio, which holds master.db.
            Assert.True(File.Exists(Path.Combine(dir, "pc01_zenrelio", "master.db")));

            // The login screen's statements, and the listing it reads back.
            var db = new uDB_MSSQL(com, enm_DBType.LOCALDB, "", "ZenreLio", "master", "sa", "pw", dir);
            Assert.True(db.IsDBConn);
            // With an empty server name under LOCALDB, (localdb) takes the server's place in the
            // folder name.
            Assert.True(File.Exists(Path.Combine(dir, "(localdb)_zenrelio", "master.db")));
            db.fuDatabaseOpen(true);
            Assert.True(db.fuExecuteQuery("exec sp_addlogin N'clinic', N'secret' "));
            Assert.True(db.fuExecuteQuery("exec sp_defaultdb N'clinic', N'ZTest'"));
            // A second sp_addlogin for an existing login name throws ArgumentException, so
            // duplicate logins are refused.
            Assert.Throws<ArgumentException>(() => db.fuExecuteQuery("exec sp_addlogin N'clinic', N'other' "));
            db.fuSetPermissions();
            // The only login listed is the enabled one, other than sa, whose default database was
            // set to ZTest.
            DataTable logins = db.fuSelectQuery(" SELECT * FROM sys.server_principals  WHERE type='S' AND is_disabled = 0 AND name != 'sa' AND default_database_name = 'ZTest'");
            Assert.Single(logins.Rows);
            Assert.Equal("clinic", logins.Rows[0]["name"]);
        }

        [Fact]
        public void SettingsFileIsReadThroughJet()
        {
            string file = Path.Combine(dir, "sysinfo.mdb");
            var mdb = new uDB_MDB(com);
            mdb.fuDBConnect(file, "Admin", "pw");
            // The file does not exist yet, so the connection fails.
            Assert.False(mdb.IsDBConn);

            File.WriteAllBytes(file, new byte[0]);
            var jet = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file);
            jet.Open();
            new OleDbCommand("CREATE TABLE member_option (op_id INT, op_auto_print BIT, op_name NVARCHAR(50))", jet).ExecuteNonQuery();
            // OleDb parameters are positional: the ? marks take the values in the order they are
            // added, whatever their names.
            var insert = new OleDbCommand("INSERT INTO member_option VALUES (?, ?, ?)", jet);
            insert.Parameters.AddWithValue("@op_id", 1);
            insert.Parameters.AddWithValue("@op_auto_print", true);
            insert.Parameters.AddWithValue("@op_name", "front desk");
            insert.ExecuteNonQuery();
            jet.Close();

            mdb.fuDBConnect(file, "Admin", "pw");
            Assert.True(mdb.IsDBConn);
            DataRow row = mdb.fuSelectQuery("SELECT * FROM member_option").Rows[0];
            Assert.Equal(true, row["op_auto_print"]);
            Assert.Equal("front desk", row["op_name"]);
            // fuExecuteQuery stops at its DES-encrypted log mask, so it returns false and changes nothing.
            Assert.False(mdb.fuUpdateData_Protocol_Exec("member_option", "op_id", 2, "op_name", "front desk"));
            // op_id is still 1, so the failed update left the row unchanged.
            Assert.Equal(1, mdb.fuSelectQuery("SELECT op_id FROM member_option").Rows[0]["op_id"]);
        }
    }
}
