/*
 * Renders a body-type result into the background bitmap of a borderless section panel, and manages
 * that panel's title buttons and drag behaviour. The host must call the constructor before
 * fuSetFormSize, because fuSetFormSize stores the tag, size and section folder that the rest of
 * the form relies on. fuSetFormSize then resolves the background and help image paths and asks
 * fuDrawForm for the bitmap. fuDrawForm picks a branch from the "machine_name" value that
 * m_UCOM.GetInterData returns. Each branch uses one of three grid helpers to place a red marker,
 * or draws a comment text over a blanked area. Button clicks are routed by each button's Tag: help
 * opens the help image, and close removes the section from its grid panel.
 */
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Windows.Forms;
using ZENNENIX;
using PRIRENOR;
using CPLI_SECTION;
using TALVITEC;
using System.ComponentModel;
using System.Drawing;
using TALVITEC.MODULE;
using DevExpress.XtraEditors.Controls;

namespace CPLU_SEC_BODY_BODYTYPE
{
    /// <summary>
    /// Section panel implementing iSECTION; the properties below are fixed metadata, and all
    /// drawing happens once per fuSetFormSize call rather than in a Paint handler.
    /// </summary>
    public class frmSEC_BODY_BODYTYPE : Form, iSECTION
    {
        #region 클래스 전역 변수 선언
        /// <summary>
        /// Shared helper object that supplies font name, default image folder, interface data,
        /// drawing primitives, logging and button layout; almost every method here goes through it.
        /// </summary>
        private uUCOM m_UCOM = null;
        /// <summary>
        /// Language helper, used once in the constructor to localise the controls and passed on to
        /// the comment-text lookups in fuDrawForm.
        /// </summary>
        private uLANG m_LANG = null;
        /// <summary>
        /// Width and height stored by fuSetFormSize and passed to fuGetSectionBackground, so
        /// fuDrawForm depends on fuSetFormSize having run first.
        /// </summary>
        private int _form_width = 0;
        private int _form_height = 0;
        /// <summary>
        /// Section identifier returned by the Tag property, used as drag data and as the key for
        /// fuRemoveSection; it stays empty until fuSetFormSize sets it.
        /// </summary>
        private string _Tag = "";
        /// <summary>
        /// Folder prefix that the image file names are appended to by plain concatenation, so it
        /// must already end with a directory separator.
        /// </summary>
        private string _SectionPath = "";
        /// <summary>
        /// Resolved background image path, filled in by fuSetFormSize before fuDrawForm reads it.
        /// </summary>
        private string sBackImageFullPath = "";
        /// <summary>
        /// Resolved help image path, opened by the help button through fuSectionHelpForm.
        /// </summary>
        private string sHelpImageFullPath = "";
        /// <summary>
        /// Fixed button visibility flags: Close and Help are shown, Zoom and Save are hidden. Both
        /// fuSetButtonHide and SetBtnArrange read them, so the visible buttons and their arranged
        /// positions stay consistent.
        /// </summary>
        private bool bBtnCloseVisible = true;
        private bool bBtnHelpVisible = true;
        private bool bBtnZoomVisible = false;
        private bool bBtnSaveVisible = false;
        #endregion

        #region iSECTION 인터페이스 속성 구현 부분
        /// <summary>
        /// Declares a read-only string Tag that hides the Control.Tag inherited from Form. Inside
        /// this class, this.Tag therefore yields _Tag, while the button Tags read in btnFunc_Click
        /// are the controls' own values.
        /// </summary>
        public string Tag
        {
            get
            {
                return _Tag;
            }
        }

        /// <summary>
        /// Fixed section index for this section type.
        /// </summary>
        public int ds_index
        {
            get
            {
                return 201;
            }
        }

        /// <summary>
        /// Section name, which also forms the base of the image file names: "BODY_BodyType.png" for
        /// the background and "BODY_BodyType_Help.png" for help.
        /// </summary>
        public string ds_name
        {
            get
            {
                return "BODY_BodyType";
            }
        }

