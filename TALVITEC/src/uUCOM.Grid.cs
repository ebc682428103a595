/*
 * Builds the column tables behind the program's measurement grids and styles DataGridViews and a
 * DevExpress chart. It also turns stored measurement values into display strings and composes the
 * interface result file name. GetGridTotalColumn_FA48 must run first: it fills GRID_TOTAL_COLUMN,
 * the master table that GetGridColumnClass searches when GetGridUserColumn and GetGridDetailColumn
 * turn '@'-separated name lists into GRID_USER_COLUMN and GRID_DETAIL_COLUMN. Column_Info arrays
 * of this kind are what fuSetMeasureGrid and the GetMemberGridData methods take; those methods
 * read values by column name from the GetInterData store or from the first DataTable row.
 * fuGetMemberDbToReceiveData loads a stored row into that same store with SetInterData, and
 * fuGetGridDataToArray reads a finished grid back as a header-plus-rows string table.
 */
using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraCharts;

namespace TALVITEC
{
    public sealed partial class uUCOM : ZENNENIX.uCOM
    {
        #region A. FA48 (CPLI_48_04) 관련 함수

        /// <summary>
        /// fuGetGridColumn - Grid에 대한 전체 Column의 설정값을 클래스로 정의 하기
        /// </summary>
        /// <param name="m_LANG">컬럼 설명을 읽어올 Lang 클래스</param>
        /// <returns>GRID_COLUMN 으로 결과값 정의</returns>
        public bool GetGridTotalColumn_FA48(PRIRENOR.uLANG m_LANG)
        {
            // Builds the master column table from a fixed '@'-separated list of 12 names. Every
            // later lookup by name in GetGridColumnClass searches this table, so it must be filled
            // before GetGridUserColumn or GetGridDetailColumn run. Returns true on success and
            // false if anything throws, in which case GRID_TOTAL_COLUMN may be left unchanged or
            // only partly filled.
            bool Result = true;

            try
            {
                bool bResult;
                string[] sArray = new string[1000];

                /* DataGridView에 대한 Binding을 시키기 위한 Column 정의 설정
                 * -> 관동형의 위쪽부터 정의
                 */
                sArray =
                    ("MD_ReceiveDate@MD_Min_DateTime@MD_Max_DateTime@MD_Wakeuptime@MD_Bedtime@simple_index@USER_CHECK_BOX@" +           // #1
    				"MD_Datetime@MD_Sys@MD_Dias@MD_Pulse@MD_State").Split('@');                                                              // #2

                // Sized from the split result, so adding a name to the string above adds a column
                // with no other change here.
                GRID_TOTAL_COLUMN = new Column_Info[sArray.Length];

                for (int icount = 0; icount < sArray.Length; icount++)
                {
                    /* 해당 컬럼에 대해서 Ex) key_machine_name 은 SetUp 표시를 하지 않고 선택하도록 한다. */
                    if (sArray[icount].Equals("pinfo_index") || sArray[icount].Equals("simple_index") ||
                        sArray[icount].Equals("region_machine_model_name") || sArray[icount].Equals("key_machine_name") ||
                        sArray[icount].Equals("inter_standard_beauty_weight") || sArray[icount].Equals("standard_beauty_weight") || sArray[icount].Equals("beauty_weight"))
                    {
                        // Of the names in the list above, only simple_index is in this set, so it
                        // alone gets false as the fourth constructor argument; the other names
                        // checked here match nothing in the current list.
                        bResult = false;
                    }
                    else
                    {
                        bResult = true;
                    }
                    // The description comes from the language table's INTERFACE section, keyed by
                    // the raw column name. The index stored is the name's position in the list,
                    // and GetGridColumnClass hands it out unchanged.
                    GRID_TOTAL_COLUMN[icount] = new Column_Info(sArray[icount], m_LANG.GetColumnValue("INTERFACE", sArray[icount]), icount, bResult);
                }

                Result = true;
            }
            catch (Exception e)
            {
                // Logged to the general debug log; the caller learns of the failure only through
                // the false return.
                fuSaveLog("GetGridTotalColumn", e, gs_SYS_DebugLog_General);

                Result = false;
            }

            return Result;
        }

        /// <summary>
        /// GetGridColumn - UMODEL 에서의 유저 Grid Column을 읽기
        /// </summary>
        /// <param name="sColumnList">유저 컬럼정보 문자열</param>
        /// <returns>Column 정보 클래스</returns>
        public bool GetGridUserColumn(string sColumnList)
        {
            // Turns the user's '@'-separated column list into GRID_USER_COLUMN, one slot per token
            // in token order, by looking each name up in GRID_TOTAL_COLUMN. An empty string still
            // yields one token, so the array then holds a single 'Empty' placeholder. A null list
            // throws on Split, and the method returns false with GRID_USER_COLUMN untouched.
            bool Result = true;

            string[] sTempArray;
            Column_Info typeTempInfo = null;

            try
            {
                sTempArray = sColumnList.Split('@');

                // The array is replaced, not merged, so columns from an earlier call are
                // discarded.
                GRID_USER_COLUMN = new Column_Info[sTempArray.Length];

                for (int icount = 0; icount < sTempArray.Length; icount++)
                {
                    // 오류상황 방지를 위한 try*catch - try*catch는 반복문 바인딩 속도에 영향을 끼침
                    try
                    {
                        // Unknown names come back as an 'Empty' placeholder, so their slot is
                        // still filled. A slot is left unset when the lookup returns null, which
                        // GetGridColumnClass does if the master table is missing, and fuIsAssigned
                        // rejects it.
                        typeTempInfo = GetGridColumnClass(sTempArray[icount].ToString());
                        if (fuIsAssigned(typeTempInfo))
                        {
                            GRID_USER_COLUMN[icount] = typeTempInfo;
                        }
                    }
                    catch (Exception e)
                    {
                        // The per-token try keeps one failing name from aborting the rest; this
                        // log call omits the general debug log argument.
                        fuSaveLog("GetGridUserColumn", e);
                    }
                }

                Result = true;
            }
            catch (Exception e)
            {
                fuSaveLog("GetGridUserColumn", e, gs_SYS_DebugLog_General);

                Result = false;
            }

            return Result;
        }

