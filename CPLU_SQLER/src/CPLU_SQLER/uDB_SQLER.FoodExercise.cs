/*
 * Stores and reads measurement, food, exercise, comment and device-certification data by building
 * SQL text and running it through the base class's fuSelectQuery and fuExecuteQuery, choosing
 * tables by their index in TABLES_LIST. A measurement's follow-up rows in the second, third and
 * interface tables are all keyed by the same sinfo_index value. Food and exercise records are
 * found by a user id plus a date string, and the getters and setters format that date the same way
 * so that their WHERE clauses match. The save methods take a changed flag by ref, clear it once a
 * write has gone through, and otherwise skip the query. Most text values pass through fuSqlText so
 * that embedded single quotes survive inside the quoted literals.
 */
using System;
using System.Data;

namespace CPLU_SQLER
{
    public sealed partial class uDB_SQLER : CPLC_MSSQL.uDB_MSSQL
    {

        #region - Get Method -
        /// <summary>
        /// 이전데이터 인덱스 검색한다.
        /// </summary>
        public int fuGetCurrentMeasureSindex(int nPIndex)
        {
            // Starts at -1, which is also the result when no live row exists or the first value
            // cannot be converted.
            string sQry = string.Empty;
            int nIndex = -1;

            // Only rows whose Del_State is NULL or 0 count as live; sorting descending puts the
            // highest simple_index for this pinfo_index in row 0, so that row is the one read
            // below.
            sQry = " SELECT simple_index FROM " + TABLES_LIST[0];
            sQry += " WHERE ((Del_State IS NULL) OR (Del_State = 0)) ";
            sQry += " AND (pinfo_index = " + m_UCOM.CStr(nPIndex) + ") ";
            sQry += " ORDER BY simple_index DESC ";

            DataTable dataTable = fuSelectQuery(sQry);

            if (dataTable.Rows.Count > 0)
            {
                try
                {
                    // Any conversion failure is caught, so the method always returns a number
                    // rather than throwing.
                    nIndex = m_COM.CInt(dataTable.Rows[0]["simple_index"].ToString());
                }
                catch
                {
                    nIndex = -1;
                }
            }
            else
            {
                nIndex = -1;
            }

            return nIndex;
        }
        #endregion

