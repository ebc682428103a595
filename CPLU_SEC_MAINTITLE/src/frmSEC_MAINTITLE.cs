/*
 * Draws a title section as a borderless form: a device image plus the received date, ID, name,
 * height, age, weight with unit and gender are painted onto a background bitmap, and the section's
 * fixed metadata is exposed through the iSECTION properties. The host builds it with shared uUCOM
 * and uLANG objects and must then call fuSetFormSize, which stores the tag, size and image folder,
 * resolves the background and help image paths, draws through fuDrawForm and positions the four
 * function buttons. Until that call the tag is null, so a mouse press starts no drag. All four
 * button clicks go to btnFunc_Click, which uses each button's numeric Tag to open the help image
 * or ask the grandparent grid panel to remove this section. Every data value, file fallback path,
 * drawing routine and button layout comes from m_UCOM, and fuDrawForm also resets its current
 * drawing position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ZENNENIX;
using PRIRENOR;
using TALVITEC;

using System.IO;

using CPLI_SECTION;

namespace CPLU_SEC_MAINTITLE
{
    public partial class frmSEC_MAINTITLE : System.Windows.Forms.Form, iSECTION
    {
        /// <summary>
        /// Shared helper from the host; it supplies paths, fonts, measurement values, drawing calls
        /// and button layout, and fuDrawForm writes its sngCurrentX and sngCurrentY.
        /// </summary>
        uUCOM m_UCOM;
        /// <summary>
        /// Language object from the host; it translates the form's controls in the constructor and
        /// turns the stored sex code into gender text in fuDrawForm.
        /// </summary>
        uLANG m_LANG;

        #region 인터페이스 프로퍼티

        /// <summary>
        /// Size kept by fuSetFormSize so fuDrawForm can request a background of that size; both
        /// stay 0 until that call.
        /// </summary>
        private int _form_width;
        private int _form_height;

        private string _Tag;
        /// <summary>
        /// Replaces the inherited Control.Tag with a read-only string that only fuSetFormSize sets;
        /// while it is null, frmMouseDown starts no drag and the close button's removal call fails
        /// inside its try block.
        /// </summary>
        public string Tag { get { return _Tag; } }

        public int ds_index { get { return 100; } }

        /// <summary>
        /// Also forms the image file names in fuSetFormSize: the background is MainTitle.png and
        /// the help image MainTitle_Help.png.
        /// </summary>
        public string ds_name { get { return "MainTitle"; } }

        public int dn_xblock_size { get { return 2; } }

        public int dn_yblock_size { get { return 1; } }

        /// <summary>
        /// Pipe-separated list of language codes this section declares itself usable for.
        /// </summary>
        public string ds_apply_language_type { get { return "KOR|ENG|GER|POL|JPN|NOR|ITA|CHN|ARE|THA|TUR|RUS"; } }

        public string ds_apply_device_type { get { return "BCA|350"; } }

        /// <summary>
        /// The eight certification flags all return false.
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

        /// <summary>
        /// Folder prefix for section images; file names are appended with no separator, so a value
        /// like D:\Sec\ must end in its separator to give D:\Sec\MainTitle.png.
        /// </summary>
        private String _SectionPath;
        /// <summary>
        /// Set in fuSetFormSize before fuDrawForm reads it; it names the section folder copy when
        /// that file exists, otherwise the default folder copy, whose existence is not checked.
        /// </summary>
        private String sBackImageFullPath;
        private String sHelpImageFullPath;

        /// <summary>
        /// Visibility flags read by fuSetButtonHide and passed to SetBtnArrange; only the close
        /// flag starts true, so the help, zoom and save buttons are hidden when
        /// fuSetButtonHide(true) runs.
        /// </summary>
        private bool bBtnCloseVisible = true;
        private bool bBtnHelpVisible;
        private bool bBtnZoomVisible;
        private bool bBtnSaveVisible;

        /// <summary>
        /// Building the form shows nothing useful yet; the host must follow with fuSetFormSize to
        /// size, draw and lay it out.
        /// </summary>
        public frmSEC_MAINTITLE(uUCOM m_TempCOM, uLANG m_TempLANG)
        {
            // Automatic scaling is off so the fixed pixel sizes and positions set later are kept
            // as given.
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;           
            this.FormBorderStyle = FormBorderStyle.None;

            m_UCOM = m_TempCOM;
            m_LANG = m_TempLANG;

            // Creates the designer controls; the language call and all event wiring below use
            // them, so this must come first.
            InitializeComponent();

            // Runs after InitializeComponent so the controls already exist when the form is handed
            // over for translation.
            m_LANG.fuSetComponentLang(this);

            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMouseDown);
            // All four buttons share one handler, which tells them apart by their designer Tag
            // strings "0" to "3".
            this.btnClose.Click += new System.EventHandler(this.btnFunc_Click);
            this.btnHelp.Click += new System.EventHandler(this.btnFunc_Click);
            this.btnZoom.Click += new System.EventHandler(this.btnFunc_Click);
            this.btnSave.Click += new System.EventHandler(this.btnFunc_Click);

            // Repeats the designer setting so clicking a button does not take focus away from the
            // current control.
            btnClose.AllowFocus = false;
            btnHelp.AllowFocus = false;
            btnZoom.AllowFocus = false;
            btnSave.AllowFocus = false;

            // Turning off the default look and feel lets each button's own UltraFlat style apply
            // instead of the application-wide skin.
            btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            // simpleButton1 is a 1×1 button at the top-left corner used only as a focus target by
            // frmSEC_MouseDown.
            simpleButton1.Location = new Point(0, 0);
            // Second MouseDown handler, attached after frmMouseDown; DoDragDrop does not return
            // until the drag ends, so focus moves to simpleButton1 only after any drag finishes.
            this.MouseDown += new MouseEventHandler(frmSEC_MouseDown);
            this.MouseMove += new MouseEventHandler(frmSEC_MouseMove);

            // The cursor position label is hidden from the start.
            lblCursorPos.Visible = false;
        }

        /// <summary>
        /// Call order inside matters: size and both image paths are stored first because fuDrawForm
        /// reads them, then the flags are applied and the buttons placed for the final size.
        /// </summary>
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            _Tag = sTag;
            _form_width = nWidth;
            _form_height = nHeight;
            _SectionPath = sSectionPath;

            this.Width = nWidth;
            this.Height = nHeight;
            // The per-section image wins; with sSectionPath "D:\Sec\" the check is for
            // D:\Sec\MainTitle.png, and if it is absent the m_UCOM default folder is used
            // unchecked.
            if (File.Exists(_SectionPath + ds_name + ".png"))
            {
                sBackImageFullPath = _SectionPath + ds_name + ".png";
            }
            else
            {
                sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + ".png";
            }


            // The help image is resolved the same way but only used later, when the help button is
            // clicked.
            if (File.Exists(_SectionPath + ds_name + "_Help.png"))
            {
                sHelpImageFullPath = _SectionPath + ds_name + "_Help.png";
            }
            else
            {
                sHelpImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + "_Help.png";
            }

            // fuDrawForm logs its own drawing errors and still returns the background, so this
            // assignment gets whatever was drawn before the failure.
            this.BackgroundImage = fuDrawForm();

            // Applies the four flags before layout so the shown buttons match the flags
            // SetBtnArrange receives.
            fuSetButtonHide(true);

            // 버튼의 Location도 재설정
            Point ptClose = new Point(0, 0);
            Point ptHelp = new Point(0, 0);
            Point ptZoom = new Point(0, 0);
            Point ptSave = new Point(0, 0);

            // SetBtnArrange fills the four points from the form size and the flags; each point
            // starts at the origin, so a point it leaves unset puts that button at the top-left.
            m_UCOM.SetBtnArrange(this.Width, this.Height, bBtnCloseVisible, bBtnHelpVisible, bBtnZoomVisible, bBtnSaveVisible,
                                 ref ptClose, ref ptHelp, ref ptZoom, ref ptSave);

            btnClose.Location = ptClose;
            btnHelp.Location = ptHelp;
            btnZoom.Location = ptZoom;
            btnSave.Location = ptSave;
        }

        /// <summary>
        /// Despite the name, true shows each button whose flag is set and hides the others, while
        /// false hides all four whatever the flags say.
        /// </summary>
        public void fuSetButtonHide(bool bVisible)
        {
            if (bVisible == true)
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

        /// <summary>
        /// Starts a move or copy drag that carries the tag string so a drop target can tell which
        /// section was dragged; before fuSetFormSize there is no tag and the press does nothing
        /// here.
        /// </summary>
        private void frmMouseDown(object sender, MouseEventArgs e)
        {
            if (_Tag == null)
            {
                return;
            }

            this.DoDragDrop(_Tag, DragDropEffects.Move | DragDropEffects.Copy);
        }

        /// <summary>
        /// The designer Tags give 0 save, 1 zoom, 2 help and 3 close; only 2 and 3 have cases, so
        /// save and zoom clicks do nothing.
        /// </summary>
        private void btnFunc_Click(object sender, System.EventArgs e)
        {
            switch (m_UCOM.CInt(((DevExpress.XtraEditors.SimpleButton)sender).Tag))
            {
                // Shows the help image path resolved in fuSetFormSize through m_UCOM.
                case 2:
                    // help 중복 Form 차단 대책 추가
                    m_UCOM.fuSectionHelpForm(sHelpImageFullPath);
                    break;
                // The close button asks the control two levels up, cast to uGridPanel, to remove
                // the section with this tag; a different grandparent type, a missing parent or a
                // null tag throws, the catch swallows it and the section stays.
                case 3:
                    try
                    {
                        // TAG는 필요없지만 파라미터를 받기 때문에 영향이 없도록 Tag를 사용해 준다.
                        ((TALVITEC.MODULE.uGridPanel)Parent.Parent).fuRemoveSection(this.Tag.ToString());
                    }
                    catch { }
                    break;
            }
        }

        /// <summary>
        /// Closes whichever form raised the event; the sender must be a Form or the cast throws.
        /// </summary>
        private void frmTemp_Click(object sender, System.EventArgs e)
        {
            ((Form)sender).Close();
        }

        /// <summary>
        /// Gets a drawing surface and a background image from m_UCOM, paints the device image and
        /// person fields over it when simple_index is 0 or above, and returns that image; otherwise
        /// the background comes back unchanged.
        /// </summary>
        private System.Drawing.Bitmap fuDrawForm()
        {
            Graphics MemGraph = null;
            Image OriginImage = null;

            // Both refs start null and are filled here; MemGraph is disposed in the final block,
            // while OriginImage becomes the return value.
            m_UCOM.fuGetSectionBackground(sBackImageFullPath, _form_width, _form_height, ref MemGraph, ref OriginImage);

            // Title text uses 9-point bold and other text 9-point regular, both in the font named
            // by m_UCOM.
            Font TitleFont = new System.Drawing.Font(m_UCOM.gs_FontName, 9, FontStyle.Bold);
            Font ContentsFont = new System.Drawing.Font(m_UCOM.gs_FontName, 9);

            SolidBrush Brush = new SolidBrush(System.Drawing.Color.Black);

            try
            {
                // Resets m_UCOM's shared drawing position before any text is placed on this
                // section.
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                if (m_UCOM.typeMeasureInfo.simple_index > -1)
                {
                    // Placeholder bitmap, replaced below only when the chosen device image file
                    // exists.
                    Bitmap Instrument = new Bitmap(1, 1);

                    string sImgFileName = "";

                    // The branches below choose the device image and its drawn size from the
                    // machine name; string Equals is case-sensitive, so "Mb" and "MB" select
                    // different branches, and the first matching branch wins.
                    float nMaximumImageWidth = 0;
                    float nMaximumImageHeight = 0;

                    //image를 간편측정타입에 따라 조정함.
                    if (m_UCOM.GetInterData("machine_name").Equals("Me"))
                    {
                        sImgFileName = _SectionPath + "MainTitle_BC730.png";

                        if (File.Exists(sImgFileName))
                        {
                            sImgFileName = _SectionPath + "MainTitle_BC730.png";
                        }
                        else
                        {
                            sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_BC730.png";
                        }

                        nMaximumImageWidth = 311;
                        nMaximumImageHeight = 18;
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("Mw"))
                    {
                        sImgFileName = _SectionPath + "MainTitle_BC720.png";

                        if (File.Exists(sImgFileName))
                        {
                            sImgFileName = _SectionPath + "MainTitle_BC720.png";
                        }
                        else
                        {
                            sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_BC720.png";
                        }

                        nMaximumImageWidth = 311;
                        nMaximumImageHeight = 18;
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("MC"))
                    {
                        sImgFileName = _SectionPath + "MainTitle_BC560.png";

                        if (File.Exists(sImgFileName))
                        {
                            sImgFileName = _SectionPath + "MainTitle_BC560.png";
                        }
                        else
                        {
                            sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_BC560.png";
                        }

                        nMaximumImageWidth = 328;
                        nMaximumImageHeight = 18;
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("Mb"))
                    {
                        // For this machine name the region setting in m_UCOM picks between two
                        // images.
                        sImgFileName = _SectionPath + "MainTitle_BC510.png";

                        // BC511인경우
                        if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC511_EN_1_0_00") ||
                            m_UCOM.gsu_SYS_Region.Equals("BCA_BC301_EN_1_0_00"))
                        {
                            if (File.Exists(sImgFileName))
                            {
                                sImgFileName = _SectionPath + "MainTitle_BC511.png";
                            }
                            else
                            {
                                sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_BC511.png";
                            }
                        }
                        else
                        {
                            // BC510인경우
                            if (File.Exists(sImgFileName))
                            {
                                sImgFileName = _SectionPath + "MainTitle_BC510.png";
                            }
                            else
                            {
                                sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_BC510.png";
                            }
                        }

                        nMaximumImageWidth = 328;
                        nMaximumImageHeight = 18;
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("Mb"))
                    {
                        sImgFileName = _SectionPath + "MainTitle_BC511.png";

                        if (File.Exists(sImgFileName))
                        {
                            sImgFileName = _SectionPath + "MainTitle_BC511.png";
                        }
                        else
                        {
                            sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_BC511.png";
                        }

                        nMaximumImageWidth = 328;
                        nMaximumImageHeight = 18;
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("Mf"))
                    {
                        sImgFileName = _SectionPath + "MainTitle_BC360.png";

                        if (File.Exists(sImgFileName))
                        {
                            sImgFileName = _SectionPath + "MainTitle_BC360.png";
                        }
                        else
                        {
                            sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_BC360.png";
                        }

                        nMaximumImageWidth = 300;
                        nMaximumImageHeight = 18;
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("x4") ||
                             m_UCOM.GetInterData("machine_name").Equals("x5") ||
                             m_UCOM.GetInterData("machine_name").Equals("x6"))
                    {
                        // Within this group the model name read from m_UCOM selects a different
                        // image and drawn size.
                        if (m_UCOM.GetInterData("region_machine_model_name").Equals("BCA_XC350_CN_5_0_00"))
                        {
                            sImgFileName = _SectionPath + "MainTitle_XCONTACT350.png";

                            if (File.Exists(sImgFileName))
                            {
                                sImgFileName = _SectionPath + "MainTitle_XCONTACT350.png";
                            }
                            else
                            {
                                sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_XCONTACT350.png";
                            }

                            nMaximumImageWidth = 287; //295 ==> 287
                            nMaximumImageHeight = 20;
                        }
                        else
                        {
                            sImgFileName = _SectionPath + "MainTitle_BC310.png";

                            if (File.Exists(sImgFileName))
                            {
                                sImgFileName = _SectionPath + "MainTitle_BC310.png";
                            }
                            else
                            {
                                sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_BC310.png";
                            }

                            nMaximumImageWidth = 311;
                            nMaximumImageHeight = 18;
                        }
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("ME"))
                    {
                        sImgFileName = _SectionPath + "MainTitle_XSCANPLUS970.png";

                        if (File.Exists(sImgFileName))
                        {
                            sImgFileName = _SectionPath + "MainTitle_XSCANPLUS970.png";
                        }
                        else
                        {
                            sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_XSCANPLUS970.png";
                        }

                        nMaximumImageWidth = 318;
                        nMaximumImageHeight = 20;
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("MW"))
                    {
                        sImgFileName = _SectionPath + "MainTitle_XSCANPLUS950.png";

                        if (File.Exists(sImgFileName))
                        {
                            sImgFileName = _SectionPath + "MainTitle_XSCANPLUS950.png";
                        }
                        else
                        {
                            sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_XSCANPLUS950.png";
                        }

                        nMaximumImageWidth = 318;
                        nMaximumImageHeight = 20;
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("MB"))
                    {
                        sImgFileName = _SectionPath + "MainTitle_XCONTACT357S.png";

                        if (File.Exists(sImgFileName))
                        {
                            sImgFileName = _SectionPath + "MainTitle_XCONTACT357S.png";
                        }
                        else
                        {
                            sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_XCONTACT357S.png";
                        }

                        nMaximumImageWidth = 340;
                        nMaximumImageHeight = 20;
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("Mb"))
                    {
                        sImgFileName = _SectionPath + "MainTitle_XCONTACT657S.png";

                        if (File.Exists(sImgFileName))
                        {
                            sImgFileName = _SectionPath + "MainTitle_XCONTACT657S.png";
                        }
                        else
                        {
                            sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_XCONTACT657S.png";
                        }

                        nMaximumImageWidth = 340;
                        nMaximumImageHeight = 20;
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("MF"))
                    {
                        sImgFileName = _SectionPath + "MainTitle_XCONTACT356.png";

                        if (File.Exists(sImgFileName))
                        {
                            sImgFileName = _SectionPath + "MainTitle_XCONTACT356.png";
                        }
                        else
                        {
                            sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_XCONTACT356.png";
                        }

                        nMaximumImageWidth = 309;
                        nMaximumImageHeight = 20;
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("Ma"))
                    {
                        //BC511의 경우
                        if (m_UCOM.gsu_SYS_Region.Equals("BCA_BC511_EN_1_0_00") ||
                            m_UCOM.gsu_SYS_Region.Equals("BCA_BC301_EN_1_0_00"))
                        {
                            sImgFileName = _SectionPath + "MainTitle_BC301.png";

                            if (File.Exists(sImgFileName))
                            {
                                sImgFileName = _SectionPath + "MainTitle_BC301.png";
                            }
                            else
                            {
                                sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_BC301.png";
                            }
                        }
                        else
                        {
                            sImgFileName = _SectionPath + "MainTitle_BC300.png";

                            if (File.Exists(sImgFileName))
                            {
                                sImgFileName = _SectionPath + "MainTitle_BC300.png";
                            }
                            else
                            {
                                sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_BC300.png";
                            }
                        }

                        nMaximumImageWidth = 311;
                        nMaximumImageHeight = 18;
                    }
                    else if (m_UCOM.GetInterData("machine_name").Equals("Ma"))
                    {
                        sImgFileName = _SectionPath + "MainTitle_BC301.png";

                        if (File.Exists(sImgFileName))
                        {
                            sImgFileName = _SectionPath + "MainTitle_BC301.png";
                        }
                        else
                        {
                            sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_BC301.png";
                        }

                        nMaximumImageWidth = 311;
                        nMaximumImageHeight = 18;
                    }

                    else if (m_UCOM.GetInterData("machine_name").Equals("MC"))
                    {
                        sImgFileName = _SectionPath + "MainTitle_COZY930.png";

                        if (File.Exists(sImgFileName))
                        {
                            sImgFileName = _SectionPath + "MainTitle_COZY930.png";
                        }
                        else
                        {
                            sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_COZY930.png";
                        }

                        //cozy
                        nMaximumImageWidth = 195;
                        nMaximumImageHeight = 20;
                    }

                    else if (m_UCOM.GetInterData("machine_name").Equals("X4")
                          || m_UCOM.GetInterData("machine_name").Equals("X5")
                          || m_UCOM.GetInterData("machine_name").Equals("X6"))
                    {
                        sImgFileName = _SectionPath + "MainTitle_XCONTACT350.png";

                        if (File.Exists(sImgFileName))
                        {
                            sImgFileName = _SectionPath + "MainTitle_XCONTACT350.png";
                        }
                        else
                        {
                            sImgFileName = m_UCOM.gsu_Img_Default_Eng_Section_Path + "MainTitle_XCONTACT350.png";
                        }

                        nMaximumImageWidth = 287; //295 ==> 287
                        nMaximumImageHeight = 20;
                    }

                    // The finally block disposes Instrument even when loading or drawing throws.
                    try
                    {
                        Instrument.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                        // If the image file is missing, the 1×1 placeholder is drawn stretched to
                        // the computed size instead.
                        if (File.Exists(sImgFileName))
                        {
                            Instrument = new Bitmap(sImgFileName);
                        }

                        using (System.Windows.Forms.PictureBox pBoxInstrument = new System.Windows.Forms.PictureBox())
                        {
                            // Both limits are converted by fuPixelToPos and rounded by CInt; the
                            // results size the PictureBox and the drawn rectangle.
                            int nWidth = m_UCOM.CInt(m_UCOM.fuPixelToPos(GraphicsUnit.Millimeter, nMaximumImageWidth, m_UCOM.gn_BitXResol));
                            int nHeight = m_UCOM.CInt(m_UCOM.fuPixelToPos(GraphicsUnit.Millimeter, nMaximumImageHeight, m_UCOM.gn_BitXResol));

                            pBoxInstrument.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
                            pBoxInstrument.Size = new System.Drawing.Size(nWidth, nHeight);
                            pBoxInstrument.Image = Instrument;

                            // The image goes at (4, 14) on the background and is scaled to nWidth
                            // by nHeight.
                            MemGraph.DrawImage(pBoxInstrument.Image, 4, 14, nWidth, nHeight);
                        }
                    }
                    finally
                    {
                        Instrument.Dispose();
                    }

                    // The weight unit text is trimmed here and later drawn centred at x 60,
                    // between weight and gender.
                    string sMeasUnit = m_UCOM.fuGetUnitType().Trim();

                    //Received on
                    m_UCOM.fuDrawTxtData(MemGraph, new PointF(30.0f, 40.2f), ContentsFont, Brush, m_UCOM.GetInterData("received_date")
                        , ZENNENIX.enm_Align.LEFT, ZENNENIX.enm_Align.DOWN);

                    // I.D
                    float sngRetouch = 0f;
                    // For English the ID and name move up by 0.4; every other language uses 0.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                    { sngRetouch = -0.4f; }
                    else { sngRetouch = 0f; }

                    // ID uses the bold title font at x 20; its y is 31.6 for English and 32.0
                    // otherwise.
                    m_UCOM.fuDrawTxtData(MemGraph, new PointF(20.0f, 32.0f + sngRetouch), TitleFont, Brush, m_UCOM.GetInterData("id_number"), ZENNENIX.enm_Align.LEFT, ZENNENIX.enm_Align.DOWN);

                    // Name 표시 부분을 13자가 넘어가는 경우 글자크기 줄이며 나머지는 아래 줄에 표시(영어만 대상), 한글인 경우는 그대로

                    string mnamedata = m_UCOM.GetInterData("mname");

                    // English names longer than 13 characters go on two 7-point bold lines: a
                    // 16-character name puts its first 13 characters at y 32.8 − 0.4 − 3.5 = 28.9
                    // and its last 3 at y 32.4; the second line takes every character after the
                    // 13th, however many.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                    {
                        if (mnamedata.Length > 13)
                        {
                            string strname_1 = mnamedata.Substring(0, 13);
                            string strname_2 = mnamedata.Substring(13, mnamedata.Length - 13);

                            m_UCOM.fuDrawTxtData(MemGraph, new PointF(78.0f, 32.8f + sngRetouch - 3.5f), new System.Drawing.Font(m_UCOM.gs_FontName, 7, FontStyle.Bold), Brush,
                            strname_1,
                            ZENNENIX.enm_Align.LEFT, ZENNENIX.enm_Align.DOWN);

                            m_UCOM.fuDrawTxtData(MemGraph, new PointF(78.0f, 32.8f + sngRetouch), new System.Drawing.Font(m_UCOM.gs_FontName, 7, FontStyle.Bold), Brush,
                           strname_2,
                            ZENNENIX.enm_Align.LEFT, ZENNENIX.enm_Align.DOWN);
                        }

                        else
                        {
                            // English names of 13 characters or fewer use one 8-point bold line at
                            // y 31.6.
                            m_UCOM.fuDrawTxtData(MemGraph, new PointF(78.0f, 32.0f + sngRetouch), new System.Drawing.Font(m_UCOM.gs_FontName, 8, FontStyle.Bold), Brush,
                            m_UCOM.GetInterData("mname"),
                            ZENNENIX.enm_Align.LEFT, ZENNENIX.enm_Align.DOWN);
                        }
                    }
                    else
                    {
                        // Other languages stay on one line: names over 20 characters use 7-point
                        // bold at x 81, shorter ones the 9-point title font at x 82.
                        if (mnamedata.Length > 20)
                        {
                            m_UCOM.fuDrawTxtData(MemGraph, new PointF(81.0f, 32.8f + sngRetouch), new System.Drawing.Font(m_UCOM.gs_FontName, 7, FontStyle.Bold), Brush,
                            m_UCOM.GetInterData("mname"), ZENNENIX.enm_Align.LEFT, ZENNENIX.enm_Align.DOWN);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(MemGraph, new PointF(82.0f, 32.0f + sngRetouch), TitleFont, Brush, m_UCOM.GetInterData("mname")
                       , ZENNENIX.enm_Align.LEFT, ZENNENIX.enm_Align.DOWN);
                        }
                    }

                    // Height
                    m_UCOM.fuDrawTxtData(MemGraph, new PointF(40.0f, 48.7f), ContentsFont, Brush, m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"))
                        , ZENNENIX.enm_Align.RIGHT, ZENNENIX.enm_Align.DOWN);

                    //age
                    m_UCOM.fuDrawTxtData(MemGraph, new PointF(100.0f, 48.7f), ContentsFont, Brush, m_UCOM.GetInterData("age")
                        , ZENNENIX.enm_Align.RIGHT, ZENNENIX.enm_Align.DOWN);

                    // weight
                    m_UCOM.fuDrawTxtData(MemGraph, new PointF(40.0f, 57.5f), ContentsFont, Brush, m_UCOM.GetInterData("weight")
                        , ZENNENIX.enm_Align.RIGHT, ZENNENIX.enm_Align.DOWN);

                    // weight Unit and gender
                    m_UCOM.fuDrawTxtData(MemGraph, new PointF(60.0F, 57.5f), ContentsFont, Brush, sMeasUnit, ZENNENIX.enm_Align.CENTER, ZENNENIX.enm_Align.DOWN);
                    // Gender text comes from the stored sex code through CInt and GetMemberGender;
                    // height, age, weight and gender are all right-aligned, so their right edges
                    // line up at x 40 and x 100.
                    m_UCOM.fuDrawTxtData(MemGraph, new PointF(100.0F, 57.0f), ContentsFont, Brush, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex")))
                        , ZENNENIX.enm_Align.RIGHT, ZENNENIX.enm_Align.DOWN);
                }
            }
            catch (System.Exception ex)
            {
                // Any failure while drawing, such as an image that cannot be loaded, is logged
                // under "fuDrawForm" and the image drawn up to that point is still returned.
                m_UCOM.fuSaveLog("fuDrawForm", ex);
            }
            finally
            {
                // Disposal is guarded by fuIsAssigned, so a MemGraph left unset by
                // fuGetSectionBackground is not disposed.
                if (m_UCOM.fuIsAssigned(MemGraph))
                {
                    MemGraph.Dispose();
                }
            }

            // The cast expects fuGetSectionBackground to supply a Bitmap; a null OriginImage comes
            // back as null and becomes an empty background.
            return (Bitmap)OriginImage;
        }

        private void frmSEC_MouseDown(object sender, MouseEventArgs e)
        {
            // 여기서 단축키 컨트롤 포커스를 가져간다.
            simpleButton1.Focus();
        }

        private void frmSEC_MouseMove(object sender, MouseEventArgs e)
        {
        }
    }
}
