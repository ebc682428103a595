/*
 * Builds and runs SQL text for measurement records over the SQL Server connection inherited from
 * uDB_MSSQL. It covers date-range grid queries, single-record lookups, multi-table inserts and a
 * few updates to the member table. Queries are assembled by string concatenation: user strings
 * pass through fuSqlEscape, table names come from TABLES_LIST, fuSelectQuery returns a DataTable
 * and fuExecuteQuery returns a bool. The main insert writes the primary measurement row, reads its
 * simple_index back through GetOneMeasureSimpleIndex using the same timestamp and member ID, then
 * writes three linked rows keyed by that index. Most methods catch exceptions, log them through
 * m_COM or m_UCOM, and return null, an empty table, false or -1.
 */
using System;
using System.Linq;
using System.Data;

using CPLC_MSSQL;
using ZENNENIX;

using TALVITEC;

namespace CPLU_SQLER
{
    public sealed partial class uDB_SQLER : uDB_MSSQL
    {
        #region 생성자 선언

        #endregion

        #region 쿼리 문자열 처리

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. Null passes through as null, and concatenation then renders it
        /// as nothing, giving ''. Only quotes are changed, so inside LIKE patterns the % and _
        /// characters still act as wildcards.
        /// </summary>
        private static string fuSqlEscape(string sValue)
        {
            return sValue == null ? null : sValue.Replace("'", "''");
        }

        #endregion

        #region 추가 데이터 Type변경 별도저장 선언

        /// <summary>
        /// Rewrites a Member_Info into the text forms the database statements expect. Empty fields
        /// become the literal text NULL, decimal commas become dots, and the three date fields go
        /// through the shared date formatter. The edited value is returned.
        /// </summary>
        private Member_Info GetMemberDataDBType(Member_Info typeTempMemberInfo)
        {
            Member_Info typeReturn = typeTempMemberInfo;

            try
            {
                // Empty strings are replaced by the four-letter text NULL, not by a null
                // reference. A field that is already null makes Equals throw, which jumps to the
                // catch and skips every later step.
                if (typeReturn.pindex.Equals(string.Empty)) { typeReturn.pindex = "NULL"; }
                if (typeReturn.pgubun.Equals(string.Empty)) { typeReturn.pgubun = "NULL"; }
                if (typeReturn.age.Equals(string.Empty)) { typeReturn.age = "NULL"; }
                if (typeReturn.calory.Equals(string.Empty)) { typeReturn.calory = "NULL"; }
                if (typeReturn.height.Equals(string.Empty)) { typeReturn.height = "NULL"; }
                if (typeReturn.weight.Equals(string.Empty)) { typeReturn.weight = "NULL"; }
                if (typeReturn.target_pbf.Equals(string.Empty)) { typeReturn.target_pbf = "NULL"; }
                if (typeReturn.Wrestler_Mode.Equals(string.Empty)) { typeReturn.Wrestler_Mode = "NULL"; }
                if (typeReturn.IsKgLb.Equals(string.Empty)) { typeReturn.IsKgLb = "NULL"; }

                // Runs after the NULL substitution, which holds no comma, so a substituted field
                // is left alone; a weight of "72,5" becomes "72.5".
                typeReturn.calory = typeReturn.calory.Replace(",", ".");
                typeReturn.height = typeReturn.height.Replace(",", ".");
                typeReturn.weight = typeReturn.weight.Replace(",", ".");

                // Birthday, measure date and measure time are all reformatted by
                // m_COM.fuGet_Database_Date_Format, so they follow whatever pattern that helper
                // produces.
                typeReturn.birthday = m_COM.fuGet_Database_Date_Format(typeReturn.birthday);
                typeReturn.measure_date = m_COM.fuGet_Database_Date_Format(typeReturn.measure_date);
                typeReturn.measure_time = m_COM.fuGet_Database_Date_Format(typeReturn.measure_time);

                // These fields are checked with fuIsAssigned before Equals, so for them only an
                // assigned, empty value is turned into NULL.
                if (m_UCOM.fuIsAssigned(typeReturn.neis_hakyunyear) && typeReturn.neis_hakyunyear.Equals(string.Empty)) { typeReturn.neis_hakyunyear = "NULL"; }
                if (m_UCOM.fuIsAssigned(typeReturn.neis_gwajungname) && typeReturn.neis_gwajungname.Equals(string.Empty)) { typeReturn.neis_gwajungname = "NULL"; }
                if (m_UCOM.fuIsAssigned(typeReturn.neis_gyeyualname) && typeReturn.neis_gyeyualname.Equals(string.Empty)) { typeReturn.neis_gyeyualname = "NULL"; }
                if (m_UCOM.fuIsAssigned(typeReturn.neis_hakyun) && typeReturn.neis_hakyun.Equals(string.Empty)) { typeReturn.neis_hakyun = "NULL"; }
                if (m_UCOM.fuIsAssigned(typeReturn.neis_hakgwaname) && typeReturn.neis_hakgwaname.Equals(string.Empty)) { typeReturn.neis_hakgwaname = "NULL"; }
                if (m_UCOM.fuIsAssigned(typeReturn.neis_banname) && typeReturn.neis_banname.Equals(string.Empty)) { typeReturn.neis_banname = "NULL"; }
                if (m_UCOM.fuIsAssigned(typeReturn.neis_bancode) && typeReturn.neis_bancode.Equals(string.Empty)) { typeReturn.neis_bancode = "NULL"; }
                if (m_UCOM.fuIsAssigned(typeReturn.neis_hakbunnumber) && typeReturn.neis_hakbunnumber.Equals(string.Empty)) { typeReturn.neis_hakbunnumber = "NULL"; }
            }
            catch (System.Exception ex)
            {
                // On any exception the method logs it and still returns typeReturn, carrying only
                // the changes made before the failure.
                m_COM.fuSaveLog("GetMemberDataDBType", ex);
            }
            return typeReturn;
        }