        #region - Insert Method -
        /// <summary>
        /// 측정데이타 두번째 테이블을 인서트
        /// </summary>
        public void fuInsertMSSQLMemberData_Second(DataRow dtRow, DataColumnCollection dtColumn, int nSindex)
        {
            // Copies one DataRow into TABLES_LIST[1] column by column, building a bracketed column
            // list and a matching value list with the same order.
            string sTempType = "";
            string sColumn = "";
            string sValue = "";
            string sValueType = "";
            string sColumnList = "";
            string sValueList = "";
            string sQuery = "";

            try
            {

                sColumnList = "";
                sValueList = "";
                sQuery = "";
                for (int i = 0; i < dtColumn.Count; i++)
                {
                    try
                    {
                        sValueType = "";
                        // The column's own name serves both as the SQL column name and as the key
                        // used to read the row's value.
                        sColumn = dtColumn[i].ToString();
                        sTempType = dtColumn[i].DataType.Name.ToString();
                        sValue = dtRow[sColumn].ToString();

                        // simple_imp_index and lbm_graph_percent are left out of both lists, so
                        // neither column gets a value from this row.
                        if (sColumn.Equals("simple_imp_index")) continue;
                        // sinfo_index takes the caller's nSindex instead of the row's value,
                        // linking the new row to that measurement.
                        if (sColumn.Equals("sinfo_index")) sValue = nSindex.ToString();
                        if (sColumn.Equals("lbm_graph_percent")) continue;


                        // CheckConvertData gets the column's .NET type name and may rewrite sValue
                        // and set sValueType, which is written on both sides of the value as its
                        // delimiter.
                        CheckConvertData(sTempType, ref sValue, ref sValueType);
                        sColumnList = sColumnList + "[" + sColumn + "],";
                        // For example, a column x holding 5, with sValueType left empty, adds
                        // "[x]," to the column list and "5," to the value list. The trailing
                        // commas are trimmed below.
                        sValueList = sValueList + sValueType + sValue + sValueType + ",";
                    }
                    catch (Exception ex)
                    {
                        // A failing column is logged and left out of both lists, and the loop
                        // moves on, so the insert still runs with the columns that worked.
                        m_COM.fuSaveLog("InsertMSSQLMemberData", ex);
                    }
                }

                // Drops the last comma and wraps the list in parentheses. If no column was added,
                // Substring(0, -1) throws, the outer catch logs it, and nothing is inserted.
                sColumnList = "(" + sColumnList.Substring(0, sColumnList.Length - 1) + ")";
                sValueList = "(" + sValueList.Substring(0, sValueList.Length - 1) + ")";

                // Unlike the lookups here, this insert qualifies the table with the ls_DBName
                // database and the dbo schema.
                sQuery = "INSERT INTO [" + ls_DBName + "].[dbo].[" + TABLES_LIST[1] + "] ";
                sQuery += sColumnList;
                sQuery += " VALUES ";
                sQuery += sValueList;

                this.fuExecuteQuery(sQuery);
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuInsertMSSQLMemberData_Second", ex);
            }
        }
        /// <summary>
        /// 측정데이타 두번째 테이블에 널값을 인서트
        /// </summary>
        public void fuInsertMSSQLMemberData_NullData_Second(int nSindex)
        {
            // Inserts a row with only sinfo_index set, so every other column in TABLES_LIST[1]
            // takes its default or NULL.
            string sColumnList = " (sinfo_index) ";
            string sValueList = " (" + m_UCOM.CStr(nSindex) + ") ";

            string sQuery = "";
            try
            {
                sQuery = "INSERT INTO [" + ls_DBName + "].[dbo].[" + TABLES_LIST[1] + "] ";
                sQuery += sColumnList;
                sQuery += " VALUES ";
                sQuery += sValueList;
                this.fuExecuteQuery(sQuery);
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuInsertMSSQLMemberData_NullData_Second", ex);
            }
        }
        /// <summary>
        /// 측정데이타 세번째 테이블에 널값을 인서트
        /// </summary>
        public void fuInsertMSSQLMemberData_NullData_Third(int nSindex)
        {
            // Same single-column insert as the second-table version, but it targets
            // TABLES_LIST[2].
            string sColumnList = " (sinfo_index) ";
            string sValueList = " (" + m_UCOM.CStr(nSindex) + ") ";

            string sQuery = "";
            try
            {
                sQuery = "INSERT INTO [" + ls_DBName + "].[dbo].[" + TABLES_LIST[2] + "] ";
                sQuery += sColumnList;
                sQuery += " VALUES ";
                sQuery += sValueList;
                this.fuExecuteQuery(sQuery);
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuInsertMSSQLMemberData_NullData_Third", ex);
            }
        }
        /// <summary>
        /// Creates the TABLES_LIST[7] row for a measurement with only sinfo_index filled.
        /// fuSaveCommentChangedForSection later updates this table's comment columns.
        /// </summary>
        public void fuInsertMSSQLMemberData_NullData_Interface(int nSindex)
        {
            string sColumnList = " (sinfo_index) ";
            string sValueList = " (" + m_UCOM.CStr(nSindex) + ") ";

            string sQuery = "";
            try
            {

                sQuery = "INSERT INTO [" + ls_DBName + "].[dbo].[" + TABLES_LIST[7] + "] ";
                sQuery += sColumnList;
                sQuery += " VALUES ";
                sQuery += sValueList;
                this.fuExecuteQuery(sQuery);
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuInsertMSSQLMemberData_NullData_Interface", ex);
            }
        }
        /// <summary>
        /// IC,EC 데이터 업데이트
        /// </summary>
        public void fuUpdateXC350Data()
        {
            try
            {
                string sQry = string.Empty;
                // Copies icf into bcm_in_water and ecf into bcm_out_water in every live row of
                // TABLES_LIST[0], with no filter on person or index.
                sQry = "UPDATE " + TABLES_LIST[0] + " SET ";
                sQry += " bcm_in_water = icf, ";
                sQry += " bcm_out_water = ecf ";
                sQry += " WHERE ((Del_State IS NULL) OR (Del_State = 0)) ";

                this.fuExecuteQuery(sQry);
            }
            catch (System.Exception e)
            {
                m_COM.fuSaveLog("fuUpdateXC350Data", e);
            }

        }
        #endregion

