/*
 * Loads a student roster from an Excel workbook into a grid and then saves it as member records in
 * one database transaction. The constructor picks one of three column layouts from
 * m_UCOM.gnu_neis_school and builds the grid from it. The load button reads the sheet into
 * typeArryTempMemberInfo and adds matching grid rows. The save button writes that array back
 * through m_SQLER, either inserting every record or updating members that match on their roster
 * fields. Load must succeed before save is enabled, and a successful save enables load again.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ZenreLio
{
    public partial class frmDxNeisImport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared helpers passed in by the caller: m_UCOM supplies settings and conversions, m_LANG
        /// supplies UI text, and m_SQLER runs the database work; the form only keeps references to
        /// them.
        /// </summary>
        TALVITEC.uUCOM m_UCOM;
        PRIRENOR.uLANG m_LANG;
        CPLU_SQLER.uDB_SQLER m_SQLER;

        /// <summary>
        /// Filled by fuReceiveInterfaceMember_Data_Excel and consumed by the save branch; entry i
        /// holds sheet data row i+1 (after the header) and the grid row added for it.
        /// </summary>
        TALVITEC.Member_Info[] typeArryTempMemberInfo;
        /// <summary>
        /// These two strings serve as both the radio item values and their captions, so the save
        /// loop picks its mode by comparing EditValue with sSaveSafe.
        /// </summary>
        private string sSaveSafe;
        private string sSaveUpdate;

        #region "Define"
        /// <summary>
        /// Each row is a grid column header and its width in pixels, in the same order as the sheet
        /// columns the loader reads; this layout has 8 columns, so the birthday is column index 7.
        /// </summary>
        private string[,] DEF_GRID_NEIS_ELEMENT_MEMBER = new string[,]
        {
            {"학년도", "50"},
            {"학년", "50"},
            {"반명", "50"},
            {"반코드", "50"},
            {"번호", "50"},
            {"이름", "100"},
            {"성별(남:1 여:2)", "50"},
            {"생년월일", "60"}         
        };

        /// <summary>
        /// Middle-school layout with 9 columns; it adds one column after the first, moving the
        /// birthday to index 8.
        /// </summary>
        private string[,] DEF_GRID_NEIS_MIDDLE_MEMBER = new string[,]
        {
            {"학년도", "50"},
            {"과정명", "50"},
            {"학년", "50"},
            {"반명", "50"},
            {"반코드", "50"},
            {"번호", "50"},
            {"이름", "100"},
            {"성별(남:1 여:2)", "50"},
            {"생년월일", "60"}         
        };

        /// <summary>
        /// High-school layout with 11 columns; the birthday is at index 10, which is also the
        /// loader's starting value for nStartCK.
        /// </summary>
        private string[,] DEF_GRID_NEIS_HIGH_MEMBER = new string[,]
        {
            {"학년도", "50"},
            {"과정명", "50"},
            {"계열명", "60"},
            {"학년", "50"},
            {"학과명", "120"},
            {"반명", "50"},
            {"반코드", "50"},
            {"번호", "50"},
            {"이름", "100"},
            {"성별(남:1 여:2)", "50"},
            {"생년월일", "60"}         
        };

        #endregion

        /// <summary>
        /// Points at one of the three tables above once fuSetGrid has run; the grid columns and the
        /// Excel column count check both follow it.
        /// </summary>
        private string[,] DEF_GRID_NEIS_MEMBER;

        /// <summary>
        /// Stores the shared helpers first because SetComponent, run after InitializeComponent
        /// creates the controls, reads them for the icon, text and grid layout.
        /// </summary>
        public frmDxNeisImport(TALVITEC.uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLang, CPLU_SQLER.uDB_SQLER m_TempDatabase)
        {
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            m_UCOM = m_TempCOM;
            m_LANG = m_TempLang;
            m_SQLER = m_TempDatabase;

            InitializeComponent();
            SetComponent();
        }

        private void frmDxNeisImport_Load(object sender, EventArgs e)
        {
        }

        private void SetComponent()
        {
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            // The icon path is the image folder and file name joined as plain strings, so
            // gsu_Img_Path must end with a separator.
            this.Icon = new Icon(m_UCOM.gsu_Img_Path + m_UCOM.gsu_IconFile);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Text = "CONTACT PLUS";

            // Applies translated text to the form's controls before the grid columns are built.
            m_LANG.fuSetComponentLang(this);

            this.fuSetGrid(m_LANG, dgvMember);

            // Starting state: only loading is allowed, and save stays disabled until a file loads
            // without error.
            this.btnLoad.Enabled = true;
            this.btnSave.Enabled = false;

            sSaveSafe = "기존데이터 유지";
            sSaveUpdate = "기존데이터 무시";

            // Both arrays hold the same two strings, so each radio item has the same value and
            // caption.
            object[] ArryObject = { sSaveSafe, sSaveUpdate };
            string[] ArrySave = { sSaveSafe, sSaveUpdate };

            this.rdSaveOption.Properties.Items.Clear();
            for (int i = 0; i < ArryObject.Length; i++)
            {
                this.rdSaveOption.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(ArryObject[i], ArrySave[i]));
            }

            // The first option is selected by default, so a save without changing it inserts every
            // loaded row as a new member.
            this.rdSaveOption.EditValue = sSaveSafe;
        }

        /// <summary>
        /// Chooses the column layout from gnu_neis_school (1, 2 or 3, any other value falls back to
        /// layout 1), binds an empty DataTable with those headers to the grid, then sizes and locks
        /// each column.
        /// </summary>
        private void fuSetGrid(PRIRENOR.uLANG m_TempLang, DevExpress.XtraGrid.GridControl dgvTemp)
        {
            if (m_UCOM.gnu_neis_school == 1)
            {
                this.DEF_GRID_NEIS_MEMBER = this.DEF_GRID_NEIS_ELEMENT_MEMBER;
            }
            else if (m_UCOM.gnu_neis_school == 2)
            {
                this.DEF_GRID_NEIS_MEMBER = this.DEF_GRID_NEIS_MIDDLE_MEMBER;
            }
            else if (m_UCOM.gnu_neis_school == 3)
            {
                this.DEF_GRID_NEIS_MEMBER = this.DEF_GRID_NEIS_HIGH_MEMBER;
            }
            else
            {
                this.DEF_GRID_NEIS_MEMBER = this.DEF_GRID_NEIS_ELEMENT_MEMBER;
            }

            string sTag = string.Empty;

            // Old columns are cleared and ForceInitialize is called before binding, so the view
            // creates its columns from the new DataTable.
            GridView viewTemp = (GridView)dgvTemp.Views[0];
            viewTemp.Columns.Clear();
            dgvTemp.ForceInitialize();
            dgvTemp.Cursor = System.Windows.Forms.Cursors.Hand;
            dgvTemp.Font = new Font(m_UCOM.gs_FontName, 9);

            // Rows are added to this table later through the view's AddNewRow and
            // UpdateCurrentRow.
            DataTable Grid = new DataTable();
            Grid.TableName = "GridMember";

            // Empty header names are skipped; every header in the three tables is non-empty, so
            // each definition row makes one DataColumn.
            for (int i = 0; i < this.DEF_GRID_NEIS_MEMBER.GetLength(0); i++)
            {
                sTag = DEF_GRID_NEIS_MEMBER[i, 0];
                if (sTag.Equals(string.Empty)) continue;
                DataColumn DataCol = new DataColumn(sTag);
                Grid.Columns.Add(DataCol);
            }
            dgvMember.DataSource = Grid;

            for (int i = 0; i < this.DEF_GRID_NEIS_MEMBER.GetLength(0); i++)
            {
                sTag = DEF_GRID_NEIS_MEMBER[i, 0];
                if (sTag.Equals(string.Empty)) continue;

                // Columns[i] uses the definition index, which matches the view's column order
                // because the view's columns were created from the DataTable in that same order.
                viewTemp.Columns[i].Width = m_UCOM.CInt(DEF_GRID_NEIS_MEMBER[i, 1]);
                viewTemp.Columns[i].OptionsColumn.AllowEdit = false;

                // A width of 0 or less hides the column; any other width is applied and then
                // BestFit resizes the column to its content.
                if (m_UCOM.CInt(DEF_GRID_NEIS_MEMBER[i, 1]) <= 0) viewTemp.Columns[i].Visible = false;
                else viewTemp.Columns[i].BestFit();
            }

            // With these two settings the whole focused row is highlighted instead of one cell.
            viewTemp.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewTemp.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        }

        /// <summary>
        /// All three buttons share this handler; the designer gives them Tag "0" (load), "1" (save)
        /// and "2" (close), which is converted to an int for the switch.
        /// </summary>
        private void btnFunction_Click(object sender, EventArgs e)
        {
            string sTemp;
            bool bState = false;


            switch (this.m_UCOM.CInt(((DevExpress.XtraEditors.SimpleButton)sender).Tag))
            {
                // 불러오기 버튼
                case 0: 
                    //파일을 선택하기 위해서 오픈 다이얼로그를 여시오
                    opnDlg.Filter = "Microsoft Excel|*.xlsx;*.xls";//보여줄 파일의 확장자 모음
                    opnDlg.FilterIndex = 1;
                    opnDlg.RestoreDirectory = true;
                    opnDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                    // Cancelling the dialog leaves the buttons as they are.
                    if (opnDlg.ShowDialog() == DialogResult.OK)
                    {
                        string sFile = opnDlg.FileName;
                        if (sFile == string.Empty)
                        {
                            return;
                        }

                        // The extension check ignores case, so "Roster.XLSX" is accepted; any
                        // other extension leaves bState false and the buttons unchanged.
                        string sExtension = Path.GetExtension(sFile);

                        if (sExtension.ToUpper().Equals(".XLS") || sExtension.ToUpper().Equals(".XLSX"))
                        {
                            bState = this.fuReceiveInterfaceMember_Data_Excel(sFile); 
                        }

                        if (bState == true)
                        {
                            // After a successful load, the load button is disabled until the save
                            // succeeds and save becomes available, which enforces load before save.
                            this.btnLoad.Enabled = false;
                            this.btnSave.Enabled = true;
                        }
                    }
                    break;

                // 저장 버튼
                case 1: 
                    // This array is set only by a successful load. Save is enabled only after
                    // that, and a successful save disables it again until the next file is loaded.
                    if (this.typeArryTempMemberInfo.Length == 0)
                    {
                        MessageBox.Show("검색된 학생정보가 없습니다.", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // Nothing is written unless the user answers Yes.
                    if (MessageBox.Show("불러온 학생정보를 저장 하시겠습니까?", "CONTACT PLUS", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        // All inserts and updates share one transaction, so a failure partway
                        // leaves the database as it was before the save.
                        m_SQLER.fuBeginTransaction();

                        // The loop stops at the first failing call with bState false, which sends
                        // control to the rollback below.
                        for (int i = 0; i < this.typeArryTempMemberInfo.Length; i++)
                        {
                            // In the default mode each record is inserted as new, passed by ref so
                            // SetMemberInsert can write values back into the array entry.
                            if (m_UCOM.CStr(this.rdSaveOption.EditValue).Equals(this.sSaveSafe))
                            {
                                bState = m_SQLER.SetMemberInsert(ref this.typeArryTempMemberInfo[i]);
                                if (!bState) break;
                            }
                            else
                            {
                                // In the other mode the record is looked up by its roster fields;
                                // a match is updated in place, and a miss is inserted as in the
                                // default mode.
                                long lSearch = this.fuSearchNeisMember(this.typeArryTempMemberInfo[i]);
                                if (lSearch > -1)
                                {
                                    // The found key is copied into the record so SetMemberUpdate
                                    // targets that existing member.
                                    this.typeArryTempMemberInfo[i].pindex = m_UCOM.CStr(lSearch);
                                    bState = m_SQLER.SetMemberUpdate(this.typeArryTempMemberInfo[i]);
                                    if (!bState) break;

                                    // After the member row is updated, the name is also copied to
                                    // member_data rows linked by pinfo_index; the name is quoted
                                    // through fuSqlText.
                                    sTemp = " UPDATE member_data ";
                                    sTemp += " SET mname = '" + this.fuSqlText(this.typeArryTempMemberInfo[i].pname) + "' ";
                                    sTemp += " WHERE (Del_State = 0) ";
                                    sTemp += " AND pinfo_index = " + this.typeArryTempMemberInfo[i].pindex;
                                    bState = m_SQLER.fuExecuteQuery(sTemp);
                                    if (!bState) break;
                                }
                                else
                                {
                                    bState = m_SQLER.SetMemberInsert(ref this.typeArryTempMemberInfo[i]);
                                    if (!bState) break;
                                }
                            }
                        }

                        // On success the buttons return to their starting state, so another file
                        // can be loaded and the same array cannot be saved twice.
                        if (bState)
                        {
                            m_SQLER.fuCommitTransaction();
                            this.btnLoad.Enabled = true;
                            this.btnSave.Enabled = false;
                            MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "save_successed").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // After a rollback save stays enabled and the array is kept, so the
                            // user can try saving again.
                            m_SQLER.fuRollbackTransaction();
                            MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "save_failed").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    break;

                case 2: // 종료 버튼
                    this.Close();
                    break;
            
            }
        }

        #region "ExcelFile"
        /// <summary>
        /// Reads the first sheet of the workbook, fills typeArryTempMemberInfo and adds one grid
        /// row per data row; returns true only when every row was read, and false on an empty name,
        /// a column count mismatch or any exception.
        /// </summary>
        private bool fuReceiveInterfaceMember_Data_Excel(string sFullFileName)
        {
            bool bState = false;
            string sTemp;
            // Index of the birthday column; each school branch below sets it to the number of
            // columns before the birthday.
            int nStartCK = 10;
            int nRow = 1;
            decimal nSum = 0;

            GridView viewTemp = (GridView)dgvMember.Views[0];
            int nLen = 0;

            if (sFullFileName.Equals(string.Empty))
            {
                return bState;
            }

            try
            {
                // HDR=No makes the header line come back as the first data row, which is why the
                // loop below skips row 0.
                OleDbConnection myConnection = new OleDbConnection(@"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sFullFileName + ";Extended Properties='Excel 8.0;HDR=No'");
                myConnection.Open();
                // Only a sheet named Sheet0 is read; a workbook without it throws and is reported
                // in the catch block.
                OleDbCommand myCommand = new OleDbCommand("SELECT * FROM [Sheet0$]", myConnection);
                OleDbDataAdapter myAdapter = new OleDbDataAdapter(myCommand);

                DataSet myDS = new DataSet();

                myAdapter.Fill(myDS);

                // One slot per data row: a sheet with a header and 30 students returns 31 rows and
                // gives 30 entries.
                this.typeArryTempMemberInfo = new TALVITEC.Member_Info[myDS.Tables[0].Rows.Count - 1];

                nRow = 0;

                // The sheet must have as many columns as the chosen layout (8, 9 or 11); otherwise
                // the user is told to check the school type setting and nothing is added to the
                // grid.
                if (viewTemp.Columns.Count != myDS.Tables[0].Columns.Count)
                {
                    MessageBox.Show("엑셀항목과 그리드항목이 맞지 않습니다.\r\n환경설정에서 NEIS 학교 선택이 맞는지 확인 하십시오.", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return bState;
                }

                // nRow counts sheet rows seen so far, so data row nRow is stored at index nRow -
                // 1.
                foreach (DataRow dr2 in myDS.Tables[0].Rows)
                {
                    // 첫번째 항목은 넘긴다..
                    if (nRow == 0)
                    {
                        nRow++;
                        continue;
                    }

                    // Each entry is reset first, so fields that the current layout has no column
                    // for keep their cleared values.
                    this.m_UCOM.fuSetMemberInfoClear(ref this.typeArryTempMemberInfo[nRow - 1]);
                    if (m_UCOM.gnu_neis_school == 1)
                    {
                        this.typeArryTempMemberInfo[nRow - 1].neis_hakyunyear = string.Format("{0}", dr2[0]);         // 학년도
                        this.typeArryTempMemberInfo[nRow - 1].neis_hakyun = string.Format("{0}", dr2[1]);             // 학년
                        this.typeArryTempMemberInfo[nRow - 1].neis_banname = string.Format("{0}", dr2[2]);             // 반명
                        this.typeArryTempMemberInfo[nRow - 1].neis_bancode = string.Format("{0}", dr2[3]);             // 반코드
                        this.typeArryTempMemberInfo[nRow - 1].neis_hakbunnumber = string.Format("{0}", dr2[4]);        // 번호
                        this.typeArryTempMemberInfo[nRow - 1].pname = string.Format("{0}", dr2[5]);                    // 이름
                        // Only the text "1" is kept as "1"; any other value, including an empty
                        // cell, is stored as "0".
                        if (string.Format("{0}", dr2[6]).Equals("1")) this.typeArryTempMemberInfo[nRow - 1].sungbyul = "1";     // 성별
                        else this.typeArryTempMemberInfo[nRow - 1].sungbyul = "0";
                        nStartCK = 7;                                                               // 생년월일 2014-01-01 형식
                    }
                    else if (m_UCOM.gnu_neis_school == 2)
                    {
                        this.typeArryTempMemberInfo[nRow - 1].neis_hakyunyear = string.Format("{0}", dr2[0]);         // 학년도
                        this.typeArryTempMemberInfo[nRow - 1].neis_gwajungname = string.Format("{0}", dr2[1]);         // 과정명
                        this.typeArryTempMemberInfo[nRow - 1].neis_hakyun = string.Format("{0}", dr2[2]);             // 학년

                        this.typeArryTempMemberInfo[nRow - 1].neis_banname = string.Format("{0}", dr2[3]);             // 반명
                        this.typeArryTempMemberInfo[nRow - 1].neis_bancode = string.Format("{0}", dr2[4]);             // 반코드
                        this.typeArryTempMemberInfo[nRow - 1].neis_hakbunnumber = string.Format("{0}", dr2[5]);        // 번호
                        this.typeArryTempMemberInfo[nRow - 1].pname = string.Format("{0}", dr2[6]);                    // 이름
                        if (string.Format("{0}", dr2[7]).Equals("1")) this.typeArryTempMemberInfo[nRow - 1].sungbyul = "1";     // 성별

                        else this.typeArryTempMemberInfo[nRow - 1].sungbyul = "0";
                        nStartCK = 8;                                                               // 생년월일 2014-01-01 형식
                    }
                    else if (m_UCOM.gnu_neis_school == 3)
                    {
                        this.typeArryTempMemberInfo[nRow - 1].neis_hakyunyear = string.Format("{0}", dr2[0]);         // 학년도
                        this.typeArryTempMemberInfo[nRow - 1].neis_gwajungname = string.Format("{0}", dr2[1]);         // 과정명
                        this.typeArryTempMemberInfo[nRow - 1].neis_gyeyualname = string.Format("{0}", dr2[2]);         // 계열명
                        this.typeArryTempMemberInfo[nRow - 1].neis_hakyun = string.Format("{0}", dr2[3]);              // 학년
                        this.typeArryTempMemberInfo[nRow - 1].neis_hakgwaname = string.Format("{0}", dr2[4]);          // 학과명
                        this.typeArryTempMemberInfo[nRow - 1].neis_banname = string.Format("{0}", dr2[5]);             // 반명
                        this.typeArryTempMemberInfo[nRow - 1].neis_bancode = string.Format("{0}", dr2[6]);             // 반코드
                        this.typeArryTempMemberInfo[nRow - 1].neis_hakbunnumber = string.Format("{0}", dr2[7]);        // 번호
                        this.typeArryTempMemberInfo[nRow - 1].pname = string.Format("{0}", dr2[8]);                    // 이름
                        if (string.Format("{0}", dr2[9]).Equals("1")) this.typeArryTempMemberInfo[nRow - 1].sungbyul = "1";    // 성별
                        else this.typeArryTempMemberInfo[nRow - 1].sungbyul = "0";
                        nStartCK = 10;                                                              // 생년월일 2014-01-01 형식
                    }

                    // An 8-character value is read as year, month and day: "20140101" becomes
                    // "2014-01-01"; any other text is stored as it is.
                    if (m_UCOM.CStr(dr2[nStartCK]).Length == 8)
                    {
                        sTemp = string.Format("{0}", dr2[nStartCK]);
                        sTemp = sTemp.Substring(0, 4) + "-" + sTemp.Substring(4, 2) + "-" + sTemp.Substring(6, 2);
                    }
                    else
                    {
                        sTemp = string.Format("{0}", dr2[nStartCK]);        // 생년월일
                    }

                    this.typeArryTempMemberInfo[nRow - 1].birthday = sTemp;

                    // For the first data row the starting ID is read from the database once, with
                    // the connection opened and closed around the call.
                    if (nRow - 1 == 0)
                    {
                        m_SQLER.fuDatabaseOpen(true);
                        nSum = decimal.Parse(this.m_SQLER.GetMaxMemberID());
                        m_SQLER.fuDatabaseOpen(false);
                    }
                    else
                    {
                        // Each later row takes the next number: if GetMaxMemberID returns "120",
                        // the rows get 120, 121, 122 and so on.
                        nSum = nSum + 1;
                    }

                    this.typeArryTempMemberInfo[nRow - 1].id_num = nSum.ToString();

                    // When gnu_SYS_Char_ID_USED is 0, the number goes through
                    // fuFormatSetLengthChar with length gnu_SYS_Use_ID_Number, fill character '0'
                    // and direction Left.
                    if (m_UCOM.gnu_SYS_Char_ID_USED == 0)
                    {
                        this.typeArryTempMemberInfo[nRow - 1].id_num = m_UCOM.fuFormatSetLengthChar(this.typeArryTempMemberInfo[nRow - 1].id_num, m_UCOM.gnu_SYS_Use_ID_Number, '0', ZENNENIX.enm_Direction.Left);
                    }

                    // Fixed values given to every imported member, since the sheet has no columns
                    // for them; the unit comes from the system setting.
                    this.typeArryTempMemberInfo[nRow - 1].height = "160";
                    this.typeArryTempMemberInfo[nRow - 1].calory = "2";
                    this.typeArryTempMemberInfo[nRow - 1].IsKgLb = m_UCOM.CStr(m_UCOM.gnu_SYS_UnitMode);

                    nLen = 0;
                    // AddNewRow focuses the new row, so each SetRowCellValue below writes into it
                    // through FocusedRowHandle.
                    viewTemp.AddNewRow();

                    if (m_UCOM.gnu_neis_school == 1)
                    {
                        // nLen moves one column to the right per call, so the values must be
                        // written in the same order as the chosen definition table.
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_hakyunyear);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_hakyun);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_banname);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_bancode);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_hakbunnumber);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].pname);

                        // The grid shows "2" wherever the record holds "0", matching the sheet's
                        // coding, while the record keeps "0".
                        if (this.typeArryTempMemberInfo[nRow - 1].sungbyul == "1")
                        {
                            sTemp = "1";
                        }
                        else
                        {
                            sTemp = "2";
                        }
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], sTemp);

                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].birthday);
                    }
                    else if (m_UCOM.gnu_neis_school == 2)
                    {
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_hakyunyear);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_gwajungname);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_hakyun);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_banname);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_bancode);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_hakbunnumber);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].pname);

                        if (this.typeArryTempMemberInfo[nRow - 1].sungbyul == "1")
                        {
                            sTemp = "1";
                        }
                        else
                        {
                            sTemp = "2";
                        }
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], sTemp);

                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].birthday);
                    }
                    else if (m_UCOM.gnu_neis_school == 3)
                    {
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_hakyunyear);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_gwajungname);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_gyeyualname);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_hakyun);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_hakgwaname);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_banname);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_bancode);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].neis_hakbunnumber);
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].pname);

                        if (this.typeArryTempMemberInfo[nRow - 1].sungbyul == "1")
                        {
                            sTemp = "1";
                        }
                        else
                        {
                            sTemp = "2";
                        }
                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], sTemp);

                        viewTemp.SetRowCellValue(viewTemp.FocusedRowHandle, viewTemp.Columns[viewTemp.Columns[nLen++].ToString()], this.typeArryTempMemberInfo[nRow - 1].birthday);
                    }
                    // Commits the new row to the bound DataTable before the next AddNewRow.
                    viewTemp.UpdateCurrentRow();

                    nRow = nRow + 1;//Row를 읽다가 다음 Row로 넘어갈 때는 Count가 1 증가한다.   
                }

                // nRow ends one past the last sheet row, so a header plus 30 students leaves 31
                // and shows 30.
                this.lblTotalCount.Text = m_UCOM.CStr(nRow - 1);
                myConnection.Close();//Close는 필수
                myConnection.Dispose();
                bState = true;

            }
            catch (Exception ex)
            {
                // The error is logged and shown in full; bState false keeps save disabled and load
                // enabled.
                m_UCOM.fuSaveLog("fuReceiveInterfaceMember_Data", ex);
                MessageBox.Show(ex.ToString(), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                bState = false;
            }

            return bState;
        }
        #endregion

        /// <summary>
        /// Returns the pindex of the first undeleted member_info row whose roster fields, sex and
        /// birthday all equal the record's values, or -1 when none match; the name is not compared.
        /// </summary>
        private long fuSearchNeisMember(TALVITEC.Member_Info typeTempMemberInfo)
        {
            long lTemp = -1;
            string sQuery;

            // Each value is quoted through fuSqlText before being put into the text of the query.
            sQuery = " SELECT pindex FROM member_info ";
            sQuery += " WHERE (Del_State = 0) ";
            sQuery += " AND neis_hakyunyear = '" + this.fuSqlText(typeTempMemberInfo.neis_hakyunyear) + "' ";
            sQuery += " AND neis_gwajungname = '" + this.fuSqlText(typeTempMemberInfo.neis_gwajungname) + "' ";
            sQuery += " AND neis_gyeyualname = '" + this.fuSqlText(typeTempMemberInfo.neis_gyeyualname) + "' ";
            sQuery += " AND neis_hakyun = '" + this.fuSqlText(typeTempMemberInfo.neis_hakyun) + "' ";
            sQuery += " AND neis_hakgwaname = '" + this.fuSqlText(typeTempMemberInfo.neis_hakgwaname) + "' ";
            sQuery += " AND neis_banname = '" + this.fuSqlText(typeTempMemberInfo.neis_banname) + "' ";
            sQuery += " AND neis_bancode = '" + this.fuSqlText(typeTempMemberInfo.neis_bancode) + "' ";
            sQuery += " AND neis_hakbunnumber = '" + this.fuSqlText(typeTempMemberInfo.neis_hakbunnumber) + "' ";
            sQuery += " AND sungbyul = '" + this.fuSqlText(typeTempMemberInfo.sungbyul) + "' ";
            sQuery += " AND birthday = '" + this.fuSqlText(typeTempMemberInfo.birthday) + "' ";

            DataTable dtTemp = this.m_SQLER.fuSelectQuery(sQuery);

            // When several rows match, only the first one returned is used.
            if (dtTemp.Rows.Count > 0)
            {
                lTemp = this.m_UCOM.CLng(dtTemp.Rows[0]["pindex"].ToString());
            }
            else
            {
                lTemp = -1;
            }

            return lTemp;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil.
        /// </summary>
        private string fuSqlText(string sValue)
        {
            // A null comes back as null, and concatenating it into the query text in C# adds
            // nothing, so the literal becomes ''.
            if (sValue == null) return sValue;
            return sValue.Replace("'", "''");
        }
    }
}