        #endregion

        #region Bodypass 추가 데이터 생성/수정/삭제

        /// <summary>
        /// Sets the lifecorder CPU number and its existence flag on the member row whose id_num
        /// matches, returning fuExecuteQuery's result or false if it threw.
        /// </summary>
        public bool Update_Bodypass_Member_Info(string strTempBodypassForLifeCorderID, string strTempLifeCorderCpuNo)
        {
            bool bIsSendState = false;

            string strLifeCorderDataExistState;
            // The flag is 0 when the CPU number is blank after trimming and 1 otherwise; "   "
            // gives 0, yet the untrimmed spaces are still written. A null CPU number throws here,
            // before the try block, so the exception reaches the caller.
            if (strTempLifeCorderCpuNo.Trim().Equals(string.Empty)) { strLifeCorderDataExistState = "0"; }
            else { strLifeCorderDataExistState = "1"; }

            // The flag is concatenated without quotes because it is always the digit 0 or 1; both
            // string values are escaped and quoted.
            string strQuery = " UPDATE [" + TABLES_LIST[3] + "]  SET " +
                                        " lifecorder_cpuno  = '" + fuSqlEscape(strTempLifeCorderCpuNo) + "'" +
                                       ",lifecorder_data_exist_state  = " + strLifeCorderDataExistState +
                                       " WHERE    id_num =  '" + fuSqlEscape(strTempBodypassForLifeCorderID) + "' ";
            try
            {
                bIsSendState = fuExecuteQuery(strQuery);
            }
            catch (System.Exception ex)
            {
                m_UCOM.fuSaveLog("Update_Bodypass_Member_Info", ex);
            }

            return bIsSendState;
        }

        #endregion

        #region 데이터 그리드

        /// <summary>
        /// Computes the next free number for a column: the column's maximum plus one, or 1 when the
        /// table is empty. The result is returned as text, or as an empty string on failure.
        /// </summary>
        public string GetMaxIndex(string sTbName, string sColName)
        {
            int iReturn;

            // The table and column names are inserted as given, without brackets or escaping, so
            // they must be valid identifiers.
            string sQuery = "SELECT max(" + sColName + ") as max_index, count(*) as cnt_index FROM " + sTbName;

            System.Data.DataTable dtTemp = fuSelectQuery(sQuery);

            if (dtTemp.Rows.Count <= 0)
            { return string.Empty; }

            try
            {
                // Example: max_index 41 with cnt_index 5 returns "42". With cnt_index 0 the result
                // is "1" whatever the conversion of the missing maximum gave.
                iReturn = m_COM.CInt(dtTemp.Rows[0]["max_index"].ToString());

                if (m_COM.CInt(dtTemp.Rows[0]["cnt_index"].ToString()) > 0) { iReturn += 1; }   // 데이터값이 있으면 + 1
                else { iReturn = 1; } // 검색결과가 없으면 0이므로 0+1은 무조건 1

                // A conversion error in m_COM.CInt or CStr is caught by the bare catch below, so
                // the caller sees an empty string, the same as when no row came back.
                return m_COM.CStr(iReturn);
            }
            catch { return string.Empty; }
        }

        /// <summary>
        /// Convenience overload that runs the full query with the kid filter switched off.
        /// </summary>
        public DataTable GetMeasureDate(int nRowCount, string sId, string sName, System.DateTime dtStart, System.DateTime dtEnd, enm_DBOrderBy enmOrderBy)
        {
            return GetMeasureDate(nRowCount, sId, sName, dtStart, dtEnd, enmOrderBy, false);
        }

        /// <summary>
        /// Returns up to nRowCount measurements in a whole-day date range, optionally filtered by
        /// ID, name, kid body values and the current unit mode. It returns null if building or
        /// running the query throws.
        /// </summary>
        public DataTable GetMeasureDate(int nRowCount, string sId, string sName, System.DateTime dtStart, System.DateTime dtEnd, enm_DBOrderBy enmOrderBy, bool bIsKid)
        {
            string sQuerySub = string.Empty;
            string sQuerySubOrder = string.Empty;

            string sQuery;

            DataTable dtReturn = null;

            try
            {
                // Joins the four measurement tables by matching TABLES_LIST[0].simple_index to
                // each other table's sinfo_index. Rows are kept only when the primary table's
                // Del_State is NULL or 0. The range runs from the start day at
                // gs_DATETIME_START_TIME to the end day at gs_DATETIME_END_TIME.
                sQuery = " SELECT TOP " + nRowCount.ToString() + " * FROM " +
                                        TABLES_LIST[0] + ",  " +
                                        TABLES_LIST[1] + ",  " +
                                        TABLES_LIST[2] + ",  " +
                                        TABLES_LIST[7] + "  " +
                        " WHERE (" + TABLES_LIST[0] + ".simple_index = " + TABLES_LIST[1] + ".sinfo_index)   AND" +
                               " (" + TABLES_LIST[0] + ".simple_index = " + TABLES_LIST[2] + ".sinfo_index)   AND" +
                               " (" + TABLES_LIST[0] + ".simple_index = " + TABLES_LIST[7] + ".sinfo_index)   AND" +
                               " ((" + TABLES_LIST[0] + ".Del_State IS NULL) OR (" + TABLES_LIST[0] + ".Del_State = 0))    AND" +
                               " received_date BETWEEN '" + string.Format("{0:" + m_COM.gs_DATETIME_DB_DATE_FORMAT + "}", dtStart) + " " + m_COM.gs_DATETIME_START_TIME + "'" +
                                         " AND '" + string.Format("{0:" + m_COM.gs_DATETIME_DB_DATE_FORMAT + "}", dtEnd) + " " + m_COM.gs_DATETIME_END_TIME + "' ";

                // The ID is matched with LIKE but no wildcards are added, so it works as an exact
                // match unless the ID itself contains % or _. The name is wrapped in % so it
                // matches any substring.
                if (!sId.Equals(string.Empty)) { sQuerySub = sQuerySub + " AND id_number LIKE '" + fuSqlEscape(sId) + "'"; }
                if (!sName.Equals(string.Empty)) { sQuerySub = sQuerySub + " AND mname LIKE '%" + fuSqlEscape(sName) + "%'"; }
                // The kid filter keeps only rows where both height_for_kiko and weight_for_kiko
                // are positive.
                if (bIsKid) { sQuerySub = sQuerySub + " AND height_for_kiko > 0 AND weight_for_kiko > 0 "; }
                // Every query in this group is limited to rows whose IsKgLb equals the system unit
                // mode, so data saved in the other unit never appears.
                sQuerySub = sQuerySub + " AND " + TABLES_LIST[0] + ".IsKgLb = " + m_UCOM.CStr(m_UCOM.gnu_SYS_UnitMode);

                // If enmOrderBy is neither Asc nor Desc, no ORDER BY is added and TOP returns rows
                // in whatever order the server chooses.
                if (enmOrderBy == enm_DBOrderBy.Asc) { sQuerySubOrder = " ORDER BY " + TABLES_LIST[0] + ".received_date ASC"; }
                else if (enmOrderBy == enm_DBOrderBy.Desc) { sQuerySubOrder = " ORDER BY " + TABLES_LIST[0] + ".received_date DESC"; }

                sQuery = sQuery + sQuerySub + sQuerySubOrder;
                dtReturn = fuSelectQuery(sQuery);
            }
            catch (System.Exception ex)
            {
                m_COM.fuSaveLog("GetMeasureDate", ex);
            }

            return dtReturn;
        }