        /// <summary>
        /// The section occupies one block horizontally and one vertically.
        /// </summary>
        public int dn_xblock_size
        {
            get
            {
                return 1;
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
        /// Pipe-separated list of the language codes this section supports.
        /// </summary>
        public string ds_apply_language_type
        {
            get
            {
                return "KOR|ENG|GER|POL|JPN|NOR|ITA|CHN|ARE|THA|TUR|RUS";
            }
        }

        /// <summary>
        /// Device type code this section applies to.
        /// </summary>
        public string ds_apply_device_type
        {
            get
            {
                return "BCA";
            }
        }

        /// <summary>
        /// This flag and the seven after it all return false, so this section requires none of the
        /// eight certification checks.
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
        #endregion

        #region 생성자, 인터페이스 구현 함수
        /// <summary>
        /// Builds the panel; the panel is not usable until fuSetFormSize gives it a size, a tag and
        /// a background.
        /// </summary>
        public frmSEC_BODY_BODYTYPE(uUCOM m_TempCOM, uLANG m_TempLANG)
        {
            // Disables scaling and removes the border so the form can be embedded at exactly the
            // pixel size later given to fuSetFormSize.
            this.AutoScaleMode = AutoScaleMode.None;
            this.FormBorderStyle = FormBorderStyle.None;

            m_UCOM = m_TempCOM;
            m_LANG = m_TempLANG;

            // Must run before fuSetComponentLang and the event wiring below, because the controls
            // those steps touch are created here.
            InitializeComponent();

            m_LANG.fuSetComponentLang(this);

            // This handler starts a drag; a second MouseDown handler added further down moves
            // focus. Both run in subscription order, and DoDragDrop blocks until the drag ends, so
            // the focus change happens after the drop.
            this.MouseDown += new MouseEventHandler(this.frmMouseDown);
            // All four buttons share one handler, which tells them apart by the Tag set in
            // InitializeComponent: Save "0", Zoom "1", Help "2", Close "3".
            btnClose.Click += new System.EventHandler(this.btnFunc_Click);
            btnHelp.Click += new System.EventHandler(this.btnFunc_Click);
            btnZoom.Click += new System.EventHandler(this.btnFunc_Click);
            btnSave.Click += new System.EventHandler(this.btnFunc_Click);

            // Buttons must not take focus, so clicks on them leave the focus on the 1x1
            // simpleButton1 sink.
            btnClose.AllowFocus = false;
            btnHelp.AllowFocus = false;
            btnZoom.AllowFocus = false;
            btnSave.AllowFocus = false;
            btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            // simpleButton1 is a 1 by 1 button at the origin, used only as a focus target by
            // frmSEC_MouseDown.
            this.simpleButton1.Location = new System.Drawing.Point(0, 0);

            this.MouseDown += new MouseEventHandler(this.frmSEC_MouseDown);
            this.MouseMove += new MouseEventHandler(this.frmSEC_MouseMove);
            // The cursor position label is kept hidden; frmSEC_MouseMove does nothing, so the
            // label is never updated.
            lblCursorPos.Visible = false;
        }

        /// <summary>
        /// Entry point from the host: stores the state, sizes the form, resolves images, draws,
        /// then shows and positions the buttons. This order matters because fuDrawForm reads the
        /// stored size and the background path.
        /// </summary>
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            _Tag = sTag;

            _form_width = nWidth;
            _form_height = nHeight;
            _SectionPath = sSectionPath;

            this.Width = nWidth;
            this.Height = nHeight;

            // Looks for a section-specific image first; for example, the section folder plus
            // "BODY_BodyType.png".
            if (File.Exists(this._SectionPath + ds_name + ".png") == true)
            {
                this.sBackImageFullPath = this._SectionPath + ds_name + ".png";
            }
            else
            {
                // Falls back to the default section folder on m_UCOM without checking that the
                // file exists there; any missing-file handling is left to fuGetSectionBackground.
                this.sBackImageFullPath = this.m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + ".png";
            }

            // Resolves the help image the same way, with the "_Help.png" suffix.
            if (File.Exists(this._SectionPath + ds_name + "_Help.png") == true)
            {
                this.sHelpImageFullPath = this._SectionPath + ds_name + "_Help.png";
            }
            else
            {
                this.sHelpImageFullPath = this.m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + "_Help.png";
            }

            // The whole visual result is baked into BackgroundImage once; new measurement data
            // only shows up after fuSetFormSize is called again.
            this.BackgroundImage = fuDrawForm();  //=== 폼 그리기

            // Passing true here means "apply the visibility flags", so with the defaults Close and
            // Help become visible and Zoom and Save stay hidden.
            fuSetButtonHide(true);

            // The positions start at the origin and are filled in through ref by SetBtnArrange.
            Point close_pos = new Point(0, 0), help_pos = new Point(0, 0), zoom_pos = new Point(0, 0), save_pos = new Point(0, 0);

            // Layout is computed from the final form size and the four visibility flags, so the
            // design-time button locations are always overwritten here.
            m_UCOM.SetBtnArrange(this.Width, this.Height, this.bBtnCloseVisible, this.bBtnHelpVisible, this.bBtnZoomVisible, this.bBtnSaveVisible, ref close_pos, ref help_pos, ref zoom_pos, ref save_pos);

            btnClose.Location = close_pos;
            btnHelp.Location = help_pos;
            btnZoom.Location = zoom_pos;
            btnSave.Location = save_pos;
        }

        /// <summary>
        /// Despite the name, true shows each button whose flag is set and hides the rest, while
        /// false hides all four buttons.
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
                }
                else
                {
                    this.btnSave.Visible = true;
                }
            }
            else
            {
                // false ignores the flags and hides every button.
                this.btnClose.Visible = false;
                this.btnHelp.Visible = false;
                this.btnZoom.Visible = false;
                this.btnSave.Visible = false;
            }
        }
        #endregion

        #region 드래그 이벤트
        /// <summary>
        /// Starts a copy-or-move drag carrying the section tag string. Because _Tag starts as an
        /// empty string, dragging is skipped only when fuSetFormSize was given a null tag.
        /// </summary>
        private void frmMouseDown(object sender, MouseEventArgs e)
        {
            if (_Tag != null)
            {
                DoDragDrop(_Tag, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }
        #endregion

        #region 기능 버튼 이펙트
        /// <summary>
        /// Dispatches on the clicked button's Tag through m_UCOM.CInt. Only 2 (help) and 3 (close)
        /// act; 0 (Save) and 1 (Zoom) fall through with no effect.
        /// </summary>
        private void btnFunc_Click(Object sender, EventArgs e)
        {
            // Opens the help image path resolved in fuSetFormSize.
            if (m_UCOM.CInt(((SimpleButton)sender).Tag) == 2)
            {
                m_UCOM.fuSectionHelpForm(sHelpImageFullPath);
            }
            else if (m_UCOM.CInt(((SimpleButton)sender).Tag) == 3)
            {
                // Close expects the form to sit two levels inside a uGridPanel and removes the
                // section by its _Tag. The empty catch swallows a missing parent or a parent of
                // another type.
                try
                {
                    ((uGridPanel)this.Parent.Parent).fuRemoveSection(this.Tag.ToString());
                }
                catch { }
            }
        }
        /// <summary>
        /// Closes whichever control raised the event; the sender must be a Form or the cast throws.
        /// </summary>
        private void frmTemp_Click(object sender, EventArgs e)
        {
            ((Form)(sender)).Close();
        }
        #endregion

        #region 함수: Form Draw
        /// <summary>
        /// Creates the section background through m_UCOM and draws the result onto it. The bitmap
        /// is returned even when drawing throws, because the exception is logged and the image was
        /// already created.
        /// </summary>
        private Bitmap fuDrawForm()
        {
            //=== Local Variable ===
            string strTempValue = string.Empty;
            string logDBPath = "";
            int value = 0;


            //=== 변수 선언
            Graphics objTempGraph = null;
            System.Drawing.Image objTempImage = null;

            //=== 폰트 선언
            Font objTempFont = new Font(m_UCOM.gs_FontName, 9.0f, FontStyle.Bold);
            Font objTempGraphFont = new Font(m_UCOM.gs_FontName, 9.0f, FontStyle.Regular);
            Font objTempGraphFontSmall = new Font(m_UCOM.gs_FontName, 7.0f, FontStyle.Regular);
            Font objTempGraphFontSmall2 = new Font(m_UCOM.gs_FontName, 4.0f, FontStyle.Regular);

            //=== 섹션 배경 생성
            m_UCOM.fuGetSectionBackground(this.sBackImageFullPath, this._form_width, this._form_height, ref objTempGraph, ref objTempImage);

            //=== 폼 글꼴 생성
            Font objFormFont = new Font(m_UCOM.gs_FontName, 9.0f, FontStyle.Regular);

            //=== 폼 브러쉬
            SolidBrush objGraphBrush = new SolidBrush(Color.Black);
            Pen objGraphPen = new Pen(objGraphBrush, 0.01f);

            //=== 절대 좌표
            m_UCOM.sngCurrentX = 0.0f;
            m_UCOM.sngCurrentY = 0.0f;

            // m_UCOM.sngCurrentX and sngCurrentY are reset on the shared object, while the
            // branches below use local origins of the same names inside this block.
            try
            {
                // These hold the marker offset produced by a grid helper; they are passed by ref
                // and start at zero, and that zero is what a helper leaves in place when it
                // matches no case.
                float sngTempBodyTypeImageX = 0.0f;
                float sngTempBodyTypeImageY = 0.0f;
                float sngCurrentX = 0.0f;
                float sngCurrentY = 0.0f;

                // Nothing is drawn when simple_index is -1 or lower; the plain background is
                // returned instead.
                if (m_UCOM.typeMeasureInfo.simple_index > -1)
                {
                    // Logs the raw "fat_type" and "bujong_judge" values that the branches below
                    // feed into the comment lookups.
                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", " fat_type : " + m_UCOM.GetInterData("fat_type"), m_UCOM.gs_SYS_DebugLog_General);
                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", " bujong_judge : " + m_UCOM.GetInterData("bujong_judge"), m_UCOM.gs_SYS_DebugLog_General);

                    string state = "";

                    // Branches are checked in order on exact, case-sensitive "machine_name"
                    // strings, so "Mc" and "MC" take different paths. A name that matches no
                    // branch leaves the background undrawn.
                    if (m_UCOM.GetInterData("machine_name").Equals("Me") || m_UCOM.GetInterData("machine_name").Equals("Mw") ||
                     m_UCOM.GetInterData("machine_name").Equals("Mc") || m_UCOM.GetInterData("machine_name").Equals("Mb") ||
                     m_UCOM.GetInterData("machine_name").Equals("Mb") || m_UCOM.GetInterData("machine_name").Equals("Mf") ||
                     m_UCOM.GetInterData("machine_name").Equals("Ma") || m_UCOM.GetInterData("machine_name").Equals("Ma"))
                    {
                        // The "kiko_kids_state_ext" value is turned into a state string, and
                        // m_UCOM.CBool on that string chooses between the marker path and the
                        // text-comment path.
                        string kiko = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));
                        string BcaFatXY = m_UCOM.GetInterData("Kiko_fatXY_ext");
                        // Only the last character of Kiko_fatXY_ext is passed on. An empty value
                        // stays empty.
                        BcaFatXY = BcaFatXY.Substring(Math.Max(BcaFatXY.Length - 1, 0));

                        // Marker path: the position comes from the 4 by 5 grid keyed by the
                        // integer "fat_type".
                        if (!m_UCOM.CBool(kiko))
                        {
                            // Origin of the 51 by 42 grid area. The grid returns a negative Y, so
                            // the marker is drawn upward from Y 57.7.
                            sngCurrentX = 7.1f;
                            sngCurrentY = 57.7f;

                            // The comment text and state are fetched here, but on this path the
                            // text is not drawn.
                            strTempValue = m_UCOM.fuGetBodyTypeComment_BRALEDOR(m_LANG, m_UCOM.GetInterData("fat_type"), m_UCOM.GetInterData("bujong_judge"), true, ref state);

                            // Example: fat_type 7 yields an offset of (19.125, -12.6), so the red
                            // 2 by 2 mark is drawn at (25.225, 44.1). The minus 1 on each axis is
                            // half the mark size, which centres the mark on the point.
                            Picture_Print_Measure_Body_Type_Judge_Table(m_UCOM.CInt(m_UCOM.GetInterData("fat_type")), 51.0f, 42.0f, 0.0f, ref sngTempBodyTypeImageX, ref sngTempBodyTypeImageY);

                            //=== 신체맵 포인트 그리기
                            m_UCOM.fuDrawPoint(objTempGraph, new SolidBrush(Color.Red), new SizeF(2, 2), new PointF(sngCurrentX + sngTempBodyTypeImageX - 1.0f, sngCurrentY + sngTempBodyTypeImageY - 1.0f), true);
                        }
                        else
                        {
                            // Text path; the origin Y is 58.7 here, compared with 57.7 on the
                            // marker path.
                            sngCurrentX = 7.1f;
                            sngCurrentY = 58.7f;

                            // This lookup takes the one-character BcaFatXY instead of "fat_type",
                            // and passes an empty string as its second argument.
                            strTempValue = m_UCOM.fuGetBodyTypeComment_kiko_BRALEDOR(m_LANG, string.Empty, BcaFatXY, m_UCOM.GetInterData("bujong_judge"), ref state);
                            // Fixed text offset, so the text is anchored at (31.6, 37.7).
                            sngTempBodyTypeImageX = 24.5f;
                            sngTempBodyTypeImageY = -21.0f;

                            m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", " GetBodyTypeComment : " + strTempValue, m_UCOM.gs_SYS_DebugLog_General);

                            // Calls fuDrawPoint with a white brush and a 57 by 52 size at (3, 11)
                            // to blank the chart region before the text is written over it.
                            m_UCOM.fuDrawPoint(objTempGraph, new SolidBrush(Color.White), new SizeF(57, 52), new PointF(3.0f, 11.0f), true);
                            // Writes the comment left-aligned and vertically centred, with 25.0
                            // passed as the text area parameter.
                            m_UCOM.fuDrawTxtData_Area(objTempGraph,
                                new PointF(sngCurrentX + sngTempBodyTypeImageX, sngCurrentY + sngTempBodyTypeImageY),
                                objTempFont,
                                objGraphBrush,
                                strTempValue,
                                25.0f,
                                enm_Align.eLeft,
                                enm_Align.eMiddle);
                        }
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("x4") || m_UCOM.GetInterData("machine_name").Equals("x5") || m_UCOM.GetInterData("machine_name").Equals("x6"))
                    {
                        // Lowercase "x4", "x5", "x6": positions come from the "fat_xy" string
                        // through the 3 by 3 grid, and the final output is text rather than a
                        // marker.
                        sngCurrentX = 10.0f;
                        sngCurrentY = 60.0f;

                        // Grid area 48.5 by 42 with a 1.5 gap between cells. The result is
                        // replaced by the fixed text offset a few lines down.
                        Picture_Print_Measure_Body_Type_Judge_Table_350(m_UCOM.GetInterData("fat_xy"), 48.5f, 42.0f, 1.5f, ref sngTempBodyTypeImageX, ref sngTempBodyTypeImageY);
                        
                        //=== 신체맵 판정 메세지 출력
                        strTempValue = m_UCOM.fuGetBodyTypeComment_XC350
                            (m_LANG, m_UCOM.GetInterData("fat_xy"),
                            m_UCOM.GetInterData("bujong_judge"), true, ref state);

                        // With the origin (10, 60), these fixed offsets anchor the text at (34.5,
                        // 39).
                        sngTempBodyTypeImageX = 24.5f;
                        sngTempBodyTypeImageY = -21.0f;

                        //=== 배경 지우기
                        m_UCOM.fuDrawPoint(objTempGraph, new SolidBrush(Color.White), new SizeF(57, 52), new PointF(3.0f, 11.0f), true);

                        // Same text placement and alignment as the other text branches, so all
                        // comment texts line up at one anchor.
                        m_UCOM.fuDrawTxtData_Area(objTempGraph,
                            new PointF(sngCurrentX + sngTempBodyTypeImageX, sngCurrentY + sngTempBodyTypeImageY),
                            objTempFont,
                            objGraphBrush,
                            strTempValue,
                            25.0f,
                            enm_Align.eLeft,
                            enm_Align.eMiddle);
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("MC") || m_UCOM.GetInterData("machine_name").Equals("ME") || m_UCOM.GetInterData("machine_name").Equals("MW"))
                    {
                        sngCurrentX = 10.0f;  //의견란에 출력되도록 수정..
                        sngCurrentY = 60.0f;

                        //=== 신체맵 판정 메세지 출력
                        strTempValue = m_UCOM.fuGetBodyTypeComment_XSP970
                            (m_LANG, m_UCOM.GetInterData("fat_type"),
                            m_UCOM.GetInterData("bujong_judge"), true, ref state);

                        // Same fixed anchor (34.5, 39) as the other text branches.
                        sngTempBodyTypeImageX = 24.5f;
                        sngTempBodyTypeImageY = -21.0f;

                        // Same white blanking of the 57 by 52 region at (3, 11) before the text is
                        // drawn.
                        m_UCOM.fuDrawPoint(objTempGraph, new SolidBrush(Color.White), new SizeF(57, 52), new PointF(3.0f, 11.0f), true);

                        m_UCOM.fuDrawTxtData_Area(objTempGraph,
                            new PointF(sngCurrentX + sngTempBodyTypeImageX, sngCurrentY + sngTempBodyTypeImageY),
                            objTempFont,
                            objGraphBrush,
                            strTempValue,
                            25.0f,
                            enm_Align.eLeft,
                            enm_Align.eMiddle);
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("MB"))
                    {
                        // For "MB", the result of fuGetprotocol_VerCheck picks between the text
                        // comment and the 3 by 3 marker. The ref outputs logDBPath and value are
                        // not read afterwards.
                        if (m_UCOM.fuGetprotocol_VerCheck(ref logDBPath, ref value))
                        {
                            sngCurrentX = 10.0f;//의견란에 출력되도록 수정..
                            sngCurrentY = 60.0f;

                            //=== 신체맵 판정 메세지 출력
                            strTempValue = m_UCOM.fuGetBodyTypeComment_XSP970
                                (m_LANG, m_UCOM.GetInterData("fat_type"),
                                m_UCOM.GetInterData("bujong_judge"), true, ref state);

                            sngTempBodyTypeImageX = 24.5f;
                            sngTempBodyTypeImageY = -21.0f;

                            m_UCOM.fuDrawPoint(objTempGraph, new SolidBrush(Color.White), new SizeF(57, 52), new PointF(3.0f, 11.0f), true);

                            m_UCOM.fuDrawTxtData_Area(objTempGraph,
                                new PointF(sngCurrentX + sngTempBodyTypeImageX, sngCurrentY + sngTempBodyTypeImageY),
                                objTempFont,
                                objGraphBrush,
                                strTempValue,
                                25.0f,
                                enm_Align.eLeft,
                                enm_Align.eMiddle);
                        }
                        else
                        {

                            // Fallback for "MB" when the protocol check returns false: a red
                            // marker on the 3 by 3 grid with no text.
                            sngCurrentX = 10.0f;
                            sngCurrentY = 60.0f;

                            // Example: fat_type 5 gives cell 15.1667 by 13 and an offset of
                            // (24.25, -21), so with origin (10, 60) the mark is centred at (34.25,
                            // 39).
                            Picture_Print_Measure_Body_Type_Judge_Table_357S(m_UCOM.CInt(m_UCOM.GetInterData("fat_type")), 48.5f, 42.0f, 1.5f, ref sngTempBodyTypeImageX, ref sngTempBodyTypeImageY);

                            //=== 신체맵 판정 메세지 출력
                            strTempValue = m_UCOM.fuGetBodyTypeComment_XC357S
                                (m_LANG, m_UCOM.GetInterData("fat_type"),
                                m_UCOM.GetInterData("bujong_judge"), true, ref state);

                            // The comment text fetched just above is not drawn on this path; only
                            // the marker is.
                            m_UCOM.fuDrawPoint(objTempGraph, new SolidBrush(Color.Red), new SizeF(2, 2), new PointF(sngCurrentX + sngTempBodyTypeImageX - 1.0f, sngCurrentY + sngTempBodyTypeImageY - 1.0f), true);
                        }
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("MF") || m_UCOM.GetInterData("machine_name").Equals("Ma") || m_UCOM.GetInterData("machine_name").Equals("Ma") || m_UCOM.GetInterData("machine_name").Equals("Mb"))
                    {

                        // Marker-only branch built like the "MB" fallback, using "fat_type" on the
                        // 3 by 3 grid.
                        sngCurrentX = 10.0f;
                        sngCurrentY = 60.0f;

                        // fat_type values outside 1 to 9 are handled by the helper, which leaves
                        // the offset at zero or keeps only the half-cell centring.
                        Picture_Print_Measure_Body_Type_Judge_Table_357S(m_UCOM.CInt(m_UCOM.GetInterData("fat_type")), 48.5f, 42.0f, 1.5f, ref sngTempBodyTypeImageX, ref sngTempBodyTypeImageY);

                        //=== 신체맵 판정 메세지 출력
                        strTempValue = m_UCOM.fuGetBodyTypeComment_XC357S
                            (m_LANG, m_UCOM.GetInterData("fat_type"),
                            m_UCOM.GetInterData("bujong_judge"), true, ref state);

                        m_UCOM.fuDrawPoint(objTempGraph, new SolidBrush(Color.Red), new SizeF(2, 2), new PointF(sngCurrentX + sngTempBodyTypeImageX - 1.0f, sngCurrentY + sngTempBodyTypeImageY - 1.0f), true);
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("X4") || m_UCOM.GetInterData("machine_name").Equals("X5") || m_UCOM.GetInterData("machine_name").Equals("X6"))
                    {
                        // Uppercase "X4", "X5", "X6" draw a marker from "fat_xy", unlike the
                        // lowercase names, which draw text.
                        sngCurrentX = 10.0f;
                        sngCurrentY = 60.0f;

                        // Example: "fat_xy" "52" maps to column 1 and row 1, giving an offset of
                        // (24.25, -21).
                        Picture_Print_Measure_Body_Type_Judge_Table_350(m_UCOM.GetInterData("fat_xy"), 48.5f, 42.0f, 1.5f, ref sngTempBodyTypeImageX, ref sngTempBodyTypeImageY);

                        //=== 신체맵 판정 메세지 출력
                        strTempValue = m_UCOM.fuGetBodyTypeComment_XC350
                            (m_LANG, m_UCOM.GetInterData("fat_xy"),
                            m_UCOM.GetInterData("bujong_judge"), true, ref state);

                        // The red mark is centred on the computed grid point, offset by half its 2
                        // by 2 size.
                        m_UCOM.fuDrawPoint(objTempGraph, new SolidBrush(Color.Red), new SizeF(2, 2), new PointF(sngCurrentX + sngTempBodyTypeImageX - 1.0f, sngCurrentY + sngTempBodyTypeImageY - 1.0f), true);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Any failure in lookups, parsing or drawing is logged under "fuDrawForm", and the
                // partly drawn image is still returned.
                m_UCOM.fuSaveLog("fuDrawForm", ex);
            }
            finally
            {
                //=== 변수 삭제
                if (m_UCOM.fuIsAssigned(objTempGraph))
                {
                    // Only the Graphics object is released here; the image is handed to the caller
                    // as BackgroundImage.
                    objTempGraph.Dispose();
                }
            }

            // The image from fuGetSectionBackground is cast to Bitmap for BackgroundImage.
            return (Bitmap)objTempImage;
        }


        /// <summary>
        /// Maps a fat type from 1 to 9 onto a 3 by 3 grid, filled column by column from the bottom
        /// row upward, and returns the cell centre with Y negated so callers can add it to an
        /// origin below the grid.
        /// </summary>
        private void Picture_Print_Measure_Body_Type_Judge_Table_357S(int intTempFatType, float sngBodyTypeWidth, float sngBodyTypeHeight, float sngBodyTypeGridGap, ref float sngTempBodyTypeImageX, ref float sngTempBodyTypeImageY)
        {
            float sngTempBodyTypeGridWidth = 0.0f;
            float sngTempBodyTypeGridHeight = 0.0f;

            //=== 신체맵을 9컨으로 한다.
            sngTempBodyTypeGridWidth = (sngBodyTypeWidth - (sngBodyTypeGridGap * 2)) / 3;
            // Cell size is the area minus two gaps, divided by 3. For example, 48.5 by 42 with gap
            // 1.5 gives cells of 15.1667 by 13.
            sngTempBodyTypeGridHeight = (sngBodyTypeHeight - (sngBodyTypeGridGap * 2)) / 3;

            // Zero or negative types skip the grid and return (0, 0), which places the marker
            // exactly at the caller's origin.
            if (intTempFatType > 0)
            {
                // Values above 9 match no case, so the incoming ref values (zero from callers) are
                // kept and only the half-cell centring below is applied.
                switch (intTempFatType)
                {
                    case 1:
                        sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 0;
                        sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 2;
                        break;
                    case 2:
                        sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 0;
                        sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 1;
                        break;
                    case 3:
                        sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 0;
                        sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 0;
                        break;
                    case 4:
                        sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 1;
                        sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 2;
                        break;
                    case 5:
                        sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 1;
                        sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 1;
                        break;
                    case 6:
                        sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 1;
                        sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 0;
                        break;
                    case 7:
                        sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 2;
                        sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 2;
                        break;
                    case 8:
                        sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 2;
                        sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 1;
                        break;
                    case 9:
                        sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 2;
                        sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 0;
                        break;
                }

                // Moves from the cell corner to the cell centre. For type 5: (16.6667, 14.5)
                // becomes (24.25, 21), and after negation (24.25, -21).
                sngTempBodyTypeImageX = sngTempBodyTypeImageX + sngTempBodyTypeGridWidth / 2;
                sngTempBodyTypeImageY = sngTempBodyTypeImageY + sngTempBodyTypeGridHeight / 2;
                sngTempBodyTypeImageY = sngTempBodyTypeImageY * -1;
            }
            else
            {
                //=== 지방타입의 값이 제대로 저장되지 않았을 경우, 화상A로 초기화
                sngTempBodyTypeImageX = 0f;
                // Resets both outputs to zero, so the caller's origin is used as the marker
                // position.
                sngTempBodyTypeImageY = 0f;
            }
        }

        /// <summary>
        /// Maps a fat_xy string onto the 3 by 3 grid: the first character selects the column band
        /// and the last character selects the row band.
        /// </summary>
        private void Picture_Print_Measure_Body_Type_Judge_Table_350(string sTempFatXY, float sngBodyTypeWidth, float sngBodyTypeHeight, float sngBodyTypeGridGap, ref float sngTempBodyTypeImageX, ref float sngTempBodyTypeImageY)
        {
            string strFatXY = string.Empty;
            float sngTempBodyTypeGridWidth = 0.0f;
            float sngTempBodyTypeGridHeight = 0.0f;
            int intFatXType = 0;
            int intFatYType = 0;

            //=== 신체맵을 9컨으로 한다.
            sngTempBodyTypeGridWidth = (sngBodyTypeWidth - (sngBodyTypeGridGap * 2)) / 3;
            sngTempBodyTypeGridHeight = (sngBodyTypeHeight - (sngBodyTypeGridGap * 2)) / 3;

            strFatXY = sTempFatXY;

            // A null or empty string returns early and leaves the ref outputs unchanged, so
            // callers keep their zero offsets.
            if (m_UCOM.fuIsAssigned(strFatXY) && !strFatXY.Equals(string.Empty))
            {
                // A leading ':' or ';' is treated as X type 10, which falls into the rightmost
                // column. Any other first character goes through m_UCOM.CInt.
                if ((strFatXY.Substring(0, 1).Equals(":")
                    || strFatXY.Substring(0, 1).Equals(";")))
                {
                    intFatXType = 10;
                }
                else
                {
                    intFatXType = m_UCOM.CInt(strFatXY.Substring(0, 1));
                }

                // Only the last character is read for Y, so for a one-character string the same
                // character serves as both X and Y.
                intFatYType = m_UCOM.CInt(strFatXY.Substring(strFatXY.Length - 1, 1));

                //=== X축
                switch (intFatXType)
                {
                    // X bands: 0 to 2 map to column 0, 3 to 7 to column 1, and 8 to 10 to column
                    // 2; anything else falls back to column 0.
                    case 0:
                    case 1:
                    case 2:
                        sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 0;
                        break;
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 1;
                        break;
                    case 8:
                    case 9:
                    case 10:
                        sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 2;
                        break;
                    default:
                        sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 0;
                        break;
                }

                //=== Y축
                switch (intFatYType)
                {
                    // Y bands: 0 to 1 map to row 0, 2 to 3 to row 1, and 4 to 9 to row 2; anything
                    // else falls back to row 0.
                    case 0:
                    case 1:
                        sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 0;
                        break;
                    case 2:
                    case 3:
                        sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 1;
                        break;
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                        sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 2;
                        break;
                    default:
                        sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 0;
                        break;
                }

                // Same centring and Y negation as the 357S helper, so both helpers return offsets
                // in the same convention.
                sngTempBodyTypeImageX = sngTempBodyTypeImageX + sngTempBodyTypeGridWidth / 2;
                sngTempBodyTypeImageY = sngTempBodyTypeImageY + sngTempBodyTypeGridHeight / 2;
                sngTempBodyTypeImageY = sngTempBodyTypeImageY * -1;

            }
            else
            {
                // Early exit; no offset is computed.
                return;
            }
        }
        #endregion

        #region 기타 이벤트
        /// <summary>
        /// Moves focus to the 1x1 sink button whenever the form itself is pressed.
        /// </summary>
        private void frmSEC_MouseDown(object sender, MouseEventArgs e)
        {
            this.simpleButton1.Focus();
        }

        /// <summary>
        /// Wired in the constructor but empty, so mouse movement has no effect.
        /// </summary>
        private void frmSEC_MouseMove(object sender, MouseEventArgs e)
        {
           
        }
        #endregion

        #region 함수: Draw 신체맵 Image

        /// <summary>
        /// 신체맵의 지방형타입을 이미지로 출력한다.(각 섹션에 맞게 출력함, 이미지의 기본 좌표값을 반환 해줌.)
        /// </summary>
        /// <param name="intTempFatType"></param>
        /// <param name="sngBodyTypeWidth"></param>
        /// <param name="sngBodyTypeHeight"></param>
        /// <param name="sngBodyTypeGridGap"></param>
        /// <param name="sngTempBodyTypeImageX"></param>
        /// <param name="sngTempBodyTypeImageY"></param>
        private void Picture_Print_Measure_Body_Type_Judge_Table(int intTempFatType,
            float sngBodyTypeWidth,
            float sngBodyTypeHeight,
            float sngBodyTypeGridGap,
            ref float sngTempBodyTypeImageX,
            ref float sngTempBodyTypeImageY)
        {
            // This grid is 4 columns by 5 rows, for fat types 1 to 20.
            float sngTempBodyTypeGridWidth = 0.0f;
            float sngTempBodyTypeGridHeight = 0.0f;

            //=== 신체맵을 20컨으로 한다. (비만형 타입 표현하기 위해서)
            sngTempBodyTypeGridWidth = (sngBodyTypeWidth - (sngBodyTypeGridGap * 2)) / 4;
            // With the 51 by 42 area and zero gap used by fuDrawForm, each cell is 12.75 by 8.4.
            sngTempBodyTypeGridHeight = (sngBodyTypeHeight - (sngBodyTypeGridGap * 2)) / 5;

            // Types 1 to 15 fill columns 0 to 2 top to bottom. Types 16 to 20 fill column 3 bottom
            // to top, so 16 is row 4 and 20 is row 0. Any other value, including 0, matches no
            // case.
            switch (intTempFatType)
            {
                case 1:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 0;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 0;
                    break;
                case 2:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 0;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 1;
                    break;
                case 3:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 0;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 2;
                    break;
                case 4:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 0;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 3;
                    break;
                case 5:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 0;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 4;
                    break;
                case 6:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 1;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 0;
                    break;
                case 7:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 1;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 1;
                    break;
                case 8:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 1;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 2;
                    break;
                case 9:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 1;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 3;
                    break;
                case 10:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 1;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 4;
                    break;
                case 11:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 2;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 0;
                    break;
                case 12:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 2;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 1;
                    break;
                case 13:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 2;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 2;
                    break;
                case 14:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 2;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 3;
                    break;
                case 15:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 2;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 4;
                    break;
                case 16:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 3;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 4;
                    break;
                case 17:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 3;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 3;
                    break;
                case 18:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 3;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 2;
                    break;
                case 19:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 3;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 1;
                    break;
                case 20:
                    sngTempBodyTypeImageX = (sngTempBodyTypeGridWidth + sngBodyTypeGridGap) * 3;
                    sngTempBodyTypeImageY = (sngTempBodyTypeGridHeight + sngBodyTypeGridGap) * 0;
                    break;

            }

            // Centring and negation are applied with no guard, so an unmatched type yields half a
            // cell from the incoming values; from zero that is (6.375, -4.2).
            sngTempBodyTypeImageX = sngTempBodyTypeImageX + sngTempBodyTypeGridWidth / 2;
            sngTempBodyTypeImageY = sngTempBodyTypeImageY + sngTempBodyTypeGridHeight / 2;
            sngTempBodyTypeImageY = sngTempBodyTypeImageY * -1;
        }
        #endregion

        #region Section Designer Generated Codes.
        /// <summary>
        /// Designer-managed container, released in Dispose when it exists.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The 1 by 1 focus sink at (0, 0) that keeps keyboard focus off the function buttons.
        /// </summary>
        private SimpleButton simpleButton1;
        private LabelControl lblCursorPos;
        private SimpleButton btnClose;
        private SimpleButton btnHelp;
        private SimpleButton btnZoom;
        private SimpleButton btnSave;

        // 리소스를 사용하는 모든 관리되지 않는 항목을 정리합니다.

        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: designer components are released only on an explicit
            // dispose, then the base Form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and their images from resources. The Tag strings set here drive
        /// btnFunc_Click, while the button locations are replaced at runtime by SetBtnArrange.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSEC_BODY_BODYTYPE));
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblCursorPos = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnZoom = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(0, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(1, 1);
            this.simpleButton1.TabIndex = 14;
            this.simpleButton1.Text = "simpleButton1";
            // 
            // lblCursorPos
            // 
            this.lblCursorPos.Location = new System.Drawing.Point(17, 14);
            this.lblCursorPos.Name = "lblCursorPos";
            this.lblCursorPos.Size = new System.Drawing.Size(64, 14);
            this.lblCursorPos.TabIndex = 19;
            this.lblCursorPos.Text = "lblCursorPos";
            // 
            // btnClose
            // 
            this.btnClose.AllowFocus = false;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(227, 10);
            this.btnClose.Margin = new System.Windows.Forms.Padding(1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(20, 16);
            this.btnClose.TabIndex = 18;
            this.btnClose.Tag = "3";
            this.btnClose.Text = "simpleButton4";
            // 
            // btnHelp
            // 
            this.btnHelp.AllowFocus = false;
            this.btnHelp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(205, 10);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(1);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(20, 16);
            this.btnHelp.TabIndex = 17;
            this.btnHelp.Tag = "2";
            this.btnHelp.Text = "simpleButton3";
            // 
            // btnZoom
            // 
            this.btnZoom.AllowFocus = false;
            this.btnZoom.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnZoom.Image = ((System.Drawing.Image)(resources.GetObject("btnZoom.Image")));
            this.btnZoom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnZoom.Location = new System.Drawing.Point(183, 10);
            this.btnZoom.Margin = new System.Windows.Forms.Padding(1);
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Size = new System.Drawing.Size(20, 16);
            this.btnZoom.TabIndex = 16;
            this.btnZoom.Tag = "1";
            this.btnZoom.Text = "simpleButton2";
            // 
            // btnSave
            // 
            this.btnSave.AllowFocus = false;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSave.Location = new System.Drawing.Point(161, 10);
            this.btnSave.Margin = new System.Windows.Forms.Padding(1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(20, 16);
            this.btnSave.TabIndex = 15;
            this.btnSave.Tag = "0";
            this.btnSave.Text = "simpleButton1";
            // 
            // frmSEC_BODY_BODYTYPE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(254, 108);
            this.Controls.Add(this.lblCursorPos);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnZoom);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.simpleButton1);
            this.Name = "frmSEC_BODY_BODYTYPE";
            this.Text = "frmSEC_BODY_BODYTYPE";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
