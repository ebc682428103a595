/*
 * Loads measurement rows for members, shows them in a grid, lets the user overwrite one neis_*
 * field on the matching member_info rows, and exports the grid to an xls or xlsx file. The
 * constructor stores the three helper objects, builds the designer controls, and then SetComponent
 * fills the combos and radio groups, builds the grid and enables the change controls. The school
 * type in m_UCOM.gnu_neis_school is read in fuSetGrid, btnSearch_Click and fuSetSchoolTypePanel,
 * and all three must agree on the same column layout. Both the search and the bulk update build
 * their filter with fuGetSearchQuery, and each update ends by calling btnSearch_Click so the grid
 * shows the new values. The option strings and orderList are shared between setup, search, update
 * and export.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


using ZENNENIX;
using PRIRENOR;
using CPLC_MSSQL;

using TALVITEC;
using CPLU_SQLER;

using DevExpress.XtraPrinting;

namespace ZenreLio
{
    public partial class frmDxNeisExport : DevExpress.XtraEditors.XtraForm
    {		
		#region 전역 컨트롤 사용자 정의 변수 선언부
		/// <summary>
		/// Supplies the paths, font, date formats, school type and conversion helpers used
		/// throughout; the caller passes in all three helpers, and this form never disposes them.
		/// </summary>
		private uUCOM m_UCOM;
        private uLANG m_LANG;
		private uDB_SQLER m_SQLER;
		#endregion

        #region 그리드 설정값 정의
        /// <summary>
        /// Each row holds a header text and a column width written as a string, which fuSetGrid
        /// parses with CInt; a width of zero or less hides the column, and an empty header skips
        /// the row. This layout has 10 columns.
        /// </summary>
        private string[,] DEF_GRID_NEIS_ELEMENT_MEMBER = new string[,]
        {
            // sHeaderText        nWidth       
            {"측정일",            "140"}, 
            {"학년도",            "50"}, 
            {"학년",              "50"},
            {"반명",              "50"}, 
            {"반코드",            "50"}, 
            {"번호",              "50"}, 
            {"이름",              "100"}, 
            {"키(cm)",            "50"}, 
            {"몸무게(kg)",        "60"},
            {"체지방률(%fat)",     "60"},
        };
        /// <summary>
        /// The same layout plus a 과정명 column at index 2, for 11 columns in all; btnSearch_Click
        /// writes values in exactly this order.
        /// </summary>
        private string[,] DEF_GRID_NEIS_MIDDLE_MEMBER = new string[,]
        {
            // sHeaderText        nWidth       
            {"측정일",            "140"}, 
            {"학년도",            "50"}, 
            {"과정명",            "50"},
            {"학년",              "50"}, 
            {"반명",              "50"}, 
            {"반코드",            "50"}, 
            {"번호",              "50"}, 
            {"이름",              "100"}, 
            {"키(cm)",            "50"}, 
            {"몸무게(kg)",        "60"},
            {"체지방률(%fat)",     "60"},
        };
        /// <summary>
        /// The widest layout, with 13 columns; it adds 과정명, 계열명 and 학과명, and btnSearch_Click's
        /// third branch follows this order one value per row.
        /// </summary>
        private string[,] DEF_GRID_NEIS_HIGH_MEMBER = new string[,]
        {
            // sHeaderText        nWidth   
            {"측정일",            "140"}, 
            {"학년도",            "50"}, 
            {"과정명",            "50"}, 
            {"계열명",            "60"}, 
            {"학년",              "50"}, 
            {"학과명",            "120"}, 
            {"반명",              "50"}, 
            {"반코드",            "50"}, 
            {"번호",              "50"}, 
            {"이름",              "100"}, 
            {"키(cm)",            "50"}, 
            {"몸무게(kg)",        "60"},
            {"체지방률(%fat)",     "60"},
        };
        /// <summary>
        /// Points at one of the three tables above and is set only inside fuSetGrid, so it stays
        /// null until that method has run.
        /// </summary>
        private string[,] DEF_GRID_NEIS_MEMBER;

        /// <summary>
        /// Each row holds dialog text, a filter and an extension. btnSave_Click joins the filters
        /// in row order, so the 1-based FilterIndex the user picks, minus one, selects the row
        /// whose extension goes to ExportToEx; for example, FilterIndex 2 selects row 1 and gives
        /// "xls".
        /// </summary>
        private string[,] m_ExportData = new string[,]
        {
            //Text                             Filter                               Ext
            { "Microsoft Excel 2007 Document", "Microsoft 2007 Excel|*.xlsx",       "xlsx" },
            { "Microsoft Excel Document",      "Microsoft Excel|*.xls",             "xls" },
        };
        #endregion

        /// <summary>
        /// These strings serve as both the value and the text of the radio items; fuGetSearchQuery,
        /// rdSearchOption_SelectedIndexChanged and btnSave_Click compare EditValue against them, so
        /// editing the text in SetComponent also changes what matches.
        /// </summary>
        private string sSearchOptionTotal;
        private string sSearchOptionItem;
        private string sSaveOptionBCA;
        private string sSaveOptionFAT;
        /// <summary>
        /// Holds each grid column's VisibleIndex as captured in fuSetGrid, so btnSave_Click can put
        /// the columns back after hiding some for the export; fuSetGrid appends to the list on
        /// every call, and the restore reads only the first Columns.Count entries.
        /// </summary>
        private List<int> orderList = new List<int>();

        /// <summary>
        /// The helpers are stored before SetComponent runs, because SetComponent reads m_UCOM and
        /// m_LANG at once for the icon path, language, font and school type.
        /// </summary>
        public frmDxNeisExport(uUCOM m_TempCOM, uLANG m_TempLang, uDB_SQLER m_TempDatabase)
        {
            // Set again in SetComponent, because the InitializeComponent call below assigns
            // AutoScaleMode.Font and would otherwise leave that value in place.
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            m_UCOM = m_TempCOM;
            m_LANG = m_TempLang;
            m_SQLER = m_TempDatabase;

            InitializeComponent();
            // Must come after InitializeComponent, because every control it touches is created
            // there.
            SetComponent();
        }
        private void SetComponent()
        {
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            // The two m_UCOM strings are joined with no separator, so gsu_Img_Path must end with
            // its own separator; if the file is missing, the Icon constructor throws.
            Icon = new Icon(m_UCOM.gsu_Img_Path + m_UCOM.gsu_IconFile);
            DoubleBuffered = true;
            KeyPreview = true;
            Text = "CONTACT PLUS";

            m_LANG.fuSetComponentLang(this);

            // The first grid build; it also fills orderList for the first time, which the export
            // later relies on.
            fuSetGrid(m_LANG, dgvMember);

            //학년정보
            for (int nCount = 1; nCount <= 6; nCount++)
            {
                // Adds the items "1" through "6", so IndexOf("1") on the next line gives 0.
                cmbHakyun.Properties.Items.Add(m_UCOM.CStr(nCount));
            }
            cmbHakyun.SelectedIndex = cmbHakyun.Properties.Items.IndexOf("1");

            //반정보
            cmbBan.Properties.Items.Add("전체");
            // "전체" sits at index 0, followed by "1" through "99", for 100 items; fuGetSearchQuery
            // reads "전체" as no filter on neis_banname.
            for (int nCount = 1; nCount <= 99; nCount++)
            {
                cmbBan.Properties.Items.Add(m_UCOM.CStr(nCount));
            }
            cmbBan.SelectedIndex = cmbBan.Properties.Items.IndexOf("전체");

            //과정명콤보
            cmbSetGwajungName.Properties.Items.Add("주간");
            // Only these two fixed values are offered; the one chosen here is written as text into
            // the neis_gwajungname update.
            cmbSetGwajungName.Properties.Items.Add("야간");

            cmbSetGwajungName.SelectedIndex = cmbSetGwajungName.Properties.Items.IndexOf("주간");

            //변경 초기값설정
            txtSetHakyunYear.Text = string.Format("{0:yyyy}", DateTime.Now);

            //변경도구항목 컨트롤 비가시화
            cmbGwa.Visible = false;
            // cmbGwa is hidden and fuGetSearchQuery never reads it, so it has no effect on any
            // query.
            lblGwa.Visible = false;

            // The default range runs from one month ago up to now; AddMonths clamps the day, so a
            // 31st falls back to the last day of a shorter month.
            dtStartDate.EditValue = DateTime.Now.AddMonths(-1);
            dtEndDate.EditValue = DateTime.Now;

            object[] sOptions;
            string[] svOptions;
            
            sSearchOptionTotal = "전체자료검색";
            sSearchOptionItem = "조건검색";

            // The same strings serve as the item value (first argument) and as the text shown,
            // which lets EditValue be compared to the text fields directly.
            sOptions = new object[] { sSearchOptionTotal, sSearchOptionItem };
            svOptions = new string[] { sSearchOptionTotal, sSearchOptionItem };
            // Cleared first so the list holds only these two items.
            rdSearchOption.Properties.Items.Clear();
            for (int nCount = 0; nCount < sOptions.Length; nCount++)
            {
                rdSearchOption.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(sOptions[nCount], svOptions[nCount]));
            }

            // The conditional search is the default, so gbSearchItem starts out enabled.
            rdSearchOption.EditValue = sSearchOptionItem;

            sSaveOptionBCA = "체지방 평가";
            sSaveOptionFAT = "비만 평가";

            sOptions = new object[] { sSaveOptionBCA, sSaveOptionFAT };
            svOptions = new string[] { sSaveOptionBCA, sSaveOptionFAT };

            rdSaveOption.Properties.Items.Clear();
            for (int nCount = 0; nCount < sOptions.Length; nCount++)
            {
                rdSaveOption.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(sOptions[nCount], svOptions[nCount]));
            }
            // The default is the obesity option, under which btnSave_Click leaves the last
            // (body-fat) column out of the file.
            rdSaveOption.EditValue = sSaveOptionFAT;

            // Both filters start checked, so the first search limits rows by neis_hakyun and by
            // the date range.
            chkSearchDate.Checked = true;
            chkSearchHakyun.Checked = true;

            //모드정보에 따른 패널 설정
            fuSetSchoolTypePanel(m_UCOM.gnu_neis_school);
        }

        /// <summary>
        /// Picks the layout: 1 is elementary, 2 middle, 3 high, and any other value falls back to
        /// elementary. It binds a new empty DataTable with one column per header and then sets
        /// width, read-only and visibility by position. btnSearch_Click calls it before each fill,
        /// which also clears the rows from the last search.
        /// </summary>
        private void fuSetGrid(uLANG m_TempLang, DevExpress.XtraGrid.GridControl dgvTemp)
        {
            if (m_UCOM.gnu_neis_school == 1)
            {
                DEF_GRID_NEIS_MEMBER = DEF_GRID_NEIS_ELEMENT_MEMBER;
            }
            else if (m_UCOM.gnu_neis_school == 2)
            {
                DEF_GRID_NEIS_MEMBER = DEF_GRID_NEIS_MIDDLE_MEMBER;
            }
            else if (m_UCOM.gnu_neis_school == 3)
            {
                DEF_GRID_NEIS_MEMBER = DEF_GRID_NEIS_HIGH_MEMBER;
            }
            else
            {
                DEF_GRID_NEIS_MEMBER = DEF_GRID_NEIS_ELEMENT_MEMBER;
            }

            string sHeaderName;
            // Views[0] is the designer's MainView, gridView1, so dgvGridView and gridView1 refer
            // to the same view.
            DevExpress.XtraGrid.Views.Grid.GridView dgvGridView = (DevExpress.XtraGrid.Views.Grid.GridView)dgvTemp.Views[0];
            // The old columns are removed so that binding the new table below creates a fresh set
            // matching the current layout.
            dgvGridView.Columns.Clear();
            dgvTemp.ForceInitialize();

            dgvTemp.Cursor = Cursors.Hand;
            dgvGridView.OptionsView.ColumnAutoWidth = false;
            dgvGridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            dgvGridView.OptionsCustomization.AllowColumnMoving = false;

            dgvTemp.Font = new Font(m_UCOM.gs_FontName, 9);

            System.Data.DataTable dtDetailNoneSearch = new System.Data.DataTable();
            dtDetailNoneSearch.TableName = "GridMember";

            // Header texts become DataTable column names, so they must be unique, or Columns.Add
            // throws; no header repeats within any of the three layouts.
            for (int nCount = 0; nCount < DEF_GRID_NEIS_MEMBER.GetLength(0); nCount++)
            {
                sHeaderName = DEF_GRID_NEIS_MEMBER[nCount, 0];
                if (!sHeaderName.Equals(string.Empty))
                {
                    System.Data.DataColumn dtColumn = new System.Data.DataColumn(sHeaderName);
                    dtDetailNoneSearch.Columns.Add(dtColumn);
                }
            }

            dgvMember.DataSource = dtDetailNoneSearch;
            for (int nCount = 0; nCount < DEF_GRID_NEIS_MEMBER.GetLength(0); nCount++)
            {
                sHeaderName = DEF_GRID_NEIS_MEMBER[nCount, 0];
                if (!sHeaderName.Equals(string.Empty))
                {
                    // Grid column nCount is matched to table row nCount, which holds only while
                    // every header is non-empty, since a skipped row would shift all later
                    // columns.
                    dgvGridView.Columns[nCount].Width = m_UCOM.CInt(DEF_GRID_NEIS_MEMBER[nCount, 1]);
                    dgvGridView.Columns[nCount].OptionsColumn.AllowEdit = false;

                    // A width of zero or less hides the column; a positive width is then replaced
                    // by BestFit, which sizes the column to its content.
                    if (m_UCOM.CInt(DEF_GRID_NEIS_MEMBER[nCount, 1]) <= 0)
                    {
                        dgvGridView.Columns[nCount].Visible = false;
                    }
                    else
                    {
                        dgvGridView.Columns[nCount].BestFit();
                    }
                }
            }

            // Captures the original order of the visible columns so btnSave_Click can restore it
            // after hiding and re-showing columns.
            for (int nLoopCount = 0; nLoopCount < gridView1.Columns.Count; nLoopCount++)
            {
                orderList.Add(gridView1.Columns[nLoopCount].VisibleIndex);
            }
            dgvGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            dgvGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its SQL string literal, for example
        /// ab'c becomes ab''c; null becomes an empty string. Every user-typed value in this form's
        /// SQL passes through here.
        /// </summary>
        private string fuQuoteSql(string sValue)
        {
            return sValue == null ? string.Empty : sValue.Replace("'", "''");
        }

        #region 정보 변경 버튼 이벤트
        /// <summary>
        /// The clicked button's Tag, 0 to 4 as set in the designer, chooses which member_info
        /// column to overwrite with the matching input. The UPDATE uses WHERE Del_State = 0 plus
        /// fuGetSearchQuery(false). Passing false leaves out the received_date condition, so only
        /// the grade and class filters (or none, under the full-search option) limit the rows
        /// changed. The update runs only after the user confirms.
        /// </summary>
        private void btnSetFunction_Click(object sender, EventArgs e)
        {
            string sConfirmMessage = string.Empty;
            int nSetting_Type;
            string sUpdateQuery = string.Empty;
            nSetting_Type = m_UCOM.CInt(((DevExpress.XtraEditors.SimpleButton)sender).Tag);

            // Checks only that a search has filled the grid; the number of rows the UPDATE reaches
            // is not tied to this count.
            if (gridView1.RowCount <= 0)
            {
                MessageBox.Show("해당 자료가 없습니다.\r\n먼저 데이터를 조회하셔야만 합니다.", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            switch (nSetting_Type)
            {
                case 0:
                    if (txtSetHakyunYear.Text.Trim().Equals(string.Empty))
                    {
                        MessageBox.Show("변경하고자 하는 [학년도] 자료가 없습니다.", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtSetHakyunYear.Focus();
                        return;
                    }
                    else
                    {
                        sUpdateQuery = "UPDATE member_info SET neis_hakyunyear = '" + fuQuoteSql(txtSetHakyunYear.Text) + "'";
                        sUpdateQuery += " WHERE Del_State = 0 ";
                        sUpdateQuery += fuGetSearchQuery(false);

                        sConfirmMessage = "검색된 자료의[학년도]를 " + txtSetHakyunYear.Text + "으로 변경하시겠습니까?";
                    }
                    break;
                case 1:
                    if (txtSetBanName.Text.Trim().Equals(string.Empty))
                    {
                        MessageBox.Show("변경하고자 하는 [반명] 자료가 없습니다.", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtSetBanName.Focus();
                        return;
                    }
                    else
                    {
                        sUpdateQuery = "UPDATE member_info SET neis_banname = '" + fuQuoteSql(txtSetBanName.Text) + "'";
                        sUpdateQuery += " WHERE Del_State = 0 ";
                        sUpdateQuery += fuGetSearchQuery(false);

                        sConfirmMessage = "검색된 자료의[반명]을 " + txtSetBanName.Text + "으로 변경하시겠습니까?";
                    }
                    break;
                case 2:
                    if (cmbSetGwajungName.Text.Trim().Equals(string.Empty))
                    {
                        MessageBox.Show("변경하고자 하는 [과정명] 자료가 없습니다.", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        cmbSetGwajungName.Focus();
                        return;
                    }
                    else
                    {
                        sUpdateQuery = "UPDATE member_info SET neis_gwajungname = '" + fuQuoteSql(cmbSetGwajungName.Text) + "'";
                        sUpdateQuery += " WHERE Del_State = 0 ";
                        sUpdateQuery += fuGetSearchQuery(false);

                        sConfirmMessage = "검색된 자료의[과정명]을 " + cmbSetGwajungName.Text + "으로 변경하시겠습니까?";
                    }
                    break;
                case 3:
                    if (txtSetGyeyul.Text.Trim().Equals(string.Empty))
                    {
                        MessageBox.Show("변경하고자 하는 [계열] 자료가 없습니다.", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtSetGyeyul.Focus();
                        return;
                    }
                    else
                    {
                        sUpdateQuery = "UPDATE member_info SET neis_gyeyualname = '" + fuQuoteSql(txtSetGyeyul.Text) + "'";
                        sUpdateQuery += " WHERE Del_State = 0 ";
                        sUpdateQuery += fuGetSearchQuery(false);

                        sConfirmMessage = "검색된 자료의[계열]을 " + txtSetGyeyul.Text + "으로 변경하시겠습니까?";
                    }
                    break;
                case 4:
                    if (txtSetHakGwa.Text.Trim().Equals(string.Empty))
                    {
                        MessageBox.Show("변경하고자 하는 [학과] 자료가 없습니다.", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtSetHakGwa.Focus();
                        return;
                    }
                    else
                    {
                        sUpdateQuery = "UPDATE member_info SET neis_hakgwaname = '" + fuQuoteSql(txtSetHakGwa.Text) + "'";
                        sUpdateQuery += " WHERE Del_State = 0 ";
                        sUpdateQuery += fuGetSearchQuery(false);

                        sConfirmMessage = "검색된 자료의[학과]를 " + txtSetHakGwa.Text + "으로 변경하시겠습니까?";
                    }
                    break;
            }

            // The query stays empty only for a Tag outside 0 to 4, and anything other than a Yes
            // answer skips the update.
            if (!sUpdateQuery.Equals(string.Empty) && MessageBox.Show(sConfirmMessage, "CONTACT PLUS", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // The connection is opened just before the single statement and closed right after
                // it, the same pattern btnSearch_Click uses.
                m_SQLER.fuDatabaseOpen(true);
                m_SQLER.fuExecuteQuery(sUpdateQuery);
                m_SQLER.fuDatabaseOpen(false);

                // Runs the search again with null EventArgs so the grid reloads with the updated
                // values under the same filters.
                btnSearch_Click(btnSearch, null);
            }
        }
        #endregion

        #region 검색/ 저장 버튼 클릭 이벤트
        /// <summary>
        /// Joins member_info a and member_data b on pindex = pinfo_index, keeps only rows with
        /// Del_State 0 in both, and adds the full filter, date range included. Results are sorted
        /// by neis_hakyun, neis_banname and neis_hakbunnumber. Each result row is one member_data
        /// row, so a member with several measurements appears several times. The rows are then
        /// copied into the grid one cell at a time.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string sSearchQuery = " SELECT ";
            sSearchQuery += " received_date, neis_hakyunyear, neis_gwajungname, neis_gyeyualname, neis_hakyun, ";
            sSearchQuery += " neis_hakgwaname, neis_banname, neis_bancode, neis_hakbunnumber, ";
            sSearchQuery += " a.pname as pname, b.height as height, b.weight as weight, b.pbf_rate as pbf_rate ";
            sSearchQuery += " FROM member_info a, member_data b";
            sSearchQuery += " WHERE a.pindex = b.pinfo_index ";
            sSearchQuery += " AND (a.Del_State = 0) AND (b.Del_State = 0) ";

            sSearchQuery += fuGetSearchQuery(true);

            sSearchQuery += " ORDER BY neis_hakyun, neis_banname, neis_hakbunnumber ";

            m_SQLER.fuDatabaseOpen(true);
            System.Data.DataTable dgData = m_SQLER.fuSelectQuery(sSearchQuery);
            m_SQLER.fuDatabaseOpen(false);
            
            DevExpress.XtraGrid.Views.Grid.GridView dgvGridView = (DevExpress.XtraGrid.Views.Grid.GridView)dgvMember.Views[0];
            int nGridCount;

            // Rebinding an empty table here drops the rows from any earlier search before the new
            // rows are added.
            fuSetGrid(m_LANG, dgvMember);
            // Shows the number of rows the query returned, which equals the number of grid rows
            // added below.
            lblTotalCount.Text = m_UCOM.CStr(dgData.Rows.Count);

            for (int nRow = 0; nRow < dgData.Rows.Count; nRow++)
            {
                nGridCount = 0;
                // AddNewRow gives focus to the new row, so each SetRowCellValue on
                // FocusedRowHandle writes into it.
                dgvGridView.AddNewRow();

                if (m_UCOM.gnu_neis_school == 1)
                {
                    // Values go in column order, and nGridCount advances once per call, so the
                    // order of these calls must match the elementary layout's header order;
                    // received_date is reformatted with gs_DATETIME_DATETIME_FORMAT.
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], string.Format("{0:" + m_UCOM.gs_DATETIME_DATETIME_FORMAT + "}", m_UCOM.CDate(dgData.Rows[nRow]["received_date"].ToString())));
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_hakyunyear"].ToString());
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_hakyun"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_banname"].ToString()); ;
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_bancode"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_hakbunnumber"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["pname"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["height"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["weight"].ToString());
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["pbf_rate"].ToString());
                }
                else if (m_UCOM.gnu_neis_school == 2)
                {
                    // Eleven values in the middle-school order, with neis_gwajungname third to
                    // match the 과정명 column at index 2.
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], string.Format("{0:" + m_UCOM.gs_DATETIME_DATETIME_FORMAT + "}", m_UCOM.CDate(dgData.Rows[nRow]["received_date"].ToString())));
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_hakyunyear"].ToString());
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_gwajungname"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_hakyun"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_banname"].ToString()); ;
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_bancode"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_hakbunnumber"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["pname"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["height"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["weight"].ToString());
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["pbf_rate"].ToString());
                }
                else if (m_UCOM.gnu_neis_school == 3)
                {
                    // Thirteen values in the high-school order; neis_gyeyualname and
                    // neis_hakgwaname sit at indexes 3 and 5 to match 계열명 and 학과명.
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], string.Format("{0:" + m_UCOM.gs_DATETIME_DATETIME_FORMAT + "}", m_UCOM.CDate(dgData.Rows[nRow]["received_date"].ToString())));
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_hakyunyear"].ToString());
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_gwajungname"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_gyeyualname"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_hakyun"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_hakgwaname"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_banname"].ToString()); ;
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_bancode"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["neis_hakbunnumber"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["pname"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["height"].ToString()); 
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["weight"].ToString());
                    dgvGridView.SetRowCellValue(dgvGridView.FocusedRowHandle, dgvGridView.Columns[dgvGridView.Columns[nGridCount++].ToString()], dgData.Rows[nRow]["pbf_rate"].ToString());
                }

                // Commits the new row before the next AddNewRow.
                dgvGridView.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// Returns only AND clauses, which callers append after an existing WHERE; under the
        /// full-search option the result is empty. With the grade filter on, neis_hakyun must equal
        /// the combo text, and neis_banname is added unless "전체" is chosen. The date clause is
        /// added only when bIsMeasureJoin is true. It reads BETWEEN 'start date +
        /// gs_DATETIME_START_TIME' AND 'end date + gs_DATETIME_END_TIME', both ends included, with
        /// each date formatted by gs_DATETIME_DB_DATE_FORMAT.
        /// </summary>
        private string fuGetSearchQuery(bool bIsMeasureJoin)
        {
            string sSearchQuery = string.Empty;

            if (rdSearchOption.EditValue.Equals(sSearchOptionTotal))
            {
                sSearchQuery = string.Empty;
            }
            else 
            {
                if (chkSearchHakyun.Checked)
                {
                    sSearchQuery += "   AND neis_hakyun = '" + fuQuoteSql(cmbHakyun.Text) + "'";
                    if (!cmbBan.Text.Equals("전체"))
                    {
                        sSearchQuery += "   AND neis_banname = '" + fuQuoteSql(cmbBan.Text) + "'";
                    }
                }
                if (chkSearchDate.Checked)
                {
                    if (bIsMeasureJoin)
                    {
                        sSearchQuery += "   AND received_date BETWEEN '" + string.Format("{0:" + m_UCOM.gs_DATETIME_DB_DATE_FORMAT + "}", dtStartDate.DateTime) + " " + m_UCOM.gs_DATETIME_START_TIME + "'" +
                                        "                      AND '" + string.Format("{0:" + m_UCOM.gs_DATETIME_DB_DATE_FORMAT + "}", dtEndDate.DateTime) + " " + m_UCOM.gs_DATETIME_END_TIME + "' ";
                    }
                }
            }

            return sSearchQuery;
        }
        #endregion

        #region 검색 옵션 라디오버튼 이벤트
        /// <summary>
        /// Disables the whole search group under the full-search option, matching fuGetSearchQuery,
        /// which ignores those controls in that case.
        /// </summary>
        private void rdSearchOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdSearchOption.EditValue.Equals(sSearchOptionTotal))
            {
                gbSearchItem.Enabled = false;
            }
            else 
            {
                gbSearchItem.Enabled = true;
            }
        }
        #endregion


        /// <summary>
        /// Requires a filled grid. It asks for a file name and temporarily hides the columns that
        /// must not appear in the file. It then exports in the chosen format, restores the hidden
        /// columns and their order, and shows a reminder for the chosen save option.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string sFilter = string.Empty;
            string sSaveMessage = string.Empty;

            if (gridView1.RowCount <= 0)
            {
                MessageBox.Show("해당 자료가 없습니다.\r\n먼저 데이터를 조회하셔야만 합니다.", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Adds a "|" after every filter but the last, producing "Microsoft 2007
            // Excel|*.xlsx|Microsoft Excel|*.xls".
            for (int nCount = 0; nCount < m_ExportData.GetLength(0); nCount++)
            {
                if (nCount == m_ExportData.GetLength(0) - 1)
                {
                    sFilter += m_ExportData[nCount, 1];
                }
                else
                {
                    sFilter += m_ExportData[nCount, 1] + "|";
                }
            }
            
            sfDialog.Filter = sFilter;
            // FilterIndex is 1-based, so 1 preselects the xlsx row.
            sfDialog.FilterIndex = 1;
            sfDialog.RestoreDirectory = true;
            sfDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            if (sfDialog.ShowDialog() == DialogResult.OK)
            {
                string saveFile = sfDialog.FileName;
                if (saveFile == string.Empty)
                {
                    return;
                }

                int nTempSaveOption = 0;

                // If EditValue matches neither string, nTempSaveOption stays 0 and the reminder
                // stays empty.
                if (rdSaveOption.EditValue.Equals(sSaveOptionFAT))
                {
                    nTempSaveOption = 0;
                    sSaveMessage = "NEIS 홈페이지 업로드시 반드시\r\n[비만 평가]를 선택하신 후 업로드를 하여 주십시오.";
                }
                else if (rdSaveOption.EditValue.Equals(sSaveOptionBCA))
                {
                    nTempSaveOption = 1;
                    sSaveMessage = "NEIS 홈페이지 업로드시 반드시\r\n[체지방 평가]를 선택하신 후 업로드를 하여 주십시오.";
                }

                // The measurement-date column is always left out of the file, because the
                // data-aware export writes only visible columns.
                gridView1.Columns[0].Visible = false;
                if (nTempSaveOption == 0)
                {
                    // The last column in every layout is body-fat rate. It is left out when the
                    // obesity assessment option (index 0) is chosen, and kept for the body-fat
                    // assessment option (index 1).
                    gridView1.Columns[gridView1.Columns.Count - 1].Visible = false;
                }

                // FilterIndex minus one selects the m_ExportData row, and column 2 supplies the
                // extension that ExportToEx branches on.
                ExportToEx(saveFile, m_ExportData.GetValue(sfDialog.FilterIndex - 1, 2).ToString(), gridView1);

                gridView1.Columns[0].Visible = true;
                if (nTempSaveOption == 0)
                {
                    gridView1.Columns[gridView1.Columns.Count - 1].Visible = true;
                }

                // Making a hidden column visible again does not put it back in its old place, so
                // each column's VisibleIndex is reset from orderList.
                for (int nloopCount = 0; nloopCount < gridView1.Columns.Count; nloopCount++)
                {
                    gridView1.Columns[nloopCount].VisibleIndex = orderList[nloopCount];
                }
                // The "|" characters in the language-table text become line breaks, and the
                // reminder for the chosen save option follows after a blank line.
                MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "save_successed").Replace("|", "\r\n") + "\r\n\r\n" + sSaveMessage, "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Switches to the wait cursor, exports the view in data-aware mode for "xls" or "xlsx",
        /// and then restores the previous cursor; any other extension writes nothing.
        /// </summary>
        private void ExportToEx(string filename, string ext, DevExpress.XtraGrid.Views.Base.BaseView exportView)
        {

            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            if (ext == "xls")
            {
                // 옵션 설정
                XlsExportOptionsEx optionsXlsExportEx = new XlsExportOptionsEx();
                optionsXlsExportEx.ExportType = DevExpress.Export.ExportType.DataAware;
                // 파일 확장자를 xls로 설정하여 내보냄.
                exportView.ExportToXls(filename, optionsXlsExportEx);
            }

            else if (ext == "xlsx")
            {
                // 옵션 설정
                XlsxExportOptionsEx optionsXlsxExportEx = new XlsxExportOptionsEx();
                optionsXlsxExportEx.ExportType = DevExpress.Export.ExportType.DataAware;
                // 파일 확장자를 xlsx로 설정하여 내보냄.
                exportView.ExportToXlsx(filename, optionsXlsxExportEx);
            }

            Cursor.Current = currentCursor;
        }

        #region 선택 가능 항목 체크 함수
        /// <summary>
        /// Enables the change controls that the school type's layout has columns for. Type 1 keeps
        /// only the year and class-name controls, type 2 adds the course-name controls, and type 3
        /// enables all of them; any other value leaves the designer defaults.
        /// </summary>
        private void fuSetSchoolTypePanel(int nSchoolType)
        {
            if (m_UCOM.gnu_neis_school == 1)
            {
                lblSetGwajungName.Enabled = false;
                cmbSetGwajungName.Enabled = false;
                btnSetGwajungName.Enabled = false;
                lblSetGyeyul.Enabled = false;
                txtSetGyeyul.Enabled = false;
                btnSetGyeyul.Enabled = false;
                lblSetHakGwa.Enabled = false;
                txtSetHakGwa.Enabled = false;
                btnSetHakGwa.Enabled = false;

            }
            else if (m_UCOM.gnu_neis_school == 2)
            {
                lblSetGwajungName.Enabled = true;
                cmbSetGwajungName.Enabled = true;
                btnSetGwajungName.Enabled = true;
                lblSetGyeyul.Enabled = false;
                txtSetGyeyul.Enabled = false;
                btnSetGyeyul.Enabled = false;
                lblSetHakGwa.Enabled = false;
                txtSetHakGwa.Enabled = false;
                btnSetHakGwa.Enabled = false;
            }
            else if (m_UCOM.gnu_neis_school == 3)
            {
                lblSetGwajungName.Enabled = true;
                cmbSetGwajungName.Enabled = true;
                btnSetGwajungName.Enabled = true;
                lblSetGyeyul.Enabled = true;
                txtSetGyeyul.Enabled = true;
                btnSetGyeyul.Enabled = true;
                lblSetHakGwa.Enabled = true;
                txtSetHakGwa.Enabled = true;
                btnSetHakGwa.Enabled = true;
            }
        }
        #endregion 
    }
}