        /// <summary>
        /// Same date-range search as GetMeasureDate, plus a join to the member table at
        /// TABLES_LIST[3] to add tel_num and allow filtering by phone number.
        /// </summary>
        public DataTable GetMeasureDateGrid(int nRowCount, string sId, string sName, string sTel_num, System.DateTime dtStart, System.DateTime dtEnd, enm_DBOrderBy enmOrderBy)
        {
            string sQuerySub = string.Empty;
            string sQuerySubOrder = string.Empty;

            string sQuery;

            DataTable dtReturn = null;

            try
            {
                // The column list names member_info, member_data, member_data_second,
                // member_data_third and member_interface_data directly. These names must therefore
                // match the TABLES_LIST entries used in FROM. Member rows are joined by id_num =
                // id_number, and rows marked deleted on either side are excluded.
                sQuery = " SELECT TOP " + nRowCount.ToString() + "  member_info.tel_num, member_data.*, member_data_second.*, member_data_third.*,member_interface_data.*  FROM " +
                                        TABLES_LIST[0] + ",  " +
                                        TABLES_LIST[1] + ",  " +
                                        TABLES_LIST[2] + ",  " +
                                        TABLES_LIST[7] + ",  " +
                                        TABLES_LIST[3] + "  " +
                        " WHERE (" + TABLES_LIST[0] + ".simple_index = " + TABLES_LIST[1] + ".sinfo_index)   AND" +
                               " (" + TABLES_LIST[0] + ".simple_index = " + TABLES_LIST[2] + ".sinfo_index)   AND" +
                               " (" + TABLES_LIST[0] + ".simple_index = " + TABLES_LIST[7] + ".sinfo_index)   AND" +
                               " (" + TABLES_LIST[3] + ".id_num = " + TABLES_LIST[0] + ".id_number)   AND" +
                               " ((" + TABLES_LIST[3] + ".Del_State IS NULL) OR (" + TABLES_LIST[3] + ".Del_State = 0))    AND" +
                               " ((" + TABLES_LIST[0] + ".Del_State IS NULL) OR (" + TABLES_LIST[0] + ".Del_State = 0))    AND" +
                               " received_date BETWEEN '" + string.Format("{0:" + m_COM.gs_DATETIME_DB_DATE_FORMAT + "}", dtStart) + " " + m_COM.gs_DATETIME_START_TIME + "'" +
                                         " AND '" + string.Format("{0:" + m_COM.gs_DATETIME_DB_DATE_FORMAT + "}", dtEnd) + " " + m_COM.gs_DATETIME_END_TIME + "' ";

                if (!sId.Equals(string.Empty)) { sQuerySub = sQuerySub + " AND id_number LIKE '" + fuSqlEscape(sId) + "'"; }
                if (!sName.Equals(string.Empty)) { sQuerySub = sQuerySub + " AND mname LIKE '%" + fuSqlEscape(sName) + "%'"; }
                // The phone number is matched as a substring of the member table's tel_num.
                if (!sTel_num.Equals(string.Empty)) { sQuerySub = sQuerySub + " AND " + TABLES_LIST[3] + ".tel_num LIKE '%" + fuSqlEscape(sTel_num) + "%'"; }

                sQuerySub = sQuerySub + " AND " + TABLES_LIST[0] + ".IsKgLb = " + m_UCOM.CStr(m_UCOM.gnu_SYS_UnitMode);

                if (enmOrderBy == enm_DBOrderBy.Asc) { sQuerySubOrder = " ORDER BY " + TABLES_LIST[0] + ".received_date ASC"; }
                else if (enmOrderBy == enm_DBOrderBy.Desc) { sQuerySubOrder = " ORDER BY " + TABLES_LIST[0] + ".received_date DESC"; }

                sQuery = sQuery + sQuerySub + sQuerySubOrder;
                dtReturn = fuSelectQuery(sQuery);
            }
            catch (System.Exception ex)
            {
                // Errors are logged under the name GetMeasureDate, so log entries from both
                // methods look the same.
                m_COM.fuSaveLog("GetMeasureDate", ex);
            }

            return dtReturn;
        }