        #region - Get\Set Method -
        public TALVITEC.Member_Food_Info GetFoodData(string uId, DateTime dtTemp)
        {
            // The date is formatted with gs_DATETIME_DB_DATETIME_FORMAT and every '.' is then
            // replaced by ':'. fuSetFoodData builds its key the same way, so a record saved for a
            // date is found by this exact match. TOP 1 returns at most one row.
            string sQry = "SELECT TOP 1 * FROM " + TABLES_LIST[4] + " WHERE u_id = '" + fuSqlText(uId) + "' AND u_date = '" + String.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", dtTemp).Replace(".", ":") + "'";
            DataTable dataTable = fuSelectQuery(sQry);

            TALVITEC.Member_Food_Info foodInfo;
            foodInfo = new TALVITEC.Member_Food_Info();

            if (dataTable.Rows.Count > 0)
            {
                // uId and u_Date come from the arguments, not the row, and every other field is
                // the column's text, which is empty for a NULL column.
                foodInfo.uId = uId;
                foodInfo.u_Date = dtTemp;
                foodInfo.u_ActionValue = dataTable.Rows[0]["u_actionValue"].ToString();
                foodInfo.u_DayNeedCal = dataTable.Rows[0]["u_dayNeedCal"].ToString();
                foodInfo.u_TargetCtrl = dataTable.Rows[0]["u_targetCtrl"].ToString();
                foodInfo.u_TargetTerm = dataTable.Rows[0]["u_targetTerm"].ToString();
                foodInfo.u_Exercise = dataTable.Rows[0]["u_exercise"].ToString();
                foodInfo.u_Food = dataTable.Rows[0]["u_food"].ToString();
                foodInfo.u_TargetCal = dataTable.Rows[0]["u_targetCal"].ToString();
                foodInfo.u_Action = dataTable.Rows[0]["u_action"].ToString();
                foodInfo.u_CtrlCalory = dataTable.Rows[0]["u_ctrlCalory"].ToString();
                foodInfo.u_Data = dataTable.Rows[0]["u_data"].ToString();
                foodInfo.u_SubCalory = dataTable.Rows[0]["u_subCalory"].ToString();
                foodInfo.u_TotCalory = dataTable.Rows[0]["u_totCalory"].ToString();
                foodInfo.u_FoodCal = dataTable.Rows[0]["u_foodCal"].ToString();
            }
            else
            {
                // When no row matches, an empty uId marks the absence. u_Date is set to the
                // current time, not the requested date.
                foodInfo.uId = string.Empty;
                foodInfo.u_Date = DateTime.Now;
                foodInfo.u_ActionValue = string.Empty;
                foodInfo.u_DayNeedCal = string.Empty;
                foodInfo.u_TargetCtrl = string.Empty;
                foodInfo.u_TargetTerm = string.Empty;
                foodInfo.u_Exercise = string.Empty;
                foodInfo.u_Food = string.Empty;
                foodInfo.u_TargetCal = string.Empty;
                foodInfo.u_Action = string.Empty;
                foodInfo.u_CtrlCalory = string.Empty;
                foodInfo.u_Data = string.Empty;
                foodInfo.u_SubCalory = string.Empty;
                foodInfo.u_TotCalory = string.Empty;
                foodInfo.u_FoodCal = string.Empty;
            }

            return (foodInfo);
        }
        /// <summary>
        /// Returns false without touching the database when bFood_Changed is false. bExistData
        /// alone chooses between INSERT and UPDATE, so a wrong value inserts a duplicate key row or
        /// updates nothing.
        /// </summary>
        public bool fuSetFoodData(ref bool bFood_Changed, bool bExistData, TALVITEC.Member_Food_Info typeTempFoodData)
        {
            bool bResult = false;
            string sQry = string.Empty;

            if (bFood_Changed)
            {
                if (!bExistData)
                {
                    // Free-text fields are written as N'' literals so that Unicode text is stored.
                    // uId and the date stay plain literals, and the date uses the same '.'-to-':'
                    // format as GetFoodData.
                    sQry = "INSERT INTO [" + TABLES_LIST[4] + "] ([u_id],[u_date],[u_data],[u_subCalory],[u_totCalory],[u_foodCal],[u_actionValue],[u_dayNeedCal],[u_targetCtrl],[u_targetTerm],[u_exercise],[u_food],[u_targetCal],[u_action],[u_ctrlCalory]) VALUES ('" + fuSqlText(typeTempFoodData.uId) + "','" + String.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", typeTempFoodData.u_Date).Replace(".", ":") + "',N'" + fuSqlText(typeTempFoodData.u_Data) + "',N'" + fuSqlText(typeTempFoodData.u_SubCalory) + "',N'" + fuSqlText(typeTempFoodData.u_TotCalory) + "',N'" + fuSqlText(typeTempFoodData.u_FoodCal) + "',N'" + fuSqlText(typeTempFoodData.u_ActionValue) + "',N'" + fuSqlText(typeTempFoodData.u_DayNeedCal) + "',N'" + fuSqlText(typeTempFoodData.u_TargetCtrl) + "',N'" + fuSqlText(typeTempFoodData.u_TargetTerm) + "',N'" + fuSqlText(typeTempFoodData.u_Exercise) + "',N'" + fuSqlText(typeTempFoodData.u_Food) + "',N'" + fuSqlText(typeTempFoodData.u_TargetCal) + "',N'" + fuSqlText(typeTempFoodData.u_Action) + "',N'" + fuSqlText(typeTempFoodData.u_CtrlCalory) + "');";
                }
                else
                {
                    // The UPDATE rewrites all thirteen value columns and finds the row by u_id and
                    // the formatted u_date, so the key fields themselves are never changed here.
                    sQry = "UPDATE [" + TABLES_LIST[4] + "] SET  [u_data] = N'" + fuSqlText(typeTempFoodData.u_Data) +
                        "', [u_subCalory] = N'" + fuSqlText(typeTempFoodData.u_SubCalory) +
                        "', [u_totCalory] = N'" + fuSqlText(typeTempFoodData.u_TotCalory) +
                        "', [u_foodCal] = N'" + fuSqlText(typeTempFoodData.u_FoodCal) +
                        "', [u_actionValue] = N'" + fuSqlText(typeTempFoodData.u_ActionValue) +
                        "', [u_dayNeedCal] = N'" + fuSqlText(typeTempFoodData.u_DayNeedCal) +
                        "', [u_targetCtrl] = N'" + fuSqlText(typeTempFoodData.u_TargetCtrl) +
                        "', [u_targetTerm] = N'" + fuSqlText(typeTempFoodData.u_TargetTerm) +
                        "', [u_exercise] = N'" + fuSqlText(typeTempFoodData.u_Exercise) +
                        "', [u_food] = N'" + fuSqlText(typeTempFoodData.u_Food) +
                        "', [u_targetCal] = N'" + fuSqlText(typeTempFoodData.u_TargetCal) +
                        "', [u_action] = N'" + fuSqlText(typeTempFoodData.u_Action) +
                        "', [u_ctrlCalory] = N'" + fuSqlText(typeTempFoodData.u_CtrlCalory) +
                        "' WHERE  [u_id] = '" + fuSqlText(typeTempFoodData.uId) +
                        "' AND  [u_date] = '" + String.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", typeTempFoodData.u_Date).Replace(".", ":") + "'";
                }

                try
                {
                    bResult = this.fuExecuteQuery(sQry);
                    // The flag is cleared whenever fuExecuteQuery returns without throwing,
                    // whatever bool it returned. After an exception the flag stays set, so a later
                    // call tries again.
                    bFood_Changed = false;
                }
                catch (System.Exception e)
                {
                    bResult = false;
                    m_COM.fuSaveLog("SetFoodData", e);
                }
            }
            return bResult;
        }
        public TALVITEC.Member_Exercise_Info GetExerciseData(string uId, DateTime dtTemp)
        {
            // Exercise rows are keyed by u_exer_id and u_exer_date, formatted the same way as the
            // food lookup.
            string sQry = "SELECT TOP 1 * FROM " + TABLES_LIST[5] + " WHERE u_exer_id = '" + fuSqlText(uId) + "' AND u_exer_date = '" + String.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", dtTemp).Replace(".", ":") + "'";

            DataTable dataTable = fuSelectQuery(sQry);

            TALVITEC.Member_Exercise_Info exerciseInfo;
            exerciseInfo = new TALVITEC.Member_Exercise_Info();

            if (dataTable.Rows.Count > 0)
            {
                // As in GetFoodData, the id and date echo the arguments, and the missing-row case
                // returns empty strings with the current time.
                exerciseInfo.uId = uId;
                exerciseInfo.u_Date = dtTemp;
                exerciseInfo.u_exer_division = dataTable.Rows[0]["u_exer_division"].ToString();
                exerciseInfo.u_exer_data = dataTable.Rows[0]["u_exer_data"].ToString();
            }
            else
            {
                exerciseInfo.uId = string.Empty;
                exerciseInfo.u_Date = DateTime.Now;
                exerciseInfo.u_exer_division = string.Empty;
                exerciseInfo.u_exer_data = string.Empty;
            }

            return (exerciseInfo);
        }
        /// <summary>
        /// Follows the same flag and exist-switch pattern as fuSetFoodData. It also writes
        /// u_SaveDate into u_exer_save_date in both branches.
        /// </summary>
        public bool fuSetExerciseData(ref bool bExercise_Changed, bool bExistData, TALVITEC.Member_Exercise_Info typeTempExerciseData)
        {
            bool bResult = false;
            string sQry = string.Empty;

            if (bExercise_Changed)
            {
                if (!bExistData)
                {
                    // Only u_exer_data is sent as an N'' literal. u_exer_division is a plain
                    // quoted literal.
                    sQry = "INSERT INTO [" + TABLES_LIST[5] + "] ([u_exer_id],[u_exer_date],[u_exer_data],[u_exer_save_date],[u_exer_division]) VALUES ('" +
                        fuSqlText(typeTempExerciseData.uId) + "','" +
                        String.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", typeTempExerciseData.u_Date).Replace(".", ":") + "',N'" +
                        fuSqlText(typeTempExerciseData.u_exer_data) + "','" +
                        String.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", typeTempExerciseData.u_SaveDate).Replace(".", ":") + "','" +
                        fuSqlText(typeTempExerciseData.u_exer_division) + "');";
                }
                else
                {
                    // The save date here is formatted with m_UCOM's format string, while the key
                    // date in the WHERE clause uses m_COM's.
                    sQry = "UPDATE [" + TABLES_LIST[5] + "] SET  [u_exer_data] = N'" + fuSqlText(typeTempExerciseData.u_exer_data) +
                        "', [u_exer_save_date] = '" + String.Format("{0:" + m_UCOM.gs_DATETIME_DB_DATETIME_FORMAT + "}", typeTempExerciseData.u_SaveDate).Replace(".", ":") +
                        "',  [u_exer_division] = '" + fuSqlText(typeTempExerciseData.u_exer_division) +
                        "'  WHERE  [u_exer_id] = '" + fuSqlText(typeTempExerciseData.uId) +
                        "' AND  [u_exer_date] = '" + String.Format("{0:" + m_COM.gs_DATETIME_DB_DATETIME_FORMAT + "}", typeTempExerciseData.u_Date).Replace(".", ":") + "'; ";
                }

                try
                {
                    bResult = this.fuExecuteQuery(sQry);
                    bExercise_Changed = false;
                }
                catch (System.Exception e)
                {
                    bResult = false;
                    m_COM.fuSaveLog("SetFoodData", e);
                }
            }
            return bResult;
        }