        /// <summary>
        /// GetGridColumn - UMODEL 에서의 유저 Grid Column과 지역별 Grid Column 비교하여 맞는만큼 Class로 Set
        /// </summary>
        /// <param name="sColumnList">유저 컬럼정보 문자열</param>
        /// <returns>Column 정보 클래스</returns>
        public bool GetGridDetailColumn(string sColumnList)
        {
            // Same steps as GetGridUserColumn, but the result goes to GRID_DETAIL_COLUMN; it
            // likewise depends on GRID_TOTAL_COLUMN being filled first.
            bool Result = true;

            string[] sTempArray;
            Column_Info typeTempInfo = null;

            try
            {
                sTempArray = sColumnList.Split('@');

                // The length always equals the number of '@'-separated tokens, including empty
                // ones: "a@@b" gives three slots, the middle one an 'Empty' placeholder.
                GRID_DETAIL_COLUMN = new Column_Info[sTempArray.Length];

                for (int icount = 0; icount < sTempArray.Length; icount++)
                {
                    // 오류상황 방지를 위한 try*catch - try*catch는 반복문 바인딩 속도에 영향을 끼침
                    try
                    {
                        typeTempInfo = GetGridColumnClass(sTempArray[icount].ToString());
                        if (fuIsAssigned(typeTempInfo))
                        {
                            GRID_DETAIL_COLUMN[icount] = typeTempInfo;
                        }
                    }
                    catch (Exception e)
                    {
                        fuSaveLog("GetGridDetailColumn", e);
                    }
                }

                Result = true;
            }
            catch (Exception e)
            {
                fuSaveLog("GetGridDetailColumn", e, gs_SYS_DebugLog_General);

                Result = false;
            }

            return Result;
        }

        /// <summary>
        /// GetGridColumnClass - Column Name을 가지고 컬럼정보를 가져오기
        /// </summary>
        /// <param name="sName">Column Name</param>
        /// <returns>Column 정보 Class</returns>
        public Column_Info GetGridColumnClass(string sName)
        {
            // Linear, case-sensitive search of GRID_TOTAL_COLUMN by exact name; with duplicate
            // names the first entry wins because of the break. A hit returns the table entry
            // itself, so changes made through it show in the master table and in every array
            // holding it.
            Column_Info Result = null;
            int iArrCount = 0;

            try
            {
                iArrCount = GRID_TOTAL_COLUMN.Length;

                for (int icount = 0; icount < iArrCount; icount++)
                {
                    if (GRID_TOTAL_COLUMN[icount].sName.Equals(sName))
                    {
                        Result = GRID_TOTAL_COLUMN[icount];
                        break;
                    }
                }
                // 일치하는 컬럼이 없으면 빈 컬럼 정보를 반환
                if (Result == null)
                {
                    // Placeholder for a name not in the table: name and description 'Empty', index
                    // 9999, flag false. A new object is created on each miss.
                    Result = new Column_Info("Empty", "Empty", 9999, false);
                }
            }
            catch (Exception e)
            {
                // If GRID_TOTAL_COLUMN is null, the Length read throws, the error is logged here,
                // and the method returns null instead of a placeholder.
                fuSaveLog("GetGridColumnClass", e);
            }

            return Result;
        }

        #endregion

        /// <summary>
        /// fuSetGrid - Grid 설정하기
        /// </summary>
        /// <param name="m_TempLang">사용할 Lang 클래스</param>
        /// <param name="dgvTemp">설정할 DataGridView</param>
        /// <param name="def_Grid">상담대상자-검사결과 Grid</param>
        public void fuSetGrid(PRIRENOR.uLANG m_TempLang, DataGridView dgvTemp, string[,] def_Grid)
        {
            // Styles a read-only, full-row-select grid and builds its columns from def_Grid, where
            // [i,0] is the column key and [i,1] its width as text; table row i becomes grid column
            // i. There is no try/catch here, so any exception reaches the caller.
            dgvTemp.EnableHeadersVisualStyles = false;    // 헤더컬럼에서 시각효과 처리 안됨
            dgvTemp.Cursor = Cursors.Hand;                // Cursors

            dgvTemp.Font = new Font(gs_FontName, 9F);     // UI Font

            dgvTemp.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;   // 2차원 테두리 모양
            dgvTemp.CellBorderStyle = DataGridViewCellBorderStyle.Single;              // Cell 테두리 모양

            /* About Grid Style - Basic */
            dgvTemp.RowHeadersVisible = false;
            dgvTemp.ReadOnly = true;                                                  // 읽기 전용
            dgvTemp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;          // 특정영역 선택시 해당하는 열로 선택
            dgvTemp.MultiSelect = true;                                               // 다중 선택

            /* About Grid Style - Default Cell Style */
            dgvTemp.DefaultCellStyle.ForeColor = base.CC_BLACK_COLOR;                // Text Color
            dgvTemp.DefaultCellStyle.BackColor = base.CC_WHITE_COLOR;                // Row Back Color
            dgvTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Only the selected text colour is set; the selection back colour keeps the grid's
            // default.
            dgvTemp.DefaultCellStyle.SelectionForeColor = base.CC_WHITE_COLOR;        // Row 선택시 색상

            /* About Grid Style - Column Header Cell Style */
            dgvTemp.ColumnHeadersDefaultCellStyle.Font = new Font(gs_FontName, 9F, FontStyle.Bold);   // Header Font
            dgvTemp.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            /* About Grid Style - Column Size */
            dgvTemp.ColumnHeadersHeight = 24;
            // Header height and row template height are both fixed at 24 with resizing disabled,
            // so all rows share one height.
            dgvTemp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;  // 사용자에 의한 Column 크기 조절 허용 안함
            dgvTemp.RowTemplate.Height = 24;
            dgvTemp.RowTemplate.Resizable = DataGridViewTriState.False;               // 사용자에 의한 Row 크기 조절 허용 안함

            // The row template is also made read-only so rows created after this call start
            // read-only, in addition to the grid-wide ReadOnly above.
            dgvTemp.RowTemplate.ReadOnly = true;
            dgvTemp.BorderStyle = BorderStyle.None;

            /* 상담에 필요한 컬럼을 그리드에 바인딩 합니다. */
            /* Set Column Count */
            dgvTemp.ColumnCount = def_Grid.GetLength(0);
            {
                // ColumnCount was just set to the first dimension of def_Grid, so the loop runs
                // once per table row; the second dimension must be at least 2 for the width read.
                string sTemp;
                for (int icount = 0; icount < dgvTemp.ColumnCount; icount++)
                {
                    // Header text is the localized message under 'GRID_COLUNM' for the key; when
                    // the language table returns an empty string, the raw key is used instead.
                    sTemp = m_TempLang.GetMsgValue("GRID_COLUNM", def_Grid[icount, 0]);
                    if (sTemp.Equals(string.Empty))
                    {
                        sTemp = def_Grid[icount, 0];
                    }
                    // fuGetGridDataToArray later copies this Name as the exported header text.
                    dgvTemp.Columns[icount].Name = sTemp;
                    dgvTemp.Columns[icount].Width = base.CInt(def_Grid[icount, 1]);

                    /* 너비가 0 이하인 컬럼은 숨기기 설정을 해준다. */
                    if (base.CInt(def_Grid[icount, 1]) <= 0)
                    {
                        // A width text of 0 or below, as parsed by CInt, hides the column.
                        dgvTemp.Columns[icount].Visible = false;
                    }
                }
            }
        }// END OF fuSetGrid function :: 초기 화면에서 그리드 부분에 필요한 컬럼을 표시합니다.