        /// <summary>
        /// Like GetMeasureDate, but the range uses the exact start and end timestamps instead of
        /// whole days, and there is no kid filter.
        /// </summary>
        public DataTable GetMeasureDateTime(int nRowCount, string sId, string sName, System.DateTime dtStart, System.DateTime dtEnd, enm_DBOrderBy enmOrderBy)
        {
            string sQuerySub = string.Empty;
            string sQuerySubOrder = string.Empty;

            string sQuery;

            DataTable dtReturn = null;

            try
            {
                // Each bound is formatted with the full datetime pattern and every '.' is then
                // turned into ':', so a time rendered as 10.30.00 reaches SQL as 10:30:00.
                sQuery = " SELECT TOP " + nRowCount.ToString() + " * FROM " +
                                        TABLES_LIST[0] + ",  " +
                                        TABLES_LIST[1] + ",  " +
                                        TABLES_LIST[2] + ",  " +
                                        TABLES_LIST[7] + "  " +
                        " WHERE (" + TABLES_LIST[0] + ".simple_index = " + TABLES_LIST[1] + ".sinfo_index)   AND" +
                               " (" + TABLES_LIST[0] + ".simple_index = " + TABLES_LIST[2] + ".sinfo_index)   AND" +
                               " (" + TABLES_LIST[0] + ".simple_index = " + TABLES_LIST[7] + ".sinfo_index)   AND" +
                               " ((" + TABLES_LIST[0] + ".Del_State IS NULL) OR (" + TABLES_LIST[0] + ".Del_State = 0))    AND" +
                               " received_date BETWEEN '" + string.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", dtStart).Replace(".", ":") + "'" +
                                         " AND '" + string.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", dtEnd).Replace(".", ":") + "' ";

                if (!sId.Equals(string.Empty)) { sQuerySub = sQuerySub + " AND id_number LIKE '" + fuSqlEscape(sId) + "'"; }
                if (!sName.Equals(string.Empty)) { sQuerySub = sQuerySub + " AND mname LIKE '%" + fuSqlEscape(sName) + "%'"; }
                sQuerySub = sQuerySub + " AND " + TABLES_LIST[0] + ".IsKgLb = " + m_UCOM.CStr(m_UCOM.gnu_SYS_UnitMode);
                
                if (enmOrderBy == enm_DBOrderBy.Asc) { sQuerySubOrder = " ORDER BY " + TABLES_LIST[0] + ".received_date ASC"; }
                else if (enmOrderBy == enm_DBOrderBy.Desc) { sQuerySubOrder = " ORDER BY " + TABLES_LIST[0] + ".received_date DESC"; }

                sQuery = sQuery + sQuerySub + sQuerySubOrder;
                dtReturn = fuSelectQuery(sQuery);
            }
            catch (System.Exception ex)
            {
                m_COM.fuSaveLog("GetMeasureDateTime", ex);
            }

            return dtReturn;
        }

        /// <summary>
        /// Summarises TABLES_LIST[9] per ID and receive date. For each group it returns the
        /// earliest and latest MD_Datetime together with the wake-up and bed times, within a
        /// whole-day range of MD_ReceiveDate.
        /// </summary>
        public DataTable GetMeasureDate_FA48(int nRowCount, string sId, System.DateTime dtStart, System.DateTime dtEnd, enm_DBOrderBy enmOrderBy)
        {
            string sQuerySub = string.Empty;
            string sQuerySubOrder = string.Empty;

            string sQuery;

            DataTable dtReturn = null;

            try
            {
                // The delete flag and date filters sit in HAVING, which works because MD_Delete
                // and MD_ReceiveDate are both grouping columns. A group is therefore split if its
                // rows differ in wake-up time, bed time or delete flag.
                sQuery = " SELECT MD_ID, MD_ReceiveDate, min(MD_Datetime) AS MD_Min_DateTime, max(MD_Datetime) AS MD_Max_DateTime, MD_Wakeuptime , MD_Bedtime, MD_Delete" +
                         " FROM " + TABLES_LIST[9] +
                         " GROUP BY MD_ID, MD_ReceiveDate, MD_Wakeuptime , MD_Bedtime, MD_Delete HAVING ((MD_Delete IS NULL) OR (MD_Delete = 0))  AND MD_ReceiveDate BETWEEN '" + string.Format("{0:" + m_COM.gs_DATETIME_DB_DATE_FORMAT + "}", dtStart) + " " + m_COM.gs_DATETIME_START_TIME + "'" +
                                  "        AND '" + string.Format("{0:" + m_COM.gs_DATETIME_DB_DATE_FORMAT + "}", dtEnd) + " " + m_COM.gs_DATETIME_END_TIME + "' ";

                // Appended after HAVING, so the ID condition joins the HAVING clause; MD_ID is a
                // grouping column, which allows that.
                if (!sId.Equals(string.Empty)) { sQuerySub = sQuerySub + " AND MD_ID LIKE '" + fuSqlEscape(sId) + "'"; }

                if (enmOrderBy == enm_DBOrderBy.Asc) { sQuerySubOrder = " ORDER BY MD_ReceiveDate ASC"; }
                else if (enmOrderBy == enm_DBOrderBy.Desc) { sQuerySubOrder = " ORDER BY MD_ReceiveDate DESC"; }

                sQuery = sQuery + sQuerySub + sQuerySubOrder;
                dtReturn = fuSelectQuery(sQuery);
            }
            catch (System.Exception ex)
            {
                m_COM.fuSaveLog("GetMeasureDate_FA48", ex);
            }

            return dtReturn;
        }

