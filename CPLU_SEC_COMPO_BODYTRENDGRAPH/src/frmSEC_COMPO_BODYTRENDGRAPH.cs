/*
 * Shows a body-composition trend chart as a section panel. The host calls fuSetFormSize, which
 * sizes the form, picks the background and help images, places the buttons, fills the checked list
 * of measurement items and then hooks the redraw events. Choosing items or a graph type, or
 * right-clicking the chart, calls fuGetTrendData. That method resets the shared value range and
 * adds one DevExpress series per checked item through fuGetGraphicMeasureData, reading the rows of
 * m_UCOM.dtPrevData. Mouse-down on the form starts a drag that carries the section's Tag, and the
 * close button asks the hosting grid panel to remove the section.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

using ZENNENIX;
using PRIRENOR;
using TALVITEC;
using TALVITEC.MODULE;
using CPLI_SECTION;

namespace CPLU_SEC_COMPO_BODYTRENDGRAPH {
    public class frmSEC_COMPO_BODYTRENDGRAPH : Form, iSECTION {

        /// <summary>
        /// Shared object that supplies the data table, measurement info, conversions, logging and
        /// layout helpers that every drawing step relies on.
        /// </summary>
        private uUCOM m_UCOM;
        /// <summary>
        /// Language source used to translate the form's controls, the graph-type labels and the
        /// measurement item names.
        /// </summary>
        private uLANG m_LANG;

        private int _form_width = 0;
        private int _form_height = 0;
        private string _Tag;
        private string _SectionPath;

        private string sBackImageFullPath = string.Empty;
        private string sHelpImageFullPath = string.Empty;

        /// <summary>
        /// Localized labels that serve as the graph-type combo items and are compared back by text
        /// to choose the chart ViewType.
        /// </summary>
        string sBarType1 = string.Empty;
        string sBarType2 = string.Empty;
        string sBarType3 = string.Empty;

        /// <summary>
        /// Pairs a data-table column name with its translated display name for one selectable trend
        /// item.
        /// </summary>
        struct TREND_GRAPH_ITEM {
            public string sColumnName;
            public string sItemName;
        }

        /// <summary>
        /// Value range shared by every series drawn in one redraw: fuGetTrendData resets it to 0
        /// and 9999, and each fuGetGraphicMeasureData call only widens it, so later series see the
        /// range of all earlier checked items.
        /// </summary>
        private float sngMaxValue;
        private float sngMinValue;
        private DateTime dtMaxValue;
        private DateTime dtMinValue;
        /// <summary>
        /// Holds one entry per item of cmbViewDataName at the same index, which is how a checked
        /// list position is turned back into a column name.
        /// </summary>
        private TREND_GRAPH_ITEM[] arsCheckData;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraCharts.ChartControl chartData;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbViewDataName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGraphType;
        private DevExpress.XtraEditors.LabelControl lblCursorPos;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnZoom;
        private DevExpress.XtraEditors.SimpleButton btnSave;

        #region << 기 본 설 정 >>
        //Section 고유 자리표시번호
        public string Tag { get { return _Tag; } }
        //Section 코드번호
        public int ds_index {
            get { return 105; }
        }
        //Section 영문명
        public string ds_name {
            get { return "COMPO_BodyTrendGraph"; }
        }
        //Section width unit
        public int dn_xblock_size {
            get { return 2; }
        }
        //Section height unit
        public int dn_yblock_size {
            get { return 1; }
        }
        //Apply languages information
        public string ds_apply_language_type {
            get { return "KOR|ENG|GER|POL|JPN|NOR|ITA|CHN|ARE|THA|TUR|RUS"; }
        }
        //Apply device information
        public string ds_apply_device_type {
            get { return "BCA|350"; }
        }
        //Contents Certification OK=true, NG=false;
        public bool dn_check_certification_1 {
            // All eight certification flags report false for this section.
            get { return false; }
        }
        public bool dn_check_certification_2 {
            get { return false; }
        }
        public bool dn_check_certification_3 {
            get { return false; }
        }
        public bool dn_check_certification_4 {
            get { return false; }
        }
        public bool dn_check_certification_5 {
            get { return false; }
        }
        public bool dn_check_certification_6 {
            get { return false; }
        }
        public bool dn_check_certification_7 {
            get { return false; }
        }
        public bool dn_check_certification_8 {
            get { return false; }
        }

        // Close Button Visible OK=true, NG=false;
        private bool bBtnCloseVisible = true;

        // Help Button Visible OK=true, NG=false;
        private bool bBtnHelpVisible = false;

        // Zoom Button Visible OK=true, NG=false;
        private bool bBtnZoomVisible = false;

        // Save Button Visible OK=true, NG=false;
        private bool bBtnSaveVisible = false;

        #endregion << FUNCTION >>
        /// <summary>
        /// Sets up the controls and fixed event wiring; sizing, data lists and redraw events are
        /// left to fuSetFormSize.
        /// </summary>
        public frmSEC_COMPO_BODYTRENDGRAPH(uUCOM m_TempCOM, uLANG m_TempLANG) {
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.FormBorderStyle = FormBorderStyle.None;

            m_UCOM = m_TempCOM;
            m_LANG = m_TempLANG;
            InitializeComponent();
            // Translation runs after InitializeComponent because it needs the child controls to
            // already exist.
            this.m_LANG.fuSetComponentLang(this);

            // A second MouseDown handler is added in fuSetFormSize, so a press both starts a drag
            // and moves focus to simpleButton1.
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMouseDown);
            this.btnClose.Click += new System.EventHandler(this.btnFunc_Click);
            this.btnHelp.Click += new System.EventHandler(this.btnFunc_Click);
            this.btnZoom.Click += new System.EventHandler(this.btnFunc_Click);
            this.btnSave.Click += new System.EventHandler(this.btnFunc_Click);

            this.btnClose.AllowFocus = false;
            this.btnHelp.AllowFocus = false;
            this.btnZoom.AllowFocus = false;
            this.btnSave.AllowFocus = false;
            this.btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            // simpleButton1 is 1x1 pixel and is used only as a place to park focus when the form
            // is clicked.
            this.simpleButton1.Location = new Point(0, 0);

            // Publishes the chart's window handle in the first slot of the shared handle array on
            // m_UCOM.
            m_UCOM.gpu_SectionChartHandle[0] = this.chartData.Handle;
            this.MouseMove += new MouseEventHandler(frmSEC_MouseMove);

            this.lblCursorPos.Visible = false;
        }

        //Section Run Function
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath) {
            _Tag = sTag;
            _form_width = nWidth;
            _form_height = nHeight;
            _SectionPath = sSectionPath;

            this.Width = nWidth;
            this.Height = nHeight;
            // Paths are built by plain concatenation, so sSectionPath needs its trailing
            // separator; when "COMPO_BodyTrendGraph.png" is missing there, the default English
            // section folder is used instead.
            if(File.Exists(_SectionPath + ds_name + ".png")) {
                sBackImageFullPath = _SectionPath + ds_name + ".png";
            } else {
                sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + ".png";
            }

            if(File.Exists(_SectionPath + ds_name + "_Help.png")) {
                sHelpImageFullPath = _SectionPath + ds_name + "_Help.png";
            } else {
                sHelpImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + "_Help.png";
            }

            this.BackgroundImage = this.fuDrawForm();

            // Applies the per-button visibility flags before layout, so only the close button
            // shows with the current settings.
            fuSetButtonHide(true);
            Point cPosClose = new Point();
            Point cPosHelp = new Point();
            Point cPosZoom = new Point();
            Point cPosSave = new Point();
            // Button positions are returned through the ref parameters, based on the form size and
            // which buttons are visible.
            m_UCOM.SetBtnArrange(this.Width, this.Height, bBtnCloseVisible, bBtnHelpVisible, bBtnZoomVisible, bBtnSaveVisible,
                            ref cPosClose, ref cPosHelp, ref cPosZoom, ref cPosSave);

            this.btnClose.Location = cPosClose;
            this.btnHelp.Location = cPosHelp;
            this.btnZoom.Location = cPosZoom;
            this.btnSave.Location = cPosSave;

            SetViewTrendPanel();

            cmbViewDataName.Visible = true;

            // Leaves a 10-pixel side margin and 45 pixels at the top for the buttons and combo
            // boxes; the anchors keep those margins when the form resizes.
            this.chartData.Width = this.Width - 20;
            this.chartData.Height = this.Height - 55;
            this.chartData.Top = 45;
            this.chartData.Left = 10;
            this.chartData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chartData.Font = new Font(m_UCOM.gs_FontName, 9);

            this.cmbViewDataName.Top = btnClose.Top - 2;
            this.cmbViewDataName.Left = 330;

            this.sBarType1 = m_LANG.GetFormValue(this.Name, "rdLine");
            this.sBarType2 = m_LANG.GetFormValue(this.Name, "rdBar");
            this.sBarType3 = m_LANG.GetFormValue(this.Name, "rd3D");

            this.cmbGraphType.Top = btnClose.Top - 2;
            this.cmbGraphType.Left = 248;
            this.cmbGraphType.Properties.BeginUpdate();
            // Only the line and bar labels are offered in the combo.
            this.cmbGraphType.Properties.Items.Add(sBarType1);
            this.cmbGraphType.Properties.Items.Add(sBarType2);
            this.cmbGraphType.Properties.EndUpdate();
            this.cmbGraphType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSEC_MouseDown);
            this.chartData.MouseUp += new MouseEventHandler(this.chartData_MouseUp);
            // The handlers are attached only after SetViewTrendPanel has filled the list, so
            // filling it does not start a redraw.
            cmbViewDataName.EditValueChanged += new EventHandler(this.cmbViewDataName_EditValueChanged);
            cmbGraphType.SelectedIndexChanged += new EventHandler(this.cmbGraphType_SelectedIndexChanged);
            // Selecting the line type after the handler is attached raises SelectedIndexChanged,
            // which draws the chart for the first time.
            cmbGraphType.SelectedIndex = cmbGraphType.Properties.Items.IndexOf(sBarType1);
        }
        /// <summary>
        /// With true, each button follows its bBtn...Visible flag; with false, all four buttons are
        /// hidden whatever the flags say.
        /// </summary>
        public void fuSetButtonHide(bool bVisible) {
            if(bVisible) {
                if(!bBtnCloseVisible) {
                    this.btnClose.Visible = false;
                } else {
                    this.btnClose.Visible = true;
                }
                if(!bBtnHelpVisible) {
                    this.btnHelp.Visible = false;
                } else {
                    this.btnHelp.Visible = true;
                }
                if(!bBtnZoomVisible) {
                    this.btnZoom.Visible = false;
                } else {
                    this.btnZoom.Visible = true;
                }
                if(!bBtnSaveVisible) {
                    this.btnSave.Visible = false;
                } else {
                    this.btnSave.Visible = true;
                }
            } else {
                btnClose.Visible = false;
                btnHelp.Visible = false;
                btnZoom.Visible = false;
                btnSave.Visible = false;
            }
        }

        /// <summary>
        /// Does nothing until fuSetFormSize has set _Tag; after that, the Tag string is the data
        /// carried by the drag.
        /// </summary>
        private void frmMouseDown(object sender, MouseEventArgs e) {
            if (_Tag != null) {
                this.DoDragDrop(_Tag, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }
        /// <summary>
        /// The action is read from the button's Tag string set in InitializeComponent: "2" opens
        /// the help image and "3" removes the section, while the save and zoom tags ("0", "1") fall
        /// through with no action.
        /// </summary>
        private void btnFunc_Click(object sender, EventArgs e) {
            int nFuncType;
            nFuncType = m_UCOM.CInt(((SimpleButton)sender).Tag);
            switch(nFuncType) {
                case 2: // help
                    m_UCOM.fuSectionHelpForm(sHelpImageFullPath);
                    break;
                case 3: // remove
                    // Removal goes through the grandparent control cast to uGridPanel, and any
                    // exception from the cast or the call is swallowed.
                    try {
                        ((uGridPanel)this.Parent.Parent).fuRemoveSection(Tag.ToString());
                    } catch { }
                    break;
            }
        }
        /// <summary>
        /// Closes whichever form raised the click.
        /// </summary>
        private void frmTemp_Click(object sender, EventArgs e) {
            ((Form)sender).Close();
        }
        /// <summary>
        /// Gets the background image and a Graphics object from m_UCOM, disposes the Graphics, and
        /// returns the image for use as the form's BackgroundImage.
        /// </summary>
        private Bitmap fuDrawForm() {
            string strNoText = string.Empty;
            Graphics g = null;
            Image bgImg = null;

            m_UCOM.fuGetSectionBackground(sBackImageFullPath, _form_width, _form_height, ref g, ref bgImg);

            Font stitleFont = new Font(m_UCOM.gs_FontName, 9);
            Pen penBlack = new Pen(new SolidBrush(Color.Black), 0.01f);

            try {
            }
            finally {
                if(m_UCOM.fuIsAssigned(g)) {
                    g.Dispose();
                }
            }

            return (Bitmap)bgImg;
        }

        /// <summary>
        /// Fills arsCheckData and the checked combo in the same order so their indexes match. Only
        /// the first item starts checked, so the first draw plots just the weight trend.
        /// </summary>
        private void SetViewTrendPanel() {
            try {
                // Machine names X4, X5 and X6, in either letter case, get the four-item list; any
                // other name gets the nine-item list.
                if(m_UCOM.GetInterData("machine_name").Equals("X4") ||  m_UCOM.GetInterData("machine_name").Equals("X5")  || m_UCOM.GetInterData("machine_name").Equals("X6")
                    || m_UCOM.GetInterData("machine_name").Equals("x4") ||  m_UCOM.GetInterData("machine_name").Equals("x5")  || m_UCOM.GetInterData("machine_name").Equals("x6")) {
                    arsCheckData = new TREND_GRAPH_ITEM[4];
                    arsCheckData[0].sColumnName = "weight";
                    arsCheckData[0].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[0].sColumnName);    // 체중/Weight

                    arsCheckData[1].sColumnName = "bmi";
                    arsCheckData[1].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[1].sColumnName);    // 체질량지수/BMI

                    arsCheckData[2].sColumnName = "pbf_rate";
                    arsCheckData[2].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[2].sColumnName);    // 체지방율/PBF

                    arsCheckData[3].sColumnName = "mbf_quantity";
                    arsCheckData[3].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[3].sColumnName);    // MBF

                } else {
                    arsCheckData = new TREND_GRAPH_ITEM[9];
                    arsCheckData[0].sColumnName = "weight";
                    arsCheckData[0].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[0].sColumnName);    // 체중/Weight

                    arsCheckData[1].sColumnName = "bmi";
                    arsCheckData[1].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[1].sColumnName);    // 체질량지수/BMI

                    arsCheckData[2].sColumnName = "pbf_rate";
                    arsCheckData[2].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[2].sColumnName);    // 체지방율/PBF

                    arsCheckData[3].sColumnName = "muscle_quantity";
                    arsCheckData[3].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[3].sColumnName);    // 근육량/SMM

                    arsCheckData[4].sColumnName = "mbf_quantity";
                    arsCheckData[4].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[4].sColumnName);    // MBF

                    arsCheckData[5].sColumnName = "lbm_quantity";
                    arsCheckData[5].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[5].sColumnName);    // LBM

                    arsCheckData[6].sColumnName = "tbw_quantity";
                    arsCheckData[6].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[6].sColumnName);    // TBW

                    arsCheckData[7].sColumnName = "protein_quantity";
                    arsCheckData[7].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[7].sColumnName);    // PROTEIN

                    arsCheckData[8].sColumnName = "mineral_quantity";
                    arsCheckData[8].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[8].sColumnName);    // MINERAL
                }

                // Clearing first means a repeated call replaces the items rather than appending
                // duplicates.
                this.cmbViewDataName.Properties.Items.Clear();
                for(int i = 0; i < arsCheckData.Length; i++) {
                    this.cmbViewDataName.Properties.Items.Add(arsCheckData[i].sItemName);
                    if(i <= 0) {
                        this.cmbViewDataName.Properties.Items[i].CheckState = System.Windows.Forms.CheckState.Checked;
                    } else {
                        this.cmbViewDataName.Properties.Items[i].CheckState = System.Windows.Forms.CheckState.Unchecked;
                    }
                }
            } catch(Exception e) {
                // Any failure is rethrown as a new Exception whose message is the full text of the
                // original.
                throw new Exception(e.ToString());
            }
        }
        /// <summary>
        /// Redraws the chart from the checked items. It resets the shared range and prepares the
        /// chart through m_UCOM, then adds one series per checked index. Nothing is plotted unless
        /// typeMeasureInfo.simple_index is above -1, and exceptions are logged, not thrown.
        /// </summary>
        private void fuGetTrendData() {
            try {
                sngMaxValue = 0;
                sngMinValue = 9999;
                dtMaxValue = m_UCOM.CDate("1900-01-01 00:00:00");
                dtMinValue = m_UCOM.CDate("2600-01-01 00:00:00");

                m_UCOM.fuSetChartType(this.chartData);
                if(m_UCOM.typeMeasureInfo.simple_index > -1) {
                    for(int i = 0; i < this.cmbViewDataName.Properties.Items.Count; i++) {
                        if(cmbViewDataName.Properties.Items[i].CheckState == CheckState.Checked) {
                            fuGetGraphicMeasureData(this.chartData, i);
                            // Processes pending window messages between series so the form can
                            // repaint while several series are being built.
                            Application.DoEvents();
                        }
                    }
                }
            } catch(Exception e) {
                m_UCOM.fuSaveLog("fuGetTrendData", e);
            }
        }
        /// <summary>
        /// Builds one series for arsCheckData[nIndex] from the rows of m_UCOM.dtPrevData, adds it
        /// to chartTemp and lets m_UCOM scale it. The value range is shared with other series,
        /// while the date range is local to this series.
        /// </summary>
        private void fuGetGraphicMeasureData(ChartControl chartTemp, int nIndex) {
            int nRow = 0;
            Member_Info stTempInfo = new Member_Info();

            ViewType vType = ViewType.Line;
            // These start outside any real date so the first plotted row replaces both of them.
            DateTime dtMaxDate = m_UCOM.CDate("1900-01-01 00:00:00");
            DateTime dtMinDate = m_UCOM.CDate("2600-01-01 00:00:00");

            string sTitle = arsCheckData[nIndex].sItemName;
            string sFieldName = arsCheckData[nIndex].sColumnName;

            m_UCOM.fuSetMemberInfoClear(ref stTempInfo);
            stTempInfo = m_UCOM.typeMemberInfo;

            try {
                if(m_UCOM.fuIsAssigned(m_UCOM.dtPrevData)) {
                    nRow = m_UCOM.dtPrevData.Rows.Count;
                }
                // With no rows, the method returns before hiding the chart; the finally block
                // still sets it visible.
                if(nRow <= 0) {
                    return;
                }
                // The chart is hidden while points are added, and the finally block shows it again
                // on every exit path, including the early returns and exceptions.
                chartTemp.Visible = false;

                if(this.cmbGraphType.Properties.Items.Count <= 0) {
                    return;
                }

                // The selected text is matched against the localized labels; if none matches,
                // vType stays Line.
                if(this.cmbGraphType.Properties.Items[this.cmbGraphType.SelectedIndex].ToString().Equals(sBarType1)) {
                    vType = ViewType.Line;
                } else if(this.cmbGraphType.Properties.Items[this.cmbGraphType.SelectedIndex].ToString().Equals(sBarType2)) {
                    vType = ViewType.Bar;
                } else if(this.cmbGraphType.Properties.Items[this.cmbGraphType.SelectedIndex].ToString().Equals(sBarType3)) {
                    vType = ViewType.Bar3D;
                }

                Series chartSeries = new Series(sTitle, vType);
                chartSeries.ArgumentScaleType = ScaleType.Auto;
                chartSeries.ValueScaleType = ScaleType.Numerical;

                for(int i = 0; i < nRow; i++) {
                    // Only rows whose value parses above zero are plotted. For example, weights
                    // 70.5, 0 and 68.2 give two points and a range of 68.2 to 70.5 if this is the
                    // first series. A later BMI series of 24 then gets a range of 24 to 70.5,
                    // because the range is shared.
                    if(m_UCOM.CSng(m_UCOM.dtPrevData.Rows[i][sFieldName].ToString()) > 0) {
                        DateTime dtRecvDate = m_UCOM.CDate(m_UCOM.dtPrevData.Rows[i]["received_date"].ToString());
                        // The point's argument is the row's received date and its value is the
                        // field's text.
                        SeriesPoint wPoint = new SeriesPoint(dtRecvDate, m_UCOM.dtPrevData.Rows[i][sFieldName].ToString());
                        chartSeries.Points.Add(wPoint);
                        if(m_UCOM.CSng(m_UCOM.dtPrevData.Rows[i][sFieldName].ToString()) > sngMaxValue) {
                            sngMaxValue = m_UCOM.CSng(m_UCOM.dtPrevData.Rows[i][sFieldName].ToString());
                        }
                        if(m_UCOM.CSng(m_UCOM.dtPrevData.Rows[i][sFieldName].ToString()) < sngMinValue) {
                            sngMinValue = m_UCOM.CSng(m_UCOM.dtPrevData.Rows[i][sFieldName].ToString());
                        }
                        if(dtRecvDate > dtMaxDate) {
                            dtMaxDate = dtRecvDate;
                        }
                        if(dtRecvDate < dtMinDate) {
                            dtMinDate = dtRecvDate;
                        }
                    }
                }

                chartTemp.Series.Add(chartSeries);
                // Passes the value range accumulated so far across series, together with this
                // series' own date span, to m_UCOM for axis setup.
                m_UCOM.fuSetSeriesType(chartTemp, chartSeries, sngMaxValue, sngMinValue, dtMaxDate, dtMinDate);
            } catch(Exception e) {
                m_UCOM.fuSaveLog("fuGetGraphicMeasureData", e);
            } finally {
                chartTemp.Visible = true;
            }
        }

        /// <summary>
        /// A right-click on the chart redraws it from the current selections.
        /// </summary>
        private void chartData_MouseUp(object sender, MouseEventArgs e) {
            if(e.Button == System.Windows.Forms.MouseButtons.Right) {
                fuGetTrendData();
            }
        }
        private void frmSEC_MouseDown(object sender, MouseEventArgs e) {
            this.simpleButton1.Focus();
        }
        /// <summary>
        /// The item-count check skips redrawing when the item list is empty.
        /// </summary>
        private void cmbGraphType_SelectedIndexChanged(object sender, EventArgs e) {
            if(this.cmbViewDataName.Properties.Items.Count > 0) {
                fuGetTrendData();
            }
        }
        /// <summary>
        /// Fires on each check or uncheck in the item list and redraws all checked items.
        /// </summary>
        private void cmbViewDataName_EditValueChanged(object sender, EventArgs e) {
            if(this.cmbViewDataName.Properties.Items.Count > 0) {
                fuGetTrendData();
            }
        }
        private void chartData_MouseDown(object sender, MouseEventArgs e) {
            this.chartData.Focus();
        }
        private void frmSEC_MouseMove(object sender, MouseEventArgs e) {
        }

        /// <summary>
        /// Disposes the designer component container, when one exists, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the child controls. The Tag strings "0" to "3" given to the save,
        /// zoom, help and close buttons are the codes that btnFunc_Click switches on.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSEC_COMPO_BODYTRENDGRAPH));
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.chartData = new DevExpress.XtraCharts.ChartControl();
            this.cmbViewDataName = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cmbGraphType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCursorPos = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnZoom = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.chartData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbViewDataName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGraphType.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // simpleButton1
            //
            this.simpleButton1.Location = new System.Drawing.Point(12, 9);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(1, 1);
            this.simpleButton1.TabIndex = 32;
            this.simpleButton1.Text = "simpleButton1";
            //
            // chartData
            //
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartData.Diagram = xyDiagram1;
            this.chartData.Location = new System.Drawing.Point(156, 60);
            this.chartData.Name = "chartData";
            series1.Name = "Series 1";
            series2.Name = "Series 2";
            this.chartData.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series1,
                series2};
            this.chartData.Size = new System.Drawing.Size(116, 85);
            this.chartData.TabIndex = 33;
            this.chartData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartData_MouseDown);
            //
            // cmbViewDataName
            //
            this.cmbViewDataName.Location = new System.Drawing.Point(152, 34);
            this.cmbViewDataName.Name = "cmbViewDataName";
            this.cmbViewDataName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbViewDataName.Size = new System.Drawing.Size(120, 20);
            this.cmbViewDataName.TabIndex = 34;
            //
            // cmbGraphType
            //
            this.cmbGraphType.Location = new System.Drawing.Point(66, 34);
            this.cmbGraphType.Name = "cmbGraphType";
            this.cmbGraphType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGraphType.Size = new System.Drawing.Size(80, 20);
            this.cmbGraphType.TabIndex = 35;
            //
            // lblCursorPos
            //
            this.lblCursorPos.Location = new System.Drawing.Point(111, 11);
            this.lblCursorPos.Name = "lblCursorPos";
            this.lblCursorPos.Size = new System.Drawing.Size(64, 14);
            this.lblCursorPos.TabIndex = 40;
            this.lblCursorPos.Text = "lblCursorPos";
            //
            // btnClose
            //
            this.btnClose.AllowFocus = false;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(254, 9);
            this.btnClose.Margin = new System.Windows.Forms.Padding(1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(20, 16);
            this.btnClose.TabIndex = 39;
            this.btnClose.Tag = "3";
            this.btnClose.Text = "simpleButton4";
            //
            // btnHelp
            //
            this.btnHelp.AllowFocus = false;
            this.btnHelp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(232, 9);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(1);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(20, 16);
            this.btnHelp.TabIndex = 38;
            this.btnHelp.Tag = "2";
            this.btnHelp.Text = "simpleButton3";
            //
            // btnZoom
            //
            this.btnZoom.AllowFocus = false;
            this.btnZoom.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnZoom.Image = ((System.Drawing.Image)(resources.GetObject("btnZoom.Image")));
            this.btnZoom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnZoom.Location = new System.Drawing.Point(210, 9);
            this.btnZoom.Margin = new System.Windows.Forms.Padding(1);
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Size = new System.Drawing.Size(20, 16);
            this.btnZoom.TabIndex = 37;
            this.btnZoom.Tag = "1";
            this.btnZoom.Text = "simpleButton2";
            //
            // btnSave
            //
            this.btnSave.AllowFocus = false;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSave.Location = new System.Drawing.Point(188, 9);
            this.btnSave.Margin = new System.Windows.Forms.Padding(1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(20, 16);
            this.btnSave.TabIndex = 36;
            this.btnSave.Tag = "0";
            this.btnSave.Text = "simpleButton1";
            //
            // frmSEC_COMPO_BODYTRENDGRAPH
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.lblCursorPos);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnZoom);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cmbGraphType);
            this.Controls.Add(this.cmbViewDataName);
            this.Controls.Add(this.chartData);
            this.Controls.Add(this.simpleButton1);
            this.Name = "frmSEC_COMPO_BODYTRENDGRAPH";
            this.Text = "frmSEC_COMPO_BODYTRENDGRAPH";
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbViewDataName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGraphType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
