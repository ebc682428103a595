/*
 * Renders values fetched by key ("sys", "dias", "mean", "pulse" and their "_se" counterparts) as
 * text, category labels and pie wedges onto a background bitmap, and shows it as a borderless
 * panel. The host builds the form with a uUCOM and a uLANG and must then call fuSetFormSize. That
 * call stores the size and image paths that fuDrawForm reads, draws the background, and places the
 * function buttons at points computed by m_UCOM.SetBtnArrange. fuDrawForm picks one of three
 * layouts depending on which of the two readings has a positive "sys" value. Pressing the mouse
 * starts a drag that carries the section tag, and all four function buttons share one click
 * handler that dispatches on each button's Tag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Drawing2D;

using TALVITEC;
using TALVITEC.MODULE;

using ZENNENIX;
using PRIRENOR;

using CPLI_SECTION;

namespace CPLU_SEC_BLOOD_DATA
{
    public partial class frmSEC_BLOOD_DATA : Form, CPLI_SECTION.iSECTION
    {
        /// <summary>
        /// Shared helper that this form relies on for everything outside its own layout: value
        /// lookup (GetInterData, CInt, CStr), drawing primitives, image paths, button arrangement,
        /// language setting, help display and logging. It must be non-null before fuSetFormSize or
        /// any drawing runs.
        /// </summary>
        uUCOM m_UCOM = null;
        /// <summary>
        /// Supplies localized control text in the constructor and the category strings from the
        /// "INI_BLOOD_COMMENT" group in fuDrawForm.
        /// </summary>
        uLANG m_LANG = null;

        #region " FORM 변수 선언 "
        /// <summary>
        /// Width and height stay 0 until fuSetFormSize runs, and fuDrawForm passes them to
        /// fuGetSectionBackground, so the background must not be drawn before that call.
        /// </summary>
        private int _form_width = 0;
        private int _form_height = 0;
        /// <summary>
        /// Stays null until fuSetFormSize; while it is null, frmMouseDown starts no drag.
        /// </summary>
        private string _Tag = null;
        /// <summary>
        /// Joined to file names by plain string concatenation, so it must already end with a path
        /// separator for the lookups to find anything.
        /// </summary>
        private string _SectionPath = null;
        /// <summary>
        /// Resolved in fuSetFormSize to the section folder's image if it exists, otherwise to the
        /// default path on m_UCOM; fuDrawForm loads it as the canvas.
        /// </summary>
        private string sBackImageFullPath = null;     //Section BackImage File
        /// <summary>
        /// Resolved the same way as the back image with a "_Help" suffix, and passed to the help
        /// viewer when the button tagged "2" is clicked.
        /// </summary>
        private string sHelpImageFullPath = null;     //Section HelpImage File
        #endregion

        #region " FORM COMMON PROPERTY 선언 "

        /// <summary>
        /// Declared without "new", so it hides Control.Tag rather than overriding it: code inside
        /// this class gets the string _Tag, while code holding the form as a Control reads the base
        /// object Tag instead.
        /// </summary>
        public string Tag { get { return this._Tag; } }
        /// <summary>
        /// The values in this region are fixed answers to the iSECTION interface and do not depend
        /// on any state; ds_name also forms the image file names in fuSetFormSize.
        /// </summary>
        public int ds_index { get { return 901; } }
        public string ds_name { get { return "BLOOD_Data"; } }
        /// <summary>
        /// The block size is 2 by 1 and does not change; the form's pixel size is set separately by
        /// fuSetFormSize.
        /// </summary>
        public int dn_xblock_size { get { return 2; } }
        public int dn_yblock_size { get { return 1; } }
        /// <summary>
        /// A pipe-separated list of language codes returned as one string; callers must split it on
        /// "|".
        /// </summary>
        public string ds_apply_language_type { get { return "KOR|ENG|GER|POL|JPN|NOR|ITA|CHN|ARE|THA|TUR|RUS"; } }
        public string ds_apply_device_type { get { return "BCA|BPM"; } }
        /// <summary>
        /// All eight certification flags return false and do not depend on any state.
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

        #region " FORM DISPLAY 속성 선언 "
        /// <summary>
        /// With these defaults, only the close button can become visible when fuSetButtonHide(true)
        /// runs, and SetBtnArrange is told that only the close button is shown.
        /// </summary>
        private bool bBtnCloseVisible = true;
        private bool bBtnHelpVisible = false;
        private bool bBtnZoomVisible = false;
        private bool bBtnSaveVisible = false;

        #endregion

        /// <summary>
        /// Setting AutoScaleMode and FormBorderStyle before InitializeComponent keeps the
        /// designer's fixed pixel positions from being rescaled.
        /// </summary>
        public frmSEC_BLOOD_DATA(uUCOM m_TempCOM, uLANG m_TempLANG)
        {
            //Size Setting
            this.AutoScaleMode = AutoScaleMode.None;
            this.FormBorderStyle = FormBorderStyle.None;

            // Both helpers are stored before InitializeComponent and fuSetComponentLang, so m_LANG
            // is already assigned when the language pass runs over the newly created controls.
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLANG;

            InitializeComponent();

            //언어변경
            m_LANG.fuSetComponentLang(this);

            //마우스 이벤트
            this.MouseDown += new MouseEventHandler(this.frmMouseDown);
            // All four buttons route to btnFunc_Click, which tells them apart by the Tag strings
            // "0" to "3" set in the designer, so a new button needs a distinct Tag and a matching
            // case.
            this.btnClose.Click += new EventHandler(this.btnFunc_Click);
            this.btnHelp.Click += new EventHandler(this.btnFunc_Click);
            this.btnZoom.Click += new EventHandler(this.btnFunc_Click);
            this.btnSave.Click += new EventHandler(this.btnFunc_Click);

            // Repeats the designer's AllowFocus setting, so clicking a function button does not
            // move keyboard focus.
            this.btnClose.AllowFocus = false;
            this.btnHelp.AllowFocus = false;
            this.btnZoom.AllowFocus = false;
            this.btnSave.AllowFocus = false;

            // Turning off the default look and feel lets each button keep its own UltraFlat style
            // rather than the application-wide skin.
            this.btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            // Keeps the 1×1 designer button at the origin, where frmSEC_MouseDown sends focus on
            // every mouse press.
            this.simpleButton1.Location = new Point(0, 0);

            // This is the second MouseDown subscription; handlers run in subscription order, so
            // frmMouseDown starts its drag before focus moves to simpleButton1.
            this.MouseDown += new MouseEventHandler(this.frmSEC_MouseDown);
            this.MouseMove += new MouseEventHandler(this.frmSEC_MouseMove);

            this.lblCursorPos.Visible = false;
        }

        /// <summary>
        /// Must run before the form is shown, because the drawing below reads the fields it
        /// assigns. For a section path of "sec/", the code first checks "sec/BLOOD_Data.png" and
        /// falls back to the default path plus "BLOOD_Data.png" when that file is missing.
        /// </summary>
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            _Tag = sTag;
            _form_width = nWidth;
            _form_height = nHeight;
            _SectionPath = sSectionPath;

            // Width and height are applied before fuDrawForm and SetBtnArrange, which both read
            // the current size.
            this.Width = nWidth;
            this.Height = nHeight;

            if (System.IO.File.Exists(_SectionPath + this.ds_name + ".png"))
            {
                sBackImageFullPath = _SectionPath + this.ds_name + ".png";
            }
            else
            {
                sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + this.ds_name + ".png";
            }

            if (System.IO.File.Exists(_SectionPath + this.ds_name + "_Help.png"))
            {
                sHelpImageFullPath = _SectionPath + this.ds_name + "_Help.png";
            }
            else
            {
                sHelpImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + this.ds_name + "_Help.png";
            }

            // The bitmap returned here becomes the form's whole visible content. If drawing
            // throws, the exception is logged inside fuDrawForm and whatever was drawn up to that
            // point is still returned.
            this.BackgroundImage = fuDrawForm();

            // Passing true applies the per-button flags rather than hiding every button.
            fuSetButtonHide(true);

            Point sPoint_BTN_Close = new Point(0, 0), sPoint_BTN_Help = new Point(0, 0), sPoint_BTN_Zoom = new Point(0, 0), sPoint_BTN_Save = new Point(0, 0);

            // Visibility flags and the current size go in, and the four points come back through
            // ref. Only the buttons marked visible are expected to get meaningful positions.
            m_UCOM.SetBtnArrange(this.Width, this.Height, bBtnCloseVisible, this.bBtnHelpVisible, this.bBtnZoomVisible, this.bBtnSaveVisible,
                                 ref sPoint_BTN_Close, ref sPoint_BTN_Help, ref sPoint_BTN_Zoom, ref sPoint_BTN_Save);

            this.btnClose.Location = sPoint_BTN_Close;
            this.btnHelp.Location = sPoint_BTN_Help;
            this.btnZoom.Location = sPoint_BTN_Zoom;
            this.btnSave.Location = sPoint_BTN_Save;
        }

        /// <summary>
        /// Despite the name, true means "show according to the bBtn*Visible flags" and false hides
        /// all four buttons regardless of the flags; with the current flags, true shows only
        /// btnClose.
        /// </summary>
        public void fuSetButtonHide(bool bVisible)
        {
            if (bVisible)
            {
                if (this.bBtnCloseVisible == false)
                {
                    this.btnClose.Visible = false;
                }
                else
                {
                    this.btnClose.Visible = true;
                }

                if (this.bBtnHelpVisible == false)
                {
                    this.btnHelp.Visible = false;
                }
                else
                {
                    this.btnHelp.Visible = true;
                }

                if (this.bBtnZoomVisible == false)
                {
                    this.btnZoom.Visible = false;
                }
                else
                {
                    this.btnZoom.Visible = true;
                }

                if (this.bBtnSaveVisible == false)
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

        #region " EVENT 처리 "
        /// <summary>
        /// Starts a drag that carries the section tag string as its data, offering Copy and Move.
        /// DoDragDrop does not return until the drag ends, so the second MouseDown handler runs
        /// only afterward.
        /// </summary>
        private void frmMouseDown(object sender, MouseEventArgs e)
        {
            if (_Tag != null)
            {
                this.DoDragDrop(this._Tag, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }

        #region " Section UI Function Button Event "
        private void btnFunc_Click(object sender, EventArgs e)
        {
            // The button's own Control.Tag is an object, so it is normalized through CInt and back
            // to a string; for example the designer value "3" becomes 3 and then "3" again, which
            // matches the case labels.
            string sBTN_Tag = m_UCOM.CInt(((DevExpress.XtraEditors.SimpleButton)sender).Tag).ToString();

            switch (sBTN_Tag)
            {
                case "0"://저장
                    break;
                case "1"://Zoom

                    break;
                case "2"://Help
                    // Opens the help image resolved in fuSetFormSize, either the section's own
                    // "_Help.png" or the default one.
                    m_UCOM.fuSectionHelpForm(sHelpImageFullPath);
                    break;
                case "3"://Close
                    // Tag here is this form's string property, not the button's Tag. The section
                    // asks its grandparent container, cast to uGridPanel, to remove it by that
                    // tag. Any failure, such as a different parent chain or a null tag, is
                    // swallowed, and the form then stays in place.
                    try
                    {
                        ((uGridPanel)(this.Parent.Parent)).fuRemoveSection(Tag.ToString());
                    }
                    catch { }
                    break;
            }
        }

        //테스트용
        private void frmTemp_Click(Object sender, EventArgs e)
        {
            ((Form)sender).Close();
        }

        #endregion

        #endregion

        #region " 사용자 FUNCTION 선언 "
        /// <summary>
        /// Draws on the background supplied by fuGetSectionBackground and returns that same image.
        /// The layout is decided by the "sys" values: with both readings positive it shows paired
        /// text and two concentric wedges; with only the first reading it shows single text and one
        /// wedge; otherwise it shows a blank band.
        /// </summary>
        private Bitmap fuDrawForm()
        {
            // strHi receives the category for the first reading and strLo the one for the "_se"
            // reading. Both stay empty when their reading is not classified.
            string strHi = string.Empty;
            string strLo = string.Empty;

            const float sngOrigin = 0;
            // For Italian, the value column moves right by 3.5 units; for example x = 44 becomes
            // 47.5.
            float fixJE = 0.0f;
            if (m_UCOM.gnu_SYS_Language == ZENNENIX.enm_LANGuage.ITA)
                fixJE = 3.5f;
            else
                fixJE = 0;

            Graphics gfxBG = null;
            Image imgOriginal = null;
            
            // Both gfxBG and imgOriginal come back through ref; gfxBG draws into imgOriginal and
            // is disposed in the finally block, while the image itself is handed to the caller.
            m_UCOM.fuGetSectionBackground(sBackImageFullPath, _form_width, _form_height,
                                          ref gfxBG, ref imgOriginal);

            Font fntData = new Font(m_UCOM.gs_FontName, 9);
            Font fntDataB = new Font(m_UCOM.gs_FontName, 9, FontStyle.Bold);

            SolidBrush solidTXT = new SolidBrush(Color.Black);
            SolidBrush solidSYS = new SolidBrush(Color.FromArgb(255, 163, 30));
            SolidBrush solidDIAS = new SolidBrush(Color.FromArgb(0, 255, 255));

            // The near-zero width gives the thinnest outline GDI+ can draw around each wedge.
            Pen pen = new Pen(solidTXT, 0.01f);

            try
            {
                // Resets the shared cursor fields on m_UCOM to the origin before any drawing.
                m_UCOM.sngCurrentX = sngOrigin;
                m_UCOM.sngCurrentY = sngOrigin;

                #region " BlOOD DATA 표시 "
                // When simple_index is -1 or below, nothing is drawn and the plain background is
                // returned.
                if (m_UCOM.typeMeasureInfo.simple_index > -1)
                {
                    int nData_pulse1 = m_UCOM.CInt(m_UCOM.GetInterData("pulse"));
                    int nData_dias1 = m_UCOM.CInt(m_UCOM.GetInterData("dias"));
                    int nData_sys1 = m_UCOM.CInt(m_UCOM.GetInterData("sys"));
                    int nData_mean1 = m_UCOM.CInt(m_UCOM.GetInterData("mean"));
                    // The difference is "sys" minus "dias". With 130 and 85 it is 45, which is
                    // also the sweep of the wedge drawn later.
                    int nData_diff1 = nData_sys1 - nData_dias1;

                    int nData_pulse2 = m_UCOM.CInt(m_UCOM.GetInterData("pulse_se"));
                    int nData_dias2 = m_UCOM.CInt(m_UCOM.GetInterData("dias_se"));
                    int nData_sys2 = m_UCOM.CInt(m_UCOM.GetInterData("sys_se"));
                    int nData_mean2 = m_UCOM.CInt(m_UCOM.GetInterData("mean_se"));
                    int nData_diff2 = nData_sys2 - nData_dias2;

                    int nData_jnc7_who = m_UCOM.CInt(m_UCOM.GetInterData("jnc7_who"));

                    // When only the "_se" reading has a positive "sys", all five of its values
                    // move into the first slots and are zeroed, so the single-reading branch below
                    // draws it. For example, sys1 0 and sys2 128 become sys1 128 and sys2 0.
                    if (nData_sys1 == 0 && nData_sys2 > 0)
                    {
                        nData_sys1 = nData_sys2;
                        nData_sys2 = 0;

                        nData_dias1 = nData_dias2;
                        nData_dias2 = 0;

                        nData_diff1 = nData_diff2;
                        nData_diff2 = 0;

                        nData_mean1 = nData_mean2;
                        nData_mean2 = 0;

                        nData_pulse1 = nData_pulse2;
                        nData_pulse2 = 0;
                    }

                    // Both readings are present, so each gets its own category and the text shows
                    // them in pairs.
                    if (nData_sys1 > 0 && nData_sys2 > 0)
                    {
                        // A "jnc7_who" value of 1 selects the six-level scale; any other value,
                        // including 0 from a missing entry, selects the four-level scale below. In
                        // both scales, either value alone can raise the level. For example, sys
                        // 150 with dias 85 gives strHigh1 here, because 150 ≥ 140 matches before
                        // the lower tiers are tried.
                        if (nData_jnc7_who == 1)
                        {
                            if (nData_sys1 >= 180 || nData_dias1 >= 110)
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHigh3");
                            }
                            else if (nData_sys1 >= 160 || nData_dias1 >= 100)
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHigh2");
                            }
                            else if (nData_sys1 >= 140 || nData_dias1 >= 90)
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHigh1");
                            }
                            else if (nData_sys1 >= 130 || nData_dias1 >= 85)
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHighNormal");
                            }
                            else if (nData_sys1 >= 120 || nData_dias1 >= 80)
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strOptimal");
                            }
                            else
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strOptimal2");
                            }

                            // The same six-level thresholds applied to the "_se" reading, with the
                            // result going to strLo.
                            if (nData_sys2 >= 180 || nData_dias2 >= 110)
                            {
                                strLo = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHigh3");
                            }
                            else if (nData_sys2 >= 160 || nData_dias2 >= 100)
                            {
                                strLo = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHigh2");
                            }
                            else if (nData_sys2 >= 140 || nData_dias2 >= 90)
                            {
                                strLo = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHigh1");
                            }
                            else if (nData_sys2 >= 130 || nData_dias2 >= 85)
                            {
                                strLo = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHighNormal");
                            }
                            else if (nData_sys2 >= 120 || nData_dias2 >= 80)
                            {
                                strLo = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strOptimal");
                            }
                            else
                            {
                                strLo = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strOptimal2");
                            }
                        }
                        else
                        {
                            // Four-level scale: 160/100, 140/90 and 120/80 are the cut points. For
                            // example, sys 125 with dias 70 gives strPreHigh, and 118 with 78
                            // gives strOptimal.
                            if (nData_sys1 >= 160 || nData_dias1 >= 100)
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHigh2");
                            }
                            else if (nData_sys1 >= 140 || nData_dias1 >= 90)
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHigh1");
                            }
                            else if (nData_sys1 >= 120 || nData_dias1 >= 80)
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strPreHigh");
                            }
                            else
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strOptimal");
                            }

                            if (nData_sys2 >= 160 || nData_dias2 >= 100)
                            {
                                strLo = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHigh2");
                            }
                            else if (nData_sys2 >= 140 || nData_dias2 >= 90)
                            {
                                strLo = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHigh1");
                            }
                            else if (nData_sys2 >= 120 || nData_dias2 >= 80)
                            {
                                strLo = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strPreHigh");
                            }
                            else
                            {
                                strLo = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strOptimal");
                            }
                        }

                        // Text Data
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(44 + fixJE, 15.7f), fntData, solidTXT, m_UCOM.CStr(nData_sys2) + " / " + m_UCOM.CStr(nData_sys1), enm_Align.al_center, enm_Align.al_middle);
                        // Each text row prints the "_se" value first and the first reading second,
                        // in the same order as "strLo / strHi" below; pulse is the one row that
                        // shows only the first reading.
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(44 + fixJE, 23), fntData, solidTXT, m_UCOM.CStr(nData_dias2) + " / " + m_UCOM.CStr(nData_dias1), enm_Align.al_center, enm_Align.al_middle);
                        // The difference row can be negative if "dias" exceeds "sys", and it is
                        // printed as is.
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(44 + fixJE, 30), fntData, solidTXT, m_UCOM.CStr(nData_diff2) + " / " + m_UCOM.CStr(nData_diff1), enm_Align.al_center, enm_Align.al_middle);
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(44 + fixJE, 36.5f), fntData, solidTXT, m_UCOM.CStr(nData_mean2) + " / " + m_UCOM.CStr(nData_mean1), enm_Align.al_center, enm_Align.al_middle);
                        // Only the first reading's pulse is shown; pulse2 is read but not drawn in
                        // this layout.
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(44 + fixJE, 43.5f), fntData, solidTXT, m_UCOM.CStr(nData_pulse1), enm_Align.al_center, enm_Align.al_middle);

                        if (m_UCOM.gnu_SYS_Language == ZENNENIX.enm_LANGuage.ITA)
                            m_UCOM.fuDrawTxtData(gfxBG, new PointF(43, 50.2f), fntData, solidTXT, strLo + " / " + strHi, enm_Align.al_center, enm_Align.al_middle);
                        else
                            m_UCOM.fuDrawTxtData(gfxBG, new PointF(45.5f, 50.7f), fntData, solidTXT, strLo + " / " + strHi, enm_Align.al_center, enm_Align.al_middle);

                        // Draw Map Data
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(98, 12), fntData, solidTXT, "90", enm_Align.al_center, enm_Align.al_bottom);
                        // These four angle labels sit around the point (98.5, 34.5), which is the
                        // shared centre of both wedge rectangles below, at right (0), top (90),
                        // left (180) and bottom (270).
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(123, 34.2f), fntData, solidTXT, "0", enm_Align.al_center, enm_Align.al_bottom);
                        // In this layout the "270" label sits slightly off-centre at x = 110,
                        // which keeps it clear of the difference values drawn on the same band.
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(110, 54.5f), fntData, solidTXT, "270", enm_Align.al_center, enm_Align.al_bottom);
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(73, 34.2f), fntData, solidTXT, "180", enm_Align.al_center, enm_Align.al_bottom);

                        // Only the x positions of the two difference values change with language;
                        // ENG and FRA share one pair, and any language not listed uses the last
                        // pair.
                        if (m_UCOM.gnu_SYS_Language == ZENNENIX.enm_LANGuage.ENG || m_UCOM.gnu_SYS_Language == ZENNENIX.enm_LANGuage.FRA)
                        {
                            // Absolute differences between the two readings, so order does not
                            // matter: sys 130 against 124 prints 6, and so does 124 against 130.
                            m_UCOM.fuDrawTxtData(gfxBG, new PointF(57.5f, 59.5f), fntData, solidTXT, m_UCOM.CStr(Math.Abs(nData_sys1 - nData_sys2)), enm_Align.al_center, enm_Align.al_bottom);
                            m_UCOM.fuDrawTxtData(gfxBG, new PointF(98.5f, 59.5f), fntData, solidTXT, m_UCOM.CStr(Math.Abs(nData_dias1 - nData_dias2)), enm_Align.al_center, enm_Align.al_bottom);
                        }
                        else if (m_UCOM.gnu_SYS_Language == ZENNENIX.enm_LANGuage.GER)
                        {
                            m_UCOM.fuDrawTxtData(gfxBG, new PointF(76, 59.5f), fntData, solidTXT, m_UCOM.CStr(Math.Abs(nData_sys1 - nData_sys2)), enm_Align.al_center, enm_Align.al_bottom);
                            m_UCOM.fuDrawTxtData(gfxBG, new PointF(109.5f, 59.5f), fntData, solidTXT, m_UCOM.CStr(Math.Abs(nData_dias1 - nData_dias2)), enm_Align.al_center, enm_Align.al_bottom);
                        }
                        else if (m_UCOM.gnu_SYS_Language == ZENNENIX.enm_LANGuage.ITA)
                        {
                            m_UCOM.fuDrawTxtData(gfxBG, new PointF(51.5f, 59.0f), fntData, solidTXT, m_UCOM.CStr(Math.Abs(nData_sys1 - nData_sys2)), enm_Align.al_center, enm_Align.al_bottom);
                            m_UCOM.fuDrawTxtData(gfxBG, new PointF(81.5f, 59.0f), fntData, solidTXT, m_UCOM.CStr(Math.Abs(nData_dias1 - nData_dias2)), enm_Align.al_center, enm_Align.al_bottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gfxBG, new PointF(79, 59.5f), fntData, solidTXT, m_UCOM.CStr(Math.Abs(nData_sys1 - nData_sys2)), enm_Align.al_center, enm_Align.al_bottom);
                            m_UCOM.fuDrawTxtData(gfxBG, new PointF(107.5f, 59.5f), fntData, solidTXT, m_UCOM.CStr(Math.Abs(nData_dias1 - nData_dias2)), enm_Align.al_center, enm_Align.al_bottom);
                        }

                        solidSYS = new SolidBrush(Color.FromArgb(255, 163, 30));
                        solidDIAS = new SolidBrush(Color.FromArgb(0, 255, 255));

                        // A gap of 13 gives the rectangle (78, 14) of size 41×41, centred at
                        // (98.5, 34.5).
                        int gap = 13;
                        // GDI+ measures angles clockwise from the positive x axis, so a start of
                        // -sys with a positive sweep of sys−dias runs clockwise from the sys angle
                        // to the dias angle. Measured counterclockwise, as the 0/90/180/270 labels
                        // are laid out, the wedge spans from dias to sys; for sys 120 and dias 80
                        // it starts at -120 and ends at -80.
                        int start = nData_sys1 * -1;
                        int size = nData_diff1;

                        Rectangle rectOrig = new Rectangle(new Point(gap + 65, gap + 1), new Size(67 - (gap * 2), 67 - (gap * 2)));
                        gfxBG.FillPie(solidSYS, rectOrig, start, size);
                        gfxBG.DrawPie(pen, rectOrig, start, size);

                        // A gap of 18 gives (83, 19) with size 31×31, the same centre as the outer
                        // wedge, so the "_se" wedge sits inside the first one.
                        gap = 18;
                        start = nData_sys2 * -1;
                        size = nData_diff2;

                        Rectangle rectCur = new Rectangle(new Point(gap + 65, gap + 1), new Size(67 - (gap * 2), 67 - (gap * 2)));
                        gfxBG.FillPie(solidDIAS, rectCur, start, size);
                        gfxBG.DrawPie(pen, rectCur, start, size);

                        // Draw Legend
                        SizeF spot = new SizeF(2, 2);
                        // The legend dots reuse the wedge brushes: the inner wedge's colour is
                        // labelled "L" and the outer wedge's colour is labelled "R".
                        m_UCOM.fuDrawPoint(gfxBG, solidSYS, spot, new PointF(71f, 52f), true);
                        m_UCOM.fuDrawPoint(gfxBG, solidDIAS, spot, new PointF(71f, 47f), true);
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(76, 48.5f), fntDataB, solidTXT, "L", enm_Align.al_center, enm_Align.al_bottom);
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(76, 53.5f), fntDataB, solidTXT, "R", enm_Align.al_center, enm_Align.al_bottom);
                    }
                    else if (nData_sys1 > 0 && nData_sys2 == 0)
                    {
                        // Same two scales as above, applied to the first reading only; strLo stays
                        // empty and is not drawn.
                        if (nData_jnc7_who == 1)
                        {
                            if (nData_sys1 >= 180 || nData_dias1 >= 110)
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHigh3");
                            }
                            else if (nData_sys1 >= 160 || nData_dias1 >= 100)
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHigh2");
                            }
                            else if (nData_sys1 >= 140 || nData_dias1 >= 90)
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHigh1");
                            }
                            else if (nData_sys1 >= 130 || nData_dias1 >= 85)
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHighNormal");
                            }
                            else if (nData_sys1 >= 120 || nData_dias1 >= 80)
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strOptimal");
                            }
                            else
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strOptimal2");
                            }
                        }
                        else
                        {
                            if (nData_sys1 >= 160 || nData_dias1 >= 100)
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHigh2");
                            }
                            else if (nData_sys1 >= 140 || nData_dias1 >= 90)
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strHigh1");
                            }
                            else if (nData_sys1 >= 120 || nData_dias1 >= 80)
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strPreHigh");
                            }
                            else
                            {
                                strHi = m_LANG.GetMsgValue("INI_BLOOD_COMMENT", "strOptimal");
                            }
                        }

                        // Text Data
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(44+ fixJE, 15.7f), fntData, solidTXT, m_UCOM.CStr(nData_sys1), enm_Align.al_center, enm_Align.al_middle);
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(44 + fixJE, 23), fntData, solidTXT, m_UCOM.CStr(nData_dias1), enm_Align.al_center, enm_Align.al_middle);
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(44 + fixJE, 30), fntData, solidTXT, m_UCOM.CStr(nData_diff1), enm_Align.al_center, enm_Align.al_middle);
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(44 + fixJE, 36.5f), fntData, solidTXT, m_UCOM.CStr(nData_mean1), enm_Align.al_center, enm_Align.al_middle);
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(44 + fixJE, 43.5f), fntData, solidTXT, m_UCOM.CStr(nData_pulse1), enm_Align.al_center, enm_Align.al_middle);


                        // Italian keeps the same x in this layout and only nudges the row up by
                        // half a unit.
                        if (m_UCOM.gnu_SYS_Language == ZENNENIX.enm_LANGuage.ITA)
                            m_UCOM.fuDrawTxtData(gfxBG, new PointF(45.5f, 50.2f), fntData, solidTXT, strHi, enm_Align.al_center, enm_Align.al_middle);
                        else
                            m_UCOM.fuDrawTxtData(gfxBG, new PointF(45.5f, 50.7f), fntData, solidTXT, strHi, enm_Align.al_center, enm_Align.al_middle);

                        //white block
                        RectangleF whiteBlock = new RectangleF(new PointF(2.5f, 55.2f), new SizeF(124.0f, 8));
                        // Paints over the band from y = 55.2 to 63.2, where the two-reading layout
                        // puts its difference values, and does so before the labels so that the
                        // "270" text drawn next stays on top.
                        gfxBG.FillRectangles(new SolidBrush(Color.White), new RectangleF[] { whiteBlock });

                        // Draw Map Data
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(98, 12), fntData, solidTXT, "90", enm_Align.al_center, enm_Align.al_bottom);
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(123, 34.2f), fntData, solidTXT, "0", enm_Align.al_center, enm_Align.al_bottom);
                        // Here "270" sits under the centre at x = 98, not at x = 110 as in the
                        // paired layout, since there are no difference values to avoid.
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(98, 57.5f), fntData, solidTXT, "270", enm_Align.al_center, enm_Align.al_bottom);
                        m_UCOM.fuDrawTxtData(gfxBG, new PointF(73, 34.2f), fntData, solidTXT, "180", enm_Align.al_center, enm_Align.al_bottom);

                        // The same outer geometry as the first reading's wedge in the paired
                        // layout: a 41×41 rectangle centred at (98.5, 34.5), spanning from the
                        // dias angle to the sys angle.
                        int gap = 13;
                        int start = nData_sys1 * -1;
                        int size = nData_diff1;

                        Rectangle rectOrig = new Rectangle(new Point(gap + 65, gap + 1), new Size(67 - (gap * 2), 67 - (gap * 2)));
                        gfxBG.FillPie(new SolidBrush(Color.FromArgb(255, 163, 30)), rectOrig, start, size);
                        gfxBG.DrawPie(pen, rectOrig, start, size);

                        m_UCOM.fuDrawLine(gfxBG, new Pen(Color.White), new PointF(10f, 52.8f), new PointF(10f, 52.8f));
                    }
                    else
                    {
                        //white block
                        RectangleF whiteBlock = new RectangleF(new PointF(2.5f, 55.2f), new SizeF(124.0f, 8));
                        // No positive "sys" in either reading: only the lower band is blanked and
                        // no values, labels or wedges are drawn.
                        gfxBG.FillRectangles(new SolidBrush(Color.White), new RectangleF[] { whiteBlock });
                    }
                }
                #endregion

            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the caller still receives the
                // partly drawn image.
                m_UCOM.fuSaveLog("fuDrawForm", ex);
            }
            finally
            {
                // Disposes only the drawing surface; imgOriginal stays alive because it is
                // returned and becomes the form's background.
                if (m_UCOM.fuIsAssigned(gfxBG)) gfxBG.Dispose();
            }

            // Returns the same image object that fuGetSectionBackground supplied, now drawn on.
            return (Bitmap)imgOriginal;
        }
        #endregion

        #region " Cursor 동작에 따른 처리 "

        /// <summary>
        /// Runs after frmMouseDown and moves focus to the 1×1 button at the origin; the function
        /// buttons never take focus because AllowFocus is false.
        /// </summary>
        private void frmSEC_MouseDown(object sender, MouseEventArgs e)
        {
            simpleButton1.Focus();
        }

        private void frmSEC_MouseMove(object sender, MouseEventArgs e)
        {
        }

        #endregion
    }
}
