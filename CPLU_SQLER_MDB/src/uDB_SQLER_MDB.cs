/*
 * Keeps the program's settings in five small Access tables through OLE DB. fuCheckTables creates
 * any missing table from the schema arrays and seeds its row, and AddTableColumn widens an
 * existing table. The fuGetCurrent* methods copy the stored row into the shared uUCOM object, and
 * the Set* methods write values back. Every write goes through fuExecuteParamQuery, which opens
 * the connection, runs one command and closes it again, so nothing stays open between calls. Table
 * and column names are built into the SQL text, and UPDATEs carry no WHERE clause, so they change
 * every row of the table.
 */
using System;
using System.Data;
using System.Data.OleDb;

using RALLERO;
using TALVITEC;

namespace CPLU_SQLER_MDB
{
    /// <summary>
    /// sysinfo.mdb 의 설정 테이블(옵션, 장비, 연동, 매트릭스, 백업 일정)을 읽고 쓰는 클래스.
    /// 연결, Open/Close, Select 는 uDB_MDB 의 것을 쓰고, 값은 모두 파라미터('?')로 넘긴다.
    /// 각 설정 테이블은 한 행만 가진다(member_matrix 는 탭마다 한 행).
    /// </summary>
    public class uDB_SQLER_MDB : uDB_MDB
    {
        /// <summary>
        /// The same uUCOM the base receives. The fuGetCurrent* methods write the loaded settings
        /// into its gsu_, gnu_ and gbu_ fields, so they are read back from this object after a
        /// successful call.
        /// </summary>
        private uUCOM m_UCOM;

        /// <summary>
        /// sysinfo.mdb 의 테이블. 이름이 그대로 테이블명이 된다.
        /// </summary>
        public enum enm_DBMDBTables
        {
            /// <summary>
            /// fuCheckTables walks these values in this order. Renaming a member changes the table
            /// name the code looks for, so an existing file would look as if that table were
            /// missing.
            /// </summary>
            member_option,
            member_device,
            member_interface,
            member_matrix,
            member_backup
        }

        /// <summary>
        /// SetSystemOption 의 "option_user_set" 은 사용자 옵션, 곧 member_option 테이블을 말한다.
        /// </summary>
        private const string sOPTION_USER_SET = "option_user_set";

