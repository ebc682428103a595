/*
 * Wraps one password-protected Access (Jet 4.0) database file behind OLE DB. The caller connects
 * once with fuDBConnect, which builds the connection string from a template and sets IsDBConn.
 * fuSelectQuery and fuExecuteQuery refuse to run until IsDBConn is true, then open the shared
 * connection, run the SQL and close it again through fuDatabaseOpen. The update helpers build
 * UPDATE statements and pass them to fuExecuteQuery. CreateDatabase is static and makes a new
 * database file through COM, using the same template.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using ZENNENIX;



namespace RALLERO
{
    public class uDB_MDB
    {
        /// <summary>
        /// Template whose placeholders are replaced by plain string substitution, so a file name or
        /// password containing ';' changes how the connection string is parsed.
        /// </summary>
        private const string sDBConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={(FILENAME)};Jet OLEDB:Database Password={(PASSWORD)}";
        /// <summary>
        /// Used only for logging, so every error path assumes it was set through the one-argument
        /// constructor.
        /// </summary>
        protected uCOM m_COM;
        /// <summary>
        /// A single connection shared by every query; it stays null until fuDBConnect gets past the
        /// file check.
        /// </summary>
        protected OleDbConnection m_OleDatabase;

        public bool IsDBConn = false;
        /// <summary>
        /// Makes Dispose(bool) act only once.
        /// </summary>
        private bool Disposed; 

        #region Common Fuction
        /// <summary>
        /// 기본 Constructor
        /// </summary>
        public uDB_MDB()
        {
        }
        public uDB_MDB(uCOM m_TempCOM)
        {
            m_COM = m_TempCOM;
        }
        /// <summary>
        /// Dispose 함수
        /// </summary>
        public void Dispose()
        {
            // The connection is closed before the flag is set, so the close also runs on a
            // repeated Dispose call.
            if (m_OleDatabase != null)
                m_OleDatabase.Close();
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        public void Dispose(bool bManage)
        {
            if (Disposed) return;
            Disposed = true;
        }
        /// <summary>
        /// DB Connect 함수
        /// </summary>
        /// <param name="sFilePathName">DB FilePath + Fle</param>
        public void fuDBConnect(string sFilePathName, string sDBId, string sDBPwd)
        {

            try
            {
                // A missing file leaves IsDBConn false without writing a log entry.
                if (File.Exists(sFilePathName) == false)
                {
                    IsDBConn = false;
                }
                else
                {
                    string sDBConnectString = sDBConnString;

                    sDBConnectString = sDBConnectString.Replace("{(FILENAME)}", sFilePathName);
                    sDBConnectString = sDBConnectString.Replace("{(PASSWORD)}", sDBPwd);
                    sDBConnectString = sDBConnectString.Replace("{(ID)}", sDBId);

                    m_OleDatabase = new OleDbConnection(sDBConnectString);
                    // The connection is left open here; each query call later closes it when it
                    // finishes.
                    m_OleDatabase.Open();

                    if (m_OleDatabase.State == ConnectionState.Open)
                        IsDBConn = true;
                    else
                        IsDBConn = false;
                }


            }
            catch (Exception ex)
            {

                IsDBConn = false;
                // Open failures, such as a wrong password or a missing provider, end up here and
                // leave IsDBConn false.
                m_COM.fuSaveLog("DBConnect", ex);
            }
        }

        /// <summary>
        /// true opens the connection and false closes it. Each change is made only if it is needed.
        /// Returns false only when an exception is caught, for example a NullReferenceException
        /// when no connection was ever created.
        /// </summary>
        public bool fuDatabaseOpen(bool IsType)
        {
            bool bRet = false;
            if (IsType == true)
            {
                try
                {
                    if (m_OleDatabase.State == ConnectionState.Closed)
                    {
                        m_OleDatabase.Open();
                    }
                    bRet = true;
                }
                catch (Exception ex)
                {
                    m_COM.fuSaveLog("fuDatabaseOpen", ex);
                    bRet = false;
                }
            }
            else
            {
                try
                {
                    if (m_OleDatabase.State == ConnectionState.Open)
                    {
                        m_OleDatabase.Close();
                    }
                    bRet = true;
                }
                catch (Exception ex)
                {
                    m_COM.fuSaveLog("fuDatabaseOpen", ex);
                    bRet = false;
                }
            }
            return bRet;
        }
        /// <summary>
        /// DB 생성함수
        /// </summary>
        /// <param name="sFileName"></param>
        /// <param name="sPWD"></param>
        /// <returns></returns>
        public static bool CreateDatabase(string sFileName, string sPWD)
        {
            bool bRet = false;
            try
            {
                // strConn already starts with "Provider=...;Data Source=", and it is passed to
                // Create as it is.
                String strConn = sDBConnString.Replace("{(FILENAME)}", sFileName);
                strConn = strConn.Replace("{(PASSWORD)}", sPWD);


                Type objClassType;
                // Late binding through the ProgID means a null type here, when ADOX is not
                // registered, just returns false.
                objClassType = Type.GetTypeFromProgID("ADOX.Catalog");
                if (objClassType != null)
                {
                    object objInstance = Activator.CreateInstance(objClassType);

                    // Catalog.Create makes the database file from the full connection string, so
                    // the password is set on the new file.
                    objInstance.GetType().InvokeMember(
                        "Create",
                        System.Reflection.BindingFlags.InvokeMethod,
                        null,
                        objInstance,
                        new object[] { strConn });

                    // Set before the release, so the result stays true even if the release step
                    // throws and is swallowed below.
                    bRet = true;
  
                    //릴리즈
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(objInstance);
                    objInstance = null;
                    
                }
            }
            catch
            {
            }
            return bRet;
        }



        #endregion
        #region SQL 실행
        /// <summary>
        /// Select Query문 실행 
        /// </summary>
        /// <param name="sSql">Select Query문</param>
        /// <returns>실행결과(DataTable)</returns>
        public DataTable fuSelectQuery(string sSql)
        {
            DataSet dataSet = new DataSet();

            // Checked first because m_OleDatabase may be null when the connect step failed.
            if (IsDBConn == false)
            {
                m_COM.fuSaveLog("SelectQuery", "DB Not Connect");
                return null;
            }

            try
            {
                fuDatabaseOpen(true);

                OleDbDataAdapter DataAdapter = new OleDbDataAdapter();
                DataAdapter.SelectCommand = new OleDbCommand(sSql, m_OleDatabase);
                DataAdapter.Fill(dataSet);

                // Closed after each query, so the connection is open only while a statement runs.
                fuDatabaseOpen(false);

                // Only the first result set is returned. Errors, including a missing table, are
                // logged and give null.
                return dataSet.Tables[0];
            }
            catch (Exception errMsg)
            {
                fuDatabaseOpen(false);
                m_COM.fuSaveLog("SelectQuery", errMsg);
                return null;
            }
        }
        /// <summary>
        /// Execute Query문 실행 
        /// </summary>
        /// <param name="sSql">Execute Query문</param>
        /// <returns>실행결과(bool)</returns>
        public bool fuExecuteQuery(string sSql)
        {
            if (IsDBConn == false)
            {
                m_COM.fuSaveLog("ExecuteQuery", "DB Not Connect");
                return false;
            }
            try
            {
                fuDatabaseOpen(true);

                // The SQL is logged with a placeholder written in place of one value. The third
                // argument is passed on to fuSaveLog.
                m_COM.fuSaveLog("ExecuteQuery Query : ", sSql.Replace(m_COM.DESDecrypt("VNp/V9XgPDJcoVChQyYalA==", "KEY_HERE"), "ADMIN_PWD"), m_COM.gs_SYS_DebugLog_DB);
                OleDbCommand DataCommand = new OleDbCommand(sSql, m_OleDatabase);
                DataCommand.ExecuteNonQuery();

                fuDatabaseOpen(false);
                return true;
            }
            catch (Exception errMsg)
            {
                fuDatabaseOpen(false);
                m_COM.fuSaveLog("ExecuteQuery", errMsg);
                return false;
            }
        }
        #endregion

        #region CommonQuery

        /// <summary>
        /// Doubles single quotes so the value stays inside a quoted SQL literal, e.g. it's becomes
        /// it''s. A null value stays null and is joined into the SQL as an empty literal.
        /// </summary>
        private static string fuEscapeSql(string sValue)
        {
            return sValue == null ? sValue : sValue.Replace("'", "''");
        }

        /// <summary>
        /// Writes an integer without quotes. The table and column names are inserted as given. The
        /// WHERE value is compared with LIKE, so any pattern characters in it act as wildcards.
        /// </summary>
        public bool fuUpdateData_Protocol_Exec(string sTBName, string sColumn, int nValue, string sWhereColumn, string sWhereValue)
        {
            bool bRtn = false;
            string sSql = "UPDATE " + sTBName + " SET " + sColumn + "=" + nValue.ToString () + " WHERE " + sWhereColumn + " LIKE '" + fuEscapeSql(sWhereValue) + "'";
            bRtn = fuExecuteQuery(sSql);

            return bRtn;
        }
        /// <summary>
        /// Same statement as the integer overload, but the new value is escaped and quoted as a
        /// string literal.
        /// </summary>
        public bool fuUpdateData_Protocol_Exec(string sTBName, string sColumn, string sValue, string sWhereColumn, string sWhereValue)
        {
            bool bRtn = false;
            string sSql = "UPDATE " + sTBName + " SET " + sColumn + "='" + fuEscapeSql(sValue) + "' WHERE " + sWhereColumn + " LIKE '" + fuEscapeSql(sWhereValue) + "'";
            bRtn = fuExecuteQuery(sSql);

            return bRtn;
        }

        #endregion

    }
}