        /// <summary>
        /// fuSetMeasureGrid - Grid 설정하기
        /// </summary>
        /// <param name="dgvTemp">설정할 DataGridView</param>
        /// <param name="def_ColumnGrid">표시할 Column 정보</param>
        public void fuSetMeasureGrid(DataGridView dgvTemp, Column_Info[] def_ColumnGrid)
        {
            // Applies the same style as fuSetGrid, then builds one column per Column_Info entry,
            // with the header from sDescript or, when that is empty, from sName. Visible columns
            // start at CNU_NAVIGATOR_FORM_WIDTH each and are stretched evenly when their total is
            // narrower than the grid. The style settings and the ColumnCount assignment sit
            // outside the try, so failures there reach the caller.
            dgvTemp.EnableHeadersVisualStyles = false;    // 헤더컬럼에서 시각효과 처리 안됨
            dgvTemp.Cursor = Cursors.Hand;                // Cursors

            dgvTemp.Font = new Font(gs_FontName, 9F);     // UI Font

            dgvTemp.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;   // 2차원 테두리 모양
            dgvTemp.CellBorderStyle = DataGridViewCellBorderStyle.Single;              // Cell 테두리 모양

            /* About Grid Style - Basic */
            dgvTemp.RowHeadersVisible = false;
            dgvTemp.ReadOnly = true;                                                  // 읽기 전용
            dgvTemp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;          // 특정영역 선택시 해당하는 열로 선택
            dgvTemp.MultiSelect = true;                                               // 다중 선택

            /* About Grid Style - Default Cell Style */
            dgvTemp.DefaultCellStyle.ForeColor = base.CC_BLACK_COLOR;                // Text Color
            dgvTemp.DefaultCellStyle.BackColor = base.CC_WHITE_COLOR;                // Row Back Color
            dgvTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvTemp.DefaultCellStyle.SelectionForeColor = base.CC_WHITE_COLOR;        // Row 선택시 색상

            /* About Grid Style - Column Header Cell Style */
            dgvTemp.ColumnHeadersDefaultCellStyle.Font = new Font(gs_FontName, 9F, FontStyle.Bold);   // Header Font
            dgvTemp.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            /* About Grid Style - Column Size */
            dgvTemp.ColumnHeadersHeight = 24;
            dgvTemp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;  // 사용자에 의한 Column 크기 조절 허용 안함
            dgvTemp.RowTemplate.Height = 24;
            dgvTemp.RowTemplate.Resizable = DataGridViewTriState.False;               // 사용자에 의한 Row 크기 조절 허용 안함

            dgvTemp.RowTemplate.ReadOnly = true;
            dgvTemp.BorderStyle = BorderStyle.None;

            /* 상담에 필요한 컬럼을 그리드에 바인딩 합니다. */
            /* Set Column Count */
            dgvTemp.ColumnCount = def_ColumnGrid.Length;
            try
            {
                string sTemp;
                int iWidth = 0;
                int iCount = 0;

                for (int iCounter = 0; iCounter < dgvTemp.ColumnCount; iCounter++)
                {
                    // A null entry in def_ColumnGrid, such as a slot GetGridUserColumn or
                    // GetGridDetailColumn left unset, throws here; the catch logs it and no
                    // further columns are configured.
                    sTemp = def_ColumnGrid[iCounter].sDescript;
                    if (sTemp.Equals(string.Empty))
                    {
                        sTemp = def_ColumnGrid[iCounter].sName;
                    }
                    dgvTemp.Columns[iCounter].Name = sTemp;

                    // A column with bVisible false is hidden (a width below the grid's minimum would
                    // throw). fuGetGridDataToArray later skips such columns when exporting.
                    if (def_ColumnGrid[iCounter].bVisible)
                    {
                        dgvTemp.Columns[iCounter].Width = CNU_NAVIGATOR_FORM_WIDTH;
                        dgvTemp.Columns[iCounter].Visible = true;

                        // iWidth sums the starting widths and iCount counts the visible columns;
                        // both drive the stretch step below.
                        iWidth += CNU_NAVIGATOR_FORM_WIDTH;
                        iCount++;
                    }
                    else
                    {
                        /* 필터링 된 컬럼 index에 대해 사용설정에서 숨기기 설정이 되어 있으면 숨기기 설정을 해준다. */
                        dgvTemp.Columns[iCounter].Visible = false;
                    }
                }

                // DataGridView Size에 따른 Column Width 조절
                if (iWidth < dgvTemp.Width)
                {
                    // Spreads the grid width evenly over the visible columns, less one pixel each:
                    // for a 500-pixel grid with 3 visible columns, 500 / 3 is 166 in integer
                    // division and each column gets 165. When the starting total already reaches
                    // the grid width, the widths stay as set.
                    iWidth = base.CInt(dgvTemp.Width / iCount, ZENNENIX.enm_RoundType.kCeiling) - 1;

                    for (int iCounter = 0; iCounter < dgvTemp.ColumnCount; iCounter++)
                    {
                        // DataGridView 속성중에 Visible이 True인 속성만 처리
                        if (dgvTemp.Columns[iCounter].Visible)
                        {
                            dgvTemp.Columns[iCounter].Width = iWidth;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                fuSaveLog("fuSetMeasureGrid", ex);
            }
        }// END OF fuSetMeasureGrid function :: 초기 화면에서 그리드 부분에 필요한 컬럼을 표시합니다.

        /// <summary>
        /// GetMemberGridData - 측정 데이터를 지역별 Grid Column에 맞게 정렬
        /// </summary>
        /// <param name="def_ColumnGrid">Grid Column 정보</param>
        /// <param name="m_TempLang">사용할 Lang 클래스</param>
        /// <returns>Array로 정렬된 배열을 반환</returns>
        public string[] GetMemberGridData(Column_Info[] def_ColumnGrid, PRIRENOR.uLANG m_TempLang)
        {
            /* 우선적으로 실제 테이블에 Binding해야할 컬럼의 이름으로 데이터 초기화 */
            string[] Result = new string[def_ColumnGrid.Length];

            // Produces one display string per column, in def_ColumnGrid order, by reading the
            // value of the same name from the GetInterData store. Three names get special
            // formatting; every other value is passed through as stored.
            try
            {
                string[] sTempArray;
                for (int iCount = 0; iCount < def_ColumnGrid.Length; iCount++)
                {
                    if (def_ColumnGrid[iCount].sName.Equals("received_date") || def_ColumnGrid[iCount].sName.Equals("measure_date"))
                    {
                        // Date columns keep only the text before the first space, dropping any
                        // time part; a value with no space is kept whole, and an empty value stays
                        // empty.
                        sTempArray = GetInterData(def_ColumnGrid[iCount].sName).Split(' ');

                        Result[iCount] = sTempArray[0];
                    }
                    else if (def_ColumnGrid[iCount].sName.Equals("height"))
                    {
                        // Height is passed to fuGetUnitForInchToFtIn as stored, and the string it
                        // returns is shown.
                        Result[iCount] = fuGetUnitForInchToFtIn(GetInterData(def_ColumnGrid[iCount].sName));
                    }
                    else if (def_ColumnGrid[iCount].sName.Equals("sex"))
                    {
                        // The stored sex value is converted with CInt and turned into a label by
                        // GetMemberGender, using the language table passed in.
                        Result[iCount] = GetMemberGender(m_TempLang, base.CInt(GetInterData(def_ColumnGrid[iCount].sName)));
                    }
                    else
                    {
                        Result[iCount] = GetInterData(def_ColumnGrid[iCount].sName);
                    }
                }
            }
            catch (Exception e)
            {
                // The original exception is only logged; the caller receives a new Exception with
                // a fixed message, so the original type and stack trace are not passed on.
                fuSaveLog("GetMemberGridData", e);

                Result = new string[0];
                throw new Exception("Data Read Error - Column & Array Sum Error");
            }

            return Result;
        }// END OF GetMemberGridData function :: Access로 가지고 온 데이터를 표시하기 위한 String으로 변환

        /// <summary>
        /// GetMemberGridData_ZenvoVio - 측정 데이터를 지역별 Grid Column에 맞게 정렬
        /// </summary>
        /// <param name="def_ColumnGrid">Grid Column 정보</param>
        /// <param name="m_TempLang">사용할 Lang 클래스</param>
        /// <returns>Array로 정렬된 배열을 반환</returns>
        public string[] GetMemberGridData_ZenvoVio(Column_Info[] def_ColumnGrid, PRIRENOR.uLANG m_TempLang)
        {
            /* 우선적으로 실제 테이블에 Binding해야할 컬럼의 이름으로 데이터 초기화 */
            string[] Result = new string[def_ColumnGrid.Length];
            // Holds the band label for whichever of fat, bmi or pbf_rate is being formatted; each
            // of those branches assigns it before use.
            string sFatMsg = string.Empty;

            // Same mapping as GetMemberGridData, plus band labels for fat, bmi and pbf_rate,
            // written as label followed by the value and unit in square brackets.
            try
            {
                string[] sTempArray;
                for (int iCount = 0; iCount < def_ColumnGrid.Length; iCount++)
                {
                    if (def_ColumnGrid[iCount].sName.Equals("received_date") || def_ColumnGrid[iCount].sName.Equals("measure_date"))
                    {
                        sTempArray = GetInterData(def_ColumnGrid[iCount].sName).Split(' ');

                        Result[iCount] = sTempArray[0];
                    }
                    else if (def_ColumnGrid[iCount].sName.Equals("height"))
                    {
                        Result[iCount] = fuGetUnitForInchToFtIn(GetInterData(def_ColumnGrid[iCount].sName));
                    }
                    else if (def_ColumnGrid[iCount].sName.Equals("sex"))
                    {
                        Result[iCount] = GetMemberGender(m_TempLang, base.CInt(GetInterData(def_ColumnGrid[iCount].sName)));
                    }
                    else if (def_ColumnGrid[iCount].sName.Equals("fat"))
                    {
                        float fTemp = base.CSng(GetInterData(def_ColumnGrid[iCount].sName));
                        // Fat bands use fixed limits: below -10, -10 to 10 inclusive, above 10 up
                        // to 20, and above 20. For example, 15 falls in the third band and is
                        // shown with that label, the value from GetDivide and a percent sign.
                        if (fTemp < -10f) // Low - 허약
                        {
                            sFatMsg = "허약";
                        }
                        else if (fTemp >= -10f && fTemp <= 10f) // Normal - 표준
                        {
                            sFatMsg = "표준";
                        }
                        else if (fTemp > 10f && fTemp <= 20f) // 과체중
                        {
                            sFatMsg = "과체중";
                        }
                        else // High - 비만
                        {
                            sFatMsg = "비만";
                        }
                        // GetDivide is called here with true as its last argument, whereas the bmi
                        // and pbf_rate branches pass false.
                        Result[iCount] = sFatMsg + " [" + GetDivide(fTemp.ToString(), 0, 1, true) + "%]";
                    }
                    else if (def_ColumnGrid[iCount].sName.Equals("bmi"))
                    {
                        // BMI bands use limits stored with the measurement rather than constants,
                        // and both ends of the middle band are inclusive. With limits 18.5, 23 and
                        // 25, a BMI of 23 is in the middle band, 24 in the third and 25.1 in the
                        // last.
                        float fTemp = base.CSng(GetInterData("bmi"));
                        float fStandLow = base.CSng(GetInterData("bmi_low_limit"));
                        float fStandHigh = base.CSng(GetInterData("bmi_top_limit"));
                        float fStandHigh2 = base.CSng(GetInterData("bmi_topmax_limit"));

                        if (fTemp < fStandLow)      // 저체중
                        {
                            sFatMsg = "저체중";
                        }
                        else if (fTemp >= fStandLow && fTemp <= fStandHigh)   // 표준
                        {
                            sFatMsg = "표준";
                        }
                        else if (fTemp > fStandHigh && fTemp <= fStandHigh2)   // 과체중
                        {
                            sFatMsg = "과체중";
                        }
                        else  // 비만
                        {
                            sFatMsg = "비만";
                        }

                        Result[iCount] = sFatMsg + " [" + GetDivide(fTemp.ToString(), 0, 1, false) + "Kg/m²]";
                    }
                    else if (def_ColumnGrid[iCount].sName.Equals("pbf_rate"))
                    {
                        // Same four-band scheme as bmi, using the pbf limits: a value exactly at
                        // pbf_topmax_limit still falls in the third band, and anything above it
                        // falls in the last.
                        float fTemp = base.CSng(GetInterData("pbf_rate"));
                        float fStandLow = base.CSng(GetInterData("pbf_low_limit"));
                        float fStandHigh = base.CSng(GetInterData("pbf_top_limit"));
                        float fStandHigh2 = base.CSng(GetInterData("pbf_topmax_limit"));

                        if (fTemp < fStandLow)      // 표준이하
                        {
                            sFatMsg = "표준이하";
                        }
                        else if (fTemp >= fStandLow && fTemp <= fStandHigh)   // 표준
                        {
                            sFatMsg = "표준";
                        }
                        else if (fTemp > fStandHigh && fTemp <= fStandHigh2)   // 경도비만
                        {
                            sFatMsg = "경도비만";
                        }
                        else // 비만
                        {
                            sFatMsg = "비만";
                        }
                        Result[iCount] = sFatMsg + " [" + GetDivide(fTemp.ToString(), 0, 1, false) + "%]";
                    }
                    else
                    {
                        Result[iCount] = GetInterData(def_ColumnGrid[iCount].sName);
                    }
                }
            }
            catch (Exception e)
            {
                // Logged under the same tag as GetMemberGridData; as there, the caller gets a new
                // Exception with a fixed message.
                fuSaveLog("GetMemberGridData", e);

                Result = new string[0];
                throw new Exception("Data Read Error - Column & Array Sum Error");
            }

            return Result;
        }// END OF GetMemberGridData function :: Access로 가지고 온 데이터를 표시하기 위한 String으로 변환

        /// <summary>
        /// fuGetMemberGridData - MemberInfo DataTable 데이터를 지역별 Grid Column에 맞게 정렬
        /// </summary>
        /// <param name="dtData">해당 DataTable</param>
        /// <param name="def_ColumnGrid">Grid Column 정보</param>
        /// <returns>Array로 정렬된 배열을 반환</returns>
        public string[] GetMemberGridData_FA48(DataTable dtData, Column_Info[] def_ColumnGrid)
        {
            /* 우선적으로 실제 테이블에 Binding해야할 컬럼의 이름으로 데이터 초기화 */
            string[] Result = new string[def_ColumnGrid.Length];

            // Reads only the first row of dtData, one value per Column_Info name, in order. An
            // empty table or a name that is not a column of dtData throws; the error is logged and
            // surfaced as a new Exception with a fixed message.
            try
            {
                for (int iCount = 0; iCount < def_ColumnGrid.Length; iCount++)
                {
                    /* Grid에 Row 표시하기 */
                    if (def_ColumnGrid[iCount].sName == "USER_CHECK_BOX")
                    {
                        // USER_CHECK_BOX is never looked up in dtData; its cell is always an empty
                        // string.
                        Result[iCount] = string.Empty;
                    }
                    else
                    {
                        // DBNull values become empty strings through ToString.
                        Result[iCount] = dtData.Rows[0][def_ColumnGrid[iCount].sName].ToString();
                    }
                }
            }
            catch (Exception e)
            {
                fuSaveLog("GetMemberGridData_FA48", e);

                Result = new string[0];
                throw new Exception("Data Read Error - Column & Array Sum Error");
            }

            return Result;
        }// END OF GetMemberGridData_FA48 function :: Access로 가지고 온 데이터를 표시하기 위한 String으로 변환


        /// <summary>
        /// fuGetGridDataToArray - Grid에서 보이는 Column을 가지고 2차원 문자배열로 반환
        /// </summary>
        /// <param name="dgvTemp">해당 DataGridView</param>
        /// <returns>Array</returns>
        public string[,] fuGetGridDataToArray(DataGridView dgvTemp)
        {
            // Builds a [visible column, row] string table: row 0 holds the header names and rows 1
            // onward hold cell text. The row count adds one for the header and drops the new-row
            // placeholder when the grid shows one, so 5 grid rows including a placeholder give 5
            // table rows, a header and 4 data rows.
            int iTotalRow = dgvTemp.Rows.Count + 1 - (dgvTemp.NewRowIndex >= 0 ? 1 : 0);
            int iVisibleCol = 0;
            int iColCount = 0;
            string[,] arrStringTemp;

            /* Visible된 컬럼 확인 */
            for (int iCount = 0; iCount < dgvTemp.Columns.Count; iCount++)
            {
                if (dgvTemp.Columns[iCount].Visible)
                {
                    iVisibleCol++;
                }
            }

            /* Visible된 컬럼 수만큼 2차원 문자배열 정의 */
            arrStringTemp = new string[iVisibleCol, iTotalRow];
            // Headers come from each visible column's Name, in grid column order; hidden columns
            // leave no gap in the table.
            for (int iCount = 0; iCount < dgvTemp.Columns.Count; iCount++)
            {
                if (dgvTemp.Columns[iCount].Visible)
                {
                    arrStringTemp[iColCount, 0] = dgvTemp.Columns[iCount].Name;
                    iColCount++;
                }
            }

            /* Visible된 컬럼 Binding 시키기 */
            for (int iRow = 0; iRow < iTotalRow - 1; iRow++)
            {
                // iColCount restarts for each row so every visible cell lands in the same table
                // column as its header; the outer loop runs once per data row.
                iColCount = 0;
                for (int iCol = 0; iCol < dgvTemp.Columns.Count; iCol++)
                {
                    if (dgvTemp.Columns[iCol].Visible)
                    {
                        // Cells whose value fuIsAssigned rejects are written as empty strings
                        // instead of being left null.
                        if (fuIsAssigned(dgvTemp.Rows[iRow].Cells[iCol].Value))
                        {
                            arrStringTemp[iColCount, iRow + 1] = dgvTemp.Rows[iRow].Cells[iCol].Value.ToString();
                        }
                        else
                        {
                            arrStringTemp[iColCount, iRow + 1] = string.Empty;
                        }
                        iColCount++;
                    }
                }
            }

            return arrStringTemp;
        }//END OF: fuGetGridDataToArray

        /// <summary>
        /// fuGetMemberDbToReceiveData - 측정기에서 넘어오는 String배열를 클래스 변수에 Binding합니다.
        /// </summary>
        /// <param name="m_DEVICE">DEVICE Interface</param>
        /// <param name="dtData">Access에서 가져온 DataTable</param>
        public void fuGetMemberDbToReceiveData(CPLI_DEVICE.iDEVICE m_DEVICE, DataTable dtData, Member_Info typeSendMemberInfo)
        {
            // Loads the first row of a stored-measurement DataTable into the SetInterData store,
            // then computes derived data from it. simple_index is copied to typeMeasureInfo before
            // the loop and outside any try, so a table with no rows or no simple_index column
            // throws to the caller.
            int iRowNum = 0;           
            string sTemp = string.Empty;

            typeMeasureInfo.simple_index = base.CInt(dtData.Rows[iRowNum]["simple_index"].ToString());

            // Each DataTable column name is used unchanged as the SetInterData key; a failure on
            // one column is logged, and the remaining columns still load.
            for (int iCol = 0; iCol < dtData.Columns.Count; iCol++)
            {
                try
                {
                    // The name check is case-insensitive, but the original name is still used as
                    // the key. Time columns are parsed with CDate and re-formatted with
                    // gs_DATETIME_TIME_FORMAT, so the stored time text follows that format rather
                    // than the database text.
                    if (dtData.Columns[iCol].ToString().ToLower().Equals("received_time") || dtData.Columns[iCol].ToString().ToLower().Equals("measure_time"))
                    {
                        sTemp = dtData.Rows[iRowNum][dtData.Columns[iCol].ToString()].ToString();
                        sTemp = string.Format("{0:" + base.gs_DATETIME_TIME_FORMAT + "}", base.CDate(sTemp));
                        SetInterData(dtData.Columns[iCol].ToString(), sTemp);
                    }
                    else
                    {
        				SetInterData(dtData.Columns[iCol].ToString(), dtData.Rows[iRowNum][dtData.Columns[iCol].ToString()].ToString());
                    }
                }
                catch (Exception e)
                {
                    fuSaveLog("fuGetMemberDbToReceiveData", e);
                }
            }

            try
            {
                // These two calls come after the loop, so they run with every column already
                // stored. A failure in either is logged and not rethrown, and a throw in
                // GetDivideData skips GetGraphDivideData.
                GetDivideData(m_DEVICE);
                m_DEVICE.GetGraphDivideData(false);
            }
            catch (Exception e)
            {
                fuSaveLog("fuGetMemberDbToReceiveData : GetDivideData", e);
            }
        }//END OF: GetMemberDbToReceiveData

        /// <summary>
        /// fuGetMemberDbToReceiveData - 측정기에서 넘어오는 String배열를 클래스 변수에 Binding합니다.
        /// </summary>
        /// <param name="m_DEVICE">DEVICE Interface</param>
        /// <param name="dtData">Access에서 가져온 DataTable</param>
        public void fuGetMemberDbToReceiveData_v2(CPLI_DEVICE.iDEVICE m_DEVICE, DataTable dtData, Member_Info typeSendMemberInfo)
        {
            // Same steps as fuGetMemberDbToReceiveData: row 0's simple_index goes into
            // typeMeasureInfo, every column goes into the SetInterData store with time columns
            // re-formatted, then GetDivideData and the device's graph data call run.
            int iRowNum = 0;
            string sTemp = string.Empty;

            typeMeasureInfo.simple_index = base.CInt(dtData.Rows[iRowNum]["simple_index"].ToString());

            for (int iCol = 0; iCol < dtData.Columns.Count; iCol++)
            {
                try
                {
                    if (dtData.Columns[iCol].ToString().ToLower().Equals("received_time") || dtData.Columns[iCol].ToString().ToLower().Equals("measure_time"))
                    {
                        sTemp = dtData.Rows[iRowNum][dtData.Columns[iCol].ToString()].ToString();
                        sTemp = string.Format("{0:" + base.gs_DATETIME_TIME_FORMAT + "}", base.CDate(sTemp));
                        SetInterData(dtData.Columns[iCol].ToString(), sTemp);
                    }
                    else
                    {
                        SetInterData(dtData.Columns[iCol].ToString(), dtData.Rows[iRowNum][dtData.Columns[iCol].ToString()].ToString());
                    }
                }
                catch (Exception e)
                {
                    fuSaveLog("fuGetMemberDbToReceiveData", e);
                }
            }

            try
            {
                GetDivideData(m_DEVICE);
                m_DEVICE.GetGraphDivideData(false);
            }
            catch (Exception e)
            {
                fuSaveLog("fuGetMemberDbToReceiveData : GetDivideData", e);
            }
        }//END OF: GetMemberDbToReceiveData


        /// <summary>
        /// fuSetChartType - 차트 타입 설정하기
        /// </summary>
        /// <param name="chartTemp">설정할 Chart</param>
        public void fuSetChartType(ChartControl chartTemp)
        {
            // Applies a shared date-axis layout and then clears all series; the casts expect the
            // diagram to be an XYDiagram, which is also an XYDiagram2D. The X axis shows yy.MM.dd
            // labels on a manual minute-based date-time scale with no aggregation, grid lines
            // aligned to days, and light grey interlacing. X scrolling and zooming and Y scrolling
            // are on, Y zooming is off, and automatic scale breaks are enabled on both axes.
            try
            {
                /* Min, Max 차트 공통적으로 그리는 요소 입니다. */
                /* About Legend */
                chartTemp.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;                                                                       // 범례(Legend)의 표시 여부
                chartTemp.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.RightOutside;                                      // 범레 Chart Control에 대해서 가로축 입장에서 오른쪽에 위치시켜라
                chartTemp.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Top;                                                   // 범례 Chart Control에 대해서 세로축 입장에서 위쪽에 위치시켜라

                /* About Choice Chart Template 
                 * 1 - XYDiagram2D                 /XYDiagram3D
                 * 2 - SideBySideBarSeriesView     /Side-by-Side Bar Series (3D)
                 * 3 - StackedBarSeriesView        /Stacked Bar Series (3D)
                 * 4 - FullStackedBarSeriesView    /Full-Stacked Bar Series (3D)
                 * 5 - StepLineSeriesView
                 * 6 - LineSeriesView              /Line Series (3D)
                 * 7 - CandleStickSeriesView
                 */
                ((XYDiagram)chartTemp.Diagram).Rotated = false;

                // EnableAxisXScrolling = XYDialog2D만 가능 (ExteandQuoteRange 속성도 동일)
                ((XYDiagram2D)chartTemp.Diagram).EnableAxisXScrolling = true;
                ((XYDiagram2D)chartTemp.Diagram).EnableAxisXZooming = true;
                ((XYDiagram2D)chartTemp.Diagram).EnableAxisYScrolling = true;
                ((XYDiagram2D)chartTemp.Diagram).EnableAxisYZooming = false;

                ((Axis)((XYDiagram)chartTemp.Diagram).AxisX).AutoScaleBreaks.Enabled = true;
                ((Axis)((XYDiagram)chartTemp.Diagram).AxisY).AutoScaleBreaks.Enabled = true;

                ((Axis2D)((XYDiagram)chartTemp.Diagram).AxisX).Label.TextPattern = "{A:yy.MM.dd}";
                ((XYDiagram)chartTemp.Diagram).AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Manual;
                ((XYDiagram)chartTemp.Diagram).AxisX.DateTimeScaleOptions.AggregateFunction = DevExpress.XtraCharts.AggregateFunction.None;
                ((XYDiagram)chartTemp.Diagram).AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Minute;
                ((XYDiagram)chartTemp.Diagram).AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Day;

                ((XYDiagram)chartTemp.Diagram).AxisX.Interlaced = true;
                ((XYDiagram)chartTemp.Diagram).AxisX.InterlacedColor = System.Drawing.Color.FromArgb(224, 224, 224);
            }
            catch (Exception e)
            {
                // Reached when a cast or a setting throws. Settings after the failing line are
                // skipped, and execution then continues to the Clear below.
                fuSaveLog("fuSetChartType", e);
            }

            /* About Chart Template - Clear By User */
            chartTemp.Series.Clear();
        }//END OF: fuSetChartType

        /// <summary>
        /// fuGetInterfaceFileName - Interface File Name을 만들어 반환
        /// </summary>
        /// <param name="m_LANG">사용할 PRIRENOR 인스턴스</param>
        /// <returns>FileName String을 반환</returns>
        public string fuGetInterfaceFileName(PRIRENOR.uLANG m_LANG)
        {
            // Composes a result file name from the received date and time, the formatted ID and
            // the member name; no extension is appended here. One of three layouts is chosen:
            // gnu_INTER_make_whole_one_file equal to 1 takes priority, then
            // gnu_INTER_make_text_file_name_default equal to 1, otherwise the fixed date-time-ID
            // layout.
            string sResult = string.Empty;
            string sFileSep = string.Empty;
            string sUserID = string.Empty;
            string[] sArray_Iparam_First = new string[0];
            string[] sArray_Iparam_Second = new string[0];
            string[] sArray_Iparam_Third = new string[0];
            string[] sArray_Iparam_Fourth = new string[0];
            string[] sArray_Iparam_Fifth = new string[0];

            // The received date supplies both the date and the time parts used below; the
            // whole-one-file layout uses the current date instead.
            DateTime dtReceived = base.CDate(GetInterData("received_date"));

            // Five arrays are filled by reference, but only sArray_Iparam_Fifth is read here; it
            // is indexed by each slot setting, and the entry is compared with localized labels.
            fuGetInterfaceDefaultComboBoxArray(m_LANG,
                    ref sArray_Iparam_First, ref sArray_Iparam_Second, ref sArray_Iparam_Third, ref sArray_Iparam_Fourth, ref sArray_Iparam_Fifth);

            // ID Format
            sUserID = GetInterData("id_number");
            // IDs longer than gnu_INTER_id_format keep only their last characters: with a setting
            // of 6, '12345678' becomes '345678'. Shorter IDs go to fuFormatSetLengthChar with
            // gnu_SYS_Use_ID_Number, a space and kLeft, and an ID of exactly that length is used
            // as is.
            if (sUserID.Length > gnu_INTER_id_format)
            {
                //ID앞에 문자열을 잘라 낸다.
                sUserID = sUserID.Substring(sUserID.Length - gnu_INTER_id_format, gnu_INTER_id_format);
            }
            else if (sUserID.Length < gnu_INTER_id_format)
            {
                sUserID = base.fuFormatSetLengthChar(sUserID, gnu_SYS_Use_ID_Number, ' ', ZENNENIX.enm_Direction.kLeft);
            }

            // Hope Text file name
            if (gnu_INTER_make_whole_one_file == 1)
            {
                // DateTime.Now is used here, not the received date, so two files for the same ID
                // on the same day get the same name.
                sFileSep = "-";
                sResult += string.Format("{0:yyyyMMdd}", DateTime.Now);
                sResult += sFileSep;
                sResult += sUserID;
            }
            else if (gnu_INTER_make_text_file_name_default == 1)
            {
                // User-defined layout: five slots, each picking null, date, time, ID, name or the
                // manual text by comparing the slot's entry with the language table, with
                // gsu_INTER_user_define_file_char between slots.
                sFileSep = gsu_INTER_user_define_file_char;

                /* 1 - 첫번째 파일명 */
                if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_first_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_null"))
                {
                    // The null label adds nothing; an entry matching none of the six labels also
                    // adds nothing, because no branch runs.
                    sResult += string.Empty;
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_first_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_date"))
                {
                    sResult += string.Format("{0:yyyyMMdd}", dtReceived);
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_first_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_time"))
                {
                    sResult += string.Format("{0:HHmmss}", dtReceived);
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_first_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_id"))
                {
                    sResult += sUserID;
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_first_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_name"))
                {
                    sResult += GetInterData("mname");
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_first_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_user_char"))
                {
                    // name_user_char appends gsu_INTER_result_text_file_manual_sep, which is
                    // distinct from the slot separator sFileSep.
                    sResult += gsu_INTER_result_text_file_manual_sep;
                }

                /* 2 - 파일명 구분자 */
                if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_second_index] != m_LANG.GetMsgValue("INTER_FILE_NAME", "name_null"))
                {
                    // A separator goes before slots two to five only when that slot is not the
                    // null label, whatever the earlier slots held. With '_' as separator, slots
                    // date, ID, null, null, null give date_ID, while null, ID, null, null, null
                    // give _ID with a leading separator.
                    sResult += sFileSep;
                }

                /* 3 - 두번째 파일명 */
                if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_second_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_null"))
                {
                    sResult += string.Empty;
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_second_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_date"))
                {
                    // Slots two to five repeat slot one's choices, each reading its own index
                    // setting.
                    sResult += string.Format("{0:yyyyMMdd}", dtReceived);
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_second_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_time"))
                {
                    sResult += string.Format("{0:HHmmss}", dtReceived);
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_second_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_id"))
                {
                    sResult += sUserID;
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_second_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_name"))
                {
                    sResult += GetInterData("mname");
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_second_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_user_char"))
                {
                    sResult += gsu_INTER_result_text_file_manual_sep;
                }

                /* 4 - 파일명 구분자 */
                if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_third_index] != m_LANG.GetMsgValue("INTER_FILE_NAME", "name_null"))
                {
                    sResult += sFileSep;
                }

                /* 5 - 세번째 파일명 */
                if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_third_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_null"))
                {
                    sResult += string.Empty;
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_third_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_date"))
                {
                    sResult += string.Format("{0:yyyyMMdd}", dtReceived);
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_third_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_time"))
                {
                    sResult += string.Format("{0:HHmmss}", dtReceived);
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_third_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_id"))
                {
                    sResult += sUserID;
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_third_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_name"))
                {
                    sResult += GetInterData("mname");
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_third_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_user_char"))
                {
                    sResult += gsu_INTER_result_text_file_manual_sep;
                }

                /* 6 - 파일명 구분자 */
                if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_fourth_index] != m_LANG.GetMsgValue("INTER_FILE_NAME", "name_null"))
                {
                    sResult += sFileSep;
                }

                /* 7 - 네번째 파일명 */
                if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_fourth_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_null"))
                {
                    sResult += string.Empty;
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_fourth_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_date"))
                {
                    sResult += string.Format("{0:yyyyMMdd}", dtReceived);
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_fourth_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_time"))
                {
                    sResult += string.Format("{0:HHmmss}", dtReceived);
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_fourth_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_id"))
                {
                    sResult += sUserID;
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_fourth_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_name"))
                {
                    sResult += GetInterData("mname");
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_fourth_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_user_char"))
                {
                    sResult += gsu_INTER_result_text_file_manual_sep;
                }

                /* 8 - 파일명 구분자 */
                if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_fifth_index] != m_LANG.GetMsgValue("INTER_FILE_NAME", "name_null"))
                {
                    sResult += sFileSep;
                }

                /* 9 - 다섯번째 파일명 */
                if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_fifth_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_null"))
                {
                    sResult += string.Empty;
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_fifth_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_date"))
                {
                    sResult += string.Format("{0:yyyyMMdd}", dtReceived);
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_fifth_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_time"))
                {
                    sResult += string.Format("{0:HHmmss}", dtReceived);
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_fifth_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_id"))
                {
                    sResult += sUserID;
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_fifth_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_name"))
                {
                    sResult += GetInterData("mname");
                }
                else if (sArray_Iparam_Fifth[gnu_INTER_text_file_name_fifth_index] == m_LANG.GetMsgValue("INTER_FILE_NAME", "name_user_char"))
                {
                    sResult += gsu_INTER_result_text_file_manual_sep;
                }
            }
            else
            {
                // Fallback layout, yyyyMMdd-HHmmss-ID, built from the received date and time and
                // the formatted ID.
                sFileSep = "-";
                sResult += string.Format("{0:yyyyMMdd}", dtReceived);
                sResult += sFileSep;
                sResult += string.Format("{0:HHmmss}", dtReceived);
                sResult += sFileSep;
                sResult += sUserID;
            }

            // The user-defined layout can return an empty string when every slot holds the null
            // label.
            return sResult;
        }
    } // END OF uUCOM Class
}