        /// <summary>
        /// Same grouped summary as GetMeasureDate_FA48, but bounded by exact timestamps, with dots
        /// in the formatted text turned into colons.
        /// </summary>
        public DataTable GetMeasureDateTime_FA48(int nRowCount, string sId, System.DateTime dtStart, System.DateTime dtEnd, enm_DBOrderBy enmOrderBy)
        {
            string sQuerySub = string.Empty;
            string sQuerySubOrder = string.Empty;

            string sQuery;

            DataTable dtReturn = null;

            try
            {
                sQuery = " SELECT MD_ID, MD_ReceiveDate, min(MD_Datetime) AS MD_Min_DateTime, max(MD_Datetime) AS MD_Max_DateTime, MD_Wakeuptime , MD_Bedtime, MD_Delete" +
                         " FROM " + TABLES_LIST[9] +
                         " GROUP BY MD_ID, MD_ReceiveDate, MD_Wakeuptime , MD_Bedtime, MD_Delete HAVING ((MD_Delete IS NULL) OR (MD_Delete = 0))  AND MD_ReceiveDate BETWEEN '" + string.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", dtStart).Replace(".", ":") + "'" +
                                  "        AND '" + string.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", dtEnd).Replace(".", ":") + "' ";

                if (!sId.Equals(string.Empty)) { sQuerySub = sQuerySub + " AND MD_ID LIKE '" + fuSqlEscape(sId) + "'"; }

                if (enmOrderBy == enm_DBOrderBy.Asc) { sQuerySubOrder = " ORDER BY MD_ReceiveDate ASC"; }
                else if (enmOrderBy == enm_DBOrderBy.Desc) { sQuerySubOrder = " ORDER BY MD_ReceiveDate DESC"; }

                sQuery = sQuery + sQuerySub + sQuerySubOrder;
                dtReturn = fuSelectQuery(sQuery);
            }
            catch (System.Exception ex)
            {
                m_COM.fuSaveLog("GetMeasureDateTime_FA48", ex);
            }

            return dtReturn;
        }

        /// <summary>
        /// Returns up to nRowCount raw rows from TABLES_LIST[9] whose MD_ReceiveDate equals
        /// dtReceiveDate exactly, excluding deleted rows, optionally for one ID.
        /// </summary>
        public DataTable GetMeasureDetailDate_FA48(int nRowCount, string sId, System.DateTime dtReceiveDate, enm_DBOrderBy enmOrderBy)
        {
            string sQuerySub = string.Empty;
            string sQuerySubOrder = string.Empty;

            string sQuery;

            DataTable dtReturn = null;

            try
            {
                sQuery = " SELECT TOP " + nRowCount.ToString() + " * FROM " +
                                        TABLES_LIST[9] + " " +
                        " WHERE ((MD_Delete IS NULL) OR (MD_Delete = 0))  AND (MD_ReceiveDate = '" + string.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", dtReceiveDate).Replace(".", ":") + "') ";

                if (!sId.Equals(string.Empty)) { sQuerySub = sQuerySub + " AND MD_ID LIKE '" + fuSqlEscape(sId) + "'"; }

                if (enmOrderBy == enm_DBOrderBy.Asc) { sQuerySubOrder = " ORDER BY MD_ReceiveDate ASC"; }
                else if (enmOrderBy == enm_DBOrderBy.Desc) { sQuerySubOrder = " ORDER BY MD_ReceiveDate DESC"; }

                sQuery = sQuery + sQuerySub + sQuerySubOrder;
                dtReturn = fuSelectQuery(sQuery);
            }
            catch (System.Exception ex)
            {
                m_COM.fuSaveLog("GetMeasureDate_FA48", ex);
            }

            return dtReturn;
        }

        #endregion

        #region 측정데이터 insert