        // 테이블 정의 : 컬럼명 / 타입 / 처음 만들 때 넣는 값
        private readonly string[,] TB_MEMBER_OPTION = {
            {"op_skin_name", "NVARCHAR(50)", "Office 2010 Silver"},
            {"op_SearchDate", "INT", "365"},
            {"op_ColumnList", "NVARCHAR(255)", "simple_index"},
            {"op_log_detail", "NVARCHAR(10)", ""},
            {"op_log_serial", "NVARCHAR(10)", ""},
            {"op_log_query", "NVARCHAR(10)", ""},
            {"op_result_second_print", "INT", "1"},
            {"op_result_third_print", "INT", "1"},
            {"op_result_lifecorder_print", "INT", "1"},
            {"op_admin_detail_paper", "NVARCHAR(255)", ""},
            {"op_admin_kid_paper", "NVARCHAR(255)", ""},
            {"op_Admin_EndlessMeasure", "BIT", "0"},
            {"op_result_paper_a4_letter", "INT", "0"},
            {"op_data_received_auto_print", "BIT", "0"},
            {"op_AutoSendMemberReadyTime", "INT", "30"},
            {"op_neis_school", "INT", "0"},
        };
        /// <summary>
        /// The third entry of each row goes to the seeding INSERT as a string parameter, so OLE DB
        /// converts it to the column type, as with "0" into an INT column.
        /// </summary>
        private readonly string[,] TB_MEMBER_DEVICE = {
            {"device_region", "NVARCHAR(50)", ""},
            {"device_unitmode", "INT", "0"},
            {"device_lang_filename", "NVARCHAR(50)", ""},
            {"device_port_number", "INT", "0"},
            {"device_com1_baudrate", "NVARCHAR(10)", ""},
            {"device_age_type", "INT", "0"},
            {"device_skin_type", "INT", "0"},
            {"device_blood_type", "SMALLINT", "0"},
            {"device_qrcode_http", "NVARCHAR(255)", ""},
            {"device_login_id", "NVARCHAR(20)", ""},
            {"device_login_pwd", "NVARCHAR(255)", ""},
            {"device_bluetooth_name", "NVARCHAR(20)", ""},
        };
        /// <summary>
        /// fuCheckTables decides whether to seed a row from the first row's default only. Here it
        /// is non-null, so this table starts with one row.
        /// </summary>
        private readonly string[,] TB_MEMBER_INTERFACE = {
            {"inter_read_file_path", "NVARCHAR(255)", ""},
            {"inter_write_file_path", "NVARCHAR(255)", ""},
            {"inter_user_define_char", "NVARCHAR(5)", ","},
            {"inter_user_define_file_char", "NVARCHAR(5)", "_"},
            {"inter_result_text_file_manual_sep", "NVARCHAR(5)", "_"},
            {"inter_id_format", "INT", "20"},
            {"inter_make_whole_one_file", "INT", "0"},
            {"inter_make_text_file_name_default", "INT", "0"},
            {"inter_check_make_measure_text", "INT", "0"},
            {"inter_check_make_measure_csv", "INT", "0"},
            {"inter_check_make_measure_jpg", "INT", "0"},
            {"inter_check_make_measure_dcm", "INT", "0"},
            {"inter_text_file_name_first_index", "INT", "0"},
            {"inter_text_file_name_second_index", "INT", "0"},
            {"inter_text_file_name_third_index", "INT", "0"},
            {"inter_text_file_name_fourth_index", "INT", "0"},
            {"inter_text_file_name_fifth_index", "INT", "0"},
            {"dicom_server_ip", "NVARCHAR(255)", ""},
            {"dicom_server_port", "INT", "0"},
            {"dicom_server_aetitle", "NVARCHAR(64)", ""},
            {"dicom_server_call", "NVARCHAR(64)", ""},
            {"dicom_check_server_file", "INT", "0"},
            {"dicom_StudyDate", "INT", "0"},
            {"dicom_StudyTime", "INT", "0"},
            {"dicom_ContentDate", "INT", "0"},
            {"dicom_ContentTime", "INT", "0"},
            {"dicom_CharacterSet", "NVARCHAR(64)", ""},
            {"dicom_Modality", "NVARCHAR(16)", ""},
            {"dicom_AccessionNumber", "NVARCHAR(64)", ""},
            {"dicom_ConversionType", "NVARCHAR(16)", ""},
            {"dicom_Manufacturer", "NVARCHAR(64)", ""},
            {"dicom_StudyDescription", "NVARCHAR(64)", ""},
            {"dicom_ImplementationVersionName", "NVARCHAR(16)", ""},
            {"dicom_SourceApplicationEntityTitle", "NVARCHAR(16)", ""},
        };
        // 탭마다 한 행 : 순서 / 탭 이름 / 패널 배치 문자열
        private readonly string[,] TB_MEMBER_MATRIX = {
            {"matrix_index", "INT", null},
            {"matrix_name", "NVARCHAR(255)", null},
            {"matrix_value", "LONGTEXT", null},
        };
        // 자동 백업 시각과 요일(일~토, 7자리 0/1)
        private readonly string[,] TB_MEMBER_BACKUP = {
            {"DBBackupAutoDate", "DATETIME", "2000-01-01 00:00:00"},
            {"DBBackupSelectFile", "NVARCHAR(7)", "0000000"},
        };

        /// <summary>
        /// 생성자 : sysinfo.mdb 에 연결한다. 연결 여부는 IsDBConn 으로 확인한다.
        /// </summary>
        public uDB_SQLER_MDB(uUCOM m_TempCOM, string sDBId, string sDBPwd, string sFilePathName)
            : base(m_TempCOM)
        {
            m_UCOM = m_TempCOM;
            // fuExecuteParamQuery rechecks IsDBConn before every command, so after a failed
            // connect each later write logs and returns false instead of running.
            fuDBConnect(sFilePathName, sDBId, sDBPwd);
        }

