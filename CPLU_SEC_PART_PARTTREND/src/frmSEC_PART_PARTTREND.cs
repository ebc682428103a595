/*
 * Charts how body-part measurements change across the stored past results, drawing one series per
 * body part for the chosen measurement group. The constructor wires the buttons, mouse handlers
 * and shared chart handle. The host must then call fuSetFormSize, which loads the images, places
 * the buttons and combos, fills the group list through SetViewTrendPanel, attaches the change
 * handlers and finally selects the line type to draw the first chart. Every redraw goes through
 * fuGetTrendData, which resets the shared min and max fields and calls fuGetGraphicMeasureData
 * once per body part, so the axis bounds cover all parts together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ZENNENIX;
using PRIRENOR;
using TALVITEC;
using TALVITEC.MODULE;
using CPLI_SECTION;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

namespace CPLU_SEC_PART_PARTTREND
{
    public partial class frmSEC_PART_PARTTREND : System.Windows.Forms.Form, iSECTION
    {
        /// <summary>
        /// Stores the shared helpers before InitializeComponent and before the language call,
        /// because fuSetComponentLang needs m_LANG and the controls it relabels.
        /// </summary>
        public frmSEC_PART_PARTTREND(TALVITEC.uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLANG)
        {
            this.AutoScaleMode = AutoScaleMode.None;

            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;

            m_UCOM = m_TempCOM;
            m_LANG = m_TempLANG;

            InitializeComponent();

            this.m_LANG.fuSetComponentLang(this);

            // This handler starts the drag of the section. fuSetFormSize later adds a second
            // MouseDown handler that moves focus.
            this.MouseDown += new MouseEventHandler(frmMouseDown);

            btnClose.Click += new EventHandler(btnFunc_Click);
            btnHelp.Click += new EventHandler(btnFunc_Click);
            btnZoom.Click += new EventHandler(btnFunc_Click);
            btnSave.Click += new EventHandler(btnFunc_Click);

            this.btnClose.AllowFocus = false;
            this.btnHelp.AllowFocus = false;
            this.btnZoom.AllowFocus = false;
            this.btnSave.AllowFocus = false;

            btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            // simpleButton1 is a 1x1 button at the origin that frmSEC_MouseDown uses as a place to
            // park focus.
            simpleButton1.Location = new Point(0,0);

            // Reading Handle forces the chart's window handle to be created, and stores it in slot
            // 3 of the shared handle array owned by m_UCOM.
            m_UCOM.gpu_SectionChartHandle[3] = this.chartData.Handle;

            this.MouseMove += new MouseEventHandler(frmSEC_MouseMove);

            this.lblCursorPos.Visible = false;
        }

        #region Property Define...
        /// <summary>
        /// Returns the tag given to fuSetFormSize, not Control.Tag. It hides the inherited
        /// property, so code typed as this form reads _Tag, while code typed as Control still gets
        /// the base value.
        /// </summary>
        public string Tag {
            get { return this._Tag; }
        }

        /// <summary>
        /// Fixed values reported to the host through iSECTION. ds_name also forms the background
        /// and help image file names in fuSetFormSize.
        /// </summary>
        public int ds_index {
            get { return 405; }
        }
        public string ds_name {
            get { return "PART_PartTrend"; }
        }
        public int dn_xblock_size {
            get { return 2; }
        }
        public int dn_yblock_size {
            get { return 1; }
        }
        /// <summary>
        /// Pipe-separated codes, kept as one string.
        /// </summary>
        public string ds_apply_language_type {
            get { return "KOR|ENG|GER|POL|JPN|NOR|ITA|CHN|ARE|THA|TUR|RUS|PRT"; }
        }

        public string ds_apply_device_type {
            get { return "BCA"; }
        }

        /// <summary>
        /// All eight certification flags are constant false for this section.
        /// </summary>
        public bool dn_check_certification_1 {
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
        #endregion

        #region Member Variable...
        private uUCOM m_UCOM;
        private uLANG m_LANG;

        private int _form_width, _form_height;
        private string _Tag;
        private string _SectionPath;
        private string sBackImageFullPath,sHelpImageFullPath;
        /// <summary>
        /// Only Close starts visible. Nothing shown here sets the other three flags, so
        /// fuSetButtonHide(true) shows Close alone.
        /// </summary>
        private bool bBtnCloseVisible = true, bBtnHelpVisible, bBtnZoomVisible, bBtnSaveVisible;

        /// <summary>
        /// Localized captions for the graph types. fuGetGraphicMeasureData matches the selected
        /// combo text against them to choose the chart view.
        /// </summary>
        private string sBarType1, sBarType2, sBarType3;
        /// <summary>
        /// Running bounds shared by every series of one redraw. fuGetTrendData resets them, and
        /// fuGetGraphicMeasureData widens them per accepted row.
        /// </summary>
        private float sngMaxValue, sngMinValue;
        private DateTime dtMaxValue, dtMinValue;
        /// <summary>
        /// Each array holds the five body-part column names of one measurement group, in the order
        /// left hand, right hand, left foot, right foot, trunk. The same strings look up the
        /// localized series names.
        /// </summary>
        private string[] arsPartSLMTitle = new string[] { "left_hand_muscle", "right_hand_muscle", "left_foot_muscle", "right_foot_muscle", "trunk_muscle" };
        private string[] arsPartMBFTitle = new string[] { "left_hand_bmf", "right_hand_mbf", "left_foot_mbf", "right_foot_mbf", "trunk_mbf" };
        private string[] arsPartEDEMATitle = new string[] { "left_hand_edema_ecw", "right_hand_edema_ecw", "left_foot_edema_ecw", "right_foot_edema_ecw", "trunk_ecw" };
        /// <summary>
        /// Links a group's column name and localized combo caption to its per-part column list.
        /// </summary>
        private struct TREND_GRAPH_ITEM
        {
            public string sColumnName;
            public string sItemName;
            public string[] arsPartTitle;
        }
        /// <summary>
        /// Indexed in step with cmbViewDataName's items, because SetViewTrendPanel adds the
        /// captions in array order.
        /// </summary>
        private TREND_GRAPH_ITEM[] arsCheckData;

        #endregion

        #region  Public Function define
        /// <summary>
        /// Must run before the form is used. The steps after the handler attachment depend on
        /// cmbViewDataName already holding its items.
        /// </summary>
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            
            _Tag = sTag;
            _form_width = nWidth;
            _form_height = nHeight;
            _SectionPath = sSectionPath;

            this.Width = nWidth;
            this.Height = nHeight;

            // The names are joined without a separator, so sSectionPath must end with one. When
            // the section folder lacks the image, the default English image path is used.
            if (File.Exists(_SectionPath + ds_name + ".png")==true)
            {
                sBackImageFullPath = _SectionPath + ds_name + ".png";
            }
            else
            {
                sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + ".png";
            }
            if (File.Exists(_SectionPath + ds_name + "_Help.png") == true)
            {
                sHelpImageFullPath = _SectionPath + ds_name + "_Help.png";
            }
            else
            {
                sHelpImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + "_Help.png";
            }
            // fuDrawForm reads sBackImageFullPath and the stored size, so it must come after both
            // are set.
            this.BackgroundImage = fuDrawForm();
            fuSetButtonHide(true);
            System.Drawing.Point defaultLocClose = new System.Drawing.Point(0, 0);
            System.Drawing.Point defaultLocHelp = new System.Drawing.Point(0, 0);
            System.Drawing.Point defaultLocZoom = new System.Drawing.Point(0, 0);
            System.Drawing.Point defaultLocSave = new System.Drawing.Point(0, 0);

            // SetBtnArrange returns the button positions through the ref points, based on the form
            // size and which buttons are visible.
            m_UCOM.SetBtnArrange(this.Width, this.Height, bBtnCloseVisible, bBtnHelpVisible, bBtnZoomVisible, bBtnSaveVisible, ref defaultLocClose, ref defaultLocHelp, ref defaultLocZoom, ref defaultLocSave);
            btnClose.Location = defaultLocClose;
            btnHelp.Location = defaultLocHelp;
            btnZoom.Location = defaultLocZoom;
            btnSave.Location = defaultLocSave;

            // Fills cmbViewDataName and sets index 0 while no change handler is attached yet, so
            // no chart load happens here.
            SetViewTrendPanel();

            cmbViewDataName.Visible = true;
            // For example, a 400x300 form gives a 380x245 chart at (10,45). Anchoring on all sides
            // keeps those margins when the form is resized.
            this.chartData.Width = this.Width - 20;
            this.chartData.Height = this.Height - 55;
            this.chartData.Top = 45;
            this.chartData.Left = 10;
            this.chartData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));

            this.chartData.Font = new System.Drawing.Font(m_UCOM.gs_FontName, 9);
            
            // The combos are aligned two pixels above the Close button, so this must follow the
            // button arrangement.
            this.cmbViewDataName.Top = btnClose.Top - 2;
            this.cmbViewDataName.Left = 330;
            
            sBarType1 = m_LANG.GetFormValue(this.Name, "rdLine");
            sBarType2 = m_LANG.GetFormValue(this.Name, "rdBar");
            sBarType3 = m_LANG.GetFormValue(this.Name, "rd3D");
              
            this.cmbGraphType.Top = btnClose.Top - 2;
            this.cmbGraphType.Left = 248;
           
            // Only the line and bar captions are listed.
            cmbGraphType.Properties.BeginUpdate();
            cmbGraphType.Properties.Items.Add(sBarType1);
            cmbGraphType.Properties.Items.Add(sBarType2);
            cmbGraphType.Properties.EndUpdate();
            this.cmbGraphType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSEC_MouseDown);
            this.chartData.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartData_MouseUp);
            this.cmbViewDataName.EditValueChanged += new System.EventHandler(this.cmbViewDataName_EditValueChanged);
            this.cmbGraphType.SelectedIndexChanged += new System.EventHandler(this.cmbGraphType_SelectedIndexChanged);
            
            // This triggers SelectedIndexChanged and so the first chart load. It must stay after
            // the handlers are attached and after SetViewTrendPanel has filled cmbViewDataName.
            cmbGraphType.SelectedIndex = cmbGraphType.Properties.Items.IndexOf(sBarType1);
        }

        /// <summary>
        /// With true, each button follows its visibility flag. With false, all four are hidden
        /// whatever the flags say.
        /// </summary>
        public void fuSetButtonHide(bool bVisible)
        {
            if (bVisible)
            {
                if (bBtnCloseVisible == false)
                {
                    btnClose.Visible = false;
                }
                else
                {
                    btnClose.Visible = true;
                }
                if (bBtnHelpVisible == false)
                {
                    btnHelp.Visible = false;
                }
                else
                {
                    btnHelp.Visible = true;
                }
                if (bBtnZoomVisible == false)
                {
                    btnZoom.Visible = false;
                }
                else
                {
                    btnZoom.Visible = true;
                }
                if (bBtnSaveVisible == false)
                {
                    btnSave.Visible = false;
                }
                else
                {
                    btnSave.Visible = true;
                }
            }
            else
            {
                btnClose.Visible = false;
                btnHelp.Visible = false;
                btnZoom.Visible = false;
                btnSave.Visible = false;
            }
        }
        #endregion

        #region Input Method Define
        /// <summary>
        /// Does nothing until fuSetFormSize has given the section a tag. DoDragDrop then runs the
        /// drag with the tag string as its data and does not return until the drag ends.
        /// </summary>
        private void frmMouseDown(object sender, MouseEventArgs e)
        {
            if (_Tag == null)
                return;

            DoDragDrop(_Tag, DragDropEffects.Copy | DragDropEffects.Move);
        }
        #endregion

        #region Private Function Define
        /// <summary>
        /// The Tag strings "0" to "3" set on the buttons select the case. Save and Zoom fall into
        /// empty cases.
        /// </summary>
        private void btnFunc_Click(object sender, EventArgs e)
        {
            switch (m_UCOM.CInt(((DevExpress.XtraEditors.SimpleButton)sender).Tag))
            {
                case 0:
                    break;
                case 1:
                    break;
                case 2:
                    m_UCOM.fuSectionHelpForm(sHelpImageFullPath);
                    break;
                // Removes this section from its host grid panel, two parents up. Any failure,
                // including a wrong parent type or a null tag, is swallowed.
                case 3:
                    try
                    {
                        ((uGridPanel)this.Parent.Parent).fuRemoveSection(Tag.ToString());
                    }
                    catch { }
                    break;
            }
        }

        /// <summary>
        /// Closes whichever Form raised the click. A sender that is not a Form makes the cast
        /// throw.
        /// </summary>
        private void frmTemp_Click(object sender, EventArgs e)
        {
            ((Form)sender).Close();
        }
        #endregion

        /// <summary>
        /// fuGetSectionBackground returns a graphics object and an image through its ref arguments.
        /// The graphics is disposed in the finally block, and the image is returned as the form
        /// background, so the cast throws if the image is not a Bitmap.
        /// </summary>
        private System.Drawing.Bitmap fuDrawForm()
        {
            System.Drawing.Graphics grpTemp = null;
            System.Drawing.Image imgTemp = null;
            m_UCOM.fuGetSectionBackground(sBackImageFullPath, _form_width, _form_height, ref grpTemp, ref imgTemp);
            string sTemp = string.Empty;

            System.Drawing.Font drawFont = new System.Drawing.Font(m_UCOM.gs_FontName, 9);

            System.Drawing.Pen drawPen = new System.Drawing.Pen(new System.Drawing.SolidBrush(System.Drawing.Color.Black), 0.01f);

            try
            {
            }
            finally
            {
                if (m_UCOM.fuIsAssigned(grpTemp))
                    grpTemp.Dispose();
            }
            return (System.Drawing.Bitmap)imgTemp;

        }
        /// <summary>
        /// Builds the measurement groups offered in cmbViewDataName. The listed regions get a
        /// third, edema group.
        /// </summary>
        private void SetViewTrendPanel()
        {
            arsCheckData = new TREND_GRAPH_ITEM[2];

            // The same region test appears again below, so the third slot is filled exactly when
            // the array was sized to three.
            if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC510_EN_1_0_00") || m_UCOM.gsu_SYS_Region.Equals("BCA_BC510_EN_1_1_00")
                    || m_UCOM.gsu_SYS_Region.Equals("BCA_BC511_EN_1_0_00") || m_UCOM.gsu_SYS_Region.Equals("BCA_BC560_EN_1_0_00")
                    || m_UCOM.gsu_SYS_Region.Equals("BCA_BC720_EN_1_0_00") || m_UCOM.gsu_SYS_Region.Equals("BCA_BC720_EN_1_1_00")
                    || m_UCOM.gsu_SYS_Region.Equals("BCA_BC720_EN_1_0_01") || m_UCOM.gsu_SYS_Region.Equals("BCA_BC720_EN_1_0_02"))
                arsCheckData = new TREND_GRAPH_ITEM[3];

            try
            {
                arsCheckData[0].sColumnName = "muscle_quantity";
                arsCheckData[0].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[0].sColumnName);
                arsCheckData[0].arsPartTitle = arsPartSLMTitle;

                arsCheckData[1].sColumnName = "mbf_quantity";
                arsCheckData[1].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[1].sColumnName);
                arsCheckData[1].arsPartTitle = arsPartMBFTitle;

                if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC510_EN_1_0_00") || m_UCOM.gsu_SYS_Region.Equals("BCA_BC510_EN_1_1_00")
                    || m_UCOM.gsu_SYS_Region.Equals("BCA_BC511_EN_1_0_00") || m_UCOM.gsu_SYS_Region.Equals("BCA_BC560_EN_1_0_00")
                    || m_UCOM.gsu_SYS_Region.Equals("BCA_BC720_EN_1_0_00") || m_UCOM.gsu_SYS_Region.Equals("BCA_BC720_EN_1_1_00")
                    || m_UCOM.gsu_SYS_Region.Equals("BCA_BC720_EN_1_0_01") || m_UCOM.gsu_SYS_Region.Equals("BCA_BC720_EN_1_0_02"))
                {
                    arsCheckData[2].sColumnName = "edema";
                    arsCheckData[2].sItemName = m_LANG.GetColumnValue("INTERFACE", arsCheckData[2].sColumnName);
                    arsCheckData[2].arsPartTitle = arsPartEDEMATitle;
                }

                cmbViewDataName.Properties.Items.Clear();
                for (int i = 0; i < arsCheckData.Length; i++)
                {
                    cmbViewDataName.Properties.Items.Add(arsCheckData[i].sItemName);
                }
                // Index 0 always exists here because at least two groups are added.
                cmbViewDataName.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                // Rethrows with the full text of the original exception, including its stack, as
                // the message.
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// The starting min and max are sentinels on the far side of any expected value, so the
        /// first accepted row replaces them.
        /// </summary>
        private void fuGetTrendData()
        {
            try
            {
                sngMaxValue = 0;
                sngMinValue = 9999;
                dtMaxValue = m_UCOM.CDate("1900-01-01 00:00:00");
                dtMinValue = m_UCOM.CDate("2600-01-01 00:00:00");

                // Called before any series is added for this redraw.
                m_UCOM.fuSetChartType(chartData);

                // Draws nothing unless a current measurement index is set and the machine is
                // neither X5 nor X6.
                if (m_UCOM.typeMeasureInfo.simple_index > -1
                    && !m_UCOM.GetInterData("machine_name").Equals("X5")
                    && !m_UCOM.GetInterData("machine_name").Equals("X6"))
                {
                    // One call per body part, five for every group, each adding its own series.
                    // DoEvents lets the window repaint between parts.
                    for (int i = 0; i < arsCheckData[cmbViewDataName.SelectedIndex].arsPartTitle.Length; i++)
                    {
                        fuGetGraphicMeasureData(chartData, cmbViewDataName.SelectedIndex, i);
                        System.Windows.Forms.Application.DoEvents();
                    }

                    System.Windows.Forms.Application.DoEvents();
                }
                else
                {
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("fuGetTrendData", ex);
            }
        }

        

        /// <summary>
        /// nItem indexes arsCheckData, in the same order as the combo, and nDetailItem indexes that
        /// group's part titles. sColumn is the column read from dtPrevData, while sItem is its
        /// localized name, used as the series name.
        /// </summary>
        private void fuGetGraphicMeasureData(ChartControl chartTemp, int nItem, int nDetailItem)
        {
            int nCount = 0;
            Member_Info typeMemberInfo = new Member_Info();
            DevExpress.XtraCharts.ViewType viewtype = DevExpress.XtraCharts.ViewType.Line;

            String sItem = m_LANG.GetColumnValue("INTERFACE", arsCheckData[nItem].arsPartTitle[nDetailItem]);
            String sColumn = arsCheckData[nItem].arsPartTitle[nDetailItem];

            m_UCOM.fuSetMemberInfoClear(ref typeMemberInfo);
            typeMemberInfo = m_UCOM.typeMemberInfo;

            try
            {
                if (m_UCOM.fuIsAssigned(m_UCOM.dtPrevData))
                    nCount = m_UCOM.dtPrevData.Rows.Count;
                // Returns before the chart is hidden, and the finally block makes it visible again
                // either way.
                if (nCount <= 0)
                    return;

                chartTemp.Visible = false;

                if (cmbGraphType.Properties.Items.Count <= 0)
                    return;

                // The view type comes from the selected caption text. If no caption matches, the
                // default Line view stays.
                if (cmbGraphType.Properties.Items[cmbGraphType.SelectedIndex].ToString().Equals(sBarType1))
                    viewtype = DevExpress.XtraCharts.ViewType.Line;
                else if (cmbGraphType.Properties.Items[cmbGraphType.SelectedIndex].ToString().Equals(sBarType2))
                    viewtype = DevExpress.XtraCharts.ViewType.Bar;
                else if (cmbGraphType.Properties.Items[cmbGraphType.SelectedIndex].ToString().Equals(sBarType3))
                    viewtype = DevExpress.XtraCharts.ViewType.StackedBar3D;

                DevExpress.XtraCharts.Series seriesVal = new DevExpress.XtraCharts.Series(sItem, viewtype);
                seriesVal.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
                seriesVal.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
 
                for (int i = 0; i < nCount; i++)
                {
                    // Rows whose value is zero or below are skipped, so they neither plot nor move
                    // the bounds. For example, the values 0, 25.3 and 24.8 give two points, max
                    // 25.3 and min 24.8.
                    if( m_UCOM.CSng(m_UCOM.dtPrevData.Rows[i][sColumn].ToString() ) > 0 )
                    {
                        // Each point is placed at the row's received_date on the X axis.
                        DateTime dtTemp = m_UCOM.CDate(m_UCOM.dtPrevData.Rows[i]["received_date"].ToString());
                        String[] strArrTemp = new String[] { m_UCOM.dtPrevData.Rows[i][sColumn].ToString() };

                        DevExpress.XtraCharts.SeriesPoint pointTemp = new DevExpress.XtraCharts.SeriesPoint(dtTemp, strArrTemp);

                        seriesVal.Points.Add(pointTemp);

                        if (m_UCOM.CSng(m_UCOM.dtPrevData.Rows[i][sColumn].ToString()) > sngMaxValue)
                        {
                            sngMaxValue = m_UCOM.CSng(m_UCOM.dtPrevData.Rows[i][sColumn].ToString());
                        }

                        if (m_UCOM.CSng(m_UCOM.dtPrevData.Rows[i][sColumn].ToString()) < sngMinValue)
                        {
                            sngMinValue = m_UCOM.CSng(m_UCOM.dtPrevData.Rows[i][sColumn].ToString());
                        }

                        if (dtTemp > dtMaxValue)
                        {
                            dtMaxValue = dtTemp;
                        }

                        if (dtTemp < dtMinValue)
                        {
                            dtMinValue = dtTemp;
                        }
                    }
                }
                
                chartTemp.Series.Add(seriesVal);

                // Receives the bounds gathered so far in this redraw, which include the parts
                // drawn before this one.
                m_UCOM.fuSetSeriesType(chartTemp, seriesVal, sngMaxValue, sngMinValue, dtMaxValue, dtMinValue);
            }

            catch (Exception e)
            {
                m_UCOM.fuSaveLog("fuGetGraphicMeasureData", e);
            }
            finally
            {
                chartTemp.Visible = true;
            }

        }

        #region Event function define
        /// <summary>
        /// A right click redraws the chart from dtPrevData.
        /// </summary>
        private void chartData_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                fuGetTrendData();
            }
        }

        /// <summary>
        /// Moves focus to the tiny simpleButton1 so that neither combo keeps it after a click on
        /// the form.
        /// </summary>
        private void frmSEC_MouseDown(object sender, MouseEventArgs e)
        {
            this.simpleButton1.Focus();
        }

        private void cmbGraphType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Before SetViewTrendPanel fills the list there is nothing to chart.
            if (cmbViewDataName.Properties.Items.Count > 0)
            {
                fuGetTrendData();
            }
        }

        /// <summary>
        /// Changing the group redraws the chart with that group's five body-part series.
        /// </summary>
        private void cmbViewDataName_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbViewDataName.Properties.Items.Count > 0)
            {
                fuGetTrendData();
            }
        }

        private void frmSEC_MouseMove(object sender, MouseEventArgs e)
        {
        }
        #endregion
    }
}