        /// <summary>
        /// 주석내용을 변경.
        /// </summary>
        public bool fuSaveCommentChangedForSection(ref bool bCcomment_Changed)
        {
            bool bResult = false;
            DataTable dbTable = new DataTable();

            if (bCcomment_Changed)
            {
                try
                {
                    string sQry = "UPDATE [" + ls_DBName + "].[dbo].[" + TABLES_LIST[7] + "]";
                    sQry += "   SET [comment_body_bodytypecomment] = N'" + fuSqlText(m_UCOM.GetInterData("comment_body_bodytypecomment")) + "'";
                    sQry += "      ,[comment_body_bmibodytypecomment] = N'" + fuSqlText(m_UCOM.GetInterData("comment_body_bmibodytypecomment")) + "'";
                    sQry += "      ,[comment_abdom_abdominalcomment] = N'" + fuSqlText(m_UCOM.GetInterData("comment_abdom_abdominalcomment")) + "'";
                    sQry += "      ,[comment_part_partcomment] = N'" + fuSqlText(m_UCOM.GetInterData("comment_part_partcomment")) + "'";
                    // simple_index is compared as a quoted string, taken from the same m_UCOM
                    // store as the comment values.
                    sQry += " WHERE simple_index = '" + fuSqlText(m_UCOM.GetInterData("simple_index")) + "'";

                    try
                    {
                        // The flag is cleared only when the query reports success. An exception
                        // here is swallowed without a log entry, and the method returns false.
                        bResult = this.fuExecuteQuery(sQry);

                        if (bResult)
                            bCcomment_Changed = false;
                    }
                    catch
                    {
                        bResult = false;
                    }
                }
                catch (System.Exception e)
                {
                    // Only failures while building the query reach this handler and are logged.
                    m_COM.fuSaveLog("fuSaveCommentChangedForSection", e);
                }
            }
            else
            {
                // With nothing changed, the method reports success without running a query.
                bCcomment_Changed = false;
                bResult = true;
            }
            return bResult;
        }
        #endregion

