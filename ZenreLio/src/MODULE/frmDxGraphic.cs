/*
 * Shows a chart of one member's saved measurements over a chosen date range, one series per ticked
 * measurement item. The constructor stores the shared helpers, builds the designer controls, then
 * calls SetComponent, which picks the item list for the machine type and makes one check box per
 * item. Load fits the form to its parent, ticks the first four boxes and runs a search. A search
 * (button Tag "0") resets the shared min/max fields and the chart, then calls
 * fuGetGraphicMeasureData for each ticked item, and each call widens those extremes before scaling
 * the chart. Closing the form stores the chosen range length in days.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace ZenreLio.MODULE
{
    public partial class frmDxGraphic : DevExpress.XtraEditors.XtraForm
    {
        //생성자 해서 들어온 값
        private TALVITEC.uUCOM m_UCOM;
        private PRIRENOR.uLANG m_LANG;
        private CPLI_DEVICE.iDEVICE m_DEVICE;
        private CPLU_SQLER.uDB_SQLER m_SQLER;
        private CPLU_SQLER_MDB.uDB_SQLER_MDB m_SQLER_MDB;

        //처리 관련 변수
        private TREND_GRAPH_ITEM[] arsCheckData = new TREND_GRAPH_ITEM[0];
        /// <summary>
        /// Localized names of the chart types; SetComponent fills the combo with them and
        /// fuGetGraphicMeasureData compares the selected combo text against them to pick the view
        /// type.
        /// </summary>
        private String sBarType1, sBarType2, sBarType3;
        /// <summary>
        /// One check box per entry of arsCheckData, at the same index, so box i controls whether
        /// item i is drawn.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit[] chkMeasureData;

        //차트 최대,최소값
        private Single sngMaxValue = 0, sngMinValue = 0;
        /// <summary>
        /// Value and date extremes shared by every series in one search; case 0 of btn_MeasureClick
        /// resets them, and each fuGetGraphicMeasureData call only widens them.
        /// </summary>
        private DateTime dtMaxValue, dtMinValue;
        
        /// <summary>
        /// Default BCA list of eight columns; SetComponent swaps in a seven-item list without
        /// muscle_quantity for some machine names.
        /// </summary>
        private TREND_GRAPH_ITEM[] arsCheckDataBCA = new TREND_GRAPH_ITEM[]
        {
            new TREND_GRAPH_ITEM { sColumnName="weight", sItemName=""},
            new TREND_GRAPH_ITEM { sColumnName="pbf_rate", sItemName=""},
            new TREND_GRAPH_ITEM { sColumnName="muscle_quantity", sItemName=""},
            new TREND_GRAPH_ITEM { sColumnName="mbf_quantity", sItemName=""},
            new TREND_GRAPH_ITEM { sColumnName="lbm_quantity", sItemName=""},
            new TREND_GRAPH_ITEM { sColumnName="tbw_quantity", sItemName=""},
            new TREND_GRAPH_ITEM { sColumnName="bmr", sItemName=""},
            new TREND_GRAPH_ITEM { sColumnName="whr_rate", sItemName=""}
        };
        private TREND_GRAPH_ITEM[] arsCheckDataBPM = new TREND_GRAPH_ITEM[]
        {
            new TREND_GRAPH_ITEM { sColumnName="sys", sItemName=""},
            new TREND_GRAPH_ITEM { sColumnName="mean", sItemName=""},
            new TREND_GRAPH_ITEM { sColumnName="dias", sItemName=""},
            new TREND_GRAPH_ITEM { sColumnName="pulse", sItemName=""}
        };

        //그래프 항목 (컬럼명, 표시명)
        private struct TREND_GRAPH_ITEM
        {
            /// <summary>
            /// Column read from the measurement query result for this item.
            /// </summary>
            public string sColumnName;
            /// <summary>
            /// Starts empty and is filled in SetComponent from the language tables, becoming both
            /// the check box text and the series name.
            /// </summary>
            public string sItemName;
        }

        #region 생성자, 폼 Load, 폼 컴포넌트 정리

        //생성자
        public frmDxGraphic(TALVITEC.uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLang, CPLI_DEVICE.iDEVICE m_TempData, CPLU_SQLER.uDB_SQLER m_TempDatabase)
        {

            //1. 참조 변수 초기화
            this.m_UCOM = m_TempCOM;
            this.m_LANG = m_TempLang;
            this.m_DEVICE = m_TempData;
            this.m_SQLER = m_TempDatabase;
            // A second database helper on sysinfo.mdb in the application path; here it is used
            // only in FormClosed, to store the search range option.
            this.m_SQLER_MDB = new CPLU_SQLER_MDB.uDB_SQLER_MDB(this.m_UCOM, "Admin", this.m_UCOM.DESDecrypt("ENCRYPTED_DB_PASSWORD", "DES_KEY_"), this.m_UCOM.gsu_App_Path + "sysinfo.mdb");

            this.AutoScaleMode = AutoScaleMode.None;

            //3. 화면 기본 설정

            InitializeComponent();
            // Must follow InitializeComponent, because it moves, restyles and fills controls that
            // the designer code creates.
            SetComponent();

            m_UCOM.fuSetMeasureInfoClear(ref m_UCOM.typeMeasureInfo);
        }

        //Form Load
        private void frmDxGraphic_Load(object sender, EventArgs e)
        {
            // Load reads Parent, so the form expects to be hosted inside another control rather
            // than shown on its own.
            this.Width = this.Parent.Width;
            this.Height = this.Parent.Height;

            // The check boxes have no change handler attached here, so ticking them draws nothing;
            // the chart is built by the explicit search call below.
            for (int i = 0; i < 4; i++)
            {
                chkMeasureData[i].Checked = true;
            }

            // Passing btnSearch makes the Tag "0" branch run, so this is the same as pressing the
            // search button.
            this.btn_MeasureClick(this.btnSearch, null);
        }

        private void SetComponent()
        {
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Text = "CONTACT PLUS";

            this.m_LANG.fuSetComponentLang(this);

            string sFontName = m_UCOM.g_sDefaultFontName;
            int nFontAddHeight = 0;

            // For Chinese, every control in the top two rows moves down 5 px and the Chinese font
            // is used; nFontAddHeight is reused below to shift the item panel and the chart by the
            // same amount.
            if (m_UCOM.gnu_SYS_Language.Equals(ZENNENIX.enm_LANGuage.CHN))
            {
                nFontAddHeight = 5;
                sFontName = m_UCOM.g_sChinaFontName;

                this.lblGraphType.Top = this.lblGraphType.Top + nFontAddHeight;
                this.cmbGraphType.Top = this.cmbGraphType.Top + nFontAddHeight;

                this.lblSearchDate.Top = this.lblSearchDate.Top + nFontAddHeight;
                this.dtStartDate.Top = this.dtStartDate.Top + nFontAddHeight;
                this.lblTemp.Top = this.lblTemp.Top + nFontAddHeight;
                this.dtEndDate.Top = this.dtEndDate.Top + nFontAddHeight;
                this.btnSearch.Top = this.btnSearch.Top + nFontAddHeight;
                this.btnSaveFile.Top = this.btnSaveFile.Top + nFontAddHeight;

                this.lblSearchItem.Top = this.lblSearchItem.Top + nFontAddHeight;
                this.pnlItem.Top = this.pnlItem.Top + nFontAddHeight;
            }
            else
            {
                nFontAddHeight = 0;
                sFontName = m_UCOM.g_sDefaultFontName;
            }

            this.Font = new Font(sFontName, this.Font.Size);

            this.lblGraphType.Font = new Font(sFontName, this.lblGraphType.Font.Size, FontStyle.Bold);
            this.lblSearchItem.Font = new Font(sFontName, this.lblSearchItem.Font.Size, FontStyle.Bold);
            this.lblSearchDate.Font = new Font(sFontName, this.lblSearchDate.Font.Size, FontStyle.Bold);
            this.lblSearchItem.Font = new Font(sFontName, this.lblSearchItem.Font.Size, FontStyle.Bold);

            this.cmbGraphType.Font = new Font(sFontName, this.cmbGraphType.Font.Size);
            this.pnlItem.Font = new Font(sFontName, this.pnlItem.Font.Size);

            // The range opens the stored number of days before now; with a stored value of 30, the
            // start is 30 days ago and the end is now.
            dtStartDate.DateTime = System.DateTime.Now.AddDays(m_UCOM.gnu_Option_User_SearchDate * -1);
            dtEndDate.DateTime = System.DateTime.Now;


            // The chart sits below the item panel at y 75 (80 for Chinese), fills the remaining
            // height, and stays anchored on all sides so it resizes with the form.
            int nPanelTop = 75, nPaddingX = 0;
          
            sBarType1 = m_LANG.GetFormValue(this.Name, "rdLine");
            sBarType2 = m_LANG.GetFormValue(this.Name, "rdBar");
            sBarType3 = m_LANG.GetFormValue(this.Name, "rd3D");
          
            chartData.Location = new Point(nPaddingX, nPanelTop + nFontAddHeight);
            chartData.Size = new Size(this.Width - nPaddingX * 2 - 16, this.Height - nPanelTop - nPaddingX - nFontAddHeight);
            chartData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            if (m_UCOM.gnu_SYS_MachineType == ZENNENIX.enm_MachineType.BCA)
            {
                // The name is tested in upper and lower case; these machines get the seven-item
                // list, and any other BCA machine keeps the eight-item default.
                if (m_UCOM.GetInterData("machine_name").Equals("X4") || m_UCOM.GetInterData("machine_name").Equals("X5") ||
                   m_UCOM.GetInterData("machine_name").Equals("X6") || m_UCOM.GetInterData("machine_name").Equals("x4") ||
                   m_UCOM.GetInterData("machine_name").Equals("x5") || m_UCOM.GetInterData("machine_name").Equals("x6"))
                {
                    TREND_GRAPH_ITEM[] arsCheckDataTemp = new TREND_GRAPH_ITEM[7]
                    {
                        new TREND_GRAPH_ITEM { sColumnName="weight", sItemName=""},
                        new TREND_GRAPH_ITEM { sColumnName="pbf_rate", sItemName=""},
                        new TREND_GRAPH_ITEM { sColumnName="mbf_quantity", sItemName=""},
                        new TREND_GRAPH_ITEM { sColumnName="lbm_quantity", sItemName=""},
                        new TREND_GRAPH_ITEM { sColumnName="tbw_quantity", sItemName=""},
                        new TREND_GRAPH_ITEM { sColumnName="bmr", sItemName=""},
                        new TREND_GRAPH_ITEM { sColumnName="whr_rate", sItemName=""}
                    };
                    arsCheckDataBCA = arsCheckDataTemp;

                    // Loop counts match the array lengths, 7 here and 8 below, so each entry gets
                    // its localized name.
                    for (Int32 i = 0; i < 7; i++)
                    {
                        arsCheckDataBCA[i].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckDataBCA[i].sColumnName);
                    }
                }
                else
                {
                    for (Int32 i = 0; i < 8; i++)
                    {
                        arsCheckDataBCA[i].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckDataBCA[i].sColumnName);
                    }
                }

                arsCheckData = arsCheckDataBCA;
            }
            else if (m_UCOM.gnu_SYS_MachineType == ZENNENIX.enm_MachineType.BPM)
            {
                for (Int32 i = 0; i < 4; i++)
                {
                    arsCheckDataBPM[i].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckDataBPM[i].sColumnName);
                }
                arsCheckData = arsCheckDataBPM;
            }

            // If the machine type is neither BCA nor BPM, arsCheckData stays the empty array from
            // its declaration and no boxes are made.
            chkMeasureData = new CheckEdit[arsCheckData.Length];

            int nBtnWidth = 200, nBtnHeight = 17, nPaddingWidth = 20, nPaddingHeight = 2;
            
            pnlItem.Location = new Point(cmbGraphType.Left, 29 + nFontAddHeight);
            pnlItem.Size = new Size(this.Width - 160, 40);

            for (Int32 i = 0; i < arsCheckData.Length; i++)
            {
                chkMeasureData[i] = new CheckEdit();
                chkMeasureData[i].Name = "chkMeasureData_" + m_UCOM.CStr(i);
                chkMeasureData[i].Size = new Size(nBtnWidth, 20);
                // Boxes fill two rows of four, 200 px apart, with the second row 17 px lower; for
                // i = 5 this gives x = 20 + 200 * 1 = 220 and y = 2 + 17 = 19 inside pnlItem.
                if (i < 4)
                {
                    chkMeasureData[i].Location = new Point(nPaddingWidth + nBtnWidth * i, nPaddingHeight);
                }
                else
                {
                    chkMeasureData[i].Location = new Point(nPaddingWidth + nBtnWidth * (i - 4), nPaddingHeight + nBtnHeight);
                }
                chkMeasureData[i].Font = new Font(sFontName, chkMeasureData[i].Font.Size);
                chkMeasureData[i].Text = arsCheckData[i].sItemName;
                chkMeasureData[i].Tag = m_UCOM.CStr(i);
                chkMeasureData[i].Parent = this.pnlItem;
                chkMeasureData[i].Visible = true;
            }

            // Only the line and bar names are added, with line selected; DisableTextEditor limits
            // the user to picking from the list instead of typing.
            this.cmbGraphType.Properties.BeginUpdate();
            this.cmbGraphType.Properties.Items.Add(sBarType1);
            this.cmbGraphType.Properties.Items.Add(sBarType2);
            this.cmbGraphType.Properties.EndUpdate();
            this.cmbGraphType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGraphType.SelectedIndex = this.cmbGraphType.Properties.Items.IndexOf(sBarType1);
        }

        /// <summary>
        /// Queries the current member's measurements in the picked date range and adds one series
        /// for item nIndex to chartTemp, updating the shared extremes along the way.
        /// </summary>
        private void fuGetGraphicMeasureData(DevExpress.XtraCharts.ChartControl chartTemp, int nIndex)
        {
            int nTdataLength = 0;

            TALVITEC.Member_Info typeMemberTemp = new TALVITEC.Member_Info();
            System.Data.DataTable dtTdata = null;
            DevExpress.XtraCharts.ViewType chartViewType = DevExpress.XtraCharts.ViewType.Line;

            String sItemName = arsCheckData[nIndex].sItemName;
            String sColumnName = arsCheckData[nIndex].sColumnName;


            m_UCOM.fuSetMemberInfoClear(ref typeMemberTemp);
            // The current member record replaces the cleared one; only its id_num is used, as the
            // filter for the query.
            typeMemberTemp = m_UCOM.typeMemberInfo;
            try
            {
                //조회 데이터 가져 오기

                m_SQLER.fuDatabaseOpen(true);
                // Rows come back in ascending order for the dates shown in the two pickers, and
                // the database is opened only around this single query.
                dtTdata = m_SQLER.GetMeasureDate(enum_Enml_DBMeasureDateType.PersonalMeasureDate, typeMemberTemp.id_num, String.Empty, dtStartDate.DateTime, dtEndDate.DateTime, ZENNENIX.enm_DBOrderBy.ASC);
                m_SQLER.fuDatabaseOpen(false);



                if (m_UCOM.fuIsAssigned(dtTdata))
                {
                    nTdataLength = dtTdata.Rows.Count;
                }

                if (nTdataLength <= 0)
                {
                    // With no rows, no series is added; the finally block still sets the chart
                    // back to visible.
                    return;
                }

                // Hidden while the series is built and shown again in the finally block, whether
                // the method ends by return, by finishing, or by an exception.
                chartTemp.Visible = false;

                // Maps the selected combo text back to a view type; if no name matches, it stays
                // Line.
                if (this.cmbGraphType.Properties.Items[this.cmbGraphType.SelectedIndex].ToString().Equals(this.sBarType1))
                {
                    chartViewType = ViewType.Line;
                }
                else if (this.cmbGraphType.Properties.Items[this.cmbGraphType.SelectedIndex].ToString().Equals(this.sBarType2))
                {
                    chartViewType = ViewType.Bar;
                }
                else if (this.cmbGraphType.Properties.Items[this.cmbGraphType.SelectedIndex].ToString().Equals(this.sBarType3))
                {
                    chartViewType = ViewType.Bar3D;
                }


                DevExpress.XtraCharts.Series chartSeries = new DevExpress.XtraCharts.Series(sItemName, chartViewType);
                chartSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
                chartSeries.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;

                for (Int32 i = 0; i < nTdataLength; i++)
                {
                    // Rows whose value for this column is zero or negative give no point, so they
                    // drop out of the series and out of the extremes.
                    if (m_UCOM.CSng(dtTdata.Rows[i][sColumnName].ToString()) <= 0)
                    {

                    }
                    else
                    {
                        DateTime dtMeasureTime = m_UCOM.CDate(dtTdata.Rows[i]["received_date"].ToString());
                        // The X value is the row's received_date; the Y value is passed as the
                        // column text, matching the series' numerical value scale.
                        DevExpress.XtraCharts.SeriesPoint chartPoint = new DevExpress.XtraCharts.SeriesPoint(dtMeasureTime, dtTdata.Rows[i][sColumnName].ToString());
                        chartSeries.Points.Add(chartPoint);

                        // The extremes span every series of this search: starting at max 0 and min
                        // 9999, values 62.5 and 60.1 give max 62.5 and min 60.1, and the next
                        // ticked item can only widen that range.
                        if (m_UCOM.CSng(dtTdata.Rows[i][sColumnName].ToString()) > sngMaxValue)
                        {
                            sngMaxValue = m_UCOM.CSng(dtTdata.Rows[i][sColumnName].ToString());
                        }

                        if (m_UCOM.CSng(dtTdata.Rows[i][sColumnName].ToString()) < sngMinValue)
                        {
                            sngMinValue = m_UCOM.CSng(dtTdata.Rows[i][sColumnName].ToString());
                        }

                        if (dtMeasureTime > dtMaxValue)
                        {
                            dtMaxValue = dtMeasureTime;
                        }

                        if (dtMeasureTime < dtMinValue)
                        {
                            dtMinValue = dtMeasureTime;
                        }
                    }
                }

                chartTemp.Series.Add(chartSeries);
                // The cumulative extremes are passed, so the scale set for a later series also
                // covers the points of the series added before it.
                m_UCOM.fuSetSeriesType(chartTemp, chartSeries, sngMaxValue, sngMinValue, dtMaxValue, dtMinValue);
            }
            catch (System.Exception ex)
            {
                // Errors are logged and not rethrown, so one failing item does not stop the other
                // checked items from being drawn.
                m_UCOM.fuSaveLog("fuGetGraphicMeasureData", ex);
            }
            finally
            {
                chartTemp.Visible = true;
            }
        }

        #endregion

        #region 폼 이벤트 처리 함수

        /// <summary>
        /// 그래프 종류 LINE 클릭
        /// </summary>
        private void rdLine_Click(object sender, System.EventArgs e)
        {
            this.btn_MeasureClick(this.btnSearch, null);
        }

        /// <summary>
        /// FORM Close 시 변경된 설정 저장
        /// </summary>
        private void frmDxGraphic_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Days counts whole days only, so a range of 30 days and 5 hours stores 30; the option
            // is written only when it differs from the current value.
            TimeSpan tsTerm = dtEndDate.DateTime - dtStartDate.DateTime;
            if (m_UCOM.gnu_Option_User_SearchDate != tsTerm.Days)
            {
                m_UCOM.gnu_Option_User_SearchDate = tsTerm.Days;
                m_SQLER_MDB.SetSystemOption("option_user_set", "op_SearchDate", m_UCOM.gnu_Option_User_SearchDate);
            }
        }

        #endregion

        #region 버튼 클릭 이벤트 함수

        /// <summary>
        /// 버튼 클릭
        /// </summary>
        private void btn_MeasureClick(object sender, EventArgs e)
        {
            int nIndex = 0;
            // The sender's Tag selects the action: "0" searches and "2" saves an image; any other
            // number falls through the switch and does nothing.
            nIndex = int.Parse(((DevExpress.XtraEditors.SimpleButton)sender).Tag.ToString());

            switch (nIndex)
            {
                //조회 버튼
                case 0:

                    sngMaxValue = 0;
                    // The minimum starts high and the maximum low, so the first plotted value or
                    // date replaces both; the date bounds are the same in both language branches.
                    sngMinValue = 9999;
                    if (m_UCOM.gnu_SYS_Language == ZENNENIX.enm_LANGuage.ENG)
                    {
                        dtMaxValue = m_UCOM.CDate("1900-01-01 00:00:00");
                        dtMinValue = m_UCOM.CDate("2600-01-01 00:00:00");
                    }
                    else
                    {
                        dtMaxValue = m_UCOM.CDate("1900-01-01 00:00:00");
                        dtMinValue = m_UCOM.CDate("2600-01-01 00:00:00");
                    }

                    // Called before any series is added, so each search starts again from a reset
                    // chart.
                    m_UCOM.fuSetChartType(chartData);

                    //차트 그래프 구성
                    for (Int32 i = 0; i < arsCheckData.Length; i++)
                    {
                        if (chkMeasureData[i].Checked)
                        {
                            this.fuGetGraphicMeasureData(chartData, i);
                            // Lets the window repaint between items so each series shows as soon
                            // as it is built.
                            Application.DoEvents();
                        }
                    }

                    break;

                //그래프 이미지 File 저장
                case 2:
                    sfDialog.Filter = 
                        "Jpeg Files (*.jpg)|*.jpg|Bitmap Files (*.bmp)|*.bmp";
                    // FilterIndex is 1-based and follows the Filter order: 1 means JPEG and 2
                    // means BMP, matching the switch below.
                    sfDialog.FilterIndex = 1;
                    sfDialog.RestoreDirectory = true;
                    sfDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                    if (sfDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        switch (sfDialog.FilterIndex)
                        {
                            case 1:
                                chartData.ExportToImage(sfDialog.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                                break;
                            case 2:
                                chartData.ExportToImage(sfDialog.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                                break;
                        }
                    }
                    break;
            }
        }

        #endregion

        //LineBar변경시 다시 그려줌
        private void rdLine_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the whole chart with the current chart type, range and ticked items.
            this.btn_MeasureClick(this.btnSearch, null);
        }

        //오른쪽 버튼 클릭 시 새로고침 추가
        private void chartData_MouseClick(object sender, MouseEventArgs e)
        {
            //오른쪽 버튼 클릭
            if (e.Button == MouseButtons.Right)
            {
                // A right click on the chart redraws it using the current settings.
                this.btn_MeasureClick(this.btnSearch, null);
            }
        }
    }
}