        /// <summary>
        /// Inserts one measurement into four tables in a fixed order. The primary row goes first,
        /// then its simple_index is looked up and stored in m_UCOM.typeMeasureInfo, then the three
        /// linked rows are written with that index. Any failure is logged, fuRollbackTransaction is
        /// called, and the method returns false.
        /// </summary>
        public bool SetMeasureDataIncludeInterfaceInsert(System.DateTime dateTemp, string sMemberID)
        {
            bool bIsSendState = false;
            int iSimple_Index = -1;

            try
            {
                // The primary row is built with index -1 because its simple_index does not exist
                // until it is inserted.
                string sQuery = fuDBSetMeasureDataIncludeInterfaceQuery(enm_DBTables.member_data, -1);
                
                if (sQuery != string.Empty)
                {
                    // The builder leaves the {(DB&TABLENAME)} placeholder, which is swapped for
                    // the fully qualified [database].[dbo].[table] name.
                    sQuery = sQuery.Replace("{(DB&TABLENAME)}", "[" + this.ls_DBName + "]" + ".[dbo]" + ".[" + TABLES_LIST[0] + "]");
                    bIsSendState = fuExecuteQuery(sQuery);
                }
                else
                { throw new Exception("SetMeasureDataIncludeInterfaceInsert : member_data Query Error!!"); }

                // If the first insert reports failure, an exception is raised and the later inserts
                // do not run.
                if (bIsSendState)
                { 
                    // The lookup matches received_date to dateTemp and the member ID. dateTemp
                    // must therefore equal the timestamp the builder stored, to the precision of
                    // the datetime format, or the lookup returns -1 and the whole insert is
                    // abandoned.
                    iSimple_Index = GetOneMeasureSimpleIndex(dateTemp, sMemberID); 
                    if (iSimple_Index > -1) { m_UCOM.typeMeasureInfo.simple_index = iSimple_Index; }
                    else { throw new Exception("SetMeasureDataIncludeInterfaceInsert : Data Search Error!!"); }
                }
                else { throw new Exception("SetMeasureDataIncludeInterfaceInsert : member_data Insert Error!!"); }

                // The linked inserts' results are not checked one by one; the value returned comes
                // from the last insert that ran.
                sQuery = fuDBSetMeasureDataIncludeInterfaceQuery(enm_DBTables.member_data_second, iSimple_Index);
               
                if (sQuery != string.Empty)
                {
                    sQuery = sQuery.Replace("{(DB&TABLENAME)}", "[" + this.ls_DBName + "]" + ".[dbo]" + ".[" + TABLES_LIST[1] + "]");
                    bIsSendState = fuExecuteQuery(sQuery);
                }
                else { throw new Exception("SetMeasureDataIncludeInterfaceInsert : member_data_second Query Error!!"); }

                sQuery = fuDBSetMeasureDataIncludeInterfaceQuery(enm_DBTables.member_data_third, iSimple_Index);
                
                if (sQuery != string.Empty)
                {
                    sQuery = sQuery.Replace("{(DB&TABLENAME)}", "[" + this.ls_DBName + "]" + ".[dbo]" + ".[" + TABLES_LIST[2] + "]");
                    bIsSendState = fuExecuteQuery(sQuery);
                }
                else { throw new Exception("SetMeasureDataIncludeInterfaceInsert : member_data_third Query Error!!"); }

                sQuery = fuDBSetMeasureDataIncludeInterfaceQuery(enm_DBTables.member_interface_data, iSimple_Index);
                
                if (sQuery != string.Empty)
                {
                    sQuery = sQuery.Replace("{(DB&TABLENAME)}", "[" + this.ls_DBName + "]" + ".[dbo]" + ".[" + TABLES_LIST[7] + "]");
                    bIsSendState = fuExecuteQuery(sQuery);
                }
                else
                { throw new Exception("SetMeasureDataIncludeInterfaceInsert : member_interface_data Query Error!!"); }
            }
            catch (System.Exception ex)
            {
                // Every error path, including empty queries and a failed lookup, ends here, so the
                // caller only sees false and the details are in the log.
                bIsSendState = false;
                m_COM.fuSaveLog("SetMeasureDataIncludeInterfaceInsert", ex);
                fuRollbackTransaction();
            }

            return bIsSendState;
        }

        /// <summary>
        /// Same four-step insert as SetMeasureDataIncludeInterfaceInsert, but the statements come
        /// from the _QRCode builder. Log entries and exception texts use the non-QR method name.
        /// </summary>
        public bool SetMeasureDataIncludeInterfaceInsert_QRCode(System.DateTime dateTemp, string sMemberID)
        {
            bool bIsSendState = false;
            int iSimple_Index = -1;

            try
            {
                string sQuery = fuDBSetMeasureDataIncludeInterfaceQuery_QRCode(enm_DBTables.member_data, -1);

                if (sQuery != string.Empty)
                {
                    sQuery = sQuery.Replace("{(DB&TABLENAME)}", "[" + this.ls_DBName + "]" + ".[dbo]" + ".[" + TABLES_LIST[0] + "]");
                    bIsSendState = fuExecuteQuery(sQuery);
                }
                else
                { throw new Exception("SetMeasureDataIncludeInterfaceInsert : member_data Query Error!!"); }

                if (bIsSendState)
                {
                    iSimple_Index = GetOneMeasureSimpleIndex(dateTemp, sMemberID);
                    if (iSimple_Index > -1) { m_UCOM.typeMeasureInfo.simple_index = iSimple_Index; }
                    else { throw new Exception("SetMeasureDataIncludeInterfaceInsert : Data Search Error!!"); }
                }
                else { throw new Exception("SetMeasureDataIncludeInterfaceInsert : member_data Insert Error!!"); }

                sQuery = fuDBSetMeasureDataIncludeInterfaceQuery_QRCode(enm_DBTables.member_data_second, iSimple_Index);

                if (sQuery != string.Empty)
                {
                    sQuery = sQuery.Replace("{(DB&TABLENAME)}", "[" + this.ls_DBName + "]" + ".[dbo]" + ".[" + TABLES_LIST[1] + "]");
                    bIsSendState = fuExecuteQuery(sQuery);
                }
                else { throw new Exception("SetMeasureDataIncludeInterfaceInsert : member_data_second Query Error!!"); }

                sQuery = fuDBSetMeasureDataIncludeInterfaceQuery_QRCode(enm_DBTables.member_data_third, iSimple_Index);

                if (sQuery != string.Empty)
                {
                    sQuery = sQuery.Replace("{(DB&TABLENAME)}", "[" + this.ls_DBName + "]" + ".[dbo]" + ".[" + TABLES_LIST[2] + "]");
                    bIsSendState = fuExecuteQuery(sQuery);
                }
                else { throw new Exception("SetMeasureDataIncludeInterfaceInsert : member_data_third Query Error!!"); }

                sQuery = fuDBSetMeasureDataIncludeInterfaceQuery_QRCode(enm_DBTables.member_interface_data, iSimple_Index);

                if (sQuery != string.Empty)
                {
                    sQuery = sQuery.Replace("{(DB&TABLENAME)}", "[" + this.ls_DBName + "]" + ".[dbo]" + ".[" + TABLES_LIST[7] + "]");
                    bIsSendState = fuExecuteQuery(sQuery);
                }
                else
                { throw new Exception("SetMeasureDataIncludeInterfaceInsert : member_interface_data Query Error!!"); }
            }
            catch (System.Exception ex)
            {
                bIsSendState = false;
                m_COM.fuSaveLog("SetMeasureDataIncludeInterfaceInsert", ex);
                fuRollbackTransaction();
            }

            return bIsSendState;
        }