        /// <summary>
        /// Maps a table to its column array; any value other than the first four falls to the
        /// default and gets the member_backup schema.
        /// </summary>
        private string[,] fuGetTableSchemaData(enm_DBMDBTables enmTable)
        {
            switch (enmTable)
            {
                case enm_DBMDBTables.member_option: return TB_MEMBER_OPTION;
                case enm_DBMDBTables.member_device: return TB_MEMBER_DEVICE;
                case enm_DBMDBTables.member_interface: return TB_MEMBER_INTERFACE;
                case enm_DBMDBTables.member_matrix: return TB_MEMBER_MATRIX;
                default: return TB_MEMBER_BACKUP;
            }
        }

        /// <summary>
        /// 파라미터('?' 순서대로 aoValue)를 붙여 실행한다. 연결은 실행 후 닫는다.
        /// </summary>
        private bool fuExecuteParamQuery(string sSql, params object[] aoValue)
        {
            // Without a connection nothing is opened and the failure is only logged, so the caller
            // sees false.
            if (IsDBConn == false)
            {
                m_COM.fuSaveLog("ExecuteParamQuery", "DB Not Connect");
                return false;
            }
            try
            {
                // Opens for this one command; both the success path and the catch close it again,
                // so no call leaves the connection open.
                fuDatabaseOpen(true);
                OleDbCommand sqlCmd = new OleDbCommand(sSql, m_OleDatabase);
                foreach (object oValue in aoValue)
                {
                    // OLE DB binds '?' markers by position, not by the name given here, so aoValue
                    // must follow the order of the markers in sSql. A call with no values adds no
                    // parameters.
                    sqlCmd.Parameters.AddWithValue("?", oValue);
                }
                // The affected row count is ignored, so an UPDATE on an empty table still returns
                // true.
                sqlCmd.ExecuteNonQuery();
                fuDatabaseOpen(false);
                return true;
            }
            catch (Exception ex)
            {
                // Closes even when the failure came from the open itself, then logs and returns
                // false; the exception does not reach the caller.
                fuDatabaseOpen(false);
                m_COM.fuSaveLog("ExecuteParamQuery", ex);
                return false;
            }
        }

        /// <summary>
        /// 설정 테이블 확인 : 없는 테이블은 (bIsCreate 일 때) 만들고, 설정 한 행을 처음 값으로 넣는다.
        /// 있는 테이블은 그대로 둔다(나중에 생긴 컬럼은 AddTableColumn 이 더한다).
        /// </summary>
        public bool fuCheckTables(bool bIsCreate)
        {
            // Stays true when every table already exists, so a complete file passes without any
            // writes.
            bool bResult = true;

            foreach (enm_DBMDBTables enmTable in Enum.GetValues(typeof(enm_DBMDBTables)))
            {
                // 테이블이 없으면 Select 가 null 을 돌려준다.
                if (fuSelectQuery("SELECT * FROM " + enmTable.ToString()) != null) continue;
                // In check-only mode the first missing table ends the scan with false, and later
                // tables are not looked at.
                if (bIsCreate == false) return false;

                string[,] asSchema = fuGetTableSchemaData(enmTable);
                string sColumns = string.Empty;
                string sTypes = string.Empty;
                string sMarks = string.Empty;
                object[] aoValue = new object[asSchema.GetLength(0)];
                // For member_backup this builds the types "DBBackupAutoDate DATETIME,
                // DBBackupSelectFile NVARCHAR(7)" and the columns "DBBackupAutoDate,
                // DBBackupSelectFile". It also builds the markers "?, ?" and the values
                // {"2000-01-01 00:00:00", "0000000"}.
                for (int i = 0; i < asSchema.GetLength(0); i++)
                {
                    string sSep = (i == 0) ? string.Empty : ", ";
                    sColumns += sSep + asSchema[i, 0];
                    sTypes += sSep + asSchema[i, 0] + " " + asSchema[i, 1];
                    sMarks += sSep + "?";
                    aoValue[i] = asSchema[i, 2];
                }

                // CREATE TABLE takes no parameters, so aoValue is held back for the INSERT.
                bResult = fuExecuteParamQuery("CREATE TABLE " + enmTable.ToString() + " (" + sTypes + ")");
                // A table whose first default is null, like member_matrix, is created empty. The
                // others get exactly one row built from the third schema column.
                if (bResult && asSchema[0, 2] != null)
                {
                    bResult = fuExecuteParamQuery("INSERT INTO " + enmTable.ToString() + " (" + sColumns + ") VALUES (" + sMarks + ")", aoValue);
                }
                // Stops at the first failed CREATE or INSERT, and tables already made stay in the
                // file. A table created but not seeded is skipped on the next run and stays empty,
                // so fuGetSettingRow returns null for it.
                if (bResult == false) break;
            }
            return bResult;
        }

