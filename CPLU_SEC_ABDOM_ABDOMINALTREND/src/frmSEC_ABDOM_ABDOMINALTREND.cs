/*
 * Shows a trend chart of stored body measurements inside a host grid, plugged in through
 * CPLI_SECTION.iSECTION. The constructor wires the header buttons and stores the chart handle in
 * m_UCOM, and the host must then call fuSetFormSize, which sets size, background, button layout,
 * the selectable items and the graph-type combo. Picking a graph type, changing the checked items
 * or right-clicking the chart runs fuGetTrendData, which adds one series per checked item through
 * fuGetGraphicMeasureData. The rows come from m_UCOM.dtPrevData, and the value range is kept in
 * fields shared by all series drawn in one pass.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;

namespace CPLU_SEC_ABDOM_ABDOMINALTREND
{
    public partial class frmSEC_ABDOM_ABDOMINALTREND : Form , CPLI_SECTION.iSECTION
    {
        /// <summary>
        /// Shared host object for type conversion, logging, chart setup and the measurement tables;
        /// it is set once in the constructor and used throughout.
        /// </summary>
        private TALVITEC.uUCOM m_UCOM;
        private PRIRENOR.uLANG m_LANG;

        /// <summary>
        /// Set by fuSetFormSize; fuDrawForm sizes the background from these, so they must be set
        /// before it runs.
        /// </summary>
        private int _form_width;
        private int _form_height;
        private string _Tag; // 파네 번호 저장하는 파라미터
        private string _SectionPath; // Section DLL 경로 (이 DLL에서 쓰지는 않음, 다른 Section DLL 열 때 사용)
        private string sBackImageFullPath; // Background Image Full Path
        private string sHelpImageFullPath; // Help Image Full Path

        private bool bBtnHelpVisible; // Help 버튼 Visible 여부
        /// <summary>
        /// Together with bBtnHelpVisible these are not assigned in this class, so they keep the
        /// default false and fuSetButtonHide(true) hides the help, zoom and save buttons.
        /// </summary>
        private bool bBtnZoomVisible;
        private bool bBtnSaveVisible;

        /// <summary>
        /// Localized graph-type labels read in fuSetFormSize; fuGetGraphicMeasureData compares the
        /// selected combo text with them to choose the view type, and only the first two are added
        /// to cmbGraphType.
        /// </summary>
        private string sBarType1, sBarType2, sBarType3;

        // 임시 변수
        private float sngMaxValue;
        /// <summary>
        /// Together with sngMaxValue this is the value range for one fuGetTrendData pass: reset
        /// there, then widened by each series, so a later series gets a range that includes earlier
        /// ones. Example: series 12..30 then 5..8 gives the second call max 30, min 5.
        /// </summary>
        private float sngMinValue;
        /// <summary>
        /// Reset in fuGetTrendData; the date range handed to the chart comes from locals in
        /// fuGetGraphicMeasureData instead.
        /// </summary>
        private DateTime dtMaxValue;
        private DateTime dtMinValue;
        /// <summary>
        /// Pairs a dtPrevData column key with its localized display name.
        /// </summary>
        private struct TREND_GRAPH_ITEM
        {
            public string sColumnName;
            public string sItemName;
        }
        /// <summary>
        /// Filled by SetViewTrendPanel with two or five entries; entry i matches item i of
        /// cmbViewDataName.
        /// </summary>
        private TREND_GRAPH_ITEM[] arsCheckData;
        #region Description of Element

        /// <summary>
        /// 섹션의 Tag반환을 Display명으로 반환해 주면 된다.
        /// </summary>
        public string Tag { get { return _Tag; } }

        /// <summary>
        /// Section의 Index값 반환, 각각의 Module에서 Shared Map 검색하며 속도를 줄일수 있다
        /// </summary>
        public int ds_index { get { return 305; } }

        /// <summary>
        /// Section의 Contents 반환, Tag가 작성 되어있으나 Display명을 반환하는것이
        /// 더 유용하며, 또한 Name 및 Tag는 Code상에서 작성되는 것으로 외부에서는 Display명으로 보이도록 한다
        /// </summary>
        public string ds_name { get { return "ABDOM_AbdominalTrend"; } }

        /// <summary>
        /// 섹션의 XBlock Size, 이 항목은 절대로 Change함수 내부에 위치하면 안됨
        /// </summary>
        public int dn_xblock_size { get { return 2; } }

        /// <summary>
        /// 섹션의 YBlock Size, 이 항목은 절대로 Change함수 내부에 위치하면 안됨
        /// </summary>
        public int dn_yblock_size { get { return 1; } }

        /// <summary>
        /// Section에 저장된 Language정보
        /// </summary>
        public string ds_apply_language_type { get { return "KOR|ENG|GER|POL|JPN|NOR|ITA|CHN|ARE|THA|TUR|RUS"; } }

        /// <summary>
        /// Section에 저장된 Device정보
        /// </summary>
        public string ds_apply_device_type { get { return "BCA|350"; } }

        /// <summary>
        /// 해당 섹션에서 해당 인증필드에 대한 인증여부를 확인하는 항목 
        /// </summary>
        public bool dn_check_certification_1 { get { return false; } }
        public bool dn_check_certification_2 { get { return false; } }
        public bool dn_check_certification_3 { get { return false; } }
        public bool dn_check_certification_4 { get { return false; } }
        public bool dn_check_certification_5 { get { return false; } }
        public bool dn_check_certification_6 { get { return false; } }
        public bool dn_check_certification_7 { get { return false; } }
        public bool dn_check_certification_8 { get { return false; } }

        #endregion
        #region Function of Element  (해당 항목은 각각의 Section DLL마다 수정되어야 하는 항목입니다.)

        /// <summary>
        /// 헤더 부분에 X를 출력할 지를 결정합니다.
        /// </summary>
        private bool bBtnCloseVisible = true;

        /// <summary>
        /// Test 폼 생성자
        /// (이 메서드는 수정할 수도 있는 메서드입니다.)
        /// </summary>
        public frmSEC_ABDOM_ABDOMINALTREND(TALVITEC.uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLANG)
        {
            // Turns off automatic scaling so control sizes stay in the pixels the code assigns.
            this.AutoScaleMode = AutoScaleMode.None;

            // 폼에 보더 없애기
            this.FormBorderStyle = FormBorderStyle.None;

            // Inner로 Main Instance 지정
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLANG;
            // Controls must exist before m_LANG translates them and before handlers are attached
            // below.
            InitializeComponent();

            // 다국어 체크
            m_LANG.fuSetComponentLang(this);

            // Drag And Drop 이벤트 핸들러
            this.MouseDown += new MouseEventHandler(this.frmMouseDown);

            //Header Button 이벤트 핸들러
            this.btnClose.Click += new EventHandler(btnFunc_Click);
            // All four header buttons share one handler, which dispatches on the Tag string "0" to
            // "3" set in the designer.
            this.btnHelp.Click += new EventHandler(btnFunc_Click);
            this.btnZoom.Click += new EventHandler(btnFunc_Click);
            this.btnSave.Click += new EventHandler(btnFunc_Click);

            btnClose.AllowFocus = false;
            btnHelp.AllowFocus = false;
            btnZoom.AllowFocus = false;
            btnSave.AllowFocus = false;

            // Each button keeps its own UltraFlat style instead of following the application-wide
            // look and feel.
            this.btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            // simpleButton1 is a 1×1 control at the corner; frmSEC_MouseDown moves focus onto it
            // so the combos lose focus when the form is clicked.
            this.simpleButton1.Location = new Point(0, 0);

            // Reading Handle creates the chart's window handle if needed, and it is stored in slot
            // 1 of m_UCOM's shared array.
            m_UCOM.gpu_SectionChartHandle[1] = this.chartData.Handle;
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmSEC_MouseMove);

            lblCursorPos.Visible = false;
        }

        /// <summary>
        /// 섹션 폼에 대한 폼 설정
        /// </summary>
        /// <param name="nWidth">폼의 Width</param>
        /// <param name="nHeight">폼의 Height</param>
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            // Tag 저장
            _Tag = sTag;

            // Form Size 저장
            _form_width = nWidth;
            _form_height = nHeight;

            // Section Path 저장
            _SectionPath = sSectionPath;

            // 폼 사이즈 설정
            this.Width = nWidth;
            this.Height = nHeight;

            #region 폼 배경 설정
            // 배경화면이 설정된 경우 해당 배경화면을 불러오고
            if (File.Exists(_SectionPath + ds_name + ".png"))
            {
                // A section-specific image beside the DLL wins over the default. The path is plain
                // concatenation, so sSectionPath must end with a separator: "sec/" gives
                // "sec/ABDOM_AbdominalTrend.png".
                sBackImageFullPath = _SectionPath + ds_name + ".png";
            }
            // 배경화면이 없는 경우 Default를 불러온다.
            else
            {
                sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + ".png";
            }

            // 배경화면이 설정된 경우 해당 배경화면을 불러오고
            if (File.Exists(_SectionPath + ds_name + "_Help.png"))
            {
                sHelpImageFullPath = _SectionPath + ds_name + "_Help.png";
            }
            // 배경화면이 없는 경우 Default를 불러온다.
            else
            {
                sHelpImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + "_Help.png";
            }


            // Needs _form_width, _form_height and sBackImageFullPath, all set above.
            this.BackgroundImage = fuDrawForm();
            #endregion

            #region Header 버튼 Visible/Unvisible 설정
            // With true, each header button follows its own visibility flag.
            fuSetButtonHide(true);
            #endregion

            #region Header 버튼 위치 설정
            Point pLocClick, pLocHelp, pLocZoom, pLocSave;

            pLocClick = new Point(0, 0);
            pLocHelp = new Point(0, 0);
            pLocZoom = new Point(0, 0);
            pLocSave = new Point(0, 0);

            // Positions depend on form size and which buttons are visible and come back through
            // the ref points; the zero points only give the ref arguments an initial value.
            m_UCOM.SetBtnArrange(this.Width, this.Height, bBtnCloseVisible, bBtnHelpVisible, bBtnZoomVisible, bBtnSaveVisible, ref pLocClick, ref pLocHelp, ref pLocZoom, ref pLocSave);

            this.btnClose.Location = pLocClick;
            this.btnHelp.Location = pLocHelp;
            this.btnZoom.Location = pLocZoom;
            this.btnSave.Location = pLocSave;
            #endregion

            // Fills cmbViewDataName before its EditValueChanged handler is attached below, so
            // filling the list does not start a chart load.
            SetViewTrendPanel();

            cmbViewDataName.Visible = true;

            // Chart fills the area under the header with 10-pixel side margins: a 600×300 form
            // gives a 580×245 chart at (10,45), and the anchors keep those margins on resize.
            chartData.Width = this.Width - 20;
            chartData.Height = this.Height - 55;
            chartData.Top = 45; chartData.Left = 10;
            chartData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left| AnchorStyles.Right;
            chartData.Font = new Font(m_UCOM.gs_FontName, 9);
            // Both combos sit 2 pixels above the close button, at fixed x positions 330 and 248.
            cmbViewDataName.Top = btnClose.Top - 2; cmbViewDataName.Left = 330;

            sBarType1 = m_LANG.GetFormValue(this.Name, "rdLine");
            sBarType2 = m_LANG.GetFormValue(this.Name, "rdBar");
            sBarType3 = m_LANG.GetFormValue(this.Name, "rd3D");

            cmbGraphType.Top = btnClose.Top - 2; cmbGraphType.Left = 248;
            cmbGraphType.Properties.BeginUpdate();
            cmbGraphType.Properties.Items.Add(sBarType1);
            cmbGraphType.Properties.Items.Add(sBarType2);
            cmbGraphType.Properties.EndUpdate();
            // With text editing disabled the combo is a pick list, so its text is always one of
            // the added labels.
            cmbGraphType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // A second MouseDown handler; frmMouseDown also runs for the same click.
            this.MouseDown += new MouseEventHandler(this.frmSEC_MouseDown);
            chartData.MouseUp += new MouseEventHandler(this.chartData_MouseUp);
            cmbViewDataName.EditValueChanged += new EventHandler(cmbViewDataName_EditValueChanged);
            cmbGraphType.SelectedIndexChanged += new EventHandler(cmbGraphType_SelectedIndexChanged);
            // Handlers are attached first so this assignment raises SelectedIndexChanged and draws
            // the initial chart with line view.
            cmbGraphType.SelectedIndex = cmbGraphType.Properties.Items.IndexOf(sBarType1);
        }

        /// <summary>
        /// 섹션 폼의 Header 버튼에 대한 Visible/Unvisible 설정
        /// </summary>
        public void fuSetButtonHide(bool bVisible)
        {
            // true applies each button's flag; false hides all four regardless of flags.
            if (bVisible == true)
            {
                if (bBtnCloseVisible == false)
                {
                    this.btnClose.Visible = false;
                }
                else
                {
                    this.btnClose.Visible = true;
                }

                if (bBtnHelpVisible == false)
                {
                    this.btnHelp.Visible = false;
                }
                else
                {
                    this.btnHelp.Visible = true;
                }

                if (bBtnZoomVisible == false)
                {
                    this.btnZoom.Visible = false;
                }
                else
                {
                    this.btnZoom.Visible = true;
                }

                if (bBtnSaveVisible == false)
                {
                    this.btnSave.Visible = false;
                }
                else
                {
                    this.btnSave.Visible = true;
                }
            }
            else
            {
                this.btnClose.Visible = false;
                this.btnHelp.Visible = false;
                this.btnZoom.Visible = false;
                this.btnSave.Visible = false;
            }
        }
        #endregion

        #region Frame Events (배경 화면 Paint)

        /// <summary>
        /// Section Drag and Drop 이벤트
        /// </summary>
        private void frmMouseDown(object sender, MouseEventArgs e)
        {
            // _Tag stays null until fuSetFormSize, so dragging starts only after that; the drag
            // data is the tag string.
            if (_Tag != null)
            {
                DoDragDrop(_Tag, DragDropEffects.Move | DragDropEffects.Copy);
            }
        }

        private void btnFunc_Click(object sender, System.EventArgs e)
        {
            // Tag 3 closes, 2 shows help, 1 and 0 do nothing here.
            switch (m_UCOM.CInt(((SimpleButton)sender).Tag))
            {
                // Close Button
                case 3:
                    // Assumes the form sits two levels inside a uGridPanel; any exception from the
                    // cast or removal is swallowed and the click has no effect.
                    try
                    {
                        ((TALVITEC.MODULE.uGridPanel)this.Parent.Parent).fuRemoveSection(Tag.ToString());
                    }
                    catch
                    {
                    }
                    break;
                // Help Button
                case 2:
                    // Uses the help image path chosen in fuSetFormSize.
                    m_UCOM.fuSectionHelpForm(sHelpImageFullPath);
                    break;
                // Zoom Button
                case 1:

                    break;
                case 0:

                    break;
            }
        }

        /// <summary>
        /// 테스트 목적의 폼 이벤트
        /// </summary>
        private void frmTemp_Click(object sender, System.EventArgs e)
        {
            ((Form)sender).Close();
        }

        /// <summary>
        /// 섹션에 배경 그리기 (상속)
        /// </summary>
        private Bitmap fuDrawForm()
        {            
            // m_UCOM.fuGetSectionBackground returns a Graphics and an image of the form size
            // through the ref arguments; the Graphics is released here and the image becomes the
            // background.
            string sTemp = string.Empty;
            
            // 배경 그리기
            Graphics graphicsTemp = null;
            Image imBitmapTemp = null;
            m_UCOM.fuGetSectionBackground(sBackImageFullPath, _form_width, _form_height, ref graphicsTemp, ref imBitmapTemp);

            // 폰트
            Font fontTemp = new Font(m_UCOM.gs_FontName, 9);

            // 펜
            Pen penTemp = new Pen(new SolidBrush(Color.Black), 0.01f);

            try
            {
                
            }
            finally
            {
                // Disposed only when fuIsAssigned reports it was created.
                if (m_UCOM.fuIsAssigned(graphicsTemp) == true) graphicsTemp.Dispose();
            }

            // "as" yields null instead of throwing when the image is not a Bitmap.
            return imBitmapTemp as Bitmap;
        }
        #endregion

        private void SetViewTrendPanel()
        {
            try
            {
                // machine_name is compared in upper and lower case; a match gives the two-item
                // list, anything else the five-item list.
                if (m_UCOM.GetInterData("machine_name").Equals("X4") || m_UCOM.GetInterData("machine_name").Equals("X5") || m_UCOM.GetInterData("machine_name").Equals("X6") ||
                    m_UCOM.GetInterData("machine_name").Equals("x4") || m_UCOM.GetInterData("machine_name").Equals("x5") || m_UCOM.GetInterData("machine_name").Equals("x6"))
                {
                    // Each column key doubles as the lookup key in the "INTERFACE" language table.
                    arsCheckData = new TREND_GRAPH_ITEM[2];
                    arsCheckData[0].sColumnName = "whr_level";
                    arsCheckData[0].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[0].sColumnName);
                    arsCheckData[1].sColumnName = "whr_rate";
                    arsCheckData[1].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[1].sColumnName);
                }
                else
                {
                    arsCheckData = new TREND_GRAPH_ITEM[5];
                    arsCheckData[0].sColumnName = "whr_level";
                    arsCheckData[0].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[0].sColumnName);

                    arsCheckData[1].sColumnName = "vfa";
                    arsCheckData[1].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[1].sColumnName);

                    arsCheckData[2].sColumnName = "whr_rate";
                    arsCheckData[2].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[2].sColumnName);

                    arsCheckData[3].sColumnName = "mvf_quantity";
                    arsCheckData[3].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[3].sColumnName);

                    arsCheckData[4].sColumnName = "msf_quantity";
                    arsCheckData[4].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[4].sColumnName);
                }
                
                // Cleared first so a repeated call does not duplicate items.
                cmbViewDataName.Properties.Items.Clear();
                for (int i = 0; i < arsCheckData.Length; i++)
                {
                    cmbViewDataName.Properties.Items.Add(arsCheckData[i].sItemName);
                    // Only item 0 (whr_level) starts checked, so the first draw has one series.
                    if (i <= 0)
                        cmbViewDataName.Properties.Items[i].CheckState = CheckState.Checked;
                    else
                        cmbViewDataName.Properties.Items[i].CheckState = CheckState.Unchecked;
                }
            }
            catch (Exception e)
            {
                // Rethrows with the full text of the original exception as the message.
                throw new Exception(e.ToString());
            }
        }

        private void fuGetTrendData()
        {
            try
            {

                // Range restarts each pass; since the minimum starts at 9999, a pass whose values
                // all exceed 9999 leaves it at 9999.
                sngMaxValue = 0;
                sngMinValue = 9999;

                dtMaxValue = m_UCOM.CDate("1900-01-01 00:00:00");
                dtMinValue = m_UCOM.CDate("2600-01-01 00:00:00");

                // Chart setup runs before any series of this pass is added.
                m_UCOM.fuSetChartType(chartData);
                // 모든 배열 검색
                if (m_UCOM.typeMeasureInfo.simple_index > -1)
                {
                    // A combo item's index is also its arsCheckData index, because
                    // SetViewTrendPanel adds the items in array order.
                    for (int nRow = 0; nRow < cmbViewDataName.Properties.Items.Count; nRow++)
                    {
                        if (cmbViewDataName.Properties.Items[nRow].CheckState == CheckState.Checked)
                        {
                            fuGetGraphicMeasureData(chartData, nRow);
                            // Lets the form repaint between series; it can also dispatch other
                            // queued input.
                            Application.DoEvents();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown.
                m_UCOM.fuSaveLog("fuGetTrendData", ex);
            }
        }

        private void fuGetGraphicMeasureData(DevExpress.XtraCharts.ChartControl chartTemp, int nIndex)
        {
            int nRow = 0;
            TALVITEC.Member_Info typeMemberInfo = new TALVITEC.Member_Info();
            DevExpress.XtraCharts.ViewType viewTemp = DevExpress.XtraCharts.ViewType.Line;

            // Far past and far future bounds, so the first plotted date replaces both.
            DateTime dtMaxArg = m_UCOM.CDate("1900-01-01 00:00:00");
            DateTime dtMinArg = m_UCOM.CDate("2600-01-01 00:00:00");
            // sItemName holds the localized display name, which becomes the
            // series name. sColumnID holds the data column key.
            string sItemName = arsCheckData[nIndex].sItemName;
            string sColumnID = arsCheckData[nIndex].sColumnName;
            
            m_UCOM.fuSetMemberInfoClear(ref typeMemberInfo);
            typeMemberInfo = m_UCOM.typeMemberInfo;    

            try
            {
                // nRow stays 0 when dtPrevData is unassigned or empty, and the method returns;
                // finally still shows the chart.
                if (m_UCOM.fuIsAssigned(m_UCOM.dtPrevData) == true) nRow = m_UCOM.dtPrevData.Rows.Count;
                if (nRow <= 0) return;

                // Hidden while the series is built and shown again in finally.
                chartTemp.Visible = false;
                if (cmbGraphType.Properties.Items.Count <= 0) return;

                // Selected text is matched to the localized labels; if none matches, viewTemp
                // stays Line. A SelectedIndex of -1 throws here and is logged.
                if (cmbGraphType.Properties.Items[cmbGraphType.SelectedIndex].ToString().Equals(sBarType1))
                {
                    viewTemp = DevExpress.XtraCharts.ViewType.Line;
                }
                else if (cmbGraphType.Properties.Items[cmbGraphType.SelectedIndex].ToString().Equals(sBarType2))
                {
                    viewTemp = DevExpress.XtraCharts.ViewType.Bar;
                }
                else if (cmbGraphType.Properties.Items[cmbGraphType.SelectedIndex].ToString().Equals(sBarType3))
                {
                    viewTemp = DevExpress.XtraCharts.ViewType.Bar3D;
                }

                DevExpress.XtraCharts.Series seriesTemp = new DevExpress.XtraCharts.Series(sItemName, viewTemp);
                seriesTemp.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
                seriesTemp.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;

                // Rows whose value converts to 0 or less are skipped: values 0, 12.5, -1 plot only
                // 12.5, with that row's received_date as argument.
                for (int n = 0; n < nRow; n++)
                {
                    if (m_UCOM.CSng(m_UCOM.dtPrevData.Rows[n][sColumnID].ToString()) > 0)
                    {
                        DateTime dtTempArg = m_UCOM.CDate(m_UCOM.dtPrevData.Rows[n]["received_date"].ToString());
                        DevExpress.XtraCharts.SeriesPoint spTemp = new DevExpress.XtraCharts.SeriesPoint(dtTempArg, new string[] { m_UCOM.dtPrevData.Rows[n][sColumnID].ToString() });
                        seriesTemp.Points.Add(spTemp);

                        // Max and min are fields, so they carry values from series drawn earlier
                        // in the same pass.
                        if (m_UCOM.CSng(m_UCOM.dtPrevData.Rows[n][sColumnID].ToString()) > sngMaxValue)
                        {
                            sngMaxValue = m_UCOM.CSng(m_UCOM.dtPrevData.Rows[n][sColumnID].ToString());
                        }

                        if (m_UCOM.CSng(m_UCOM.dtPrevData.Rows[n][sColumnID].ToString()) < sngMinValue)
                        {
                            sngMinValue = m_UCOM.CSng(m_UCOM.dtPrevData.Rows[n][sColumnID].ToString());
                        }

                        // Dates are tracked only per series, in locals.
                        if (dtTempArg > dtMaxArg)
                        {
                            dtMaxArg = dtTempArg;
                        }

                        if (dtTempArg < dtMinArg)
                        {
                            dtMinArg = dtTempArg;
                        }
                    }
                }

                chartTemp.Series.Add(seriesTemp);
                // Gets the pass-wide value range but only this series' date range.
                m_UCOM.fuSetSeriesType(chartTemp, seriesTemp, sngMaxValue, sngMinValue, dtMaxArg, dtMinArg);

                return;
            }
            catch (System.Exception exc)
            {
                m_UCOM.fuSaveLog("fuGetGraphicMeasureData", exc);
                return;
            }
            finally
            {
                // Runs on the early returns as well.
                chartTemp.Visible = true;
            }
        }

        private void chartData_MouseUp(object sender, MouseEventArgs e)
        {
            // Right-click redraws the chart from the current data.
            if (e.Button == MouseButtons.Right)
            {
                fuGetTrendData();
            }
        }

        private void frmSEC_MouseDown(object sender, MouseEventArgs e)
        {
            // Moves focus to the 1×1 button so no editor keeps it.
            simpleButton1.Focus();
        }

        private void cmbGraphType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips drawing until the item list has been filled.
            if (cmbViewDataName.Properties.Items.Count > 0)
            {
                fuGetTrendData();
            }
        }

        private void cmbViewDataName_EditValueChanged(object sender, EventArgs e)
        {
            // Every check or uncheck in the list redraws the chart with the checked items.
            if (cmbViewDataName.Properties.Items.Count > 0)
            {
                fuGetTrendData();
            }
        }

        private void frmSEC_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
    }
}