        /// <summary>
        /// Runs the FA48 builder, and only when it reports success stamps the receiving member's
        /// measure_date and measure_time with the current time.
        /// </summary>
        public bool SetMeasureDataIncludeInterfaceInsert_FA48(System.DateTime dateTemp)
        {
            bool bIsSendState = false;

            bIsSendState = fuDBSetMeasureDataIncludeInterfaceQuery_FA48();

            if (bIsSendState)
            {
                string strQuery;

                // A single Now value feeds both columns, so the date and time written always
                // agree.
                DateTime dtTemp = System.DateTime.Now;
                // The target row is chosen by the trimmed strReceiveID in
                // m_UCOM.typeMeasureFA48Info and must not be marked deleted.
                strQuery = " UPDATE " + TABLES_LIST[3]
                         + "  SET  measure_date = '" + string.Format("{0:" + m_UCOM.gs_DATETIME_DB_DATETIME_FORMAT + "}", dtTemp).Replace(".", ":") + "'"
                         + ",  measure_time = '" + string.Format("{0:" + m_UCOM.gs_DATETIME_DB_TIME_FORMAT + "}", dtTemp).Replace(".", ":") + "'  " +
                        " WHERE ((Del_State IS NULL) OR (Del_State = 0))   AND id_num = '" + fuSqlEscape(m_UCOM.typeMeasureFA48Info.strReceiveID.Trim()) + "' ";

                // The method returns the update's result, so false can mean either step failed; no
                // rollback is attempted here.
                bIsSendState = fuExecuteQuery(strQuery);
            }

            return bIsSendState;
        }


        /// <summary>
        /// Writes every entry of m_UCOM.typeMeasureKsgInfo and then m_UCOM.typeMeasureKsgInfo_r
        /// into TABLES_LIST[8], always with Del_State 0. After each array it records the entry
        /// count as ksg_num on the matching TABLES_LIST[2] row.
        /// </summary>
        public bool SetMeasureDataIncludeInterfaceKsgInsert()
        {
            bool bIsSendState = false;
            int iKsgCnt = 0;
            string sQuery;
            Measure_KSG[] typeKsgInfo; 
            // Pass 0 uses the first array and pass 1 the second; both go through identical insert
            // and update steps.
            for(int j=0; j<2; j++)
            {
                if(j==0){ typeKsgInfo = m_UCOM.typeMeasureKsgInfo; }
                else{ typeKsgInfo = m_UCOM.typeMeasureKsgInfo_r;}
                
                // Each pass reads its own array's length, so the count written to ksg_num belongs
                // to that array alone.
                iKsgCnt = typeKsgInfo.Length;
                for (int i = 0; i < iKsgCnt; i++) { 
                    // Values are converted with m_UCOM and concatenated unquoted, so each must
                    // convert to a numeric SQL literal.
                    sQuery = "INSERT INTO [" + TABLES_LIST[8] + "]" +
                              "            ([simple_index]" +
                              "            ,[press]" +
                              "            ,[sn]" +
                              "            ,[pp]" +
                              "            ,[ks1]" +
                              "            ,[ks2]" +
                              "            ,[ks3]" +
                              "            ,[ks4]" +
                              "            ,[ks5]" +
                              "            ,[ks6]" +
                              "            ,[ks7]" +
                              "            ,[kstotal1]" +
                              "            ,[kstotal2]" +
                              "            ,[direction]" +
                              "            ,[Del_State]) VALUES (" +
                              m_UCOM.CStr(typeKsgInfo[i].simple_index) + "," +
                              m_UCOM.CStr(typeKsgInfo[i].pres) + "," +
                              m_UCOM.CStr(typeKsgInfo[i].sn) + "," +
                              m_UCOM.CStr(typeKsgInfo[i].pp) + "," +
                              m_UCOM.CStr(typeKsgInfo[i].ks1) + "," +
                              m_UCOM.CInt(typeKsgInfo[i].ks2) + "," +
                              m_UCOM.CStr(typeKsgInfo[i].ks3) + "," +
                              m_UCOM.CStr(typeKsgInfo[i].ks4) + "," +
                              m_UCOM.CStr(typeKsgInfo[i].ks5) + "," +
                              m_UCOM.CStr(typeKsgInfo[i].ks6) + "," +
                              m_UCOM.CStr(typeKsgInfo[i].ks7) + "," +
                              m_UCOM.CStr(typeKsgInfo[i].total1) + "," +
                              m_UCOM.CStr(typeKsgInfo[i].total2) + "," +
                              m_UCOM.CStr(typeKsgInfo[i].direction) + "," +
                              "0 )";
                    // Each insert's result overwrites bIsSendState, and nothing stops the loop
                    // when one fails.
                    bIsSendState = fuExecuteQuery(sQuery);
                }

                // An empty array skips the update, which would otherwise have no element 0 to read
                // simple_index from.
                if (typeKsgInfo.Length != 0)
                {
                    // The row is found by the first entry's simple_index, so every entry in an
                    // array is taken to share that index. If both arrays use the same index, the
                    // second pass's count replaces the first one.
                    sQuery = " UPDATE [" + TABLES_LIST[2] + "] " +
                             " SET  [ksg_num] = " + m_COM.CInt(iKsgCnt) +
                             " WHERE ((Del_State IS NULL) OR (Del_State = 0)) " +
                             " AND sinfo_index = " +
                             m_COM.CStr(typeKsgInfo[0].simple_index);
                    bIsSendState = fuExecuteQuery(sQuery);
                }
            }
            // Only the last statement's result is returned, and exceptions are not caught here, so
            // they reach the caller.
            return bIsSendState;
        }

        #endregion

        #region 특정한 데이터 그리드 쿼리문