        /// <summary>
        /// 컬럼이 없으면 더하고 기존 행에 sDefault 를 넣는다. sDefault 는 SQL 리터럴 꼴("0", "''")이다.
        /// </summary>
        public bool AddTableColumn(string sTableName, string sColumnName, string sColumnType, string sDefault)
        {
            // A null result means the table could not be read, so no column is added.
            DataTable dtTable = fuSelectQuery("SELECT * FROM " + sTableName);
            if (dtTable == null) return false;
            // An existing column returns true without touching its values, so the call can repeat
            // on every start without changing stored data.
            if (dtTable.Columns.Contains(sColumnName)) return true;

            object oDefault = sDefault;
            // Quoted literals are unwrapped: "'abc'" becomes abc and "'it''s'" becomes it's. A
            // lone "'" has length 1 and is kept as is, and "0" goes through as the text 0.
            // sDefault must not be null, since StartsWith is called on it.
            if (sDefault.StartsWith("'") && sDefault.EndsWith("'") && sDefault.Length >= 2)
            {
                oDefault = sDefault.Substring(1, sDefault.Length - 2).Replace("''", "'");
            }

            // && runs the UPDATE only if the ALTER succeeded, and with no WHERE it fills every
            // existing row. If the UPDATE fails, the column stays added but unfilled, and later
            // calls return true at the Contains check.
            return fuExecuteParamQuery("ALTER TABLE " + sTableName + " ADD COLUMN " + sColumnName + " " + sColumnType)
                && fuExecuteParamQuery("UPDATE " + sTableName + " SET " + sColumnName + " = ?", oDefault);
        }

        private string fuGetTableName(string sTableName)
        {
            // Only the exact, case-sensitive text option_user_set is mapped to member_option;
            // every other name, including member_option itself, passes through.
            return sTableName.Equals(sOPTION_USER_SET) ? enm_DBMDBTables.member_option.ToString() : sTableName;
        }

        /// <summary>
        /// 시스템 옵션 저장 (문자열)
        /// </summary>
        public bool SetSystemOption(string sTableName, string sColumnName, string sValue)
        {
            // With no WHERE, every row gets the value. That suits the one-row settings tables but
            // would overwrite all tabs if pointed at member_matrix.
            return fuExecuteParamQuery("UPDATE " + fuGetTableName(sTableName) + " SET " + sColumnName + " = ?", sValue);
        }

        /// <summary>
        /// 시스템 옵션 저장 (숫자)
        /// </summary>
        public bool SetSystemOption(string sTableName, string sColumnName, int nValue)
        {
            // Same statement as the string overload, but the value travels as an integer
            // parameter.
            return fuExecuteParamQuery("UPDATE " + fuGetTableName(sTableName) + " SET " + sColumnName + " = ?", nValue);
        }

        /// <summary>
        /// 설정 테이블의 한 행을 읽는다. 없거나 읽지 못하면 null.
        /// </summary>
        private DataRow fuGetSettingRow(enm_DBMDBTables enmTable)
        {
            // Only the first row is returned, which for a settings table is the single row
            // fuCheckTables inserted.
            DataTable dtTable = fuSelectQuery("SELECT * FROM " + enmTable.ToString());
            if (dtTable == null || dtTable.Rows.Count <= 0) return null;
            return dtTable.Rows[0];
        }

