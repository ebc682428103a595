/*
 * Adds measurement-data queries to the SQL Server access class: looking up members and
 * measurements, soft-deleting and re-encrypting measurement rows, and building or running INSERT
 * statements for measurement, member and FA-48 data. Every statement is built as text and passed
 * to base.fuSelectQuery or base.fuExecuteQuery. Quoted values go through fuEscapeSqlString, either
 * directly or through CheckConvertData. The two interface query builders walk
 * m_UCOM.INTERFACE_PROTOCOL_TOTAL, cut into table segments at keys containing "sinfo_index". The
 * FA-48 writer reads m_UCOM.typeMeasureFA48Info and typeMeasureFA48Data, which must be filled
 * before it is called. Most failures are logged through m_COM.fuSaveLog and come back as an empty
 * string, an empty or null table, or false.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;

using ZENNENIX;
using TALVITEC;

namespace CPLU_SQLER
{
    /// <summary>
    /// DB를 제어하는 클래스이다.
    /// </summary>
    public sealed partial class uDB_SQLER:CPLC_MSSQL.uDB_MSSQL
    {
        #region Local Variable


        #endregion

        #region Common Method

        /// <summary>
        /// 쿼리 문자열에 넣을 값의 작은따옴표를 이스케이프한다.
        /// </summary>
        /// <param name="sValue">값</param>
        /// <returns>이스케이프된 값</returns>
        private static string fuEscapeSqlString(string sValue)
        {
            // Null becomes an empty string, and each single quote is doubled so the value can sit
            // inside '...' in a query; for example it's becomes it''s.
            return (sValue == null) ? string.Empty : sValue.Replace("'", "''");
        }

        /// <summary>
        /// 측정번호(simple_index)를 입력해서 측정자의 ID번호를 리턴한다.
        /// </summary>
        /// <param name="nSimple_Index">측정번호</param>
        /// <returns>측정자의 ID번호</returns>
        public string GetMemberIdFromMeasure(int nSimple_Index)
        {
            // Only rows whose Del_State is NULL or 0 count, so soft-deleted measurements are
            // invisible here; the index is numeric and goes into the query unquoted.
            string sQuery = " SELECT id_number" +
                            " FROM " + TABLES_LIST[0] +
                            " WHERE ((Del_State IS NULL) OR (Del_State = 0)) " +
                            " AND simple_index = " + m_COM.CStr(nSimple_Index);

            string sReturn;
            DataTable dtTemp = base.fuSelectQuery(sQuery);

            // No matching measurement gives an empty string rather than null, so callers can test
            // with string.IsNullOrEmpty or a length check.
            if (dtTemp.Rows.Count <= 0)
                return string.Empty;

            // If several rows match, only the first one's id_number is used; any failure while
            // reading it is also turned into an empty string.
            try
            {
                sReturn = dtTemp.Rows[0]["id_number"].ToString();
            }
            catch
            {
                sReturn = string.Empty;
            }

            return sReturn;
        }

        /// <summary>
        /// 입력된 시간에 측정데이터가 있는지 확인
        /// </summary>
        /// <param name="dateTemp">측정시간</param>
        /// <param name="sIdNumber">ID번호</param>
        /// <returns>True(1개 이상 있음), False(없음)</returns>
        public bool GetIsDateFromMeasureData(DateTime dateTemp, string sIdNumber)
        {
            bool bReturn;

            // The time must match received_date exactly at the precision of
            // gs_DATETIME_DB_DATETIME_FORMAT; any dots in the formatted text are turned into
            // colons first. The ID goes through LIKE with only quotes escaped, so % or _ in it
            // still act as LIKE wildcards.
            string sQuery = " SELECT received_date" +
                            " FROM " + TABLES_LIST[0] +
                            " WHERE ((Del_State IS NULL) OR (Del_State = 0)) " +
                            " AND received_date = '" + string.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", dateTemp).Replace(".", ":") + "'" +
                            " AND id_number LIKE '" + fuEscapeSqlString(sIdNumber) + "'";

            // One or more matching non-deleted rows gives true and none gives false; the rows
            // themselves are not read.
            if (base.fuSelectQuery(sQuery).Rows.Count <= 0)
                bReturn = false;
            else
                bReturn = true;

            return bReturn;
        }

        /// <summary>
        /// 재측정 데이터 가져온다.
        /// </summary>
        /// <param name="dtStart">시작날짜</param>
        /// <param name="dtEnd">종료날짜</param>
        /// <param name="enmOrderBy">정렬 순서</param>
        /// <returns>측정데이타 테이블</returns>                
        public DataTable GetInterfaseDataReSave(DateTime dtStart, DateTime dtEnd, enm_DBOrderBy enmOrderBy)
        {
            string sQuery = string.Empty;
            string filter = string.Empty;
            string orderby = string.Empty;
            DataTable dtTemp = null;

            try
            {
                // Joins the measurement table to TABLES_LIST[1] on simple_index = sinfo_index,
                // keeps non-deleted measurements, and takes whole days. The start date is paired
                // with gs_DATETIME_START_TIME and the end date with gs_DATETIME_END_TIME, so
                // BETWEEN covers both end days inclusively.
                sQuery = "SELECT * FROM " + TABLES_LIST[0] +", " + 
                        TABLES_LIST[1] + "  " +
                    "WHERE (" + TABLES_LIST[0] + ".simple_index = " + TABLES_LIST[1] + ".sinfo_index) " +
                    " AND ((" + TABLES_LIST[0] + ".Del_State IS NULL) OR (" + TABLES_LIST[0] + ".Del_State = 0))  " +
                    "  AND received_date BETWEEN '" + string.Format("{0:" + m_COM.gs_DATETIME_DB_DATE_FORMAT + "}", dtStart) + " " + m_COM.gs_DATETIME_START_TIME + "'" +
                    "                                       AND '" + string.Format("{0:" + m_COM.gs_DATETIME_DB_DATE_FORMAT + "}", dtEnd) + " " + m_COM.gs_DATETIME_END_TIME + "' "
                    ;

                // Any other enm_DBOrderBy value leaves orderby empty, and the database then
                // returns rows in no defined order.
                if (enmOrderBy == enm_DBOrderBy.receivedateASC)
                {
                    orderby = " ORDER BY " + TABLES_LIST[0] + ".received_date ASC";
                }
                else if (enmOrderBy == enm_DBOrderBy.receivedateDESC)
                {
                    orderby = " ORDER BY " + TABLES_LIST[0] + ".received_date DESC";
                }

                // filter stays empty in this method, so only the WHERE clause built above
                // restricts the rows.
                sQuery = sQuery + filter + orderby;

                dtTemp = base.fuSelectQuery(sQuery);
            }
            catch (Exception exp)
            {
                // On an exception dtTemp is still null, so callers get null here rather than an
                // empty table.
                m_COM.fuSaveLog("GetInterfaseDataReSave", exp);
            }

            return dtTemp;
        }

        /// <summary>
        /// 한블럭의 데이터를 가져온다
        /// </summary>
        /// <param name="nSimple_Index">Simple Index</param>
        /// <returns></returns>
        public DataTable GetInterfaseDataOneMeasure(int nSimple_Index)
        {
            string sQuery;
            string filter = string.Empty;
            string orderby = string.Empty;
            // This method starts with an empty table, unlike GetInterfaseDataReSave, so a failed
            // query returns an empty table instead of null.
            DataTable dtTemp = new DataTable();

            #region 조건에 맞게 쿼리를 구성함

            //Query에 Simple_Index을 추가함
            filter = filter + " AND " + TABLES_LIST[0] + ".Simple_Index = " + m_COM.CStr(nSimple_Index);

            #endregion

            try
            {
                //최근 측정일자 순으로 정렬함
                orderby = " ORDER BY received_date DESC ";
                
                // Uses the same join and Del_State rule as GetInterfaseDataReSave; the
                // Simple_Index condition in filter then narrows it to one measurement's rows.
                sQuery = " SELECT * FROM " + TABLES_LIST[0] + ", " +TABLES_LIST[1] +"  " +
                                 "WHERE (" + TABLES_LIST[0] + ".simple_index = " + TABLES_LIST[1] + ".sinfo_index) " +
                                 "   AND ((" + TABLES_LIST[0] + ".Del_State IS NULL) OR (" + TABLES_LIST[0] + ".Del_State = 0)) ";


                // The order of the pieces matters: the WHERE clause first, then filter, which
                // starts with AND, then ORDER BY; otherwise the SQL would not parse.
                sQuery = sQuery + filter + orderby;

                dtTemp = base.fuSelectQuery(sQuery);
            }
            catch (Exception exp)
            {
                m_COM.fuSaveLog("GetInterfaseDataOneMeasure", exp);
            }

            return dtTemp;
        }

        /// <summary>
        /// 입력된 시간에 FA-48측정데이터가 있는지 확인
        /// </summary>
        /// <param name="sMemberID">측정자번호</param>
        /// <param name="dateTemp">측정시간</param>
        /// <returns>True(1개 이상 있음), False(없음)</returns>
        public bool GetIsDateFromMeasureData_FA48(string sMemberID, DateTime dateTemp)
        {
            bool bReturn;

            // Checks the FA-48 table TABLES_LIST[9], where MD_Delete plays the role of Del_State.
            // The member ID and MD_ReceiveDate must both match exactly; unlike the other check,
            // this one uses = rather than LIKE.
            string sQuery = " SELECT * FROM " + TABLES_LIST[9] +
                            " WHERE ((MD_Delete IS NULL) OR (MD_Delete = 0)) " +
                            "   AND [MD_ID] = '" + fuEscapeSqlString(sMemberID) + "' " +
                            "  AND [MD_ReceiveDate] = '" + string.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", dateTemp).Replace(".", ":") + "'";
            // True means at least one non-deleted FA-48 row already exists for this member at this
            // receive time.
            if (base.fuSelectQuery(sQuery).Rows.Count <= 0)
                bReturn = false;
            else
                bReturn = true;

            return bReturn;
        }

        /// <summary>
        /// 해당 측정데이터가 삭제 상태로 변경
        /// </summary>
        /// <param name="sSimple_index">측정 번호</param>
        /// <returns></returns>
        public bool SetMeasureDelete(string sSimple_index)
        {
            // A soft delete: it sets Del_State to 1 and stamps Del_date with the current time
            // instead of removing the row. Rows that are already deleted are left alone, so their
            // first Del_date is kept.
            string sQuery = "UPDATE " + TABLES_LIST[0] + " SET ";
            sQuery += " Del_State = 1, ";
            sQuery += " Del_date = '" + string.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", DateTime.Now).Replace(".", ":") + "'";
            sQuery += "WHERE ((Del_State IS NULL) OR (Del_State = 0)) AND ";
            // The index arrives as text and is compared with LIKE inside quotes, so the database
            // converts simple_index to text for the comparison.
            sQuery += " simple_index LIKE '" + fuEscapeSqlString(sSimple_index) + "'";

            bool bReturn = false;
            try
            {
                bReturn = base.fuExecuteQuery(sQuery);
            }
            catch
            {
                bReturn = false;
            }

            // The same soft delete is applied to the matching rows in TABLES_LIST[8], keyed by the
            // same simple_index value.
            sQuery = "UPDATE " + TABLES_LIST[8] + " SET ";
            sQuery += " Del_State = 1, ";
            sQuery += " Del_date = '" + string.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", DateTime.Now).Replace(".", ":") + "'";
            sQuery += "WHERE ((Del_State IS NULL) OR (Del_State = 0)) AND ";
            sQuery += " simple_index LIKE '" + fuEscapeSqlString(sSimple_index) + "'";

            try
            {
                bReturn = base.fuExecuteQuery(sQuery);
            }
            catch
            {
                bReturn = false;
            }

            return bReturn;
        }

        /// <summary>
        /// 측정된 Protocol 암호화 컨버팅
        /// </summary>        
        public bool SetMeasureDataEncript_QRCode()
        {
            string sQuery, sData;
            DataTable dtTemp = null;
            bool bReturn = false;

            try
            {
                // Reads every row of the measurement table, soft-deleted ones included, so the
                // conversion also rewrites deleted measurements.
                sQuery = "SELECT * FROM " + TABLES_LIST[0];
                dtTemp = base.fuSelectQuery(sQuery);

                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {

                    sData = dtTemp.Rows[i]["protocol"].ToString();
                    // More than 20 dot-separated parts means at least 20 dots, so the string is at
                    // least 20 characters long and the sData[2] and sData[3] lookups below cannot
                    // go out of range.
                    if (sData.Split('.').Length > 20)
                    {
                        // A protocol is only treated as plain text when a dot is at position 2 or
                        // 3; rows that fail this check are left unchanged.
                        if (!(sData[2].Equals('.') || sData[3].Equals('.')))
                        {
                            continue;
                        }

                        // Encrypts the protocol with m_UCOM.DESEncrypt, using the same key literal
                        // that the QR-code insert builder passes to m_COM.DESEncrypt.
                        sData = m_UCOM.DESEncrypt(sData, "CHANGEME");
                        int iTemp = m_UCOM.CInt(dtTemp.Rows[i]["simple_index"]);
                        // The encrypted text is written back to the same row, found by its integer
                        // simple_index.
                        sQuery = " UPDATE [" + TABLES_LIST[0] + "] SET "+
                                 " [protocol] = '" + sData + "' " +
                                 " WHERE [simple_index] = " + iTemp;

                        // The result of each UPDATE is not checked, so the method reports true
                        // once the loop finishes, even if single updates failed.
                        base.fuExecuteQuery(sQuery);
                    }
                }

                bReturn = true;
            }
            catch (Exception exp)
            {
                // Any exception stops the loop; rows updated before it keep their new value, and
                // false is returned.
                m_COM.fuSaveLog("SetMeasureDataEncript", exp);
                bReturn = false;
            }

            return bReturn;
        }


        /// <summary>
        /// MSSQL에 저장할 INSERT 쿼리를 만든다.
        /// </summary>
        /// <param name="enmTableName">DataBase에 저장할 Table명</param>
        /// <param name="nSimpleIndex">측정테이블에 대한 Simple_index</param>
        private string fuDBSetMeasureDataIncludeInterfaceQuery(enm_DBTables enmTableName, int nSimpleIndex)
        {
            string sColumns = string.Empty;
            string sValue = string.Empty;
            bool bSkip = false;

            string sKey = string.Empty;
            string sData = string.Empty;
            string sApost = string.Empty;
            string sQuery;
            int nStart, nEnd;

            int nCount = 0;
            int i;
            // Holds the positions, in enumeration order, of the keys that contain "sinfo_index";
            // these mark where each table's columns start in the combined protocol dictionary.
            int[] indexTemp = new int[10];
            i = 0;
            nCount = 0;
            // Example: if the sinfo_index keys are at positions 10, 25 and 40, indexTemp starts
            // with {10, 25, 40}. member_data then covers positions 0–9, member_data_second 10–24,
            // member_data_third 25–39, and member_interface_data runs from 40 to Count-1.
            foreach (KeyValuePair<string, PROTOCOL_DATA> item in m_UCOM.INTERFACE_PROTOCOL_TOTAL)
            {
                if (item.Key.ToString().IndexOf("sinfo_index") > -1)
                {
                    indexTemp[nCount] = i;
                    nCount++;
                }

                i++;
            }

            // Each segment runs from one sinfo_index key up to the item just before the next one,
            // so every non-first segment begins with its own sinfo_index column.
            if (enmTableName.Equals(enm_DBTables.member_data))
            {
                nStart = 0;
                nEnd = indexTemp[0] - 1;
            }
            else if (enmTableName.Equals(enm_DBTables.member_data_second))
            {
                nStart = indexTemp[0];
                nEnd = indexTemp[1] - 1;
            }
            else if (enmTableName.Equals(enm_DBTables.member_data_third))
            {
                nStart = indexTemp[1];
                nEnd = indexTemp[2] - 1;
            }
            else if (enmTableName.Equals(enm_DBTables.member_interface_data))
            {
                nStart = indexTemp[2];
                nEnd = m_UCOM.INTERFACE_PROTOCOL_TOTAL.Count - 1;
            }
            else
            {
                // Any table not listed above gets the member_data range.
                nStart = 0;
                nEnd = indexTemp[0] - 1;
            }

            {
                try
                {
                    nCount = 0;
                    // The first pass builds the column list; the second pass builds the value
                    // list. Both use the same range and skip rules, so the nth column lines up
                    // with the nth value.
                    foreach (KeyValuePair<string, PROTOCOL_DATA> item in m_UCOM.INTERFACE_PROTOCOL_TOTAL)
                    {
                        bSkip = false;

                        if (nCount >= nStart && nCount <= nEnd)
                        {
                            PROTOCOL_DATA proData = item.Value;

                            // Keys are matched by substring, so any key containing simple_index or
                            // tel_num is left out of the INSERT, whichever suffix it carries.
                            if (item.Key.ToString().IndexOf("simple_index") > -1)
                            {
                                bSkip = true;
                            }

                            if (item.Key.ToString().IndexOf("tel_num") > -1)
                            {
                                bSkip = true;
                            }
                            
                            if (bSkip == false)
                            {
                                // The segment's sinfo_index column always gets the caller's
                                // nSimpleIndex, which ties the new row to its measurement; the
                                // stored protocol value for that key is ignored.
                                if (item.Key.ToString().IndexOf("sinfo_index") > -1)
                                    sData = nSimpleIndex.ToString();
                                else
                                    sData = proData.VALUE;

                                // A null or empty value drops the column from the INSERT entirely,
                                // so the database applies its default or NULL for it.
                                if ((sData != null) && (sData.Equals(string.Empty) == false))
                                {
                                    // Keys repeated across segments carry a _2_duplicate,
                                    // _3_duplicate or _4_duplicate suffix so they stay unique in
                                    // the dictionary. For these keys the suffix is removed to get
                                    // the real column name, so sinfo_index_2_duplicate becomes
                                    // [sinfo_index].
                                    if (item.Key.ToString().IndexOf("IsKgLb") > -1 ||
                                        item.Key.ToString().IndexOf("Del_State") > -1 ||
                                        item.Key.ToString().IndexOf("sinfo_index") > -1 ||
                                        item.Key.ToString().IndexOf("simple_index") > -1)
                                    {
                                        sKey = item.Key.ToString();
                                        sKey = sKey.Replace("_2_duplicate", string.Empty);
                                        sKey = sKey.Replace("_3_duplicate", string.Empty);
                                        sKey = sKey.Replace("_4_duplicate", string.Empty);
                                    }
                                    else
                                        sKey = item.Key.ToString();

                                    sColumns = sColumns + @"[" + sKey + @"],";
                                }
                            }
                        }

                        nCount++;
                    }

                    nCount = 0;
                    // The value pass repeats the column pass's filters step by step; a change made
                    // to one pass must be made to the other, or columns and values shift out of
                    // line.
                    foreach (KeyValuePair<string, PROTOCOL_DATA> item in m_UCOM.INTERFACE_PROTOCOL_TOTAL)
                    {
                        bSkip = false;

                        if (nCount >= nStart && nCount <= nEnd)
                        {
                            PROTOCOL_DATA proData = item.Value;

                            if (item.Key.ToString().IndexOf("simple_index") > -1)
                            {
                                bSkip = true;
                            }

                            if (item.Key.ToString().IndexOf("tel_num") > -1)
                            {
                                bSkip = true;
                            }

                            if (bSkip == false)
                            {
                                if (item.Key.ToString().IndexOf("sinfo_index") > -1)
                                    sData = nSimpleIndex.ToString();
                                else                                
                                    sData = proData.VALUE;

                                if ((sData != null) && (sData.Equals(string.Empty) == false))
                                {
                                    // Sets sApost to a quote for text and date types and to empty
                                    // for numeric and boolean types, and reformats the value to
                                    // match. sApost is not reset per item, so a type that
                                    // CheckConvertData does not handle keeps the previous item's
                                    // quoting.
                                    CheckConvertData(proData.COLTYPE, ref sData, ref sApost);

                                    if ((sApost != string.Empty) && (proData.COLTYPE.Equals("String")))
                                        sValue = sValue + @"N" + sApost + sData.Replace(",", ".") + sApost + @",";
                                    else
                                        sValue = sValue + sApost + sData.Replace(",", ".") + sApost + @",";
                                }
                            }
                        }

                        nCount++;
                    }

                    if (sColumns.Length > 0)
                    {
                        // Removes the trailing comma from both lists; both are non-empty together
                        // because every column added in the first pass has a value added in the
                        // second.
                        sColumns = sColumns.Substring(0, sColumns.Length - 1);
                        sValue = sValue.Substring(0, sValue.Length - 1);

                        // The table name is left as the literal placeholder {(DB&TABLENAME)}; this
                        // method does not fill it in.
                        sQuery = "INSERT INTO {(DB&TABLENAME)} (" + sColumns + @") VALUES (" + sValue + @");";
                        // Removes CRLF pairs that a multi-line value would otherwise carry into
                        // the statement.
                        sQuery = sQuery.Replace("\r\n", string.Empty);
                    }
                    else
                    {
                        sQuery = string.Empty;
                    }
                }
                catch (Exception exp)
                {
                    // Any failure returns an empty string, the same result as a segment with no
                    // non-empty values, so callers cannot tell the two apart from the result.
                    sQuery = string.Empty;
                    m_COM.fuSaveLog("fuDBSetMeasureDataIncludeInterfaceQuery", exp);
                }
            }

            return sQuery;
        }

        private string fuDBSetMeasureDataIncludeInterfaceQuery_QRCode(enm_DBTables enmTableName, int nSimpleIndex)
        {
            // Works like fuDBSetMeasureDataIncludeInterfaceQuery, except that only a fixed set of
            // keys keeps its value and the protocol value is encrypted before it goes into the
            // VALUES list.
            string sColumns = string.Empty;
            string sValue = string.Empty;
            bool bSkip = false;

            string sKey = string.Empty;
            string sData = string.Empty;
            string sApost = string.Empty;
            string sQuery;
            int nStart, nEnd;

            int nCount = 0;
            int i;
            int[] indexTemp = new int[10];
            i = 0;
            nCount = 0;
            foreach (KeyValuePair<string, PROTOCOL_DATA> item in m_UCOM.INTERFACE_PROTOCOL_TOTAL)
            {
                if (item.Key.ToString().IndexOf("sinfo_index") > -1)
                {
                    indexTemp[nCount] = i;
                    nCount++;
                }

                i++;
            }

            if (enmTableName.Equals(enm_DBTables.member_data))
            {
                nStart = 0;
                nEnd = indexTemp[0] - 1;
            }
            else if (enmTableName.Equals(enm_DBTables.member_data_second))
            {
                nStart = indexTemp[0];
                nEnd = indexTemp[1] - 1;
            }
            else if (enmTableName.Equals(enm_DBTables.member_data_third))
            {
                nStart = indexTemp[1];
                nEnd = indexTemp[2] - 1;
            }
            else if (enmTableName.Equals(enm_DBTables.member_interface_data))
            {
                nStart = indexTemp[2];
                nEnd = m_UCOM.INTERFACE_PROTOCOL_TOTAL.Count - 1;
            }
            else
            {
                nStart = 0;
                nEnd = indexTemp[0] - 1;
            }

            {
                try
                {
                    nCount = 0;
                    foreach (KeyValuePair<string, PROTOCOL_DATA> item in m_UCOM.INTERFACE_PROTOCOL_TOTAL)
                    {
                        bSkip = false;

                        if (nCount >= nStart && nCount <= nEnd)
                        {
                            PROTOCOL_DATA proData = item.Value;

                            if (item.Key.ToString().IndexOf("simple_index") > -1)
                            {
                                bSkip = true;
                            }

                            if (item.Key.ToString().IndexOf("tel_num") > -1)
                            {
                                bSkip = true;
                            }

                            if (bSkip == false)
                            {
                                // Only keys containing one of these substrings keep their value;
                                // because matching is by substring, a key such as sub_machine_name
                                // already matches machine_name.
                                if (item.Key.ToString().IndexOf("sinfo_index") > -1)
                                    sData = nSimpleIndex.ToString();
                                else if (item.Key.ToString().IndexOf("region_machine_model_name") > -1 ||
                                         item.Key.ToString().IndexOf("key_machine_name") > -1 ||
                                         item.Key.ToString().IndexOf("pinfo_index") > -1 ||
                                         item.Key.ToString().IndexOf("machine_name") > -1 ||
                                         item.Key.ToString().IndexOf("sub_machine_name") > -1 ||
                                         item.Key.ToString().IndexOf("mname") > -1 ||
                                         item.Key.ToString().IndexOf("id_number") > -1 ||
                                         item.Key.ToString().IndexOf("received_date") > -1 ||
                                         item.Key.ToString().IndexOf("received_time") > -1 ||
                                         item.Key.ToString().IndexOf("IsKgLb") > -1 ||
                                         item.Key.ToString().IndexOf("protocol") > -1
                                        )
                                    sData = proData.VALUE;
                                else
                                    sData = string.Empty;
                                    
                                if ((sData != null) && (sData.Equals(string.Empty) == false))
                                {
                                    if (item.Key.ToString().IndexOf("IsKgLb") > -1 ||
                                        item.Key.ToString().IndexOf("Del_State") > -1 ||
                                        item.Key.ToString().IndexOf("sinfo_index") > -1 ||
                                        item.Key.ToString().IndexOf("simple_index") > -1)
                                    {
                                        sKey = item.Key.ToString();
                                        sKey = sKey.Replace("_2_duplicate", string.Empty);
                                        sKey = sKey.Replace("_3_duplicate", string.Empty);
                                        sKey = sKey.Replace("_4_duplicate", string.Empty);
                                    }
                                    else
                                        sKey = item.Key.ToString();

                                    sColumns = sColumns + @"[" + sKey + @"],";
                                }
                            }
                        }

                        nCount++;
                    }

                    nCount = 0;
                    foreach (KeyValuePair<string, PROTOCOL_DATA> item in m_UCOM.INTERFACE_PROTOCOL_TOTAL)
                    {
                        bSkip = false;

                        if (nCount >= nStart && nCount <= nEnd)
                        {
                            PROTOCOL_DATA proData = item.Value;

                            if (item.Key.ToString().IndexOf("simple_index") > -1)
                            {
                                bSkip = true;
                            }

                            if (item.Key.ToString().IndexOf("tel_num") > -1)
                            {
                                bSkip = true;
                            }

                            if (bSkip == false)
                            {
                                // In this value pass protocol is handled in a separate branch so
                                // that its value is encrypted; the column pass above only needed
                                // to know that the raw value was non-empty.
                                if (item.Key.ToString().IndexOf("sinfo_index") > -1)
                                    sData = nSimpleIndex.ToString();
                                else if (item.Key.ToString().IndexOf("region_machine_model_name") > -1 ||
                                         item.Key.ToString().IndexOf("key_machine_name") > -1 ||
                                         item.Key.ToString().IndexOf("pinfo_index") > -1 ||
                                         item.Key.ToString().IndexOf("machine_name") > -1 ||
                                         item.Key.ToString().IndexOf("sub_machine_name") > -1 ||
                                         item.Key.ToString().IndexOf("mname") > -1 ||
                                         item.Key.ToString().IndexOf("id_number") > -1 ||
                                         item.Key.ToString().IndexOf("received_date") > -1 ||
                                         item.Key.ToString().IndexOf("received_time") > -1 ||
                                         item.Key.ToString().IndexOf("IsKgLb") > -1
                                        )
                                    sData = proData.VALUE;
                                else if (item.Key.ToString().IndexOf("protocol") > -1)
                                {
                                    sData = proData.VALUE;
                                    // The value is encrypted before CheckConvertData, so it is
                                    // then quoted and escaped like any other text column.
                                    sData = m_COM.DESEncrypt(sData, "CHANGEME");
                                }                                
                                else
                                    sData = string.Empty;

                                if ((sData != null) && (sData.Equals(string.Empty) == false))
                                {
                                    CheckConvertData(proData.COLTYPE, ref sData, ref sApost);

                                    if ((sApost != string.Empty) && (proData.COLTYPE.Equals("String")))
                                        sValue = sValue + @"N" + sApost + sData.Replace(",", ".") + sApost + @",";
                                    else
                                        sValue = sValue + sApost + sData.Replace(",", ".") + sApost + @",";
                                }
                            }
                        }

                        nCount++;
                    }

                    if (sColumns.Length > 0)
                    {
                        sColumns = sColumns.Substring(0, sColumns.Length - 1);
                        sValue = sValue.Substring(0, sValue.Length - 1);

                        sQuery = "INSERT INTO {(DB&TABLENAME)} (" + sColumns + @") VALUES (" + sValue + @");";
                        sQuery = sQuery.Replace("\r\n", string.Empty);
                    }
                    else
                    {
                        sQuery = string.Empty;
                    }
                }
                catch (Exception exp)
                {
                    sQuery = string.Empty;
                    // Logs under the name of the non-QR builder, so log entries from the two
                    // builders look the same.
                    m_COM.fuSaveLog("fuDBSetMeasureDataIncludeInterfaceQuery", exp);
                }
            }

            return sQuery;
        }

        /// <summary>
        /// FA-48 측정데이터를 MSSQL에 저장한다.
        /// </summary>
        private bool fuDBSetMeasureDataIncludeInterfaceQuery_FA48()
        {
            Int64 nPindex;
            bool bReturn = false;

            try
            {
                // Looks up the member by the FA-48 receive ID; a member record must exist because
                // its pindex is stored with every FA-48 row.
                DataTable dtTemp = GetMember(1, m_UCOM.typeMeasureFA48Info.strReceiveID, "", false);

                // An unknown ID gets a new member record holding only the ID and cleared defaults,
                // and is then read back to get the pindex the database gave it.
                if (dtTemp.Rows.Count == 0)
                {
                    Member_Info MemberInfo = new Member_Info();
                    m_UCOM.fuSetMemberInfoClear(ref MemberInfo);
                    MemberInfo.id_num = m_UCOM.typeMeasureFA48Info.strReceiveID;

                    if (SetMemberInsert(ref MemberInfo))
                    {
                        dtTemp = GetMember(1, m_UCOM.typeMeasureFA48Info.strReceiveID, "", false);
                    }
                    else
                    {
                        // A failed member insert aborts the whole upload before any measurement
                        // row is written.
                        throw new Exception("fuDBSetMeasureDataIncludeInterfaceQuery_FA48 : Member Insert Error!!");
                    }
                }

                // If more than one member shares the ID, the first returned row supplies pindex.
                nPindex = m_UCOM.CLng(dtTemp.Rows[0]["pindex"].ToString());

                for (int i = 0; i < m_UCOM.typeMeasureFA48Data.Length; i++)
                {
                    GetIsDateFromMeasureData_FA48(m_UCOM.typeMeasureFA48Info.strReceiveID,
                        m_UCOM.typeMeasureFA48Data[i].dtDatetime);

                    // A time at or before gs_DATE_FIRST_DATE counts as missing; it is rebuilt from
                    // the neighbouring records and marked with intDateTimeError = 1.
                    if (m_UCOM.typeMeasureFA48Data[i].dtDatetime <= m_UCOM.CDate(m_UCOM.gs_DATE_FIRST_DATE))
                    {
                        int nAddMinutes;

                        // The first record is rebuilt from the second one, so this branch needs at
                        // least two records.
                        if(i == 0)                    // 측정데이터 첫번째 값일때
                        {
                            bool bSleep;

                            bSleep = m_UCOM.IsSleep(m_UCOM.typeMeasureFA48Data[i+1]);

                            if (bSleep == true)
                                nAddMinutes = (-1) * m_UCOM.CInt(m_UCOM.typeMeasureFA48Data[i + 1].intFrequencySleepValue);//다음 측정시간이 수면 측정주기일 때 수면 측정 값으로 처리함
                            else
                                nAddMinutes = (-1) * m_UCOM.CInt(m_UCOM.typeMeasureFA48Data[i + 1].intFrequencyWakeValue);//다음 측정시간이 활동 측정주기일 때 활동 측정 값으로 처리함

                            // Example: if the next record is at 10:30 and is not a sleep-period
                            // record with a wake interval of 30, nAddMinutes is -30 and this
                            // record becomes 10:00.
                            m_UCOM.typeMeasureFA48Data[i].dtDatetime = m_UCOM.typeMeasureFA48Data[i + 1].dtDatetime.AddMinutes(nAddMinutes);
                        }
                        else if(i == m_UCOM.typeMeasureFA48Data.Length - 1)     // 측정데이터의 마지막 값일때
                        {
                            bool bSleep;

                            bSleep = m_UCOM.IsSleep(m_UCOM.typeMeasureFA48Data[i-1]);

                            if (bSleep == true)
                                nAddMinutes = (-1) * m_UCOM.CInt(m_UCOM.typeMeasureFA48Data[i - 1].intFrequencySleepValue);//수면 측정 값으로 처리함
                            else
                                nAddMinutes = (-1) * m_UCOM.CInt(m_UCOM.typeMeasureFA48Data[i - 1].intFrequencyWakeValue);//활동 측정 값으로 처리함

                            // The last record is rebuilt from the previous record's time, shifted
                            // by the negated sleep or wake interval that IsSleep selects for that
                            // previous record.
                            m_UCOM.typeMeasureFA48Data[i].dtDatetime = m_UCOM.typeMeasureFA48Data[i-1].dtDatetime.AddMinutes(nAddMinutes);
                        }
                        else                    // 측정데이터 중간값일때
                        {
                            bool bSleep;
                            TimeSpan span;

                            // A middle record steps forward from the previous record; because
                            // records are handled in order, a previous record that was itself
                            // rebuilt is used with its new time.
                            bSleep = m_UCOM.IsSleep(m_UCOM.typeMeasureFA48Data[i - 1]);

                            // 측정주기가 0경우 ((전시간 측정시간) - (다음시간 측정시간))/2 로 처리
                            if ((m_UCOM.CInt(m_UCOM.typeMeasureFA48Data[i - 1].intFrequencySleepValue) == 0) ||
                                (m_UCOM.CInt(m_UCOM.typeMeasureFA48Data[i - 1].intFrequencyWakeValue) == 0))
                            {
                                // If either interval of the previous record is 0, the step is half
                                // of the Minutes component of the span between the previous and
                                // next records.
                                span = m_UCOM.typeMeasureFA48Data[i - 1].dtDatetime - m_UCOM.typeMeasureFA48Data[i + 1].dtDatetime;

                                nAddMinutes = m_UCOM.CInt(span.Minutes / 2);
                            }
                            else if (bSleep == true)
                                nAddMinutes = m_UCOM.CInt(m_UCOM.typeMeasureFA48Data[i - 1].intFrequencySleepValue);
                            else
                                nAddMinutes = m_UCOM.CInt(m_UCOM.typeMeasureFA48Data[i - 1].intFrequencyWakeValue);

                            // Example: previous record at 10:00, not sleeping, wake interval 15
                            // gives 10:15.
                            m_UCOM.typeMeasureFA48Data[i].dtDatetime = m_UCOM.typeMeasureFA48Data[i - 1].dtDatetime.AddMinutes(nAddMinutes);
                        }

                        // Records with a valid time get 0, so MD_DateTime_Error tells real times
                        // apart from rebuilt ones.
                        m_UCOM.typeMeasureFA48Data[i].intDateTimeError = 1;
                    }
                    else
                    {
                        m_UCOM.typeMeasureFA48Data[i].intDateTimeError = 0;
                    }
                    
                    // Each record becomes one row linked to the member's pindex; MD_Delete starts
                    // at 0. Numeric fields go in unquoted, and text fields are trimmed and escaped
                    // inside quotes.
                    string sQuery = " INSERT INTO " + TABLES_LIST[9] + "  " +
                        " (LINFO_INDEX, MD_ID, MD_Datetime, MD_ReceiveDate, MD_Sys, MD_Dias, MD_Mean, " +
                        "  MD_Pulse, MD_PulsePressure, MD_State, MD_Noise,  MD_Pressure, MD_PulseWave, " +
                        "  MD_Wakeuptime, MD_Bedtime, MD_ErrorCode, MD_XYZ, MD_XYZ_Judge, MD_Reserved, " +
                        "  MD_Delete, MD_DateTime_Error) VALUES(" +
                        "  " + nPindex + "," +
                        " '" + fuEscapeSqlString(m_UCOM.typeMeasureFA48Info.strReceiveID.Trim()) + "'," +
                        " '" + string.Format("{0:" + m_UCOM.gs_DATETIME_DB_DATETIME_FORMAT + "}",
                            m_UCOM.typeMeasureFA48Data[i].dtDatetime).Replace(".", ":") + "'," +
                        " '" + string.Format("{0:" + m_UCOM.gs_DATETIME_DB_DATETIME_FORMAT + "}",
                            m_UCOM.typeMeasureFA48Data[i].dtReceiveDate).Replace(".", ":") + "'," +
                        "  " + m_UCOM.CStr(m_UCOM.typeMeasureFA48Data[i].intSys).Trim() + ", " +
                        "  " + m_UCOM.CStr(m_UCOM.typeMeasureFA48Data[i].intDias).Trim() + ", " +
                        " '" + fuEscapeSqlString(m_UCOM.CStr(m_UCOM.typeMeasureFA48Data[i].intMean).Trim()) + "'," +
                        " '" + fuEscapeSqlString(m_UCOM.CStr(m_UCOM.typeMeasureFA48Data[i].intPulse).Trim()) + "'," +
                        " '" + fuEscapeSqlString(m_UCOM.CStr(m_UCOM.typeMeasureFA48Data[i].intPulsePressure).Trim()) + "'," +
                        " '" + fuEscapeSqlString(m_UCOM.CStr(m_UCOM.typeMeasureFA48Data[i].intState).Trim()) + "'," +
                        " '" + fuEscapeSqlString(m_UCOM.CStr(m_UCOM.typeMeasureFA48Data[i].intNoise).Trim()) + "'," +
                        " '" + fuEscapeSqlString(m_UCOM.CStr(m_UCOM.typeMeasureFA48Data[i].strPressure).Trim()) + "'," +
                        " '" + fuEscapeSqlString(m_UCOM.CStr(m_UCOM.typeMeasureFA48Data[i].strPulseWave).Trim()) + "'," +
                        " '" + fuEscapeSqlString(m_UCOM.CStr(m_UCOM.typeMeasureFA48Data[i].strWakeuptime).Trim()) + "'," +
                        " '" + fuEscapeSqlString(m_UCOM.CStr(m_UCOM.typeMeasureFA48Data[i].strBedtime).Trim()) + "'," +
                        "  " + m_UCOM.CStr(m_UCOM.typeMeasureFA48Data[i].intErrorCode).Trim() + " ," +
                        " '" + fuEscapeSqlString(m_UCOM.CStr(m_UCOM.typeMeasureFA48Data[i].strXYZ).Trim()) + "'," +
                        "  " + m_UCOM.CStr(m_UCOM.typeMeasureFA48Data[i].intXYZJudge).Trim() + "," +
                        " '" + fuEscapeSqlString(m_UCOM.CStr(m_UCOM.typeMeasureFA48Data[i].strReserved).Trim()) + "'," +
                        "  0," + 
                        "  " + m_UCOM.CStr(m_UCOM.typeMeasureFA48Data[i].intDateTimeError).Trim() + ")";

                    // Rows are inserted one at a time; the earlier duplicate check does not affect
                    // whether a row is inserted.
                    bReturn = base.fuExecuteQuery(sQuery);

                    if (!bReturn)
                    {
                        // A failed insert stops the loop and the method returns false; rows
                        // already written stay, since this method issues no rollback.
                        throw new Exception("fuDBSetMeasureDataIncludeInterfaceQuery_FA48 : Measured Data Insert Query Error!!");
                    }
                }

                // Reached only when every record was inserted, including the case of an empty
                // record array.
                bReturn = true;
            }
            catch (Exception exp)
            {
                bReturn = false;
                m_COM.fuSaveLog("fuDBSetMeasureDataIncludeInterfaceQuery_FA48", exp);
            }

            return bReturn;
        }

        /// <summary>
        /// 데이타에 작은따옴표 등을 추가하는 등 변환한다.
        /// 참고) uCom.CheckConvertData 함수.
        /// </summary>
        /// <param name="sColumnType">컬럼의 Type 정보</param>
        /// <param name="sData">Data</param>
        /// <param name="sApost">작은따옴표 유무</param>
        private void CheckConvertData(string sColumnType, ref string sData, ref string sApost)
        {
            // Text types are escaped and quoted.
            if (sColumnType.Equals("String") || sColumnType.Equals("Char"))
            {
                sData = fuEscapeSqlString(sData);
                sApost = @"'";
            }
            else if (sColumnType.Equals("DateTime"))
            {
                DateTime tempDate;

                // Dates are parsed with m_COM.CDate and written in the database date-time format,
                // with any dots in the formatted text turned into colons.
                tempDate = m_COM.CDate(sData);

                // A date before gs_DATE_FIRST_DATE is replaced by that date plus the original
                // time, with unpadded parts, so 13:05:07 becomes the first date followed by
                // 13:5:7.
                if (tempDate < m_COM.CDate(m_COM.gs_DATE_FIRST_DATE))
                    sData = m_COM.gs_DATE_FIRST_DATE + @" " + tempDate.Hour + ":" + tempDate.Minute + ":" + tempDate.Second;
                else
                    sData = string.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", tempDate).Replace(".", ":");

                sApost = @"'";
            }
            else if (sColumnType.Equals("Byte") ||
                sColumnType.Equals("Int16") ||
                sColumnType.Equals("Int32") ||
                sColumnType.Equals("Decimal") ||
                sColumnType.Equals("Double") ||
                sColumnType.Equals("Single"))
            {
                // Numeric types are unquoted, and an empty value becomes 0 so the statement still
                // has a value in that position.
                sApost = string.Empty;
                if (sData == @"")
                    sData = @"0";
            }
            else if (sColumnType.Equals("Boolean") || sColumnType.Equals("Bit"))
            {
                sApost = string.Empty;
                // Booleans become the literals 0 or 1; any other text is passed through unchanged.
                // For any type name not listed, neither sData nor sApost is touched.
                if (sData.Equals(@"False"))
                    sData = @"0";
                else if (sData.Equals(@"True"))
                    sData = @"1";
            }
        }

        /// <summary>
        /// DataRow 값을 MSSQL에 저장한다.
        /// </summary>
        /// <param name="dtRow">측정된 값</param>
        /// <param name="dtColumn">측정된 테이블의 칼럼</param>
        public void fuInsertMSSQLMemberInfo(DataRow dtRow, DataColumnCollection dtColumn)
        {
            // Copies one DataRow into the member table TABLES_LIST[3], column by column, using
            // each column's .NET type name to decide quoting; pindex is left to the database.
            string sType = "";
            string sColumn = "";
            string sValue = "";
            string sApost = "";
            string sColumns = "";
            string sValues = "";
            string sQuery = "";
            sColumns = "";
            sValues = "";

            for (int i = 0; i < dtColumn.Count; i++)
            {
                try
                {
                    sApost = "";
                    sColumn = dtColumn[i].ToString();
                    sType = dtColumn[i].DataType.Name.ToString();
                    // Values are read by column position, so dtRow must belong to the table that
                    // dtColumn describes.
                    sValue = dtRow[i].ToString();

                    // pindex is not copied, so the new member row gets the index the database
                    // gives it.
                    if (sColumn.Equals("pindex"))
                        continue;

                    CheckConvertData(sType, ref sValue, ref sApost);
                    sColumns = sColumns + @"[" + sColumn + @"],";
                    sValues = sValues + sApost + sValue + sApost + @",";
                }
                catch (Exception exp)
                {
                    // A column that fails is logged and left out, and the remaining columns are
                    // still inserted.
                    m_COM.fuSaveLog("InsertMSSQLMemberInfo", exp);
                }
            }

            // Removes the trailing commas and wraps both lists in parentheses.
            sColumns = "(" + sColumns.Substring(0, (sColumns.Length - 1)) + ")";
            sValues = "(" + sValues.Substring(0, (sValues.Length - 1)) + ")";

            // The table name is qualified with ls_DBName and the dbo schema, so the insert goes to
            // that database.
            sQuery = "INSERT INTO [" + ls_DBName + "].[dbo].[" + TABLES_LIST[3] + "] ";
            sQuery += sColumns;
            sQuery += " VALUES ";
            sQuery += sValues;

            // The insert result is not checked, and this method does not return it.
            base.fuExecuteQuery(sQuery);
        }

        /// <summary>
        /// DataRow 값을 MSSQL에 저장한다.
        /// </summary>
        /// <param name="dtRow">측정된 값</param>
        /// <param name="dtColumn">측정된 테이블의 칼럼</param>
        /// <param name="nPindex">측정자 정보 인덱스</param>
        public void fuInsertMSSQLMemberData(DataRow dtRow, DataColumnCollection dtColumn, int nPindex)
        {
            string sType = "";
            string sColumn = "";
            string sValue = "";
            string sApost = "";
            string sColumns = "";
            string sValues = "";
            string sQuery = "";
            
            try
            {
                sColumns = "";
                sValues = "";
                sQuery = "";
                for (int i = 0; i < dtColumn.Count; i++)
                {
                    try
                    {
                        sApost = "";
                        sColumn = dtColumn[i].ToString();
                        sType = dtColumn[i].DataType.Name.ToString();
                        // Unlike fuInsertMSSQLMemberInfo, values are read by column name, so the
                        // row only needs to have columns with those names.
                        sValue = dtRow[sColumn].ToString();

                        // simple_index is left out so the database gives the new measurement its
                        // own index.
                        if (sColumn.Equals("simple_index"))
                            continue;

                        // The member index from the source row is replaced by nPindex, which links
                        // the measurement to the member in this database.
                        if (sColumn.Equals("pinfo_index"))
                            sValue = nPindex.ToString();

                        // lbm_graph_percent is never copied.
                        if (sColumn.Equals("lbm_graph_percent"))
                            continue;

                        CheckConvertData(sType, ref sValue, ref sApost);

                        sColumns = sColumns + @"[" + sColumn + @"],";
                        sValues = sValues + sApost + sValue + sApost + @",";
                    }
                    catch (Exception exp)
                    {
                        m_COM.fuSaveLog("InsertMSSQLMemberData", exp);
                    }
                }
                sColumns = "(" + sColumns.Substring(0, (sColumns.Length - 1)) + ")";
                sValues = "(" + sValues.Substring(0, (sValues.Length - 1)) + ")";

                sQuery = "INSERT INTO [" + ls_DBName + "].[dbo].[" + TABLES_LIST[0] + "] ";
                sQuery += sColumns;
                sQuery += " VALUES ";
                sQuery += sValues;

                base.fuExecuteQuery(sQuery);

                // fuGetCurrentMeasureSindex, called with the same nPindex, supplies the
                // simple_index that the update below uses to find the row just inserted.
                int nSimpleIndex = fuGetCurrentMeasureSindex(nPindex);

                sQuery = "UPDATE [" + ls_DBName + "].[dbo].[" + TABLES_LIST[0] + "] SET ";
                // Adds each time column to its date column with SQL addition, so received_date and
                // measure_date end up holding date plus time.
                sQuery += " received_date = received_date + received_time, measure_date = measure_date + measure_time ";
                sQuery += " WHERE " + " simple_index = " + nSimpleIndex;

                base.fuExecuteQuery(sQuery);

                sQuery = string.Empty;
            }
            catch (Exception exp)
            {
                // A failure outside the per-column loop is logged and the method returns normally,
                // so callers get no sign of the failure.
                m_COM.fuSaveLog("InsertMSSQLMemberData", exp);
            }
        }

        /// <summary>
        /// 측정자 정보 인덱스를 가져옴
        /// </summary>
        /// <param name="sID">ID번호</param>
        /// <returns>없으면 -1을 반환함</returns>
        public int fuGetCurrentMemberPindex(string sID)
        {
            int nReturn = -1;
            // Finds the member's pindex by exact id_num match, ignoring soft-deleted members.
            string sQuery = " SELECT pindex FROM " + TABLES_LIST[3];
            sQuery += " WHERE ((Del_State IS NULL) OR (Del_State = 0)) ";
            sQuery += " AND (id_num = \'" + fuEscapeSqlString(sID) + "\')";

            DataTable dt = base.fuSelectQuery(sQuery);

            // -1 means no non-deleted member has this ID.
            if (dt.Rows.Count <= 0)
            {
                nReturn = -1;
            }
            else
            {
                try
                {
                    // When several members share the ID, the first returned row is used; a value
                    // that fails conversion also gives -1.
                    nReturn = m_COM.CInt(dt.Rows[0]["pindex"].ToString());
                }
                catch
                {
                    nReturn = -1;
                }
            }

            return nReturn;
        }

        #endregion
    }
}