        /// <summary>
        /// Returns the joined four-table record for one simple_index and/or ID, newest first. If
        /// the query throws, it returns the empty DataTable created below rather than null.
        /// </summary>
        public DataTable GetOneMeasure(int nSimple_Index, string sIdNumber)
        {
            string sQuerySub = string.Empty;
            string sQuerySubOrder = string.Empty;

            string sQuery;

            DataTable dtReturn = new DataTable();

            // A negative index drops the index filter, so only the ID filter, if any, applies; -1
            // returns every undeleted record for that ID.
            if (nSimple_Index >= 0) { sQuerySub = sQuerySub + " AND " + TABLES_LIST[0] + ".Simple_Index = " + m_COM.CStr(nSimple_Index); }

            try
            {
                sQuerySubOrder = " ORDER BY received_date DESC ";
                // The ID is trimmed both for the emptiness test and for the match; a null ID
                // throws NullReferenceException, which is caught and logged.
                if (!sIdNumber.Trim().Equals(string.Empty)) { sQuerySub = sQuerySub + " AND id_number LIKE '" + fuSqlEscape(sIdNumber.Trim()) + "'"; }

                sQuery = " SELECT * FROM " +
                                TABLES_LIST[0] + ",  " +
                                TABLES_LIST[1] + ",  " +
                                TABLES_LIST[2] + ",  " +
                                TABLES_LIST[7] + "  " +
                        " WHERE (" + TABLES_LIST[0] + ".simple_index = " + TABLES_LIST[1] + ".sinfo_index)   AND" +
                               " (" + TABLES_LIST[0] + ".simple_index = " + TABLES_LIST[2] + ".sinfo_index)   AND" +
                               " (" + TABLES_LIST[0] + ".simple_index = " + TABLES_LIST[7] + ".sinfo_index)   AND" +
                               " ((" + TABLES_LIST[0] + ".Del_State IS NULL) OR (" + TABLES_LIST[0] + ".Del_State = 0)) ";

                sQuery = sQuery + sQuerySub + sQuerySubOrder;

                dtReturn = fuSelectQuery(sQuery);
            }
            catch (System.Exception ex)
            {
                m_COM.fuSaveLog("GetOneMeasure", ex);
            }

            return dtReturn;
        }

        /// <summary>
        /// Returns the joined record whose received_date equals dateTemp exactly, optionally for
        /// one ID. Like the index overload, it returns an empty table on error.
        /// </summary>
        public DataTable GetOneMeasure(System.DateTime dateTemp, string sIdNumber)
        {
            string sQuerySub = string.Empty;
            string sQuerySubOrder = string.Empty;

            string sQuery;

            string sDateTemp = string.Empty;

            DataTable dtReturn = new DataTable();

            // The timestamp is formatted the same way the insert lookup does, with dots turned
            // into colons, so both methods compare the same text.
            sDateTemp = string.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", dateTemp).Replace(".", ":");

            try
            {
                sQuerySubOrder = " ORDER BY received_date DESC ";
                sQuerySub = sQuerySub + " AND received_date = '" + sDateTemp + "'";
                if (!sIdNumber.Equals(string.Empty)) { sQuerySub = sQuerySub + " AND id_number LIKE '" + fuSqlEscape(sIdNumber) + "'"; }
                
                sQuery = " SELECT * FROM " +
                                TABLES_LIST[0] + ",  " +
                                TABLES_LIST[1] + ",  " +
                                TABLES_LIST[2] + ",  " +
                                TABLES_LIST[7] + "  " +
                        " WHERE (" + TABLES_LIST[0] + ".simple_index = " + TABLES_LIST[1] + ".sinfo_index)   AND" +
                               " (" + TABLES_LIST[0] + ".simple_index = " + TABLES_LIST[2] + ".sinfo_index)   AND" +
                               " (" + TABLES_LIST[0] + ".simple_index = " + TABLES_LIST[7] + ".sinfo_index)   AND" +
                               " ((" + TABLES_LIST[0] + ".Del_State IS NULL) OR (" + TABLES_LIST[0] + ".Del_State = 0)) ";

                sQuery = sQuery + sQuerySub + sQuerySubOrder;

                dtReturn = fuSelectQuery(sQuery);
            }
            catch (System.Exception ex)
            {
                m_COM.fuSaveLog("GetOneMeasure", ex);
            }

            return dtReturn;
        }

        /// <summary>
        /// Returns the simple_index of one undeleted primary row with the given received_date and
        /// optional ID, or -1 if none matches or anything fails.
        /// </summary>
        public int GetOneMeasureSimpleIndex(System.DateTime dateTemp, string sIdNumber)
        {
            string sQuerySub = string.Empty;

            string sQuery;

            string sDateTemp = string.Empty;

            DataTable dtReturn = new DataTable();

            sDateTemp = string.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", dateTemp).Replace(".", ":");


            try
            {
                sQuerySub = sQuerySub + " AND received_date = '" + sDateTemp + "'";
                if (!sIdNumber.Equals(string.Empty)) { sQuerySub = sQuerySub + " AND id_number LIKE '" + fuSqlEscape(sIdNumber) + "'"; }

                // TOP 1 has no ORDER BY, so if several rows share the timestamp and ID, the server
                // picks which index comes back.
                sQuery = "SELECT TOP 1 * FROM " +
                                TABLES_LIST[0] + 
                        " WHERE ((Del_State IS NULL) OR (Del_State = 0)) ";
                
                sQuery = sQuery + sQuerySub;

                dtReturn = fuSelectQuery(sQuery);

                // When the query finds nothing, Rows[0] throws, and the catch below turns that
                // into -1; SetMeasureDataIncludeInterfaceInsert treats -1 as a failed search.
                return m_UCOM.CInt(dtReturn.Rows[0]["simple_index"].ToString());

            }
            catch (System.Exception ex)
            {
                // Every failure, including a null ID or a failed conversion, is logged and
                // reported only as -1.
                m_COM.fuSaveLog("GetOneMeasureSimpleIndex", ex);
                return -1;
            }
        }
        #endregion
    }
}