        /// <summary>
        /// 장비 설정(member_device)을 m_UCOM 에 읽어 온다. 장비명이 비어 있으면 장비를 선택해야 한다.
        /// </summary>
        public bool fuGetCurrentDBDevice()
        {
            // A missing table, or one created without a row, fails the load before any m_UCOM
            // field changes.
            DataRow drRow = fuGetSettingRow(enm_DBMDBTables.member_device);
            if (drRow == null) return false;
            try
            {
                // Fields are assigned one at a time. If a column is missing, the indexer throws
                // partway, the catch returns false, and fields set before it keep their new
                // values. A DBNull reads as an empty string through ToString.
                m_UCOM.gsu_SYS_Region = drRow["device_region"].ToString();
                m_UCOM.gnu_SYS_UnitMode = m_UCOM.CInt(drRow["device_unitmode"].ToString());
                m_UCOM.gsu_SYS_Lang_FileName = drRow["device_lang_filename"].ToString();
                m_UCOM.gnu_SYS_Com1_Port = m_UCOM.CInt(drRow["device_port_number"].ToString());
                // Stored as NVARCHAR text but read back as an int through CInt.
                m_UCOM.gnu_SYS_Com1_Baudrate = m_UCOM.CInt(drRow["device_com1_baudrate"].ToString());
                m_UCOM.gnu_SYS_Skin_Type = m_UCOM.CInt(drRow["device_skin_type"].ToString());
                m_UCOM.gsu_SYS_QRCode_Http = drRow["device_qrcode_http"].ToString();
                m_UCOM.gsu_SYS_Bluetooth_Name = drRow["device_bluetooth_name"].ToString();
                return true;
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuGetCurrentDBDevice", ex);
                return false;
            }
        }

        /// <summary>
        /// 연동 설정(member_interface)을 m_UCOM 에 읽어 온다.
        /// </summary>
        public bool fuGetCurrentInterfaceVarient()
        {
            DataRow drRow = fuGetSettingRow(enm_DBMDBTables.member_interface);
            if (drRow == null) return false;
            try
            {
                // Same pattern as fuGetCurrentDBDevice: text columns go to gsu_ fields as they are
                // and INT columns through CInt to gnu_ fields. A missing column stops the load
                // with earlier fields already set.
                m_UCOM.gsu_INTER_read_file_path = drRow["inter_read_file_path"].ToString();
                m_UCOM.gsu_INTER_write_file_path = drRow["inter_write_file_path"].ToString();
                m_UCOM.gsu_INTER_user_define_char = drRow["inter_user_define_char"].ToString();
                m_UCOM.gsu_INTER_user_define_file_char = drRow["inter_user_define_file_char"].ToString();
                m_UCOM.gsu_INTER_result_text_file_manual_sep = drRow["inter_result_text_file_manual_sep"].ToString();
                m_UCOM.gnu_INTER_id_format = m_UCOM.CInt(drRow["inter_id_format"].ToString());
                m_UCOM.gnu_INTER_make_whole_one_file = m_UCOM.CInt(drRow["inter_make_whole_one_file"].ToString());
                m_UCOM.gnu_INTER_make_text_file_name_default = m_UCOM.CInt(drRow["inter_make_text_file_name_default"].ToString());
                m_UCOM.gnu_INTER_check_make_measure_text = m_UCOM.CInt(drRow["inter_check_make_measure_text"].ToString());
                m_UCOM.gnu_INTER_check_make_measure_csv = m_UCOM.CInt(drRow["inter_check_make_measure_csv"].ToString());
                m_UCOM.gnu_INTER_check_make_measure_jpg = m_UCOM.CInt(drRow["inter_check_make_measure_jpg"].ToString());
                m_UCOM.gnu_INTER_check_make_measure_dcm = m_UCOM.CInt(drRow["inter_check_make_measure_dcm"].ToString());
                m_UCOM.gnu_INTER_text_file_name_first_index = m_UCOM.CInt(drRow["inter_text_file_name_first_index"].ToString());
                m_UCOM.gnu_INTER_text_file_name_second_index = m_UCOM.CInt(drRow["inter_text_file_name_second_index"].ToString());
                m_UCOM.gnu_INTER_text_file_name_third_index = m_UCOM.CInt(drRow["inter_text_file_name_third_index"].ToString());
                m_UCOM.gnu_INTER_text_file_name_fourth_index = m_UCOM.CInt(drRow["inter_text_file_name_fourth_index"].ToString());
                m_UCOM.gnu_INTER_text_file_name_fifth_index = m_UCOM.CInt(drRow["inter_text_file_name_fifth_index"].ToString());
                m_UCOM.gsu_DICOM_server_ip = drRow["dicom_server_ip"].ToString();
                m_UCOM.gnu_DICOM_server_port = m_UCOM.CInt(drRow["dicom_server_port"].ToString());
                m_UCOM.gsu_DICOM_server_aetitle = drRow["dicom_server_aetitle"].ToString();
                m_UCOM.gsu_DICOM_server_call = drRow["dicom_server_call"].ToString();
                m_UCOM.gnu_DICOM_check_server_file = m_UCOM.CInt(drRow["dicom_check_server_file"].ToString());
                m_UCOM.gnu_DICOM_StudyDate = m_UCOM.CInt(drRow["dicom_StudyDate"].ToString());
                m_UCOM.gnu_DICOM_StudyTime = m_UCOM.CInt(drRow["dicom_StudyTime"].ToString());
                m_UCOM.gnu_DICOM_ContentDate = m_UCOM.CInt(drRow["dicom_ContentDate"].ToString());
                m_UCOM.gnu_DICOM_ContentTime = m_UCOM.CInt(drRow["dicom_ContentTime"].ToString());
                m_UCOM.gsu_DICOM_CharacterSet = drRow["dicom_CharacterSet"].ToString();
                m_UCOM.gsu_DICOM_Modality = drRow["dicom_Modality"].ToString();
                m_UCOM.gsu_DICOM_AccessionNumber = drRow["dicom_AccessionNumber"].ToString();
                m_UCOM.gsu_DICOM_ConversionType = drRow["dicom_ConversionType"].ToString();
                m_UCOM.gsu_DICOM_Manufacturer = drRow["dicom_Manufacturer"].ToString();
                m_UCOM.gsu_DICOM_StudyDescription = drRow["dicom_StudyDescription"].ToString();
                m_UCOM.gsu_DICOM_ImplementationVersionName = drRow["dicom_ImplementationVersionName"].ToString();
                m_UCOM.gsu_DICOM_SourceApplicationEntityTitle = drRow["dicom_SourceApplicationEntityTitle"].ToString();
                return true;
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuGetCurrentInterfaceVarient", ex);
                return false;
            }
        }