        #region - function - Method -
        /// <summary>
        /// 단말기 인증 관련 리스트 검색
        /// </summary>
        private DataTable GetDeviceCertData()
        {
            string sQry;

            // Returns every row of the device-certification table unfiltered.
            sQry = " SELECT * FROM " + TABLES_LIST[10];

            return fuSelectQuery(sQry);
        }
        /// <summary>
        /// 단말기 인증 관련 리스트 추가
        /// </summary>
        public bool SetDeviceCertInsert(string sType, string sValue)
        {
            string sQry;

            // Adds one type/certification pair. The table is not checked for an existing pair
            // first, so repeated calls can store duplicates.
            sQry = "INSERT INTO " + TABLES_LIST[10] + "     ([d_device_type]     ,[d_device_certification])  VALUES      ('" + fuSqlText(sType) + "'     ,'" + fuSqlText(sValue) + "') ";

            bool bResult = fuExecuteQuery(sQry);
            // A false result is logged together with the table name and device type, and is also
            // returned to the caller.
            if (!bResult)
                m_COM.fuSaveLog("SetDeviceCertInsert insert failed", TABLES_LIST[10] + " " + sType, m_COM.gs_SYS_DebugLog_DB);
            return bResult;
        }
        /// <summary>
        /// 단말기 인증 관련 리스트 검색
        /// </summary>
        public bool GetSearchCertCheck(string sType, string sValue)
        {
            bool bResult = false;
            string sQry;

            // True when at least one row matches both the device type and the certification value
            // exactly.
            sQry = " SELECT * FROM " + TABLES_LIST[10] + " WHERE  [d_device_type] = '" + fuSqlText(sType) + "'";
            sQry = sQry + "   AND  [d_device_certification] = '" + fuSqlText(sValue) + "'";

            if (fuSelectQuery(sQry).Rows.Count > 0)
            {
                bResult = true;
            }
            else
            {
                bResult = false;
            }
            return bResult;
        }
        /// <summary>
        /// 단말기 인증 관련 리스트 삭제
        /// </summary>
        public bool SetDeviceCertDelete(string sType, string sValue)
        {
            string sQry;

            // Deletes every row matching the pair, so duplicates added by SetDeviceCertInsert are
            // all removed at once.
            sQry = " DELETE FROM " + TABLES_LIST[10] + " WHERE  [d_device_type] = '" + fuSqlText(sType) + "'";
            sQry = sQry + "   AND  [d_device_certification] = '" + fuSqlText(sValue) + "'";

            return fuExecuteQuery(sQry);
        }

