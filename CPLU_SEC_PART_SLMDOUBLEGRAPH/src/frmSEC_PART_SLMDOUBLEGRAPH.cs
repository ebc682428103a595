/*
 * Renders a fixed-layout section panel with segment value bars, percentage bars and ECF/ECW text
 * drawn onto a background image. The constructor builds the controls and wires the handlers, but
 * nothing is drawn until fuSetFormSize runs. fuSetFormSize stores the tag, size and folder, picks
 * the background and help image paths, and has fuDrawForm paint the bitmap that becomes the form
 * background. It then shows the buttons according to the visibility flags and places them at
 * points filled in by m_UCOM.SetBtnArrange. Every drawn value is read through m_UCOM.GetInterData
 * while fuDrawForm runs, so the image reflects the data at the moment fuSetFormSize is called.
 */
using ZENNENIX;
using PRIRENOR;
using TALVITEC;
using TALVITEC.MODULE;
using CPLI_SECTION;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace CPLU_SEC_PART_SLMDOUBLEGRAPH
{
    /// <summary>
    /// Implements iSECTION. The ds_ and dn_ members below return constants, so this section reports
    /// the same identity, name, block size, language list and device string for every instance.
    /// </summary>
    public class frmSEC_PART_SLMDOUBLEGRAPH : Form, iSECTION
    {
        /// <summary>
        /// Supplied by the constructor. The value lookups, drawing helpers, default image folder,
        /// button layout and error logging used in this class all come through this object.
        /// </summary>
        private uUCOM m_UCOM;

        /// <summary>
        /// Used only in the constructor, where the whole form is passed to fuSetComponentLang.
        /// </summary>
        private uLANG m_LANG;

        /// <summary>
        /// Set by fuSetFormSize together with _form_height, and passed to fuGetSectionBackground so
        /// the background is built at that size.
        /// </summary>
        private int _form_width;

        private int _form_height;

        /// <summary>
        /// Stays null until fuSetFormSize sets it; frmMouseDown starts a drag only while it is
        /// non-null, and the close button passes it to fuRemoveSection.
        /// </summary>
        private string _Tag;

        /// <summary>
        /// Concatenated directly with the file name and no separator in between, so it must end
        /// with a path separator for the files inside that folder to be found.
        /// </summary>
        private string _SectionPath;

        /// <summary>
        /// Chosen by fuSetFormSize and read by fuDrawForm.
        /// </summary>
        private string sBackImageFullPath;

        /// <summary>
        /// Chosen by fuSetFormSize and opened by the help button through fuSectionHelpForm.
        /// </summary>
        private string sHelpImageFullPath;

        /// <summary>
        /// These four flags are read by fuSetButtonHide and SetBtnArrange, and nothing in this
        /// class changes them, so with these initial values only the close button is shown.
        /// </summary>
        private bool bBtnHelpVisible = false;

        private bool bBtnZoomVisible = false;

        private bool bBtnSaveVisible = false;

        private bool bBtnCloseVisible = true;

        private IContainer components = null;

        /// <summary>
        /// A 1x1 button at the origin that receives focus on every mouse down; the four visible
        /// buttons have AllowFocus set to false and cannot take it.
        /// </summary>
        private SimpleButton simpleButton1;

        private LabelControl lblCursorPos;

        /// <summary>
        /// btnFunc_Click reads the designer Tags: btnSave is "0", btnZoom "1", btnHelp "2" and
        /// btnClose "3".
        /// </summary>
        private SimpleButton btnClose;

        private SimpleButton btnHelp;

        private SimpleButton btnZoom;

        private SimpleButton btnSave;

        /// <summary>
        /// A read-only string that hides the Tag inherited from Control. A caller holding a Control
        /// reference reads the base Tag, not this value.
        /// </summary>
        public string Tag
        {
            get
            {
                return this._Tag;
            }
        }

        public int ds_index
        {
            get
            {
                return 401;
            }
        }

        public string ds_name
        {
            get
            {
                return "PART_SLMDoubleGraph";
            }
        }

        public int dn_xblock_size
        {
            get
            {
                return 2;
            }
        }

        public int dn_yblock_size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Pipe-separated list of thirteen language codes.
        /// </summary>
        public string ds_apply_language_type
        {
            get
            {
                return "KOR|ENG|GER|POL|JPN|NOR|ITA|CHN|ARE|THA|TUR|RUS|PRT";
            }
        }

        public string ds_apply_device_type
        {
            get
            {
                return "BCA";
            }
        }

        /// <summary>
        /// This flag and the seven certification flags after it all return false.
        /// </summary>
        public bool dn_check_certification_1
        {
            get
            {
                return false;
            }
        }

        public bool dn_check_certification_2
        {
            get
            {
                return false;
            }
        }

        public bool dn_check_certification_3
        {
            get
            {
                return false;
            }
        }

        public bool dn_check_certification_4
        {
            get
            {
                return false;
            }
        }

        public bool dn_check_certification_5
        {
            get
            {
                return false;
            }
        }

        public bool dn_check_certification_6
        {
            get
            {
                return false;
            }
        }

        public bool dn_check_certification_7
        {
            get
            {
                return false;
            }
        }

        public bool dn_check_certification_8
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The order matters: m_LANG must be assigned before fuSetComponentLang, and
        /// InitializeComponent must run before the buttons are given handlers and settings. The
        /// form is borderless, and AutoScaleMode None keeps every designer and drawing coordinate
        /// in raw pixels.
        /// </summary>
        public frmSEC_PART_SLMDOUBLEGRAPH(uUCOM m_TempCOM, uLANG m_TempLANG)
        {
            this.AutoScaleMode = AutoScaleMode.None;
            this.FormBorderStyle = FormBorderStyle.None;
            this.m_UCOM = m_TempCOM;
            this.m_LANG = m_TempLANG;
            this.InitializeComponent();
            // Runs after InitializeComponent, so every control it reaches through the form already
            // exists.
            this.m_LANG.fuSetComponentLang(this);
            // Subscribed before frmSEC_MouseDown at the end of the constructor, so on a mouse down
            // the drag starts first. DoDragDrop returns only when the drag ends, so the focus
            // change comes after it.
            this.MouseDown += new MouseEventHandler(this.frmMouseDown);
            // All four buttons share one handler and are told apart by their Tag values.
            this.btnClose.Click += new EventHandler(this.btnFunc_Click);
            this.btnHelp.Click += new EventHandler(this.btnFunc_Click);
            this.btnZoom.Click += new EventHandler(this.btnFunc_Click);
            this.btnSave.Click += new EventHandler(this.btnFunc_Click);
            this.btnClose.AllowFocus = false;
            this.btnHelp.AllowFocus = false;
            this.btnZoom.AllowFocus = false;
            this.btnSave.AllowFocus = false;
            // Turning off the default look and feel makes each button use its own LookAndFeel
            // settings instead of the application-wide DevExpress default.
            this.btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Location = new Point(0, 0);
            this.MouseDown += new MouseEventHandler(this.frmSEC_MouseDown);
            this.MouseMove += new MouseEventHandler(this.frmSEC_MouseMove);
            this.lblCursorPos.Visible = false;
        }

        /// <summary>
        /// Must be called after construction for the section to show anything, because the
        /// background, the tag and the button placement are all set here. Calling it again rebuilds
        /// the bitmap from the current data. For example, the background file is looked up as
        /// sSectionPath + "PART_SLMDoubleGraph.png".
        /// </summary>
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            this._Tag = sTag;
            this._form_width = nWidth;
            this._form_height = nHeight;
            this._SectionPath = sSectionPath;
            // The form's real size is set to the same values that fuDrawForm later uses for the
            // background.
            base.Width = nWidth;
            base.Height = nHeight;

            ////섹션 초소화를 위해서 핵심 섹션 이미지가 default 이미지 디렉션으로 변경합니다.
             if (File.Exists(this._SectionPath + this.ds_name + ".png"))
            {
                this.sBackImageFullPath = this._SectionPath + this.ds_name + ".png";
            }
            else
            {
                // If the section folder lacks the file, the default folder path is used as is,
                // without its own existence check.
                this.sBackImageFullPath = this.m_UCOM.gsu_Img_Default_Eng_Section_Path + this.ds_name + ".png";
            }

            //섹션 이미지를 다른 섹션들이 사용하는 공용 이미지로 변경합니다.
            if (File.Exists(this._SectionPath + this.ds_name + "_Help.png"))
            {
                // Same lookup as the background, using the "_Help.png" suffix.
                this.sHelpImageFullPath = this._SectionPath + this.ds_name + "_Help.png";
            }
            else
            {
                this.sHelpImageFullPath = this.m_UCOM.gsu_Img_Default_Eng_Section_Path + this.ds_name + "_Help.png";
            }
            // This has to follow the path selection above, because fuDrawForm reads
            // sBackImageFullPath.
            base.BackgroundImage = this.fuDrawForm();
            // Passing true applies the four flags; with the initial values only btnClose becomes
            // visible.
            this.fuSetButtonHide(true);
            Point cpoint = new Point(0, 0);
            Point cpoint2 = new Point(0, 0);
            Point cpoint3 = new Point(0, 0);
            Point cpoint4 = new Point(0, 0);
            // The four points start at the origin and are filled by reference in close, help,
            // zoom, save order from the form size and the flags. The results replace the positions
            // set in the designer.
            this.m_UCOM.SetBtnArrange(base.Width, base.Height, this.bBtnCloseVisible, this.bBtnHelpVisible, this.bBtnZoomVisible, this.bBtnSaveVisible, ref cpoint, ref cpoint2, ref cpoint3, ref cpoint4);
            this.btnClose.Location = cpoint;
            this.btnHelp.Location = cpoint2;
            this.btnZoom.Location = cpoint3;
            this.btnSave.Location = cpoint4;
        }

        /// <summary>
        /// With true, each button's visibility follows its own flag. With false, all four are
        /// hidden whatever the flags say. The true branch returns after handling btnSave, so it
        /// never reaches the else block.
        /// </summary>
        public void fuSetButtonHide(bool bVisible)
        {
            if (bVisible)
            {
                if (!this.bBtnCloseVisible)
                {
                    this.btnClose.Visible = false;
                }
                else
                {
                    this.btnClose.Visible = true;
                }
                if (!this.bBtnHelpVisible)
                {
                    this.btnHelp.Visible = false;
                }
                else
                {
                    this.btnHelp.Visible = true;
                }
                if (!this.bBtnZoomVisible)
                {
                    this.btnZoom.Visible = false;
                }
                else
                {
                    this.btnZoom.Visible = true;
                }
                if (!this.bBtnSaveVisible)
                {
                    this.btnSave.Visible = false;
                    return;
                }
                this.btnSave.Visible = true;
                return;
            }
            else
            {
                this.btnClose.Visible = false;
                this.btnHelp.Visible = false;
                this.btnZoom.Visible = false;
                this.btnSave.Visible = false;
            }
        }

        /// <summary>
        /// Offers the tag string as drag data with both Move and Copy allowed, leaving the drop
        /// target to choose the effect. Before fuSetFormSize sets a tag, a mouse down starts no
        /// drag.
        /// </summary>
        private void frmMouseDown(object sender, MouseEventArgs e)
        {
            if (this._Tag != null)
            {
                this.DoDragDrop(this._Tag, DragDropEffects.Move | DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// The button Tag strings "0" to "3" are converted with CInt. Only 2 (help) and 3 (close)
        /// have cases; 0 (save) and 1 (zoom) reach default and return without any action.
        /// </summary>
        private void btnFunc_Click(object sender, EventArgs e)
        {
            // The cast holds because only the four SimpleButtons are subscribed to this handler.
            int num = this.m_UCOM.CInt(((SimpleButton)sender).Tag);
            switch (num)
            {
                case 2:
                {
                    // Opens the help image path chosen in fuSetFormSize.
                    this.m_UCOM.fuSectionHelpForm(this.sHelpImageFullPath);
                    return;
                }
                // Removal goes through the grandparent control. If Parent is null, the grandparent
                // is not a uGridPanel, or Tag is null, the resulting exception is caught and the
                // click has no effect.
                case 3:
                {
                    try
                    {
                        (this.Parent.Parent as uGridPanel).fuRemoveSection(this.Tag.ToString());
                    }
                    catch { }
                    return;
                }
                default:
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Closes the Form that raised the event; if sender is not a Form, the cast throws.
        /// </summary>
        private void frmTemp_Click(object sender, EventArgs e)
        {
            ((Form)sender).Close();
        }

        /// <summary>
        /// fuGetSectionBackground fills graph and image by reference, everything is drawn through
        /// graph, and graph is released in finally. An exception is logged, and whatever was drawn
        /// before it stays on the returned image. If image is still null after the call, null is
        /// returned and becomes the BackgroundImage.
        /// </summary>
        private Bitmap fuDrawForm()
        {
            // Both are filled by reference in fuGetprotocol_VerCheck and are not read afterwards
            // in this method.
            string sVersion = string.Empty;
            int nVersion = 0;
            Graphics graph = null;
            Image image = null;
            // The bold 9-point font is used for the ECF and ECW text; the 7-point font is used for
            // the percentage bars and the unit label.
            Font boldFont = new Font(this.m_UCOM.gs_FontName, 9f, FontStyle.Bold);
            Font smallFont = new Font(this.m_UCOM.gs_FontName, 7f);
            this.m_UCOM.fuGetSectionBackground(this.sBackImageFullPath, this._form_width, this._form_height, ref graph, ref image);
            SolidBrush solidBrush = new SolidBrush(Color.Black);
            GRAPH_WIDTH_Info graphWidth;
            // Six ascending x positions passed to every GetGraphPercent call and used as bar ends:
            // start 25.1, then 26.1, 46, 56.3, 66.6 and 79. The gaps between the last five are
            // 19.9, 10.3, 10.3 and 12.4. All six fields are assigned before any is read, which the
            // unconstructed struct local requires.
            graphWidth.sngGRAPH_TOTAL_WIDTH = 79f;
            graphWidth.sngGRAPH_TOP_WIDTH = 66.6f;
            graphWidth.sngGRAPH_STD_WIDTH = 56.3f;
            graphWidth.sngGRAPH_LOW_WIDTH = 46f;
            graphWidth.sngGRAPH_MIN_WIDTH = 26.1f;
            graphWidth.sngGRAPH_START_POINT = 25.1f;
            try
            {
                // These are shared fields on m_UCOM, so zeroing them here is visible to any other
                // code that uses the same object.
                this.m_UCOM.sngCurrentX = 0f;
                this.m_UCOM.sngCurrentY = 0f;
                // Everything is drawn only when simple_index is above -1 and machine_name matches
                // none of the listed strings. Equals is case-sensitive, which is why both cases of
                // X5 and X6 appear. If any check fails, only the plain background is returned. A
                // null machine_name would throw here, and the catch below would log it.
                if (this.m_UCOM.typeMeasureInfo.simple_index > -1 && !this.m_UCOM.GetInterData("machine_name").Equals("X5") && !this.m_UCOM.GetInterData("machine_name").Equals("X6") && !this.m_UCOM.GetInterData("machine_name").Equals("x5") && !this.m_UCOM.GetInterData("machine_name").Equals("x6") && !this.m_UCOM.GetInterData("machine_name").Equals("Ma") && !this.m_UCOM.GetInterData("machine_name").Equals("Ma"))
                {
                    // The five rows of each group sit at rowTop + rowGap * i for i from 0 to 4.
                    // With 21.5 they fall at 21.5, 29.5, 37.5, 45.5 and 53.5.
                    float rowTop = 21.5f;
                    float rowGap = 8f;
                    float lineWidth = 1f;
                    // Only the left-hand percentage decides the layout. When it is not above zero,
                    // the muscle bars move down 2 units to 23.5, presumably because the percentage
                    // bars below them are then not drawn.
                    if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_left_hand_slm_percent")) <= 0f)
                    {
                        rowTop = 23.5f;
                    }
                    else
                    {
                        rowTop = 21.5f;
                    }
                    float barWidth;
                    // Trimmed here and shown at the end as the bracketed unit label.
                    string unitType = this.m_UCOM.fuGetUnitType().Trim();
                    Font valueFont = new Font(this.m_UCOM.gs_FontName, 8f, FontStyle.Bold);
                    // Each segment is drawn only when its value is above zero. The row index is
                    // fixed per segment (left hand, right hand, left foot, right foot, trunk), so
                    // a missing segment leaves an empty row rather than shifting the others up.
                    if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("left_hand_muscle")) > 0f)
                    {
                        // The five thresholds are min, low, the midpoint of low and top, top and
                        // max. For example, low 20 and top 30 give a middle threshold of 25. The
                        // raw data string is passed both for the percent calculation and as the
                        // drawn label.
                        barWidth = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("left_hand_muscle"), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_low")), (this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_top"))) / 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_max")), graphWidth.sngGRAPH_START_POINT, graphWidth.sngGRAPH_MIN_WIDTH, graphWidth.sngGRAPH_LOW_WIDTH, graphWidth.sngGRAPH_STD_WIDTH, graphWidth.sngGRAPH_TOP_WIDTH, graphWidth.sngGRAPH_TOTAL_WIDTH));
                        this.m_UCOM.fuDrawLineData(graph, valueFont, solidBrush, new PointF(graphWidth.sngGRAPH_START_POINT, rowTop + rowGap * 0f), new PointF(graphWidth.sngGRAPH_TOTAL_WIDTH, rowTop + rowGap * 0f), lineWidth, barWidth, this.m_UCOM.GetInterData("left_hand_muscle"));
                    }
                    if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("right_hand_muscle")) > 0f)
                    {
                        barWidth = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("right_hand_muscle"), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_low")), (this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_top"))) / 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_max")), graphWidth.sngGRAPH_START_POINT, graphWidth.sngGRAPH_MIN_WIDTH, graphWidth.sngGRAPH_LOW_WIDTH, graphWidth.sngGRAPH_STD_WIDTH, graphWidth.sngGRAPH_TOP_WIDTH, graphWidth.sngGRAPH_TOTAL_WIDTH));
                        this.m_UCOM.fuDrawLineData(graph, valueFont, solidBrush, new PointF(graphWidth.sngGRAPH_START_POINT, rowTop + rowGap * 1f), new PointF(graphWidth.sngGRAPH_TOTAL_WIDTH, rowTop + rowGap * 1f), lineWidth, barWidth, this.m_UCOM.GetInterData("right_hand_muscle"));
                    }
                    if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("left_foot_muscle")) > 0f)
                    {
                        barWidth = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("left_foot_muscle"), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_low")), (this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_top"))) / 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_max")), graphWidth.sngGRAPH_START_POINT, graphWidth.sngGRAPH_MIN_WIDTH, graphWidth.sngGRAPH_LOW_WIDTH, graphWidth.sngGRAPH_STD_WIDTH, graphWidth.sngGRAPH_TOP_WIDTH, graphWidth.sngGRAPH_TOTAL_WIDTH));
                        this.m_UCOM.fuDrawLineData(graph, valueFont, solidBrush, new PointF(graphWidth.sngGRAPH_START_POINT, rowTop + rowGap * 2f), new PointF(graphWidth.sngGRAPH_TOTAL_WIDTH, rowTop + rowGap * 2f), lineWidth, barWidth, this.m_UCOM.GetInterData("left_foot_muscle"));
                    }
                    if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("right_foot_muscle")) > 0f)
                    {
                        barWidth = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("right_foot_muscle"), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_low")), (this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_top"))) / 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_max")), graphWidth.sngGRAPH_START_POINT, graphWidth.sngGRAPH_MIN_WIDTH, graphWidth.sngGRAPH_LOW_WIDTH, graphWidth.sngGRAPH_STD_WIDTH, graphWidth.sngGRAPH_TOP_WIDTH, graphWidth.sngGRAPH_TOTAL_WIDTH));
                        this.m_UCOM.fuDrawLineData(graph, valueFont, solidBrush, new PointF(graphWidth.sngGRAPH_START_POINT, rowTop + rowGap * 3f), new PointF(graphWidth.sngGRAPH_TOTAL_WIDTH, rowTop + rowGap * 3f), lineWidth, barWidth, this.m_UCOM.GetInterData("right_foot_muscle"));
                    }
                    if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("trunk_muscle")) > 0f)
                    {
                        barWidth = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("trunk_muscle"), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_trunk_muscle_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_trunk_muscle_low")), (this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_trunk_muscle_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_trunk_muscle_top"))) / 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_trunk_muscle_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_trunk_muscle_max")), graphWidth.sngGRAPH_START_POINT, graphWidth.sngGRAPH_MIN_WIDTH, graphWidth.sngGRAPH_LOW_WIDTH, graphWidth.sngGRAPH_STD_WIDTH, graphWidth.sngGRAPH_TOP_WIDTH, graphWidth.sngGRAPH_TOTAL_WIDTH));
                        this.m_UCOM.fuDrawLineData(graph, valueFont, solidBrush, new PointF(graphWidth.sngGRAPH_START_POINT, rowTop + rowGap * 4f), new PointF(graphWidth.sngGRAPH_TOTAL_WIDTH, rowTop + rowGap * 4f), lineWidth, barWidth, this.m_UCOM.GetInterData("trunk_muscle"));
                    }

                    // The percentage group starts at 24.5, which is 3 units below the 21.5 muscle
                    // rows used when left-hand percentages exist, and is drawn in dark gray with
                    // the small font.
                    rowTop = 24.5f;
                    lineWidth = 1f;
                    solidBrush = new SolidBrush(Color.DarkGray);
                    if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_left_hand_slm_percent")) > 0f)
                    {
                        // Unlike the muscle bars, the thresholds are fixed at 60, 90, 100, 110 and
                        // 130 rather than read from data. The label gets a percent sign appended,
                        // so a value of "105" is drawn as "105%".
                        barWidth = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("part_left_hand_slm_percent"), this.m_UCOM.CSng(60), this.m_UCOM.CSng(90), this.m_UCOM.CSng(100), this.m_UCOM.CSng(110), this.m_UCOM.CSng(130), graphWidth.sngGRAPH_START_POINT, graphWidth.sngGRAPH_MIN_WIDTH, graphWidth.sngGRAPH_LOW_WIDTH, graphWidth.sngGRAPH_STD_WIDTH, graphWidth.sngGRAPH_TOP_WIDTH, graphWidth.sngGRAPH_TOTAL_WIDTH));
                        this.m_UCOM.fuDrawLineData(graph, smallFont, solidBrush, new PointF(graphWidth.sngGRAPH_START_POINT, rowTop + rowGap * 0f), new PointF(graphWidth.sngGRAPH_TOTAL_WIDTH, rowTop + rowGap * 0f), lineWidth, barWidth, this.m_UCOM.GetInterData("part_left_hand_slm_percent") + "%");
                    }
                    if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_right_hand_slm_percent")) > 0f)
                    {
                        barWidth = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("part_right_hand_slm_percent"), this.m_UCOM.CSng(60), this.m_UCOM.CSng(90), this.m_UCOM.CSng(100), this.m_UCOM.CSng(110), this.m_UCOM.CSng(130), graphWidth.sngGRAPH_START_POINT, graphWidth.sngGRAPH_MIN_WIDTH, graphWidth.sngGRAPH_LOW_WIDTH, graphWidth.sngGRAPH_STD_WIDTH, graphWidth.sngGRAPH_TOP_WIDTH, graphWidth.sngGRAPH_TOTAL_WIDTH));
                        this.m_UCOM.fuDrawLineData(graph, smallFont, solidBrush, new PointF(graphWidth.sngGRAPH_START_POINT, rowTop + rowGap * 1f), new PointF(graphWidth.sngGRAPH_TOTAL_WIDTH, rowTop + rowGap * 1f), lineWidth, barWidth, this.m_UCOM.GetInterData("part_right_hand_slm_percent") + "%");
                    }
                    if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_left_foot_slm_percent")) > 0f)
                    {
                        barWidth = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("part_left_foot_slm_percent"), this.m_UCOM.CSng(60), this.m_UCOM.CSng(90), this.m_UCOM.CSng(100), this.m_UCOM.CSng(110), this.m_UCOM.CSng(130), graphWidth.sngGRAPH_START_POINT, graphWidth.sngGRAPH_MIN_WIDTH, graphWidth.sngGRAPH_LOW_WIDTH, graphWidth.sngGRAPH_STD_WIDTH, graphWidth.sngGRAPH_TOP_WIDTH, graphWidth.sngGRAPH_TOTAL_WIDTH));
                        this.m_UCOM.fuDrawLineData(graph, smallFont, solidBrush, new PointF(graphWidth.sngGRAPH_START_POINT, rowTop + rowGap * 2f), new PointF(graphWidth.sngGRAPH_TOTAL_WIDTH, rowTop + rowGap * 2f), lineWidth, barWidth, this.m_UCOM.GetInterData("part_left_foot_slm_percent") + "%");
                    }
                    if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_right_foot_slm_percent")) > 0f)
                    {
                        barWidth = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("part_right_foot_slm_percent"), this.m_UCOM.CSng(60), this.m_UCOM.CSng(90), this.m_UCOM.CSng(100), this.m_UCOM.CSng(110), this.m_UCOM.CSng(130), graphWidth.sngGRAPH_START_POINT, graphWidth.sngGRAPH_MIN_WIDTH, graphWidth.sngGRAPH_LOW_WIDTH, graphWidth.sngGRAPH_STD_WIDTH, graphWidth.sngGRAPH_TOP_WIDTH, graphWidth.sngGRAPH_TOTAL_WIDTH));
                        this.m_UCOM.fuDrawLineData(graph, smallFont, solidBrush, new PointF(graphWidth.sngGRAPH_START_POINT, rowTop + rowGap * 3f), new PointF(graphWidth.sngGRAPH_TOTAL_WIDTH, rowTop + rowGap * 3f), lineWidth, barWidth, this.m_UCOM.GetInterData("part_right_foot_slm_percent") + "%");
                    }
                    if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_trunk_slm_percent")) > 0f)
                    {
                        barWidth = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("part_trunk_slm_percent"), this.m_UCOM.CSng(60), this.m_UCOM.CSng(90), this.m_UCOM.CSng(100), this.m_UCOM.CSng(110), this.m_UCOM.CSng(130), graphWidth.sngGRAPH_START_POINT, graphWidth.sngGRAPH_MIN_WIDTH, graphWidth.sngGRAPH_LOW_WIDTH, graphWidth.sngGRAPH_STD_WIDTH, graphWidth.sngGRAPH_TOP_WIDTH, graphWidth.sngGRAPH_TOTAL_WIDTH));
                        this.m_UCOM.fuDrawLineData(graph, smallFont, solidBrush, new PointF(graphWidth.sngGRAPH_START_POINT, rowTop + rowGap * 4f), new PointF(graphWidth.sngGRAPH_TOTAL_WIDTH, rowTop + rowGap * 4f), lineWidth, barWidth, this.m_UCOM.GetInterData("part_trunk_slm_percent") + "%");
                    }

                    // The brush returns to black and the rows restart at 22 for the two text
                    // columns.
                    solidBrush = new SolidBrush(Color.Black);
                    rowTop = 22f;
                    rowGap = 8f;
                    // The ECF column at x 97 is drawn only when fuGetprotocol_VerCheck returns
                    // false. The ECW column at x 114.5 below is drawn whatever that result is.
                    if (!this.m_UCOM.fuGetprotocol_VerCheck(ref sVersion, ref nVersion))
                    {
                        if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("left_hand_edema_ecf")) > 0f)
                        {
                            // Each value is centred both horizontally and vertically on its point.
                            // A value that is not above zero leaves its cell blank.
                            this.m_UCOM.fuDrawTxtData(graph, new PointF(97f, rowTop + rowGap * 0f), boldFont, solidBrush, this.m_UCOM.GetInterData("left_hand_edema_ecf"), enm_Align.Horizontal_Center, enm_Align.Veritical_Center);
                        }
                        if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("right_hand_edema_ecf")) > 0f)
                        {
                            this.m_UCOM.fuDrawTxtData(graph, new PointF(97f, rowTop + rowGap * 1f), boldFont, solidBrush, this.m_UCOM.GetInterData("right_hand_edema_ecf"), enm_Align.Horizontal_Center, enm_Align.Veritical_Center);
                        }
                        if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("left_foot_edema_ecf")) > 0f)
                        {
                            this.m_UCOM.fuDrawTxtData(graph, new PointF(97f, rowTop + rowGap * 2f), boldFont, solidBrush, this.m_UCOM.GetInterData("left_foot_edema_ecf"), enm_Align.Horizontal_Center, enm_Align.Veritical_Center);
                        }
                        if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("right_foot_edema_ecf")) > 0f)
                        {
                            this.m_UCOM.fuDrawTxtData(graph, new PointF(97f, rowTop + rowGap * 3f), boldFont, solidBrush, this.m_UCOM.GetInterData("right_foot_edema_ecf"), enm_Align.Horizontal_Center, enm_Align.Veritical_Center);
                        }
                        if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("trunk_ecf")) > 0f)
                        {
                            this.m_UCOM.fuDrawTxtData(graph, new PointF(97f, rowTop + rowGap * 4f), boldFont, solidBrush, this.m_UCOM.GetInterData("trunk_ecf"), enm_Align.Horizontal_Center, enm_Align.Veritical_Center);
                        }
                    }
                    if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("left_hand_edema_ecw")) > 0f)
                    {
                        this.m_UCOM.fuDrawTxtData(graph, new PointF(114.5f, rowTop + rowGap * 0f), boldFont, solidBrush, this.m_UCOM.GetInterData("left_hand_edema_ecw"), enm_Align.Horizontal_Center, enm_Align.Veritical_Center);
                    }
                    if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("right_hand_edema_ecw")) > 0f)
                    {
                        this.m_UCOM.fuDrawTxtData(graph, new PointF(114.5f, rowTop + rowGap * 1f), boldFont, solidBrush, this.m_UCOM.GetInterData("right_hand_edema_ecw"), enm_Align.Horizontal_Center, enm_Align.Veritical_Center);
                    }
                    if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("left_foot_edema_ecw")) > 0f)
                    {
                        this.m_UCOM.fuDrawTxtData(graph, new PointF(114.5f, rowTop + rowGap * 2f), boldFont, solidBrush, this.m_UCOM.GetInterData("left_foot_edema_ecw"), enm_Align.Horizontal_Center, enm_Align.Veritical_Center);
                    }
                    if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("right_foot_edema_ecw")) > 0f)
                    {
                        this.m_UCOM.fuDrawTxtData(graph, new PointF(114.5f, rowTop + rowGap * 3f), boldFont, solidBrush, this.m_UCOM.GetInterData("right_foot_edema_ecw"), enm_Align.Horizontal_Center, enm_Align.Veritical_Center);
                    }
                    if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("trunk_ecw")) > 0f)
                    {
                        this.m_UCOM.fuDrawTxtData(graph, new PointF(114.5f, rowTop + rowGap * 4f), boldFont, solidBrush, this.m_UCOM.GetInterData("trunk_ecw"), enm_Align.Horizontal_Center, enm_Align.Veritical_Center);
                    }

                    // Drawn once the condition above has passed, whether or not any rows were
                    // drawn. The unit text appears wrapped in square brackets.
                    this.m_UCOM.fuDrawTxtData(graph, new PointF(84f, 11f), smallFont, solidBrush, "[" + unitType + "]", enm_Align.Horizontal_Center, enm_Align.Veritical_Center);
                }
            }
            catch (Exception exception)
            {
                // Logged under the method name. The exception is not rethrown, so fuSetFormSize
                // still receives the image.
                this.m_UCOM.fuSaveLog("fuDrawForm", exception);
            }
            finally
            {
                // Only the Graphics object is disposed here; the image is returned for use as the
                // form background.
                if (this.m_UCOM.fuIsAssigned(graph))
                {
                    graph.Dispose();
                }
            }
            return (Bitmap)image;
        }

        /// <summary>
        /// Moves focus to the 1x1 button on every mouse down on the form.
        /// </summary>
        private void frmSEC_MouseDown(object sender, MouseEventArgs e)
        {
            this.simpleButton1.Focus();
        }

        private void frmSEC_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container when it exists before the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls with fixed designer positions and a 255x138 client size;
        /// fuSetFormSize later replaces the size and the button positions. The Tag strings "0" to
        /// "3" set here are the values btnFunc_Click switches on, and the button images are loaded
        /// from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSEC_PART_SLMDOUBLEGRAPH));
            this.simpleButton1 = new SimpleButton();
            this.lblCursorPos = new LabelControl();
            this.btnClose = new SimpleButton();
            this.btnHelp = new SimpleButton();
            this.btnZoom = new SimpleButton();
            this.btnSave = new SimpleButton();
            base.SuspendLayout();
            this.simpleButton1.Location = new Point(0, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(1, 1);
            this.simpleButton1.TabIndex = 14;
            this.simpleButton1.Text = "simpleButton1";
            this.lblCursorPos.Location = new Point(14, 14);
            this.lblCursorPos.Name = "lblCursorPos";
            this.lblCursorPos.Size = new Size(64, 14);
            this.lblCursorPos.TabIndex = 56;
            this.lblCursorPos.Text = "lblCursorPos";
            this.btnClose.AllowFocus = false;
            this.btnClose.ButtonStyle = BorderStyles.UltraFlat;
            this.btnClose.Image = (Image)resources.GetObject("btnClose.Image");
            this.btnClose.ImageLocation = ImageLocation.MiddleCenter;
            this.btnClose.Location = new Point(224, 10);
            this.btnClose.Margin = new Padding(1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(20, 16);
            this.btnClose.TabIndex = 55;
            this.btnClose.Tag = "3";
            this.btnClose.Text = "simpleButton4";
            this.btnHelp.AllowFocus = false;
            this.btnHelp.ButtonStyle = BorderStyles.UltraFlat;
            this.btnHelp.Image = (Image)resources.GetObject("btnHelp.Image");
            this.btnHelp.ImageLocation = ImageLocation.MiddleCenter;
            this.btnHelp.Location = new Point(202, 10);
            this.btnHelp.Margin = new Padding(1);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(20, 16);
            this.btnHelp.TabIndex = 54;
            this.btnHelp.Tag = "2";
            this.btnHelp.Text = "simpleButton3";
            this.btnZoom.AllowFocus = false;
            this.btnZoom.ButtonStyle = BorderStyles.UltraFlat;
            this.btnZoom.Image = (Image)resources.GetObject("btnZoom.Image");
            this.btnZoom.ImageLocation = ImageLocation.MiddleCenter;
            this.btnZoom.Location = new Point(180, 10);
            this.btnZoom.Margin = new Padding(1);
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Size = new Size(20, 16);
            this.btnZoom.TabIndex = 53;
            this.btnZoom.Tag = "1";
            this.btnZoom.Text = "simpleButton2";
            this.btnSave.AllowFocus = false;
            this.btnSave.ButtonStyle = BorderStyles.UltraFlat;
            this.btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            this.btnSave.ImageLocation = ImageLocation.MiddleCenter;
            this.btnSave.Location = new Point(158, 10);
            this.btnSave.Margin = new Padding(1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(20, 16);
            this.btnSave.TabIndex = 52;
            this.btnSave.Tag = "0";
            this.btnSave.Text = "simpleButton1";
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(255, 138);
            base.Controls.Add(this.lblCursorPos);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnHelp);
            base.Controls.Add(this.btnZoom);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.simpleButton1);
            base.Name = "frmSEC_PART_SLMDOUBLEGRAPH";
            this.Text = "frmSEC_PART_SLMDOUBLEGRAPH";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