        /// <summary>
        /// 사용자 옵션(member_option : 그리드 컬럼, 스킨, 조회기간, 로그, 출력지)과 매트릭스 탭(member_matrix)을 m_UCOM 에 읽어 온다.
        /// </summary>
        public bool fuGetCurrentColumnVarient()
        {
            DataRow drRow = fuGetSettingRow(enm_DBMDBTables.member_option);
            if (drRow == null) return false;
            try
            {
                m_UCOM.gsu_Option_User_ColumnList = drRow["op_ColumnList"].ToString();
                m_UCOM.gsu_skin_name = drRow["op_skin_name"].ToString();
                m_UCOM.gnu_Option_User_SearchDate = m_UCOM.CInt(drRow["op_SearchDate"].ToString());
                m_UCOM.gs_SYS_DebugLog_General = drRow["op_log_detail"].ToString();
                m_UCOM.gs_SYS_DebugLog_Serial = drRow["op_log_serial"].ToString();
                m_UCOM.gs_SYS_DebugLog_DB = drRow["op_log_query"].ToString();
                // These INT columns and the BIT column op_Admin_EndlessMeasure all pass through
                // CBool as text. A BIT arrives as True or False, while the INT columns arrive as
                // digits.
                m_UCOM.gbu_result_second_print = m_UCOM.CBool(drRow["op_result_second_print"].ToString());
                m_UCOM.gbu_result_third_print = m_UCOM.CBool(drRow["op_result_third_print"].ToString());
                m_UCOM.gbu_result_lifecorder_print = m_UCOM.CBool(drRow["op_result_lifecorder_print"].ToString());
                m_UCOM.gsu_Admin_Detail_Paper = drRow["op_admin_detail_paper"].ToString();
                m_UCOM.gsu_Admin_Kid_Paper = drRow["op_admin_kid_paper"].ToString();
                m_UCOM.gbu_Admin_EndlessMeasure = m_UCOM.CBool(drRow["op_Admin_EndlessMeasure"].ToString());
                m_UCOM.gnu_result_paper_a4_letter = m_UCOM.CInt(drRow["op_result_paper_a4_letter"].ToString());
                m_UCOM.gnu_AutoSendMemberReadyTime = m_UCOM.CInt(drRow["op_AutoSendMemberReadyTime"].ToString());
                m_UCOM.gnu_neis_school = m_UCOM.CInt(drRow["op_neis_school"].ToString());

                // 매트릭스 탭(fuSetOptionForMatrix 가 저장한 것) : 섹션 화면의 배치
                DataTable dtMatrix = fuSelectQuery("SELECT matrix_name, matrix_value FROM " + enm_DBMDBTables.member_matrix.ToString() + " ORDER BY matrix_index");
                // A failed query gives a zero-row array rather than null, so users of this array
                // see no tabs instead of an error.
                m_UCOM.gsu_Option_Matrix_Panel = new string[(dtMatrix == null) ? 0 : dtMatrix.Rows.Count, 2];
                // ORDER BY matrix_index keeps the order fuSetOptionForMatrix wrote. Saving {{A,
                // x}, {B, y}} stores indexes 0 and 1, and this loop rebuilds [0] = A, x and [1] =
                // B, y.
                for (int i = 0; i < m_UCOM.gsu_Option_Matrix_Panel.GetLength(0); i++)
                {
                    m_UCOM.gsu_Option_Matrix_Panel[i, 0] = dtMatrix.Rows[i]["matrix_name"].ToString();
                    m_UCOM.gsu_Option_Matrix_Panel[i, 1] = dtMatrix.Rows[i]["matrix_value"].ToString();
                }
                return true;
            }
            catch (Exception ex)
            {
                m_COM.fuSaveLog("fuGetCurrentColumnVarient", ex);
                return false;
            }
        }