        /// <summary>
        /// View 테이블 체크 및 생성
        ///  - 언어 설정을 변경 할때 출력 테이블
        /// </summary> 
        public bool fuCheckView(bool bIsReCreate)
        {
            bool bResult = true;
            string qry;

            for (int i = 0; i < VIEWS_LIST.Length; i++)
            {
                // Reuses the table-existence query text, swapping the literal 'U' for 'V' and
                // putting the view name into the {(TABLENAME)} placeholder.
                qry = sDBGetTableQry.Replace("'U'", "'V'");
                qry = qry.Replace("{(TABLENAME)}", VIEWS_LIST[i]);

                //뷰가 없으면 생성 시킨다.
                if (fuSelectQuery(qry).Rows.Count <= 0)
                {
                    // bResult is overwritten on each create call, so the returned value comes from
                    // the last fuCreateView call made. It stays true when no view needed work.
                    bResult = fuCreateView(VIEWS_LIST[i], false);
                }
                else if (bIsReCreate)
                {
                    bResult = fuCreateView(VIEWS_LIST[i], true);
                }
            }
            return bResult;
        }

        /// <summary>
        /// SQL 문자열 값의 작은따옴표 처리
        /// </summary>
        private static string fuSqlText(string sValue)
        {
            // A null value comes back as null, and the callers concatenate it into the literal as
            // empty text.
            if (sValue == null) return sValue;
            // Doubling quotes keeps the text inside its literal: it's becomes it''s, which SQL
            // Server reads back as it's.
            return sValue.Replace("'", "''");
        }
        #endregion
    }
}
