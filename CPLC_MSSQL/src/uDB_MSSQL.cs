/*
 * Wraps one shared OLE DB connection to SQL Server or LocalDB and builds on it database existence
 * checks and creation, collation change, select and execute helpers, transactions, full-database
 * backup and restore, per-table export and import through bcp, and login lockdown. Init stores the
 * settings, fills one of three connection-string templates by replacing {(...)} placeholders, then
 * opens and closes the connection once to set IsDBConn, which most later methods check first.
 * fuSelectQuery and fuExecuteQuery do not open the connection themselves, so callers must first
 * call fuDatabaseOpen(true), which opens it and switches to ls_DBName, or fuBeginTransaction,
 * which keeps it open until fuCommitTransaction or fuRollbackTransaction closes it. SQL text is
 * built by string replacement and concatenation, and errors are logged through m_COM and, in
 * several methods, rethrown as ArgumentException.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using ZENNENIX;

namespace CPLC_MSSQL
{
    /// <summary>
    /// uDB_MSSQL Class
    /// </summary>
    public class uDB_MSSQL
    {
        /// <summary>
        /// OleDb 인터페이스 선언부 변수
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private OleDbConnection m_OleDatabase;
        /// <summary>
        /// OleDb 트랜젝션 인터페이스 선언부 변수
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private OleDbTransaction m_OleTransaction;
        /// <summary>
        /// OleDb 데이터베이스 연결 상태 확인 변수
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsDBConn;
        /// <summary>
        /// OleDb 데이터베이스 오픈 상태 확인 변수
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsDBOpen;
        /// <summary>
        /// Comman 클래스 선언부 변수
        /// </summary>
        protected uCOM m_COM;
        /// <summary>
        /// 데이터베이스 타입
        /// </summary>
        private enm_DBType le_DBType;
        /// <summary>
        /// 원격지 IP
        /// </summary>
        protected string ls_DBRemte;
        /// <summary>
        /// 사용할 인스턴스 경로
        /// </summary>
        protected string ls_DBInstance;
        /// <summary>
        /// 데이터베이스명
        /// </summary>
        protected string ls_DBName;
        /// <summary>
        /// ID
        /// </summary>
        private string ls_DBID;
        /// <summary>
        /// PWD
        /// </summary>
        private string ls_DBPWD;
        /// <summary>
        /// 데이터베이스 생성 경로
        /// </summary>
        private string ls_DBPath;
        /// <summary>
        /// Instance 경로
        /// </summary>
        private string IS_Instance_Name;
        /// <summary>
        /// [Dispose] 동작 여부
        /// </summary>
        private bool Disposed;
        /// <summary>
        /// OleConnectionString 선언부 변수
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string sDBConnString = "Provider=SQLNCLI.1;Data Source={(FILENAME)};Password={(PASSWORD)};User ID={(ID)};Initial Catalog=master;Connection Timeout=10";
        /// <summary>
        /// OleConnectionString 선언부 변수
        /// </summary>
        private string sDBConnString_2012 = "Provider=SQLNCLI11;Data Source={(FILENAME)};Password={(PASSWORD)};User ID={(ID)};Initial Catalog=master;Connection Timeout=10";
        /// <summary>
        /// ADOX Select Get Database 선언부 변수
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected string sDBGetDatabaseQry = "SELECT name FROM master..sysdatabases WHERE name LIKE '{(DBNAME)}'";
        /// <summary>
        /// ADOX CREATE DB 선언부 변수
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string sDBCreateDBQry = " IF NOT EXISTS (SELECT name FROM master..sysdatabases WHERE      name ='{(DBNAME)}') BEGIN   CREATE DATABASE {(DBNAME)}  ON  ( NAME = '{(DBNAME)}',    FILENAME = '{(DBDIR)}\\{(DBNAME)}.mdf',    SIZE = 5120KB,    MAXSIZE = UNLIMITED,    FILEGROWTH = 1024KB) End";
        /// <summary>
        /// ADOX Select Get Table 선언부 변수
        /// [0]:NAME
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected readonly string sDBGetTableQry = "SELECT name FROM sysobjects WHERE type = 'U' and name LIKE '{(TABLENAME)}'";
        /// <summary>
        /// ADOX Select Get Table 선언부 변수
        /// [0]:NAME
        /// [1]:DATA_TYPE
        /// [2]:CHARACTER_MAXIMUM_LENGTH
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected readonly string sDBGetSchemaQry = "SELECT column_name, data_type, character_maximum_length FROM information_schema.columns WHERE table_name = '{(TABLENAME)}'";
        /// <summary>
        /// ADOX ADD Column 선언부 변수
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected readonly string sDBSetAddColumnQry = "ALTER TABLE {(TABLENAME)} ADD {(COLUMNNAME)} {(TYPENAME)}{(TYPESIZE)}";
        /// <summary>
        /// ADOX Drop Column 선언부 변수
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected readonly string sDBSetDropColumnQry = "ALTER TABLE {(TABLENAME)} DROP COLUMN {(COLUMNNAME)}";
        /// <summary>
        /// ADOX Alter Column 선언부 변수
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected readonly string sDBSetAlterColumnQry = "ALTER TABLE {(TABLENAME)} ALTER COLUMN {(COLUMNNAME)} {(TYPENAME)}{(TYPESIZE)}";
        /// <summary>
        /// OleConnectionString 선언부 변수
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string sDBConnString_LocalDB = "Provider=SQLNCLI11;Server={(FILENAME)};Password={(PASSWORD)};User ID={(ID)};Initial Catalog=master;Connection Timeout=10";

        /// <summary>
        /// 생성자(X)
        /// </summary>
        public uDB_MSSQL()
        {
        }
        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="m_TempCOM">COMMON Class</param> 
        /// <param name="eDBType">데이터베이스 타입</param>
        /// <param name="sDBRemte">원격지 IP</param>
        /// <param name="sDBInstance">인스턴스 명</param>
        /// <param name="sDBName">데이터베이스 명</param>
        /// <param name="sDBID">ID</param>
        /// <param name="sDBPWD">PWD</param>
        /// <param name="sDBPath">데이터베이스 생성 경로</param>
        public uDB_MSSQL(
            uCOM m_TempCOM,
            enm_DBType eDBType,
            string sDBRemte,
            string sDBInstance,
            string sDBName,
            string sDBID,
            string sDBPWD,
            string sDBPath)
        {
            // All setup goes through Init, which is public so an instance made with the
            // parameterless constructor can be set up later the same way.
            Init(
                m_TempCOM,
                eDBType,
                sDBRemte,
                sDBInstance,
                sDBName,
                sDBID,
                sDBPWD,
                sDBPath);
        }

        /// <summary>
        /// 소멸자 역활
        /// </summary>
        public void Dispose()
        {
            // Goes through the bool overload, so a second Dispose call returns early on the
            // Disposed flag.
            Dispose(true);
            // Tells the garbage collector that this instance needs no finalization.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Dispose 소멸자 역활
        /// </summary>
        /// <param name="bManage">Dispose 체크여부</param>
        public void Dispose(bool bManage)
        {
            // Check to see if Dispose has already been called.
            if (Disposed == true) { return; }

            // Set after the check so every later call is a no-op; the shown overload changes
            // nothing but this flag.
            Disposed = true;
        }
        /// <summary>
        /// 멤버 초기화
        /// </summary>
        /// <param name="m_TempCOM">COM Class</param>
        /// <param name="eDBType">데이터베이스 타입</param>
        /// <param name="sDBRemte">원격지 IP</param>
        /// <param name="sDBInstance">인스턴스 명</param>
        /// <param name="sDBName">데이터베이스 명</param>
        /// <param name="sDBID">ID</param>
        /// <param name="sDBPWD">PWD</param>
        /// <param name="sDBPath">데이터베이스 생성 경로</param>
        public void Init(
            uCOM m_TempCOM,
            enm_DBType eDBType,
            string sDBRemte,
            string sDBInstance,
            string sDBName,
            string sDBID,
            string sDBPWD,
            string sDBPath)
        {
            // Stays empty when the type matches none of the three branches or the remote host is
            // empty; the Open below then fails and the catch clears IsDBConn.
            string ConnectionString = string.Empty;
            // This local shadows the field of the same name and is copied into
            // this.IS_Instance_Name once the branches have run.
            string IS_Instance_Name = string.Empty;

            // All settings are stored before the connection test, so later methods can still read
            // them when the test fails.
            m_COM = m_TempCOM;
            le_DBType = eDBType;
            ls_DBRemte = sDBRemte;
            ls_DBInstance = sDBInstance;
            ls_DBName = sDBName;
            ls_DBID = sDBID;
            ls_DBPWD = sDBPWD;
            ls_DBPath = sDBPath;


            try
            {
                // MSSQL uses the SQLNCLI.1 provider with Data Source, MSSQL_2012 uses SQLNCLI11
                // with Data Source, and LOCALDB uses SQLNCLI11 with Server and needs no remote
                // host.
                if (le_DBType == enm_DBType.MSSQL)
                {
                    // An empty remote host means no server to reach: IsDBConn is cleared and
                    // ConnectionString stays empty, so the Open below throws and the catch logs
                    // it; a null host throws here and ends in the same catch.
                    if (ls_DBRemte.Equals(string.Empty) == true)
                    {
                        IsDBConn = false;
                    }
                    else
                    {
                        //ConnectionString 재생성
                        ConnectionString = sDBConnString;
                        // The host and instance name are joined with a backslash, so host "HOST"
                        // and instance "INST" give Data Source=HOST\INST.
                        IS_Instance_Name = ls_DBRemte + @"\" + ls_DBInstance;
                        // Replace changes every occurrence of the placeholder, and values go in
                        // unchanged; Initial Catalog stays master, so each session starts in
                        // master until a USE runs.
                        ConnectionString = ConnectionString.Replace("{(FILENAME)}", IS_Instance_Name);
                        ConnectionString = ConnectionString.Replace("{(PASSWORD)}", ls_DBPWD);
                        ConnectionString = ConnectionString.Replace("{(ID)}", ls_DBID);
                    }
                }
                else if (le_DBType == enm_DBType.LOCALDB)
                {
                    //ConnectionString 재생성
                    ConnectionString = sDBConnString_LocalDB;
                    // LocalDB ignores the remote host; instance "MSSQLLocalDB" gives
                    // Server=(localdb)\MSSQLLocalDB.
                    IS_Instance_Name = @"(localdb)\" + ls_DBInstance;
                    ConnectionString = ConnectionString.Replace("{(FILENAME)}", IS_Instance_Name);
                    ConnectionString = ConnectionString.Replace("{(PASSWORD)}", ls_DBPWD);
                    ConnectionString = ConnectionString.Replace("{(ID)}", ls_DBID);
                }
                else if (le_DBType == enm_DBType.MSSQL_2012)
                {
                    // Same empty-host rule as the MSSQL branch, only with the SQLNCLI11 template.
                    if (ls_DBRemte.Equals(string.Empty) == true)
                    {
                        IsDBConn = false;
                    }
                    else
                    {
                        //ConnectionString 재생성
                        ConnectionString = sDBConnString_2012;
                        IS_Instance_Name = ls_DBRemte + @"\" + ls_DBInstance;
                        ConnectionString = ConnectionString.Replace("{(FILENAME)}", IS_Instance_Name);
                        ConnectionString = ConnectionString.Replace("{(PASSWORD)}", ls_DBPWD);
                        ConnectionString = ConnectionString.Replace("{(ID)}", ls_DBID);
                    }
                }

                // Kept in the field because fuBackupTable and fuRestoreTable pass it to bcp as the
                // -S server name.
                this.IS_Instance_Name = IS_Instance_Name;

                // The connection is opened only as a test; IsDBConn records whether the server was
                // reachable, and later work reopens the same object through fuDatabaseOpen.
                m_OleDatabase = new OleDbConnection(ConnectionString);
                m_OleDatabase.Open();
                if (m_OleDatabase.State == ConnectionState.Open)
                {
                    IsDBConn = true;
                    // Closed right away, and IsDBOpen is not set here, so it stays false until
                    // fuDatabaseOpen(true) runs.
                    m_OleDatabase.Close();
                }
                else
                {
                    IsDBConn = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure leaves IsDBConn false, which makes fuSelectQuery return null and
                // fuExecuteQuery return false from then on.
                IsDBConn = false;
                //Server 연결 실패.
                m_COM.fuSaveLog("uDB_MS2005", ex);
            }
        }
        /// <summary>
        /// 데이터베이스 존재 여부 확인
        /// </summary>
        /// <param name="bIsCreate">데이터베이스 존재시 생성 여부</param>
        /// <returns>SQL Success (true), Failure (false)</returns>
        public bool fuCheckDatabase(bool bIsCreate)
        {
            try
            {
                // The name is matched with LIKE, so _ and % in ls_DBName act as wildcards; "DB_1"
                // would also match an existing "DBX1".
                string sSql = sDBGetDatabaseQry.Replace("{(DBNAME)}", ls_DBName);
                // When IsDBConn is false fuSelectQuery returns null, Rows then throws
                // NullReferenceException, and the catch below turns it into a false result.
                DataTable dataTable = this.fuSelectQuery(sSql);
                if (dataTable.Rows.Count > 0)
                {
                }
                else
                {
                    // A database is created only when no row matched and bIsCreate is true; the
                    // bool from fuCreateDatabase is not read, but an exception from it reaches the
                    // catch below.
                    if (bIsCreate == true)
                    { this.fuCreateDatabase(); }
                }
                // True means the check ran without an exception, not that the database exists.
                return true;
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuCheckDatabase", ex);
                return false;
            }
        }
        /// <summary>
        /// 데이터베이스에 Collate 를 설정한다.
        /// </summary>
        /// <param name="sCollate">Collate</param>
        /// <returns></returns>
        public bool fuSetDBCollate(string sCollate)
        {
            bool bResult = false;
            // Only letters, digits and underscores pass, so "Korean_Wansung_CI_AS" is accepted
            // while "Latin1 General" fails on the space; the name is appended unquoted, so it must
            // stay a single token.
            if (string.IsNullOrEmpty(sCollate))
            {
                throw new ArgumentException("Invalid collation name", "sCollate");
            }
            foreach (char c in sCollate)
            {
                if (!(char.IsLetterOrDigit(c) || c == '_'))
                {
                    throw new ArgumentException("Invalid collation name", "sCollate");
                }
            }
            // The database name is wrapped in brackets here, unlike in the other DDL in this
            // class.
            string sSql = "ALTER DATABASE [" + ls_DBName + "] COLLATE " + sCollate;
            // fuExecuteQuery throws on an SQL error, so it returns false only when IsDBConn is
            // false.
            bResult = fuExecuteQuery(sSql);

            if (!bResult)
            {
                // Reached only on that not-connected path; a server-side failure leaves this
                // method as an ArgumentException instead.
                m_COM.fuSaveLog("fuSetDBCollate Collate Setting Error", sCollate, m_COM.gs_SYS_DebugLog_DB);
            }

            return bResult;
        }
        /// <summary>
        /// 데이터베이스 Open Close
        /// </summary>
        /// <param name="IsType">Open (true), Close (false)</param>
        /// <returns>Open Close Success (true), Failure (false)</returns>
        public bool fuDatabaseOpen(bool IsType)
        {
            // True opens the connection and switches to ls_DBName; false closes it. The shared
            // connection may be opened or closed by any method that calls this.
            if (IsType == true)
            {
                try
                {
                    // IsDBOpen keeps Open from being called on a connection that is already open,
                    // which OleDbConnection rejects with an exception; the flag only tracks opens
                    // and closes made through this method.
                    if (IsDBOpen == false)
                    {
                        m_OleDatabase.Open();
                    }
                    IsDBOpen = true;

                    try
                    {
                        // The connection string selects master, so the configured database is
                        // entered here, passing m_OleTransaction so the command can run while a
                        // transaction is pending.
                        OleDbCommand sqlCmd = new OleDbCommand("use " + ls_DBName,
                            m_OleDatabase, m_OleTransaction);

                        sqlCmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // A failed USE, such as when the database does not exist yet, is only
                        // logged; the method still returns true with the session left in master.
                        m_COM.fuSaveLog("fuDatabaseOpen", ex);
                    }

                    // Success here means the connection is open, not that USE worked.
                    return true;
                }
                catch (Exception ex)
                {
                    m_COM.fuSaveLog("fuDatabaseOpen", ex);
                    return false;
                }
            }
            else
            {
                try
                {
                    // Close runs only when this method opened the connection; the result is true
                    // either way.
                    if (IsDBOpen == true)
                    {
                        m_OleDatabase.Close();
                    }
                    IsDBOpen = false;
                    return true;
                }
                catch (Exception ex)
                {
                    m_COM.fuSaveLog("fuDatabaseOpen", ex);
                    return false;
                }
            }
        }
        /// <summary>
        /// 데이터베이스 Select 구문 실행
        /// </summary>
        /// <param name="sSql">SQL 문장</param>
        /// <returns>SQL DataTable</returns>
        public DataTable fuSelectQuery(string sSql)
        {
            // The DataSet is filled below, and only its first table is returned.
            DataSet TempDataSet = new DataSet();

            // When not connected this logs and returns null instead of throwing, so callers must
            // check for null.
            if (IsDBConn == true)
            {
                try
                {
                    // USE runs before every select so the query sees ls_DBName even if an earlier
                    // statement switched to master; m_OleTransaction is passed because OLE DB
                    // requires a command to carry the pending transaction of its connection.
                    OleDbCommand sqlCmd = new OleDbCommand("use " + ls_DBName,
                        m_OleDatabase, m_OleTransaction);

                    sqlCmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // A failed USE is only logged, and the select still runs in whatever database
                    // the session is in.
                    m_COM.fuSaveLog("fuDatabaseOpen", ex);
                }

                try
                {
                    OleDbDataAdapter TempDataAdapter = new OleDbDataAdapter();
                    TempDataAdapter.SelectCommand = new OleDbCommand(sSql, m_OleDatabase, m_OleTransaction);

                    // Fill puts the first result set in Tables[0]; a statement that returns no
                    // result set leaves Tables empty, so the index throws and ends in the catch
                    // below.
                    TempDataAdapter.Fill(TempDataSet);
                    return TempDataSet.Tables[0];
                }
                catch (Exception ex)
                {
                    m_COM.fuSaveLog("fuSelectQuery", ex);
                    // The full exception is logged first, then rethrown as ArgumentException
                    // carrying only its message.
                    throw new ArgumentException(ex.Message.ToString());
                }
            }
            else
            {
                m_COM.fuSaveLog("fuSelectQuery", "DB Not Connect");
                return null;
            }
        }
        /// <summary>
        /// 데이터베이스 실행 구문 실행
        /// </summary>
        /// <param name="sSql">SQL 문장</param>
        /// <returns>Execute Success (true), Failure (false)</returns>
        public bool fuExecuteQuery(string sSql)
        {
            if (IsDBConn == true)
            {
                try
                {
                    // Each statement's text goes to the log with m_COM.gs_SYS_DebugLog_DB before
                    // it runs.
                    m_COM.fuSaveLog("fuExecuteQuery Query : ", sSql, m_COM.gs_SYS_DebugLog_DB);
                    OleDbCommand TempDataCommand = new OleDbCommand(sSql, m_OleDatabase, m_OleTransaction);
                    // The affected-row count is not read, so true means only that no exception
                    // occurred; an UPDATE matching zero rows still returns true.
                    TempDataCommand.ExecuteNonQuery();

                    return true;
                }
                catch (Exception ex)
                {
                    m_COM.fuSaveLog("fuExecuteQuery", ex);
                    // SQL errors leave the method as ArgumentException, while a missing connection
                    // returns false, so callers must handle both.
                    throw new ArgumentException(ex.Message.ToString());
                }
            }
            else
            {
                // False here always means IsDBConn is false.
                m_COM.fuSaveLog("fuExecuteQuery", "DB Not Connect");
                return false;
            }
        }
        /// <summary>
        /// SQL 문자열 리터럴에 넣을 값의 작은따옴표를 이스케이프한다.
        /// </summary>
        /// <param name="sValue">값</param>
        /// <returns>이스케이프된 값</returns>
        private static string fuEscapeLiteral(string sValue)
        {
            // Quotes are doubled and null becomes empty, so it's becomes it''s, ready to go
            // between single quotes.
            return (sValue ?? string.Empty).Replace("'", "''");
        }
        /// <summary>
        /// SQL 식별자(테이블/컬럼 명)를 대괄호로 감싼다.
        /// </summary>
        /// <param name="sName">식별자</param>
        /// <returns>대괄호로 감싼 식별자</returns>
        private static string fuQuoteIdentifier(string sName)
        {
            // A closing bracket is doubled before wrapping, so a]b becomes [a]]b] and null becomes
            // [].
            return "[" + (sName ?? string.Empty).Replace("]", "]]") + "]";
        }
        /// <summary>
        /// 데이터 베이스 생성
        /// </summary>
        /// <returns>Database Create Success (true), Failure (false)</returns>
        public bool fuCreateDatabase()
        {
            //반환값
            bool bResult = false;
            //mdf파일이 생성될 경로
            string sFilePath = string.Empty;
            try
            {
                
                // All three types build the same path; any other type leaves sFilePath empty.
                if (le_DBType == enm_DBType.MSSQL)
                {
                    // Path and name are joined without a separator, so ls_DBPath must end with a
                    // backslash: "D:\Data\" plus "PLC" gives folder D:\Data\PLC and file
                    // D:\Data\PLC\PLC.mdf.
                    sFilePath = ls_DBPath + ls_DBName;
                }
                else if (le_DBType == enm_DBType.LOCALDB)
                {
                    sFilePath = ls_DBPath + ls_DBName;
                }
                else if (le_DBType == enm_DBType.MSSQL_2012)
                {
                    sFilePath = ls_DBPath + ls_DBName;
                }

                // The template's IF NOT EXISTS makes this a no-op for an existing database; a new
                // one starts at 5120KB and grows by 1024KB.
                string sSql = sDBCreateDBQry.Replace("{(DBNAME)}", ls_DBName);
                // Before the statement runs, fuCheckDirectory is given the folder so the server
                // can place the .mdf there; the path is used on the machine running SQL Server.
                sSql = sSql.Replace("{(DBDIR)}", sFilePath);

                // MDF 파일생성될 경로에 폴더가 없으면 폴더 생성
                m_COM.fuCheckDirectory(sFilePath);
                // Needs an open connection from the caller; when IsDBConn is false this returns
                // false without creating anything.
                bResult = fuExecuteQuery(sSql);
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("CreateDatabase", ex);
                // Every failure, including one from the directory step, is logged and rethrown as
                // ArgumentException.
                throw new ArgumentException(ex.Message.ToString());
            }

            return bResult;
        }
        /// <summary>
        /// 데이터 수정 구문 실행
        /// </summary>
        /// <param name="sTBName">테이블 명</param>
        /// <param name="sColumn">수정될 컬럼 명</param>
        /// <param name="nValue">수정될 값</param>
        /// <param name="sWhereColumn">Where 컬럼 명</param>
        /// <param name="sWhereValue">Where 값</param>
        /// <returns>SQL Success (true), Failure (false)</returns>
        public bool fuUpdateData_Protocol_Exec(string sTBName,
            string sColumn, int nValue,
            string sWhereColumn, string sWhereValue)
        {
            //반환값
            bool bResult = false;

            // For ("T", "Val", 5, "Key", "A%") this builds UPDATE [T] SET [Val]=5 WHERE [Key] LIKE
            // 'A%'; because of LIKE, % and _ in sWhereValue match many rows.
            string sSql = "UPDATE " + fuQuoteIdentifier(sTBName) + " SET " + fuQuoteIdentifier(sColumn) + "=" + nValue + " WHERE " + fuQuoteIdentifier(sWhereColumn) + " LIKE '" + fuEscapeLiteral(sWhereValue) + "'";

            bResult = this.fuExecuteQuery(sSql);

            return bResult;
        }

        /// <summary>
        /// 데이터 수정 구문 실행
        /// </summary>
        /// <param name="sTBName">테이블 명</param>
        /// <param name="sColumn">수정될 컬럼 명</param>
        /// <param name="sValue">수정될 값</param>
        /// <param name="sWhereColumn">Where 컬럼 명</param>
        /// <param name="sWhereValue">Where 값</param>
        /// <returns>SQL Success (true), Failure (false)</returns>
        public bool fuUpdateData_Protocol_Exec(string sTBName,
            string sColumn, string sValue,
            string sWhereColumn, string sWhereValue)
        {
            //반환값
            bool bResult = false;

            // Same as the int overload except that the new value is escaped and quoted: sValue
            // "it's" becomes 'it''s'.
            string sSql = "UPDATE " + fuQuoteIdentifier(sTBName) + " SET " + fuQuoteIdentifier(sColumn) + "='" + fuEscapeLiteral(sValue) + "' WHERE " + fuQuoteIdentifier(sWhereColumn) + " LIKE '" + fuEscapeLiteral(sWhereValue) + "'";

            bResult = this.fuExecuteQuery(sSql);

            return bResult;
        }

        /// <summary>
        /// 트랜젝션 Begin
        /// </summary>
        /// <returns>Transaction Begin Success (true), Failure (false)</returns>
        public bool fuBeginTransaction()
        {
            // Without a connection nothing is opened and false is returned without throwing.
            if (IsDBConn == true)
            {
                try
                {
                    // 트랜젝션을 사용할 경우 Database 를 연경한 상태를 유지시켜 준다.
                    fuDatabaseOpen(true);

                    // A repeat of the USE that fuDatabaseOpen(true) just ran; any error from it is
                    // ignored without logging.
                    try
                    {
                        OleDbCommand sqlCmd = new OleDbCommand("use " + ls_DBName,
                            m_OleDatabase, m_OleTransaction);

                        sqlCmd.ExecuteNonQuery();
                    }
                    catch
                    {
                    }

                    // The transaction stays bound to the shared connection, which remains open;
                    // fuSelectQuery and fuExecuteQuery pass m_OleTransaction so their statements
                    // join it until commit or rollback.
                    m_OleTransaction = m_OleDatabase.BeginTransaction();
                    return true;
                }
                catch (Exception ex)
                {
                    // On failure the connection is closed before the rethrow, so no half-open
                    // state is left.
                    fuDatabaseOpen(false);
                    m_COM.fuSaveLog("fuBeginTransaction", ex);
                    throw new ArgumentException(ex.Message.ToString());
                }
            }
            else
            {
                m_COM.fuSaveLog("fuBeginTransaction", "DB Not Connect");
                return false;
            }
        }
        /// <summary>
        /// 트랜젝션 Commit
        /// </summary>
        /// <returns>Transaction Commit Success (true), Failure (false)</returns>
        public bool fuCommitTransaction()
        {
            if (IsDBConn == true)
            {
                try
                {
                    // If no transaction was begun m_OleTransaction is null, this throws, and the
                    // catch returns false without logging and without closing the connection.
                    m_OleTransaction.Commit();
                    // 트랜젝션 사용후 Database 를 닫아준다.
                    fuDatabaseOpen(false);
                    // The connection opened by fuBeginTransaction is closed only after a
                    // successful commit.
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                m_COM.fuSaveLog("fuCommitTransaction", "DB Not Connect");
                return false;
            }
        }
        /// <summary>
        /// 트랜젝션 Rollback
        /// </summary>
        /// <returns>Transaction Rollback Success (true), Failure (false)</returns>
        public bool fuRollbackTransaction()
        {
            if (IsDBConn == true)
            {
                try
                {
                    // Same rule as commit: with no transaction this throws and false is returned
                    // with the connection left as it was.
                    m_OleTransaction.Rollback();
                    // 트랜젝션 사용후 Database 를 닫아준다.
                    fuDatabaseOpen(false);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                m_COM.fuSaveLog("fuRollbackTransaction", "DB Not Connect");
                return false;
            }
        }
        /// <summary>
        /// Database 백업
        /// </summary>
        /// <param name="sPathName">경로</param>
        /// <param name="sFileName">.napp</param>
        /// <returns>해당 경로가 존재하지 않으면 (false)), 
        /// 해당 경로가 존재하면 </br>
        /// Backup Success (true), 
        /// Failure (false)</returns>
        public bool fuBackupDatabase(string sPathName, string sFileName)
        {
            bool bResult = false;
            string sSql = string.Empty;

            try
            {
                // Opens the connection, which also enters ls_DBName; the finally below closes it
                // whatever happens, including a connection opened before this call.
                fuDatabaseOpen(true);

                // When fuCheckDirectory returns false nothing is backed up and the result is
                // false.
                if (m_COM.fuCheckDirectory(sPathName) == true)
                {
                    OleDbCommand sqlCmd = new OleDbCommand("USE master",
                        m_OleDatabase);

                    sqlCmd.ExecuteNonQuery();

                    // Path and file are joined directly, so "D:\Bak\" plus "db.napp" gives
                    // 'D:\Bak\db.napp'; the path is escaped as a literal and is resolved by the
                    // SQL Server service on its own machine.
                    sSql = "BACKUP DATABASE " + ls_DBName + " TO DISK = '" + fuEscapeLiteral(sPathName + sFileName) + "'";
                    sqlCmd = new OleDbCommand(sSql,
                        m_OleDatabase);

                    sqlCmd.ExecuteNonQuery();

                    // These commands do not pass m_OleTransaction, so they run outside any
                    // transaction.
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }

            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuBackupDatabase", ex);
                bResult = false;
            }
            finally
            {
                // Always closes the shared connection, so it must not be called while a
                // transaction is open.
                fuDatabaseOpen(false);
            }

            return bResult;
        }

        /// <summary>
        /// Database 복원 (기존 Database 를 삭제한 뒤 백업 파일에서 복원)
        /// </summary>
        /// <param name="sPathName">경로</param>
        /// <param name="sFileName">백업 파일명</param>
        /// <param name="sPerKey">허가 키</param>
        /// <returns>Restore Success (true), Failure (false)</returns>
        public bool fuRestoreDatabase(string sPathName, string sFileName, string sPerKey)
        {
            bool bResult = false;
            string sSql = string.Empty;

            try
            {
                // Nothing runs unless sPerKey equals the value m_COM.DESDecrypt returns; on a
                // mismatch the result stays false and the finally still closes the connection.
                if (sPerKey.Equals(m_COM.DESDecrypt("<ENCRYPTED_PERMISSION_KEY>", "<DES_KEY>")) == true)
                {
                    fuDatabaseOpen(true);

                    // SQL Server cannot drop a database that a session is using, so this session
                    // leaves ls_DBName (entered by fuDatabaseOpen) before the DROP.
                    OleDbCommand sqlCmd = new OleDbCommand("USE master", m_OleDatabase);
                    sqlCmd.ExecuteNonQuery();

                    // 인스턴스가 남아있는 상태에서 Database 를 새로 붙여 사용하면 사용상 문제 발생
                    sSql = " IF EXISTS (SELECT name FROM master..sysdatabases WHERE name ='" + ls_DBName + "') "
                        + "BEGIN "
                        + " DROP DATABASE " + ls_DBName
                        + " End";

                    // The old database is dropped so RESTORE creates it again from the file; if
                    // another session still uses it the DROP throws and the catch returns false.
                    sqlCmd = new OleDbCommand(sSql, m_OleDatabase);
                    sqlCmd.ExecuteNonQuery();

                    // 중지 문제 때문에 sleep 함
                    m_COM.fuDelay(1000);

                    // Database 를 Restore
                    sSql = "RESTORE DATABASE " + ls_DBName + " FROM DISK = '" + fuEscapeLiteral(sPathName + sFileName) + "'";
                    // Runs after a 1000 ms pause from fuDelay; with no MOVE options the files go
                    // to the locations recorded in the backup, and the file path is read on the
                    // server.
                    sqlCmd = new OleDbCommand(sSql, m_OleDatabase);
                    sqlCmd.ExecuteNonQuery();

                    // Database 를 재실행
                    sqlCmd = new OleDbCommand("USE " + ls_DBName, m_OleDatabase);
                    // Entering the restored database checks that it is usable; a failure here
                    // returns false even though the restore finished.
                    sqlCmd.ExecuteNonQuery();

                    bResult = true;
                }
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuRestoreDatabase", ex);
                // Besides the log, the full exception is shown in a modal message box, so this
                // method blocks until the user closes it.
                MessageBox.Show("DB Restore Error!!\r\n" + ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                bResult = false;
            }
            finally
            {
                // The finally closes the connection even when the key did not match.
                fuDatabaseOpen(false);
            }

            return bResult;
        }

        /// <summary>
        /// Database 내의 Table 의 내용만 백업
        /// </summary>
        /// <param name="sPathName">Table 의 내용을 백업할 경로</param>
        /// <param name="sFileName">경로에 테이블 앞에 붙을 명칭.napp</param>
        /// <param name="sTableName">백업할 테이블명</param>
        /// <returns></returns>
        public bool fuBackupTable(string sPathName, string sFileName, string sTableName)
        {
            bool bResult = false;
            string sSql = string.Empty;
            string sBCPeXEPath = string.Empty;

            // The first path is preferred when it exists; otherwise the second is taken without a
            // check, and the File.Exists test below decides whether bcp runs at all.
            string sBCPeXE2012Path = @"C:\Program Files\Microsoft SQL Server\110\Tools\Binn\bcp.exe";
            string sBCPeXE2005Path = @"C:\Program Files\Microsoft SQL Server\Client SDK\ODBC\110\Tools\Binn\bcp.exe";
            
            if (File.Exists(sBCPeXE2012Path))
            {
                sBCPeXEPath = sBCPeXE2012Path;
            }
            else
            {
                sBCPeXEPath = sBCPeXE2005Path;
            }

            try
            {
                /*
                 bcp.exe 가 설치되어 있지 않은 PC 에서는
                 http://www.microsoft.com/downloads/details.aspx?FamilyId=50B97994-8453-4998-8226-FA42EC403D17&displaylang=en
                 해당 URL 에서 패키지 다운로드 후 설치 할 것
                */

                if (File.Exists(sBCPeXEPath) == true)
                {
                    if (m_COM.fuCheckDirectory(sPathName) == true)
                    {
                        // Builds a command like "…\bcp.exe" [PLC].[DBO].[Tag] OUT
                        // "D:\Bak\Tag.napp" -n -S HOST\INST /Uuser /Ppwd; OUT exports the table,
                        // -n writes bcp native format, and sPathName needs a trailing backslash.
                        sSql = "\"" + sBCPeXEPath + "\" "
                            + "[" + ls_DBName + "]" + ".[DBO]" + ".[" + sTableName + "] OUT "
                            + "\"" + sPathName + sFileName + "\" -n -S " + IS_Instance_Name + " /U" + ls_DBID + " /P" + ls_DBPWD;

                        // The result is set to true as soon as the command is passed to
                        // fuProcessCommand, so it reports that bcp was started, not how it ended.
                        m_COM.fuProcessCommand("cmd", sSql);
                        bResult = true;
                    }
                    else
                    {
                        bResult = false;
                    }
                }
                else
                {
                    // Without bcp a message box is shown and the result stays false.
                    MessageBox.Show("bcp.exe is not found!!");
                }
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuBackupTable", ex);
                MessageBox.Show("backup failed!!\r\n" + ex.ToString());
                bResult = false;
            }
            finally
            {
                // Closes the shared connection even though this method never opens it, since bcp
                // uses its own login through -S, /U and /P.
                fuDatabaseOpen(false);
            }

            return bResult;
        }
        /// <summary>
        /// 백업해둔 Table 의 내용을 다시 불러와 Insert 한다.
        /// </summary>
        /// <param name="sPathName">백업해둔 Table 의 경로</param>
        /// <param name="sFileName">%Table 명%.napp</param>
        /// <param name="sTableName">테이블명(Restore 될 Table 명)</param>
        /// <returns></returns>
        public bool fuRestoreTable(string sPathName, string sFileName, string sTableName)
        {
            bool bResult = false;
            string sSql = string.Empty;
            string sBCPeXEPath = string.Empty;

            string sBCPeXE2012Path = @"C:\Program Files\Microsoft SQL Server\110\Tools\Binn\bcp.exe";
            string sBCPeXE2005Path = @"C:\Program Files\Microsoft SQL Server\Client SDK\ODBC\110\Tools\Binn\bcp.exe";

            // Same bcp path choice as fuBackupTable.
            if (File.Exists(sBCPeXE2012Path))
            {
                sBCPeXEPath = sBCPeXE2012Path;
            }
            else
            {
                sBCPeXEPath = sBCPeXE2005Path;
            }

            try
            {
                /*
                 bcp.exe 가 설치되어 있지 않은 PC 에서는
                 http://www.microsoft.com/downloads/details.aspx?FamilyId=50B97994-8453-4998-8226-FA42EC403D17&displaylang=en
                 해당 URL 에서 패키지 다운로드 후 설치 할 것
                */

                if (File.Exists(sBCPeXEPath) == true)
                {
                    if (m_COM.fuCheckDirectory(sPathName) == true)
                    {
                        // IN loads the native-format file written by fuBackupTable's OUT and adds
                        // its rows to the existing table; rows already in the table are not
                        // removed first.
                        sSql = "\"" + sBCPeXEPath + "\" "
                                + "[" + ls_DBName + "]" + ".[DBO]" + ".[" + sTableName + "] IN "
                                + "\"" + sPathName + sFileName + "\" -n -S " + IS_Instance_Name + " /U" + ls_DBID + " /P" + ls_DBPWD;

                        // As in fuBackupTable, true means only that the command was started.
                        m_COM.fuProcessCommand("cmd", sSql);
                        bResult = true;
                    }
                    else
                    {
                        bResult = false;
                    }
                }
                else
                {
                    // Without bcp a message box is shown and the result stays false.
                    MessageBox.Show("bcp.exe is not found!!");
                }
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuRestoreTable", ex);
                MessageBox.Show("restore failed!!\r\n" + ex.ToString());
                bResult = false;
            }
            finally
            {
                // Closes the shared connection although this method never opens it.
                fuDatabaseOpen(false);
            }

            return bResult;
        }

        /// <summary>
        /// DATABASE를 삭제함!!
        /// </summary>
        /// <param name="sPerKey">허가 키</param>
        /// <returns></returns>
        public bool fuDeleteDatabase(string sPerKey)
        {
            bool bResult = false;
            string sSql = string.Empty;
            try
            {
                // Guarded by the same key comparison as fuRestoreDatabase; a mismatch returns
                // false.
                if (sPerKey.Equals(m_COM.DESDecrypt("<ENCRYPTED_PERMISSION_KEY>", "<DES_KEY>")) == true)
                {
                    // Set to true before any work; any exception below resets it to false.
                    bResult = true;
                    fuDatabaseOpen(true);
                    sSql = " IF EXISTS (SELECT name FROM master..sysdatabases WHERE name ='" + ls_DBName + "') "
                            + "BEGIN "
                            + " DROP DATABASE " + ls_DBName
                            + " End";

                    // The session leaves ls_DBName first, because SQL Server will not drop a
                    // database this session is using.
                    OleDbCommand sqlCmd = new OleDbCommand("USE master",
                                                m_OleDatabase);
                    sqlCmd.ExecuteNonQuery();

                    sqlCmd = new OleDbCommand(sSql,
                        m_OleDatabase);

                    // With IF EXISTS, a database that is already gone still gives true.
                    sqlCmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuDeleteDatabase", ex);
                bResult = false;
            }
            finally
            {
                // The finally closes the connection whether or not the key matched.
                fuDatabaseOpen(false);
            }

            return bResult;
        }

        /// <summary>
        /// Denies and revokes the BUILTIN administrators and Users groups, then denies connect to
        /// and disables each Windows login whose name does not start with "NT ". Every statement
        /// has its own try, so one failure is logged and the rest still run. fuExecuteQuery returns
        /// false without throwing when IsDBConn is false, and a null select result ends the method,
        /// so a missing connection makes the whole method skip quietly.
        /// </summary>
        public void fuSetPermissions() 
        {
            /*
            1) Admin & User 로그인 거부
            2) 윈도우 인증 로그인ID 비활성화
            */

            // 1) Admin & User 로그인 거부
            string sQuery;
            try
            {
                // The doubled backslash is a C# escape, so the server receives
                // BUILTIN\administrators.
                sQuery = "EXEC sp_denylogin 'BUILTIN\\administrators'"; // 영문 ADMIN
                this.fuExecuteQuery(sQuery);
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuSetMSSQLDatabaseControl : sp_denylogin:administrators", ex);
            }

            try
            {
                // Runs after the deny to remove the group's login; both are attempted even if the
                // deny failed.
                sQuery = "EXEC sp_revokelogin 'BUILTIN\\administrators'"; // 영문 ADMIN
                this.fuExecuteQuery(sQuery);
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuSetMSSQLDatabaseControl : sp_revokelogin:administrators", ex);
            }

            try
            {
                // The same deny and revoke pair is repeated for the Users group.
                sQuery = "EXEC sp_denylogin 'BUILTIN\\Users'"; // 영문 사용자
                this.fuExecuteQuery(sQuery);
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuSetMSSQLDatabaseControl : sp_denylogin:Users", ex);
            }

            try
            {
                sQuery = "EXEC sp_revokelogin 'BUILTIN\\Users'"; // 영문 사용자
                this.fuExecuteQuery(sQuery);
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuSetMSSQLDatabaseControl : sp_revokelogin:Users", ex);
            }

            // 2) 윈도우 인증 로그인ID 접속 거부 및 비활성화
            sQuery = "SELECT name FROM [master].[sys].[syslogins] WHERE (isntname = 1) AND NOT (name LIKE 'NT %')";
            // isntname = 1 selects Windows logins, and NOT LIKE 'NT %' keeps service accounts such
            // as NT AUTHORITY\SYSTEM or NT SERVICE\MSSQLSERVER out of the list.
            DataTable DT_LoginAccount = this.fuSelectQuery(sQuery);
            // Null means not connected, so no login is changed.
            if (DT_LoginAccount == null) { return; }

            for (int i = 0; i < DT_LoginAccount.Rows.Count; i++)
            {
                try
                {
                    sQuery = "DENY CONNECT SQL TO [" + DT_LoginAccount.Rows[i]["name"].ToString().Replace("]", "]]") + "]";
                    this.fuExecuteQuery(sQuery);
                }
                catch (Exception ex)
                {
                    m_COM.fuSaveLog("fuSetMSSQLDatabaseControl : DENY CONNECT:" + DT_LoginAccount.Rows[i]["name"].ToString(), ex);
                }


                try
                {
                    // Disabling is attempted even when the DENY above failed.
                    sQuery = "ALTER LOGIN [" + DT_LoginAccount.Rows[i]["name"].ToString().Replace("]", "]]") + "] DISABLE";
                    this.fuExecuteQuery(sQuery);
                }
                catch (Exception ex)
                {
                    m_COM.fuSaveLog("fuSetMSSQLDatabaseControl : ALTER:" + DT_LoginAccount.Rows[i]["name"].ToString(), ex);
                }
            }
        }
    }
}