        /// <summary>
        /// 매트릭스 탭 설정 저장 : [i,0] 탭 이름, [i,1] 패널 배치. 이전 설정은 지운다.
        /// </summary>
        public bool fuSetOptionForMatrix(string[,] asMatrix)
        {
            // Old tabs are removed first, outside any transaction. If an insert then fails, the
            // table keeps only the rows written before it and the method returns false.
            bool bResult = fuExecuteParamQuery("DELETE FROM " + enm_DBMDBTables.member_matrix.ToString());
            // The loop condition stops at the first failed insert. An empty array leaves the table
            // empty and returns the DELETE's result.
            for (int i = 0; bResult && i < asMatrix.GetLength(0); i++)
            {
                // The row position i becomes matrix_index, which is the only ordering key when the
                // tabs are read back.
                bResult = fuExecuteParamQuery("INSERT INTO " + enm_DBMDBTables.member_matrix.ToString() + " (matrix_index, matrix_name, matrix_value) VALUES (?, ?, ?)", i, asMatrix[i, 0], asMatrix[i, 1]);
            }
            return bResult;
        }

        /// <summary>
        /// 선택한 장비명(장비 라이브러리 이름) 저장
        /// </summary>
        public bool fuSetMachineType(string sMachineName)
        {
            // member_device passes through fuGetTableName unchanged, so this rewrites
            // device_region in every row of that table.
            return SetSystemOption(enm_DBMDBTables.member_device.ToString(), "device_region", sMachineName);
        }

        /// <summary>
        /// 장비의 기본 그리드 컬럼('@' 구분)을 사용자 컬럼으로 저장
        /// </summary>
        public bool fuSetDefaultGridColumn(string sColumnList)
        {
            // The alias resolves to member_option through fuGetTableName.
            return SetSystemOption(sOPTION_USER_SET, "op_ColumnList", sColumnList);
        }

        /// <summary>
        /// 자동 백업 일정 (DBBackupAutoDate, DBBackupSelectFile)
        /// </summary>
        public DataTable GetDatabaseBackup()
        {
            // Returns the query result as it is, and callers read its first row. A table made by
            // fuCheckTables starts with 2000-01-01 00:00:00 and 0000000.
            return fuSelectQuery("SELECT DBBackupAutoDate, DBBackupSelectFile FROM " + enm_DBMDBTables.member_backup.ToString());
        }

        /// <summary>
        /// 자동 백업 일정 저장 : 시각과 요일(일~토, 7자리 0/1)
        /// </summary>
        public bool SetDatabaseBackup(DateTime dtBackupAutoDate, string sBackupSelectFile)
        {
            // Values go in marker order, date first and then days. The days string has one digit
            // per day starting with Sunday, so 0100010 selects Monday and Friday.
            return fuExecuteParamQuery("UPDATE " + enm_DBMDBTables.member_backup.ToString() + " SET DBBackupAutoDate = ?, DBBackupSelectFile = ?", dtBackupAutoDate, sBackupSelectFile);
        }
    }
}
