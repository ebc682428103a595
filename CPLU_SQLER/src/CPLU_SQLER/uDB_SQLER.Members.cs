/*
 * Extends the uDB_MSSQL base with two jobs: keeping the tables named in TABLES_LIST in line with
 * the column definitions returned by fuGetTableSchemaData, and reading and writing rows in the
 * member table TABLES_LIST[3] and the tables linked to it at indexes 0, 1, 2 and 7. fuCheckTables
 * drives the first job. It sends each existing table to fuSchemaCompare, which adds or resizes
 * columns through fuSchemaDataCompare, and each missing one to fuCreateTable, which builds a
 * CREATE TABLE from the same array. The member methods build T-SQL text by concatenation, passing
 * text values through fuSqlText and number-like values through fuSqlNumber, then hand it to the
 * base fuSelectQuery or fuExecuteQuery. Most member queries skip rows whose Del_State is 1.
 * SetMemberDelete only sets that flag, while SetMemberRealDelete removes a live member's rows from
 * the child tables before the parent tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Globalization;

namespace CPLU_SQLER
{
    /// <summary>
    /// MS SQL 거버
    /// </summary>
    public sealed partial class uDB_SQLER : CPLC_MSSQL.uDB_MSSQL
    {
        /// <summary>
        /// Helper object handed in by the constructor. The member methods use it for age
        /// calculation, the kg/lb unit mode, the database name in UPDATE statements and copying a
        /// member row back into a Member_Info. Logging and value conversion go through m_COM
        /// instead.
        /// </summary>
        private TALVITEC.uUCOM m_UCOM;

        /// <summary>
        /// Stores the helper in m_UCOM, then passes every argument, helper included, to the base
        /// Init, which receives the connection settings as given; nothing here checks them.
        /// </summary>
        public uDB_SQLER(TALVITEC.uUCOM m_TempCOM,
                         ZENNENIX.enm_DBType eDBType,
                         string sDBRemte,
                         string sDBInstance,
                         string sDBName,
                         string sDBID,
                         string sDBPWD,
                         string sDBPath)
        {
            m_UCOM = m_TempCOM;
            Init(m_TempCOM, eDBType, sDBRemte, sDBInstance, sDBName, sDBID, sDBPWD, sDBPath);
        }

        /// <summary>
        /// 필요한 테이블 확인 및 작업
        /// </summary>
        /// <param name="bIsCreate">if set to <c>true</c> [b is create].</param>
        /// <returns></returns>
        public bool fuCheckTables(bool bIsCreate)
        {
            // Walks TABLES_LIST in order and stops at the first table that fails. An existing
            // table is compared and adjusted. A missing table is created only when bIsCreate is
            // true; otherwise the method returns false at once. The result is the outcome of the
            // last table handled, so an empty TABLES_LIST returns the initial false.
            string query;
            bool isSchemaCompare = false;

            for (int i = 0; i < TABLES_LIST.Length; i++)
            {
                // sDBGetTableQry is a template containing a {(TABLENAME)} marker, and Replace
                // swaps every occurrence of the marker for the current table name.
                query = sDBGetTableQry.Replace("{(TABLENAME)}", TABLES_LIST[i]);
                // Any returned row counts as "table exists"; the row contents are never read.
                if (fuSelectQuery(query).Rows.Count > 0)
                {
                    isSchemaCompare = fuSchemaCompare(TABLES_LIST[i]);
                    if (!isSchemaCompare)
                    {
                        break;
                    }
                }
                else
                {
                    if (bIsCreate)
                    {/* Create */
                        isSchemaCompare = fuCreateTable(TABLES_LIST[i]);
                        if (!isSchemaCompare)
                        {
                            break;
                        }
                    }
                    else
                    {
                        // Without permission to create, one missing table fails the whole check
                        // and later tables are not looked at.
                        isSchemaCompare = false;
                        break;
                    }
                }
            }

            return isSchemaCompare;
        }

        /// <summary>
        /// 테이블을 생성한다.
        /// </summary>
        /// <param name="sTBName">Name of the s TB.</param>
        /// <returns></returns>
        private bool fuCreateTable(string sTBName)
        {
            // Returns false without running anything when the schema lookup or the query building
            // fails. Both failure paths log and leave the query empty, and the empty-string test
            // below turns that into false.
            bool returnValue = false;
            string createTableQuery = String.Empty;

            try
            {
                /* 테이블의 정보를 불러온다 */
                string[,] arrSchemaData = fuGetTableSchemaData(sTBName);

                /* 만든 쿼리를 획득한다 */
                createTableQuery = fuGetCreateTableQuery(arrSchemaData);
            }
            catch(Exception ex)
            {
                // This also catches a failure inside fuGetCreateTableQuery on an empty array,
                // because that method reads asQueryData[0, 0] before its own try starts.
                m_COM.fuSaveLog("CreateTable", ex);
                createTableQuery = String.Empty;
            }

            if (createTableQuery.Equals(String.Empty))
            {
                returnValue = false;
            }
            else
            {
                // The result is whatever fuExecuteQuery reports for the generated DDL.
                returnValue = fuExecuteQuery(createTableQuery);
            }

            return returnValue;
        }

        /// <summary>
        /// Gets the create table query.
        /// </summary>
        /// <param name="asQueryData">As query data.</param>
        /// <returns></returns>
        private string fuGetCreateTableQuery(string[,] asQueryData)
        {
            /* 결과 커리를 만든다. */
            String returnValue = "CREATE TABLE [dbo].[" + asQueryData[0, 0].ToString() + "](\r\n";

            // Row 0 of the array holds the table name in column 0. Every later row describes one
            // column as name, type, size text and a trailing clause, in that order. For the row
            // {"name", "varchar", "50", "NULL"} the loop writes "[name] [varchar](50) NULL , "
            // followed by a line break.
            try
            {
                string colnumName;
                string primaryQuery = "";
                string tempType;
                string tempPara;
                string tempQuery;
                string tempEnd;

                // Starts at 1 to skip the table-name row. The last row closes the column list
                // instead of adding a comma.
                for (int i = 1; i < asQueryData.GetLength(0); i++)
                {
                    colnumName = "[" + asQueryData[i, 0].ToString() + "]";
                    tempType = "[" + asQueryData[i, 1].ToString() + "]";
                    tempPara = "(" + asQueryData[i, 2].ToString() + ")";
                    tempQuery = asQueryData[i, 3].ToString();

                    // The type AUTO is shorthand for an identity key. The column becomes int
                    // IDENTITY(1,1), and a clustered primary-key constraint named from the column
                    // and table is kept for the closing line; for column idx in table T the name
                    // is [idx_T_pk]. primaryQuery is overwritten each time, so if several rows say
                    // AUTO only the last one's constraint is written.
                    if (tempType.ToUpper().Equals("[AUTO]"))
                    {
                        primaryQuery = ", CONSTRAINT " + colnumName.Replace("]", "_" + asQueryData[0, 0].ToString() + "_pk]") + "PRIMARY KEY CLUSTERED (" + colnumName + " ASC) ";
                        tempType = "[int] IDENTITY(1,1) "; //IDENTITY(1,1)
                    }

                    // A size in parentheses is appended only for NVARCHAR, VARCHAR, DECIMAL, NCHAR
                    // and CHAR. The bracketed type still matches because the check strips
                    // brackets. The rewritten AUTO type no longer matches any of these, so it
                    // never gets a size.
                    if (fuCheckVariableVarType(tempType, false))
                    {
                        tempType = tempType + tempPara;
                    }

                    // The constraint text, if any, goes before the closing parenthesis so it
                    // becomes a table-level constraint, followed by the ON [PRIMARY] filegroup
                    // clause.
                    if (i == asQueryData.GetLength(0) - 1)
                    {
                        tempEnd = primaryQuery + ") ON [PRIMARY]";
                    }
                    else
                    {
                        tempEnd = ", ";
                    }

                    returnValue += colnumName + " " + tempType + " " + tempQuery + " " + tempEnd + "\r\n";
                }
            }
            catch (Exception ex)
            {
                // An exception while reading the array, such as a row with fewer than four columns
                // or a null cell, gives an empty string, which fuCreateTable reads as failure.
                m_COM.fuSaveLog("fuGetCreateTableQuery", ex);
                returnValue = String.Empty;
            }
   
            return returnValue;
        }

        /// <summary>
        /// 스키마를 비교해서 없는 컬럼들을 확인한다.
        /// </summary>
        /// <param name="sTBName">Name of the s TB.</param>
        /// <returns></returns>
        private bool fuSchemaCompare(string sTBName)
        {
            // Loads the coded definition and asks the database for the live column list of the
            // table named in that definition's row 0, not sTBName itself. It then lets
            // fuSchemaDataCompare add or resize columns.
            string query = String.Empty;
            bool returnValue = false;

            try
            {
                /* 테이블 이름을 획득한다. */
                string[,] arrSchemaData = fuGetTableSchemaData(sTBName);

                /* 컬럼 정보를 획득한다. */
                query = sDBGetSchemaQry.Replace("{(TABLENAME)}", arrSchemaData[0, 0]);

                // The returned rows must carry column_name, data_type and
                // character_maximum_length, which fuSchemaDataCompare reads by name.
                DataTable dtSchemaData = fuSelectQuery(query);

                /* 스키마를 비교한다 */
                fuSchemaDataCompare(dtSchemaData, arrSchemaData);

                // The result reflects only whether every step ran without throwing; the bool
                // returned by fuSchemaDataCompare is not used here.
                returnValue = true;
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuSchemaCompare", ex);
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Schema을 코드와 비교해서 없는 컬럼을 확인한다.
        /// </summary>
        /// <param name="dtData">The dt data.</param>
        /// <param name="asData">As data.</param>
        private bool fuSchemaDataCompare(DataTable dtData, string[,] asData)
        {
            /* 커리문을 임시로 응용하기 위하여, 쓰는 임시 스트링 */
            string tmpQuery;

            // For each coded column, the first loop searches the database rows by name, ignoring
            // case. A name that is not found leads to an ADD COLUMN, and a found name whose length
            // differs on a character type leads to an ALTER COLUMN. Both statements come from
            // templates with {(TABLENAME)}, {(COLUMNNAME)}, {(TYPENAME)} and {(TYPESIZE)} markers.
            string colname;
            string coltype;
            string coltypesize;

            bool isColName;
            bool isColTypeCompare;

            // Holds the result of the most recent ADD or ALTER, so it reports only the last
            // statement run. It stays true when nothing had to change.
            bool isAlreadyQureyExecute = true;

            /* 코드에 있는 모든 컬럼에 대하여 데이터 베이스 정보에서 확인한다 */
            for (int i = 1; i < asData.GetLength(0); i++)
            {
                // Type and size are uppercased once here so they compare directly with the
                // uppercased database values below.
                colname = asData[i, 0].ToString();
                coltype = asData[i, 1].ToString().ToUpper();
                coltypesize = asData[i, 2].ToString().ToUpper();

                // Both flags reset for each coded column. isColTypeCompare only matters once
                // isColName has been set.
                isColName = false;
                isColTypeCompare = false;

                /* 데이터 베이스 정보를 모두 모두 검토한다 */
                for (int j = 0; j < dtData.Rows.Count; j++)
                {
                    /* 컬럼 이름 비교 */
                    if (colname.ToUpper().Equals(dtData.Rows[j]["column_name"].ToString().ToUpper()))
                    {
                        isColName = true;

                        /* 컬럼 대이터 타입 비교 */
                        if (coltype.Equals(dtData.Rows[j]["data_type"].ToString().ToUpper()))
                        {
                            /* 컬럼 길이의 비교(Varchar 등 타입에 따라 다른점 */
                            if (fuCheckVariableVarType(coltype, true))
                            {
                                // For character types the coded size text must equal
                                // character_maximum_length as text. For example, a coded "50"
                                // against a live 30 fails and triggers an ALTER to (50). DECIMAL
                                // is not in the IsQuery list, so its precision is never compared.
                                if (coltypesize.Equals(dtData.Rows[j]["character_maximum_length"].ToString().ToUpper()))
                                {
                                    isColTypeCompare = true;
                                }
                            }
                            else
                            {
                                isColTypeCompare = true;
                            }
                        }
                        else
                        {
                            // A differing data_type also sets the flag, so a type change by itself
                            // produces no ALTER; only a length difference on a matching character
                            // type does.
                            isColTypeCompare = true;
                        }
                    }
                }

                /* 데이터 베이스의 정보에서 같은 컬럼 이름을 못찾았다. */
                if (isColName == false)
                {
                    tmpQuery = sDBSetAddColumnQry;
                    tmpQuery = tmpQuery.Replace("{(TABLENAME)}", asData[0, 0]);
                    tmpQuery = tmpQuery.Replace("{(COLUMNNAME)}", colname);
                    tmpQuery = tmpQuery.Replace("{(TYPENAME)}", coltype);

                    // For DDL the size list includes DECIMAL, so a coded DECIMAL with size 10,2
                    // becomes DECIMAL(10,2). Other non-sized types get an empty replacement for
                    // the marker.
                    if (fuCheckVariableVarType(coltype, false))
                    {
                        tmpQuery = tmpQuery.Replace("{(TYPESIZE)}", "(" + coltypesize + ")");
                    }
                    else
                    {
                        tmpQuery = tmpQuery.Replace("{(TYPESIZE)}", "");
                    }

                    isAlreadyQureyExecute = fuExecuteQuery(tmpQuery);
                }
                else if (isColTypeCompare == false)
                {
                    // Uses the same substitutions as the ADD branch, with the coded type and size
                    // taking the place of the live definition.
                    tmpQuery = sDBSetAlterColumnQry;
                    tmpQuery = tmpQuery.Replace("{(TABLENAME)}", asData[0, 0]);
                    tmpQuery = tmpQuery.Replace("{(COLUMNNAME)}", colname);
                    tmpQuery = tmpQuery.Replace("{(TYPENAME)}", coltype);

                    if (fuCheckVariableVarType(coltype, false))
                    {
                        tmpQuery = tmpQuery.Replace("{(TYPESIZE)}", "(" + coltypesize + ")");
                    }
                    else
                    {
                        tmpQuery = tmpQuery.Replace("{(TYPESIZE)}", "");
                    }

                    isAlreadyQureyExecute = fuExecuteQuery(tmpQuery);
                }
            }

            /* 이제 데이터 베이스에 있는 정보를 기준으로 코드의 정보와 비교하여 없는 정보를 찾는다 */
            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                isColName = false;
                colname = dtData.Rows[i]["column_name"].ToString().ToUpper();
                coltype = dtData.Rows[i]["data_type"].ToString().ToUpper();

                for (int j = 1; j < asData.GetLength(0); j++)
                {
                    if (colname.Equals(asData[j, 0].ToString().ToUpper()))
                    {
                        isColName = true;
                    }
                }

                /* 코드에 컬럼 이름 못찾았을 경우 컬럼 삭제 */
                if (isColName == false)
                {
                    tmpQuery = sDBSetDropColumnQry;
                    tmpQuery = tmpQuery.Replace("{(TABLENAME)}", asData[0, 0]);
                    tmpQuery = tmpQuery.Replace("{(COLUMNNAME)}", colname);
                }
            }

            return isAlreadyQureyExecute;
        }

        /// <summary>
        /// Vars the type of the check variable.
        /// </summary>
        /// <param name="sName">Name of the s.</param>
        /// <returns></returns>
        private bool fuCheckVariableVarType(string sName, bool IsQuery)
        {
            // Removes square brackets so that "[varchar]" from the CREATE builder and "VARCHAR"
            // from schema data both match. IsQuery true selects the types whose length is compared
            // with the database: NVARCHAR, VARCHAR, NCHAR and CHAR. False selects the types that
            // take a size in DDL, which adds DECIMAL. Matching ignores case, and anything else,
            // including "int IDENTITY(1,1)", gives false.
            sName = sName.Replace("[", "");
            sName = sName.Replace("]", "");

            if (IsQuery)
            {
                if (sName.ToUpper().Equals("NVARCHAR") ||
                    sName.ToUpper().Equals("VARCHAR") ||
                    sName.ToUpper().Equals("NCHAR") ||
                    sName.ToUpper().Equals("CHAR"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (sName.ToUpper().Equals("NVARCHAR") ||
                    sName.ToUpper().Equals("VARCHAR") ||
                    sName.ToUpper().Equals("DECIMAL") ||
                    sName.ToUpper().Equals("NCHAR") ||
                    sName.ToUpper().Equals("CHAR"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// SQL 문자열 값으로 쓰기 위해 작은따옴표를 이스케이프한다.
        /// </summary>
        /// <param name="oValue">값</param>
        /// <returns></returns>
        private string fuSqlText(object oValue)
        {
            // Null becomes an empty string, and each single quote is doubled so the text can sit
            // inside '...' in a T-SQL literal; for example, it's becomes it''s. Callers add the
            // surrounding quotes and, where used, the N prefix.
            string text = (oValue == null) ? string.Empty : oValue.ToString();
            return text.Replace("'", "''");
        }

        /// <summary>
        /// SQL 숫자 값으로 쓴다. 숫자가 아니면 문자열 값으로 쓴다.
        /// </summary>
        /// <param name="oValue">값</param>
        /// <returns></returns>
        private string fuSqlNumber(object oValue)
        {
            // Text that decimal.TryParse accepts with NumberStyles.Float and the invariant culture
            // is written bare, so "12.5" stays 12.5 and "1e3" stays 1e3. Anything else is written
            // as a quoted, escaped string for SQL Server to convert. That includes null and empty
            // values, which give '', and "1,000", because Float allows no thousands separator.
            string text = (oValue == null) ? string.Empty : oValue.ToString();
            decimal number;
            if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return text;
            }
            return "'" + fuSqlText(text) + "'";
        }

        /// <summary>
        /// 테이블을 드랍한다
        /// </summary>
        /// <param name="sTableType">Type of the s table.</param>
        /// <param name="sPerKey">The s per key.</param>
        /// <returns></returns>
        public bool fuDropTable(string sTableType, string sPerKey)
        {
            // Runs only when sPerKey equals the text that m_COM.DESDecrypt produces from the
            // stored constant and key. Any other key returns false without touching the database.
            bool returnValue = false;
            string sDBSetDropTableQry = string.Empty;

            if (sPerKey.Equals(m_COM.DESDecrypt("VNp/V9XgPDJcoVChQyYalA==", "#$&*#$&*")))
            {
                // Each accepted sTableType maps to one TABLES_LIST entry: member to 3, data to 0,
                // data_second to 1, data_third to 2 and data_interface to 7. The match is
                // case-sensitive. An unmatched type leaves the query empty, and that empty text
                // still goes to fuExecuteQuery.
                switch (sTableType)
                {
                    /* 회원 정보 테이블 */
                    case "member":
                        sDBSetDropTableQry = @"drop table {(TABLENAME)}";
                        sDBSetDropTableQry = sDBSetDropTableQry.Replace("{(TABLENAME)}", TABLES_LIST[3]);
                        break;

                    /* 측정 1차 데이터 */
                    case "data":
                        sDBSetDropTableQry = @"drop table {(TABLENAME)}";
                        sDBSetDropTableQry = sDBSetDropTableQry.Replace("{(TABLENAME)}", TABLES_LIST[0]);
                        break;

                    /* 측정 2차 데이터 */
                    case "data_second":
                        sDBSetDropTableQry = @"drop table {(TABLENAME)}";
                        sDBSetDropTableQry = sDBSetDropTableQry.Replace("{(TABLENAME)}", TABLES_LIST[1]);
                        break;

                    /* 측정 3차 데이터 */
                    case "data_third":
                        sDBSetDropTableQry = @"drop table {(TABLENAME)}";
                        sDBSetDropTableQry = sDBSetDropTableQry.Replace("{(TABLENAME)}", TABLES_LIST[2]);
                        break;

                    /* 측정 추가 데이터 */
                    case "data_interface":
                        sDBSetDropTableQry = @"drop table {(TABLENAME)}";
                        sDBSetDropTableQry = sDBSetDropTableQry.Replace("{(TABLENAME)}", TABLES_LIST[7]);
                        break;
                }
                returnValue = fuExecuteQuery(sDBSetDropTableQry);
            }

            return returnValue;
        }

        #region .. 호출 함수 ..

        /// <summary>
        /// fuGetInterfaceTableDictionary() 프로토콜 구조체에 대한 컬럼 테이블을 가져온다.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, TALVITEC.PROTOCOL_DATA> fuGetInterfaceTableDictionary()
        {
            // Builds one key per column of tables 0, 1, 2 and 7, each with an empty VALUE and with
            // COLTYPE set to the .NET type name of the column, such as Int32 or String. Only the
            // column metadata of each result is used; the row that TOP 1 may return is never read.
            Dictionary<string, TALVITEC.PROTOCOL_DATA> ProtocolData = new Dictionary<string, TALVITEC.PROTOCOL_DATA>();

            string sDBQry_BMR;
            string colname;

            // Keys from table 0 keep their column names as they are. The later tables rename their
            // shared bookkeeping columns so the keys do not collide.
            sDBQry_BMR = "SELECT TOP 1 * FROM " + TABLES_LIST[0];
            DataTable DBTable_BMR = fuSelectQuery(sDBQry_BMR);

            sDBQry_BMR = "SELECT TOP 1 * FROM " + TABLES_LIST[1];
            DataTable DBTable_SFT = fuSelectQuery(sDBQry_BMR);

            sDBQry_BMR = "SELECT TOP 1 * FROM " + TABLES_LIST[2];
            DataTable DBTable_SQ = fuSelectQuery(sDBQry_BMR);

            sDBQry_BMR = "SELECT TOP 1 * FROM " + TABLES_LIST[7];
            DataTable DBTable_Interface = fuSelectQuery(sDBQry_BMR);

            for (int i = 0; i < DBTable_BMR.Columns.Count; i++)
            {
                TALVITEC.PROTOCOL_DATA tmp = new TALVITEC.PROTOCOL_DATA();
                tmp.VALUE = "";
                tmp.COLTYPE = DBTable_BMR.Columns[i].DataType.Name.ToString();

                ProtocolData.Add(DBTable_BMR.Columns[i].ToString(), tmp);
            }

            for (int i = 0; i < DBTable_SFT.Columns.Count; i++)
            {
                try
                {
                    TALVITEC.PROTOCOL_DATA tmp = new TALVITEC.PROTOCOL_DATA();
                    tmp.VALUE = "";
                    tmp.COLTYPE = DBTable_SFT.Columns[i].DataType.Name.ToString();

                    // ISKGLB, DEL_STATE, SINFO_INDEX and SIMPLE_INDEX, matched in any case, get a
                    // suffix naming the table's place in this sequence: _2_duplicate here, and
                    // _3_duplicate and _4_duplicate in the loops below. The suffix is added to the
                    // original spelling, so Del_State becomes Del_State_2_duplicate.
                    if (DBTable_SFT.Columns[i].ToString().ToUpperInvariant().Equals("ISKGLB") ||
                        DBTable_SFT.Columns[i].ToString().ToUpperInvariant().Equals("DEL_STATE") ||
                        DBTable_SFT.Columns[i].ToString().ToUpperInvariant().Equals("SINFO_INDEX") ||
                        DBTable_SFT.Columns[i].ToString().ToUpperInvariant().Equals("SIMPLE_INDEX"))
                    {
                        colname = DBTable_SFT.Columns[i].ToString() + "_2_duplicate";
                    }
                    else
                    {
                        colname = DBTable_SFT.Columns[i].ToString();
                    }

                    // Dictionary.Add throws for a key already present, and the default comparer is
                    // case-sensitive, so ID and id would be separate keys. In this loop the catch
                    // logs the column and its type and moves on, so a clashing column is simply
                    // absent.
                    ProtocolData.Add(colname, tmp);
                }
                catch (Exception ex)
                {
                    m_COM.fuSaveLog("fuGetInterfaceTableDictionary", ex + "\r\n" + DBTable_SFT.Columns[i].ToString().ToUpper() + "\r\n" + DBTable_SFT.Columns[i].DataType.Name.ToString().ToUpper());
                }
            }

            for (int i = 0; i < DBTable_SQ.Columns.Count; i++)
            {
                TALVITEC.PROTOCOL_DATA tmp = new TALVITEC.PROTOCOL_DATA();
                tmp.VALUE = "";
                tmp.COLTYPE = DBTable_SQ.Columns[i].DataType.Name.ToString();

                if (DBTable_SQ.Columns[i].ToString().ToUpperInvariant().Equals("ISKGLB") ||
                    DBTable_SQ.Columns[i].ToString().ToUpperInvariant().Equals("DEL_STATE") ||
                    DBTable_SQ.Columns[i].ToString().ToUpperInvariant().Equals("SINFO_INDEX") ||
                    DBTable_SQ.Columns[i].ToString().ToUpperInvariant().Equals("SIMPLE_INDEX"))
                {
                    colname = DBTable_SQ.Columns[i].ToString() + "_3_duplicate";
                }
                else
                {
                    colname = DBTable_SQ.Columns[i].ToString();
                }

                // This loop and the next have no catch, so a key clash in table 2 or table 7 ends
                // the method with the exception.
                ProtocolData.Add(colname, tmp);
            }

            for (int i = 0; i < DBTable_Interface.Columns.Count; i++)
            {
                TALVITEC.PROTOCOL_DATA tmp = new TALVITEC.PROTOCOL_DATA();
                tmp.VALUE = "";
                tmp.COLTYPE = DBTable_Interface.Columns[i].DataType.Name.ToString();

                if (DBTable_Interface.Columns[i].ToString().ToUpperInvariant().Equals("ISKGLB") ||
                    DBTable_Interface.Columns[i].ToString().ToUpperInvariant().Equals("DEL_STATE") ||
                    DBTable_Interface.Columns[i].ToString().ToUpperInvariant().Equals("SINFO_INDEX") ||
                    DBTable_Interface.Columns[i].ToString().ToUpperInvariant().Equals("SIMPLE_INDEX"))
                {
                    colname = DBTable_Interface.Columns[i].ToString() + "_4_duplicate";
                }
                else
                {
                    colname = DBTable_Interface.Columns[i].ToString();
                }

                ProtocolData.Add(colname, tmp);
            }

            TALVITEC.PROTOCOL_DATA temp = new TALVITEC.PROTOCOL_DATA();
            temp.VALUE = "";
            temp.COLTYPE = "String";
            // tel_num is added last as a String entry. Add throws if any of the four tables
            // already supplied a column with exactly that name.
            ProtocolData.Add("tel_num", temp);

            return ProtocolData;
        }

        public string GetIDToMemberInfo(string sID)
        {
            // Returns id|pname|age|sungbyul|Height|Weight for the first live member whose id_num
            // matches sID, or an empty string when none does. The id in the result is the sID
            // passed in, not the stored value.
            string sDBQry = string.Empty;
            string sReturn = string.Empty;

            /* 회원 조회 쿼리 작성 */
            sDBQry = "select * from " + TABLES_LIST[3];
            // LIKE receives the escaped sID with no wildcard added by this method.
            sDBQry += " WHERE ((Del_State IS NULL) OR (Del_State = 0)) " + " AND id_num LIKE '" + fuSqlText(sID) + "'";

            DataTable dtData = fuSelectQuery(sDBQry);

            if (dtData.Rows.Count > 0)
            {
                // The age is not read from the row. It is computed by m_UCOM.fuGetMemberAge from
                // the birthday text, using the gnu_SYS_KorAgeApply setting.
                sReturn = sID + "|" + dtData.Rows[0]["pname"].ToString() + "|" + 
                          m_UCOM.fuGetMemberAge(dtData.Rows[0]["birthday"].ToString(), m_UCOM.gnu_SYS_KorAgeApply).ToString() + "|" + 
                          dtData.Rows[0]["sungbyul"].ToString() + "|" + dtData.Rows[0]["Height"].ToString() + "|" + dtData.Rows[0]["Weight"].ToString();
            }
            else
            {
                sReturn = string.Empty;
            }
            return sReturn;
        }

        /// <summary>
        /// member 리스트를 가지고 온다.
        /// </summary>
        /// <param name="nRowCount">The n row count.</param>
        /// <param name="sId">The s id.</param>
        /// <param name="sName">Name of the s.</param>
        /// <param name="bSearch">if set to <c>true</c> [b search].</param>
        /// <returns></returns>
        public DataTable GetMember(int nRowCount, String sId, String sName, bool bSearch)
        {
            // Returns up to nRowCount live members in the program's current unit mode, where
            // IsKgLb equals m_UCOM.gnu_SYS_UnitMode, optionally filtered by id and name. An empty
            // sId or sName skips that filter. Both must be non-null because Equals is called on
            // them.
            string sDBQry = string.Empty;

            String sOption = string.Empty;
            String sOption2 = string.Empty;

            string likeText;

            // bSearch switches from exact LIKE to pattern search. With sId "12" it gives LIKE
            // '%12', which matches ids ending in 12, while sName "ab" gives LIKE '%ab%'.
            if (bSearch)
            {
                likeText = "%";
            }
            else
            {
                likeText = string.Empty;
            }

            /* 회원 정보 리스트를 불러오는 쿼리 작성 */
            sDBQry = "SELECT TOP " + nRowCount + " * FROM " + TABLES_LIST[3];
            // nRowCount goes straight into TOP, so 0 returns no rows. A Del_State of NULL or 0
            // marks a live row; SetMemberDelete sets it to 1.
            sDBQry += " WHERE ((Del_State IS NULL) OR (Del_State = 0)) ";

            /* 쿼리에 프로그램 단위선택 추가 - kg,lb */
            sDBQry = sDBQry + " AND  [IsKgLb] = " + m_UCOM.CStr(m_UCOM.gnu_SYS_UnitMode);

            if (!sId.Equals(string.Empty))
            {
                sOption += " AND id_num LIKE '" + likeText + fuSqlText(sId) + "'";
                sOption2 = " ORDER BY id_num";
            }

            if (!sName.Equals(string.Empty))
            {
                if (bSearch)
                {
                    // In search mode the same text is also matched against tel_num, so one entry
                    // finds a member by part of a name or a phone number.
                    sOption += " AND (pname LIKE '" + likeText + fuSqlText(sName) + likeText + "' OR tel_num LIKE '" + likeText + fuSqlText(sName) + likeText + "' )";
                }
                else
                {
                    sOption += " AND pname LIKE '" + likeText + fuSqlText(sName) + likeText + "'";
                }

                // This replaces the ORDER BY id_num set above, so name ordering wins when both
                // filters are given.
                sOption2 = " ORDER BY pname";
            }

            sDBQry = sDBQry + sOption + sOption2;
            return fuSelectQuery(sDBQry);
        }

        /// <summary>
        /// 일반환자 리스트를 가지고 온다.
        /// </summary>
        /// <param name="nRowCount"></param>
        /// <param name="sId"></param>
        /// <param name="sName"></param>
        /// <param name="bSearch"></param>
        /// <returns></returns>
        public DataTable GetMemberForWeb(int nRowCount, string sId, String sName, bool bSearch)
        {
            // Uses the same filtering as GetMember with two differences. There is no IsKgLb
            // restriction, so members in both unit modes are returned, and the name search never
            // looks at tel_num.
            string sDBQry = string.Empty;

            String sOption = string.Empty;
            String sOption2 = string.Empty;

            string likeText;

            if (bSearch)
            {
                likeText = "%";
            }
            else
            {
                likeText = string.Empty;
            }

            sDBQry = "SELECT TOP " + nRowCount + " * FROM " + TABLES_LIST[3];
            sDBQry += " WHERE ((Del_State IS NULL) OR (Del_State = 0)) ";

            if (!sId.Equals(string.Empty))
            {
                sOption = sOption + " AND id_num LIKE '" + likeText + fuSqlText(sId) + "'";
                sOption2 = " ORDER BY id_num";
            }

            if (!sName.Equals(string.Empty))
            {
                sOption = sOption + " AND pname LIKE '" + likeText + fuSqlText(sName) + likeText + "'";
                sOption2 = " ORDER BY pname";
            }


            sDBQry = sDBQry + sOption + sOption2;
            return fuSelectQuery(sDBQry);
        }

        /// <summary>
        /// Gets the max member ID.
        /// </summary>
        /// <returns></returns>
        public string GetMaxMemberID()
        {
            // Proposes the next numeric member id: the largest id_num that parses as a number,
            // plus one. Deleted members are included because the query has no Del_State filter, so
            // their ids are not handed out again.
            string sDBQry;
            string tmpValue;
            long maxID = 0;
            long tmpID;

            /* 모든 아이디 중 숫자로 된 최대 아이디를 찾는다 */
            sDBQry = "SELECT id_num FROM " + TABLES_LIST[3];
            DataTable dtData = fuSelectQuery(sDBQry);

            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                tmpValue = dtData.Rows[i]["id_num"].ToString();
                try
                {
                    // Double.Parse followed by the cast to long drops any fraction, so "12.7"
                    // counts as 12. Values that fail to parse, such as "A3", are skipped by the
                    // empty catch. For ids "7", "A3" and "12" the result is "13"; with no numeric
                    // ids it is "1".
                    tmpID = (long)Double.Parse(tmpValue.Trim());
                    if (tmpID > maxID)
                    {
                        maxID = tmpID;
                    }
                }
                catch
                {
                }
            }

            maxID++;
            return maxID.ToString();
        }

        /// <summary>
        /// Gets the check douplicate ID.
        /// </summary>
        /// <param name="sID">The s ID.</param>
        /// <param name="sPreID">The s pre ID.</param>
        /// <param name="bIsPreID_Exclude">if set to <c>true</c> [b is pre ID_ exclude].</param>
        /// <returns></returns>
        public bool GetCheckDouplicateID(string sID, string sPreID, bool bIsPreID_Exclude)
        {
            // Returns true when no live member has sID, meaning the id is free, and false when it
            // is taken or the count cannot be read. With bIsPreID_Exclude set, the member's
            // previous id is excluded, so editing a member while keeping the same id (sID equal to
            // sPreID) counts 0 and returns true.
            string sDBQry;
            bool bReturn = false;

            sDBQry = "SELECT count(*) as cnt_id FROM " + TABLES_LIST[3];
            sDBQry = sDBQry + " WHERE id_num = '" + fuSqlText(sID) + "' ";
            sDBQry += " AND ((Del_State IS NULL) OR (Del_State = 0)) ";

            /* 수정할때의 아이디 이전과 제외한다.*/
            if (bIsPreID_Exclude)
            {
                sDBQry = sDBQry + " AND (id_num != '" + fuSqlText(sPreID) + "') ";
            }

            DataTable dtData = fuSelectQuery(sDBQry);

            try
            {
                // CInt converts the text of cnt_id. An empty result table makes Rows[0] throw,
                // which the catch turns into false.
                if (m_COM.CInt(dtData.Rows[0]["cnt_id"].ToString()) > 0)
                {
                    /* 중복 아이디 */
                    bReturn = false;
                }
                else
                {
                    /* 중복 아니니 사용 가능! */
                    bReturn = true;
                }
            }
            catch
            {
                /* 쿼리 처리 에러 */
                bReturn = false;
            }

            return bReturn;
        }

        public bool SetMemberDelete(string sID)
        {
            // Soft-deletes without removing anything. The member row and then its rows in
            // TABLES_LIST[0] get Del_State 1 and a Del_date. The second update runs only when the
            // first reports success, and both carry the same timestamp because sDelDate is
            // computed once.
            string sDBQry;
            bool bReturn = false;

            // The current time is formatted with the shared format string from m_COM, and every
            // '.' in the result becomes ':' before it goes into the query inside quotes.
            string sDelDate = String.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", DateTime.Now).Replace(".", ":");

            /* 회원 삭제*/
            sDBQry = "UPDATE " + TABLES_LIST[3] + " SET ";
            sDBQry += " Del_State = 1, ";
            sDBQry = sDBQry + " Del_date = '" + sDelDate + "'";
            // Only a live member is touched, so a second call leaves the first Del_date in place.
            sDBQry = sDBQry + " WHERE ((Del_State IS NULL) OR (Del_State = 0)) " + "AND id_num = '" + fuSqlText(sID) + "'";

            try
            {
                bReturn = fuExecuteQuery(sDBQry);
            }
            catch
            {/* 쿼링 처리 에러 */
                bReturn = false;
            }

            if (bReturn)
            {
                /* 측정 데이터 삭제*/
                sDBQry = "UPDATE " + TABLES_LIST[0] + " SET ";
                sDBQry += " Del_State = 1, ";
                sDBQry = sDBQry + " Del_date = '" + sDelDate + "'";
                // Rows in table 0 are linked to the member through id_number, matched against the
                // same escaped sID.
                sDBQry = sDBQry + " WHERE ((Del_State IS NULL) OR (Del_State = 0)) " + "AND id_number = '" + fuSqlText(sID) + "'";

                try
                {
                    bReturn = fuExecuteQuery(sDBQry);
                }
                catch
                {/* 쿼링 처리 에러 */
                    bReturn = false;
                }
            }

            return bReturn;
        }

        public bool SetMemberRealDelete(string sID)
        {
            // Removes a live member and its live rows in child-to-parent order: tables 7, 2 and 1,
            // then table 0, then the member row. Each step runs only if the previous one reported
            // success, and steps already run stay applied.
            string sDBQry;
            bool bResult = false;

            /* 회원측정 데이터에 대한 기타정보삭제*/
            sDBQry = "DELETE FROM " + TABLES_LIST[7] + " ";
            // Child rows are found by SINFO_INDEX matching the SIMPLE_INDEX of the member's table
            // 0 rows. These three deletes must therefore run before table 0 is cleared, or the
            // subquery would find nothing.
            sDBQry += " WHERE SINFO_INDEX IN ( ";
            sDBQry = sDBQry + "    SELECT SIMPLE_INDEX FROM " + TABLES_LIST[0] + " WHERE ((DEL_STATE IS NULL) OR(DEL_STATE = 0)) AND ID_NUMBER = '" + fuSqlText(sID) + "'";
            sDBQry += " )";

            try
            {
                bResult = fuExecuteQuery(sDBQry);
            }
            catch
            {/* 쿼링 처리 에러 */
                bResult = false;
            }

            if (bResult)
            {
                /* 측정 3차 데이터 삭제 */
                sDBQry = "DELETE FROM " + TABLES_LIST[2] + " ";
                sDBQry += " WHERE SINFO_INDEX IN ( ";
                // Only table 0 rows with Del_State NULL or 0 feed the subquery, so children of
                // rows already soft-deleted are kept.
                sDBQry = sDBQry + "    SELECT SIMPLE_INDEX FROM " + TABLES_LIST[0] + " WHERE ((DEL_STATE IS NULL) OR(DEL_STATE = 0)) AND ID_NUMBER = '" + fuSqlText(sID) + "'";
                sDBQry += " )";

                try
                {
                    bResult = fuExecuteQuery(sDBQry);
                }
                catch
                {/* 쿼링 처리 에러 */
                    bResult = false;
                }
            }


            if (bResult)
            {
                /* 측정 2차 데이터 삭제 */
                sDBQry = "DELETE FROM " + TABLES_LIST[1] + " ";
                sDBQry += " WHERE SINFO_INDEX IN ( ";
                sDBQry = sDBQry + "    SELECT SIMPLE_INDEX FROM " + TABLES_LIST[0] + " WHERE ((DEL_STATE IS NULL) OR(DEL_STATE = 0)) AND ID_NUMBER = '" + fuSqlText(sID) + "'";
                sDBQry += " )";

                try
                {
                    bResult = fuExecuteQuery(sDBQry);
                }
                catch
                {/* 쿼링 처리 에러 */
                    bResult = false;
                }
            }

            
            if (bResult)
            {
                /* 측정 데이터 삭제 */
                sDBQry = "DELETE FROM " + TABLES_LIST[0] + " ";
                sDBQry = sDBQry + " WHERE ((DEL_STATE IS NULL) OR (DEL_STATE = 0)) " + "AND ID_NUMBER = '" + fuSqlText(sID) + "'";

                try
                {
                    bResult = fuExecuteQuery(sDBQry);
                }
                catch
                {/* 쿼링 처리 에러 */
                    bResult = false;
                }
            }


            if (bResult)
            {
                /* 회원 정보 삭제 */
                sDBQry = "DELETE FROM " + TABLES_LIST[3] + " ";
                // The member filter also requires a live row, so a member already soft-deleted by
                // SetMemberDelete is not removed here.
                sDBQry = sDBQry + " WHERE ((Del_State IS NULL) OR (Del_State = 0)) " + "AND id_num = '" + fuSqlText(sID) + "'";

                try
                {
                    bResult = fuExecuteQuery(sDBQry);
                }
                catch
                {/* 쿼링 처리 에러 */
                    bResult = false;
                }
            }

            return bResult;
        }

        /// <summary>
        /// 회원 정보 수정
        /// </summary>
        /// <param name="typeTempMemberInfo"></param>
        /// <returns></returns>
        public bool SetMemberUpdate(TALVITEC.Member_Info typeTempMemberInfo)
        {
            /* 결과 커리를 만든다. */
            String sDBQry;
            // Writes every editable field of the member identified by pindex, then copies the new
            // id and name into that member's table 0 rows. Values pass through GetMemberDataDBType
            // first. pname, address and pmemo carry the N prefix so they are sent as Unicode
            // literals.
            bool bReturn = false;

            TALVITEC.Member_Info typeTmpMemberInfo = GetMemberDataDBType(typeTempMemberInfo);

            /* 회원 수정 쿼리 작성 */
            sDBQry = "UPDATE [" + m_UCOM.gsu_DATABASE_DATABASE_NAME + "].[dbo].[" + TABLES_LIST[3] + "]";
            sDBQry = sDBQry + "   SET [pname] = N'" + fuSqlText(typeTmpMemberInfo.pname) + "'";
            sDBQry = sDBQry + "      ,[id_num] = '" + fuSqlText(typeTmpMemberInfo.id_num) + "'";

            // The password is replaced only when its length is 4 to 12; any other length,
            // including empty, leaves id_pwd unchanged. pwdencrypt hashes it on the server, and
            // GetMemberCertification checks it with pwdcompare.
            if (typeTmpMemberInfo.id_pwd.Length >= 4 && typeTmpMemberInfo.id_pwd.Length <= 12)
            {
                sDBQry = sDBQry + "      ,[id_pwd] = pwdencrypt('" + fuSqlText(typeTmpMemberInfo.id_pwd) + "')";
            }

            sDBQry = sDBQry + "      ,[sungbyul] = '" + fuSqlText(typeTmpMemberInfo.sungbyul) + "'";
            sDBQry = sDBQry + "      ,[age] = " + fuSqlNumber(typeTmpMemberInfo.age);
            sDBQry = sDBQry + "      ,[citizen_no] = '" + fuSqlText(typeTmpMemberInfo.citizen_no) + "'";
            sDBQry = sDBQry + "      ,[address] = N'" + fuSqlText(typeTmpMemberInfo.address) + "'";
            sDBQry = sDBQry + "      ,[email] = '" + fuSqlText(typeTmpMemberInfo.email) + "'";
            sDBQry = sDBQry + "      ,[birthday] = '" + fuSqlText(typeTmpMemberInfo.birthday) + "'";
            sDBQry = sDBQry + "      ,[tel_num] = '" + fuSqlText(typeTmpMemberInfo.tel_num) + "'";
            sDBQry = sDBQry + "      ,[calory] = " + fuSqlNumber(typeTmpMemberInfo.calory);
            sDBQry = sDBQry + "      ,[height] = " + fuSqlNumber(typeTmpMemberInfo.height);
            sDBQry = sDBQry + "      ,[weight] = " + fuSqlNumber(typeTmpMemberInfo.weight);
            sDBQry = sDBQry + "      ,[target_pbf] = " + fuSqlNumber(typeTmpMemberInfo.target_pbf);
            sDBQry = sDBQry + "      ,[Wrestler_Mode] = " + fuSqlNumber(typeTmpMemberInfo.Wrestler_Mode);
            sDBQry = sDBQry + "      ,[IsKgLb] = " + fuSqlNumber(typeTmpMemberInfo.IsKgLb);
            sDBQry = sDBQry + "      ,[hiragana] = '" + fuSqlText(typeTmpMemberInfo.hiragana) + "'";
            sDBQry = sDBQry + "      ,[japen_date] = '" + fuSqlText(typeTmpMemberInfo.japen_date) + "'";
            sDBQry = sDBQry + "      ,[measure_date] = '" + fuSqlText(typeTmpMemberInfo.measure_date) + "'";
            sDBQry = sDBQry + "      ,[measure_time] = '" + fuSqlText(typeTmpMemberInfo.measure_time) + "'";
            sDBQry = sDBQry + "      ,[pmemo] = N'" + fuSqlText(typeTmpMemberInfo.pmemo) + "'";
            sDBQry = sDBQry + "      ,[lifecorder_cpuno] = '" + fuSqlText(typeTmpMemberInfo.lifecorder_cpuno) + "'";
            sDBQry = sDBQry + "      ,[lifecorder_data_exist_state] = '" + fuSqlText(typeTmpMemberInfo.lifecorder_data_exist_state) + "'";
            sDBQry = sDBQry + "      ,[fill_finish_state] = '" + fuSqlText(typeTmpMemberInfo.fill_finish_state) + "'";
            // pindex selects the row. It goes through fuSqlNumber, so a non-numeric value becomes
            // a quoted string.
            sDBQry = sDBQry + " WHERE pindex = " + fuSqlNumber(typeTmpMemberInfo.pindex);

            try
            {
                // The method's result is true only when both updates succeed.
                bReturn = fuExecuteQuery(sDBQry);

                /* 연동된 테이블에 대한 회원 정보 수정 */
                sDBQry = "UPDATE [" + m_UCOM.gsu_DATABASE_DATABASE_NAME + "].[dbo].[" + TABLES_LIST[0] + "]";
                // Table 0 rows are linked to the member by pinfo_index equal to its pindex.
                // id_number and mname are kept in step so that lookups by id still find those rows
                // after an id change.
                sDBQry = sDBQry + "   SET [id_number] = '" + fuSqlText(typeTmpMemberInfo.id_num) + "', ";
                sDBQry = sDBQry + "       [mname] = N'" + fuSqlText(typeTmpMemberInfo.pname) + "' ";
                sDBQry = sDBQry + " WHERE pinfo_index = " + fuSqlNumber(typeTmpMemberInfo.pindex);
                // fuExecuteQuery sits left of &&, so this second update runs even when the first
                // one failed.
                bReturn = fuExecuteQuery(sDBQry) && bReturn;

            }
            catch
            {/* 쿼링 처리 에러 */
                bReturn = false;
            }

            return bReturn;
        }

        public bool SetMemberInsert(ref TALVITEC.Member_Info typeTempMemberInfo)
        {
            /* 결과 커리를 만든다. */
            String sDBQry;
            // Inserts a new member, then reads it back and copies the stored row into the caller's
            // Member_Info through the ref parameter. The returned bool is the result of the INSERT
            // alone.
            bool bResult = false;
            DataTable dtData;

            TALVITEC.Member_Info typeTmpMemberInfo = GetMemberDataDBType(typeTempMemberInfo);

            if (typeTempMemberInfo.calory.Equals(string.Empty))
            {
                typeTempMemberInfo.calory = "2";
            }

            // The id is uppercased in the copy used for the INSERT; the read-back below uses the
            // caller's id_num as given.
            typeTmpMemberInfo.id_num = typeTmpMemberInfo.id_num.ToUpper();

            /* 회원 정보 입력 */
            sDBQry = "INSERT INTO [" + ls_DBName + "].[dbo].[" + TABLES_LIST[3] + "]";
            // The column list and the VALUES list are positional, 37 entries each, so every value
            // line must stay at the same position as its column. The database name here comes from
            // ls_DBName, while SetMemberUpdate uses m_UCOM.gsu_DATABASE_DATABASE_NAME.
            sDBQry += "           ([pgubun]";
            sDBQry += "           ,[id_num]";
            sDBQry += "           ,[id_pwd]";
            sDBQry += "           ,[member_num]";
            sDBQry += "           ,[pname]";
            sDBQry += "           ,[sungbyul]";
            sDBQry += "           ,[age]";
            sDBQry += "           ,[citizen_no]";
            sDBQry += "           ,[address]";
            sDBQry += "           ,[email]";
            sDBQry += "           ,[birthday]";
            sDBQry += "           ,[tel_num]";
            sDBQry += "           ,[calory]";
            sDBQry += "           ,[height]";
            sDBQry += "           ,[weight]";
            sDBQry += "           ,[target_pbf]";
            sDBQry += "           ,[Wrestler_Mode]";
            sDBQry += "           ,[IsKgLb]";
            sDBQry += "           ,[hiragana]";
            sDBQry += "           ,[japen_date]";
            sDBQry += "           ,[measure_date]";
            sDBQry += "           ,[measure_time]";
            sDBQry += "           ,[pmemo]";
            sDBQry += "           ,[lifecorder_cpuno]";
            sDBQry += "           ,[lifecorder_data_exist_state]";
            sDBQry += "           ,[used_program]";
            sDBQry += "           ,[Del_State]";
            sDBQry += "           ,[Create_date]";
            sDBQry += "           ,[fill_finish_state]";
            sDBQry += "           ,[neis_hakyunyear]";
            sDBQry += "           ,[neis_gwajungname]";
            sDBQry += "           ,[neis_gyeyualname]";
            sDBQry += "           ,[neis_hakyun]";
            sDBQry += "           ,[neis_hakgwaname]";
            sDBQry += "           ,[neis_banname]";
            sDBQry += "           ,[neis_bancode]";
            sDBQry += "           ,[neis_hakbunnumber])";
            sDBQry += "     VALUES";
            sDBQry = sDBQry + "           (" + fuSqlNumber(typeTmpMemberInfo.pgubun);
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.id_num.ToUpper()) + "'";
            // Unlike the update, the password is always hashed here with pwdencrypt, whatever its
            // length.
            sDBQry = sDBQry + "           ,pwdencrypt('" + fuSqlText(typeTmpMemberInfo.id_pwd) + "')";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.member_num) + "'";
            sDBQry = sDBQry + "           ,N'" + fuSqlText(typeTmpMemberInfo.pname) + "'";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.sungbyul) + "'";
            sDBQry = sDBQry + "           ," + fuSqlNumber(typeTmpMemberInfo.age);
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.citizen_no) + "'";
            sDBQry = sDBQry + "           ,N'" + fuSqlText(typeTmpMemberInfo.address) + "'";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.email) + "'";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.birthday) + "'";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.tel_num) + "'";
            sDBQry = sDBQry + "           ," + fuSqlNumber(typeTmpMemberInfo.calory);
            sDBQry = sDBQry + "           ," + fuSqlNumber(typeTmpMemberInfo.height);
            sDBQry = sDBQry + "           ," + fuSqlNumber(typeTmpMemberInfo.weight);
            sDBQry = sDBQry + "           ," + fuSqlNumber(typeTmpMemberInfo.target_pbf);
            sDBQry = sDBQry + "           ," + fuSqlNumber(typeTmpMemberInfo.Wrestler_Mode);
            sDBQry = sDBQry + "           ," + fuSqlNumber(typeTmpMemberInfo.IsKgLb);
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.hiragana) + "'";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.japen_date) + "'";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.measure_date) + "'";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.measure_time) + "'";
            sDBQry = sDBQry + "           ,N'" + fuSqlText(typeTmpMemberInfo.pmemo) + "'";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.lifecorder_cpuno) + "'";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.lifecorder_data_exist_state) + "'";
            // used_program, Del_State and Create_date are fixed by this method: 'CONTACT', 0 for a
            // live row, and the current time in the same '.'-to-':' format as SetMemberDelete.
            sDBQry += "           ,'CONTACT'";
            sDBQry += "           ,0";
            sDBQry = sDBQry + "           ,'" + String.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", DateTime.Now).Replace(".", ":") + "'";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.fill_finish_state) + "'";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.neis_hakyunyear) + "'";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.neis_gwajungname) + "'";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.neis_gyeyualname) + "'";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.neis_hakyun) + "'";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.neis_hakgwaname) + "'";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.neis_banname) + "'";
            sDBQry = sDBQry + "           ,'"+ fuSqlText(typeTmpMemberInfo.neis_bancode) + "'";
            sDBQry = sDBQry + "           ,'" + fuSqlText(typeTmpMemberInfo.neis_hakbunnumber) + "')";


            try
            {
                bResult = fuExecuteQuery(sDBQry);

                // Reads the row back with exact id and name matching (bSearch false), the unit
                // filter of GetMember and at most one row, then m_UCOM.fuGetDBMemberToType fills
                // the ref parameter. The read-back shares the try, so an exception there returns
                // false after the INSERT has already run.
                dtData = GetMember(1, typeTempMemberInfo.id_num, typeTempMemberInfo.pname, false);

                m_UCOM.fuGetDBMemberToType(dtData, ref typeTempMemberInfo);
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("SetMemberInsert", ex);
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// 인증을 받는다.
        /// </summary>
        /// <param name="sID">The s ID.</param>
        /// <param name="sPWD">The s PWD.</param>
        /// <returns></returns>
        public bool GetMemberCertification(string sID, string sPWD)
        {
            // pwdcompare returns 1 when sPWD matches the hash stored by pwdencrypt, so only a 1 in
            // the first row counts as success. RTRIM on id_num keeps trailing spaces in stored ids
            // from blocking a match. With no matching live member there are no rows, Rows[0]
            // throws, and the catch returns false.
            string sDBQry;
            bool returnValue = false;

            sDBQry = "SELECT pwdcompare('" + fuSqlText(sPWD) + "', id_pwd) as chk_pwd FROM " + TABLES_LIST[3];
            sDBQry = sDBQry + " WHERE RTRIM(id_num) = '" + fuSqlText(sID) + "' ";
            sDBQry += " AND ((Del_State IS NULL) OR (Del_State = 0)) ";

            try
            {
                DataTable dtData = fuSelectQuery(sDBQry);
                if (m_COM.CInt(dtData.Rows[0]["chk_pwd"]) == 1)
                {
                    /* 인증 성공 */
                    returnValue = true;
                }
                else
                {
                    /* 인증 실패 */
                    returnValue = false;
                }

            }
            catch
            {/* 쿼링 처리 에러 */
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// 측정 횟수 확인
        /// </summary>
        /// <param name="sId"></param>
        /// <returns></returns>
        public int GetMemberMeasureCount(string sId)
        {
            // Counts live rows in table 0 for the member's id_number. Any error is logged and
            // gives 0, the same value as a member with no rows.
            string sDBQry;
            int count = 0;

            try
            {
                sDBQry = "SELECT COUNT(*) AS mesaure_count FROM " + TABLES_LIST[0];
                sDBQry = sDBQry + " WHERE  ((Del_State IS NULL) OR (Del_State = 0)) AND (id_number = '" + fuSqlText(sId) + "')";

                DataTable dtData = fuSelectQuery(sDBQry);
                count = m_COM.CInt(dtData.Rows[0]["mesaure_count"]);
            }
            catch(Exception ex)
            {
                count = 0;
                m_COM.fuSaveLog("GetMemberMeasureCount", ex);
            }

            return count;
        }

        /// <summary>
        /// 키오스크 출력용 측정 횟수 확인
        /// </summary>
        /// <param name="sId"></param>
        /// <returns></returns>
        public int GetMemberKikoDataCount(string sId)
        {
            // Same count, limited to rows whose height_xposition_for_kiko and
            // height_yposition_for_kiko are both above zero, which are the rows
            // GetMemberKikoDataCommand selects.
            string sDBQry;
            int count = 0;

            try
            {
                sDBQry = "SELECT COUNT(*) AS mesaure_count FROM " + TABLES_LIST[0];
                sDBQry = sDBQry + " WHERE ((Del_State IS NULL) OR (Del_State = 0)) AND (id_number = '" + fuSqlText(sId) + "')";
                sDBQry = sDBQry + "  AND (height_xposition_for_kiko > 0) ";
                sDBQry = sDBQry + "  AND (height_yposition_for_kiko > 0) ";

                DataTable dtData = fuSelectQuery(sDBQry);
                count = m_COM.CInt(dtData.Rows[0]["mesaure_count"]);
            }
            catch (Exception ex)
            {
                count = 0;
                m_COM.fuSaveLog("GetMemberMeasureCount", ex);
            }

            return count;
        }

        /// <summary>
        /// 키오스크 출력용 측정 데이타
        /// </summary>
        /// <param name="nRowCount"></param>
        /// <param name="sId"></param>
        /// <returns></returns>
        public string GetMemberKikoDataCommand(int nRowCount, string sId)
        {
            // Builds one string of digits: the row count followed by a fixed-layout record per
            // row, newest first by received_date and received_time. It returns an empty string
            // when no rows match or on error.
            string sDBQry;
            string returnValue = "";
            string strKiko_data = "";

            try
            {
                sDBQry = "SELECT TOP " + m_COM.CInt(nRowCount) + " * FROM " + TABLES_LIST[0];
                sDBQry = sDBQry + " WHERE  ((Del_State IS NULL) OR (Del_State = 0)) AND (id_number = '" + fuSqlText(sId) + "')";
                sDBQry = sDBQry + "  AND (height_xposition_for_kiko > 0) ";
                sDBQry = sDBQry + "  AND (height_yposition_for_kiko > 0) ";
                sDBQry = sDBQry + "  ORDER BY received_date DESC, received_time DESC ";

                DataTable dtData = fuSelectQuery(sDBQry);

                if (dtData.Rows.Count > 0)
                {
                    for (int i = 0; i < dtData.Rows.Count; i++)
                    {
                        // Height and weight use the format 000.0, so 172.5 gives "172.5" and 65.3
                        // gives "065.3". The dots are removed at the end, leaving four digits
                        // each: "1725" and "0653".
                        string tmpHeight = string.Format("{0:000.0}", dtData.Rows[i]["height"]); ;
                        string tmpWeight = string.Format("{0:000.0}", dtData.Rows[i]["weight"]); ;
                        // The outer {0:0000} receives a string, which a numeric format leaves
                        // unchanged. The date is therefore the yyyyMMdd text of received_date
                        // after m_COM.CDate, and the time is the HHmmss text of that same value.
                        string tmpRecvDate = string.Format("{0:0000}", string.Format("{0:yyyyMMdd}", m_COM.CDate(dtData.Rows[i]["received_date"].ToString())));
                        string tmpRecvTime = string.Format("{0:0000}", string.Format("{0:HHmmss}", m_COM.CDate(dtData.Rows[i]["received_date"].ToString())));
                        // The two kiko values are padded to three digits, so 5 gives "005", and
                        // each record ends with "0000". With values under 1000 a record is 4 + 4 +
                        // 8 + 6 + 3 + 3 + 4 = 32 characters.
                        string tmpHeight_for_kiko = string.Format("{0:000}", dtData.Rows[i]["height_for_kiko"]);
                        string tmpWeight_for_kiko = string.Format("{0:000}", dtData.Rows[i]["weight_for_kiko"]);
                        string tmpBlank = "0000";

                        strKiko_data = strKiko_data + tmpHeight + tmpWeight + tmpRecvDate + tmpRecvTime + tmpHeight_for_kiko + tmpWeight_for_kiko + tmpBlank;
                    }
                    // The count is not padded: one row gives "1" plus 32 characters, and twelve
                    // rows give "12" plus 384.
                    returnValue = m_COM.CInt(dtData.Rows.Count) + strKiko_data;
                }

                // Removing both ',' and '.' strips the decimal separator from height and weight
                // whichever one the current culture used when formatting them.
                returnValue = returnValue.Replace(",", "");
                returnValue = returnValue.Replace(".", "");
            }
            catch (Exception ex)
            {
                returnValue = "";
                m_COM.fuSaveLog("GetMemberMeasureCount", ex);
            }

            return returnValue;
        }


        
        #endregion


    }
}
