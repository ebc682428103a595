/*
 * Renders a children's height-for-age chart as the background of a borderless section panel that
 * sits in a grid panel, and handles that panel's buttons and dragging. The constructor applies the
 * language, wires events and styles the buttons; the host must then call fuSetFormSize, which
 * stores the tag and size, resolves the background and help image paths, and draws the background.
 * When the language object supplies a non-empty height table, the background is drawn by the
 * shared curve renderer; otherwise a gender-specific chart picture is drawn with a single dot for
 * the member's age and height. fuSetButtonHide and SetBtnArrange then show and place the corner
 * buttons, whose clicks are dispatched by their designer Tag values.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CPLI_SECTION;
using TALVITEC;
using TALVITEC.MODULE;

namespace CPLU_SEC_ABDOM_ABDOMINALKIDSGRAPH
{
    public partial class frmSEC_ABDOM_ABDOMINALKIDSGRAPH : Form, iSECTION
    {
        #region 변수선언

        /// <summary>
        /// m_UCOM supplies paths, member and measurement data, conversions, drawing helpers and
        /// logging, and m_LANG supplies texts and the height table; both are set once in the
        /// constructor and used by every later method.
        /// </summary>
        uUCOM m_UCOM;
        PRIRENOR.uLANG m_LANG;

        /// <summary>
        /// Stored by fuSetFormSize and passed to fuGetSectionBackground so the drawing canvas
        /// matches the form's size.
        /// </summary>
        int _form_width ;
        int _form_height ;
        /// <summary>
        /// Null until fuSetFormSize runs, and frmMouseDown starts no drag while it is null; the
        /// close button also passes it to fuRemoveSection.
        /// </summary>
        string _Tag;
        string _SectionPath;
        /// <summary>
        /// Both paths are resolved in fuSetFormSize, so the renderers and the help button depend on
        /// that call having run first.
        /// </summary>
        string sBackImageFullPath;
        string sHelpImageFullPath;
        /// <summary>
        /// These flags are read by fuSetButtonHide and SetBtnArrange; with these values only the
        /// close and help buttons are shown and arranged.
        /// </summary>
        bool bBtnCloseVisible = true;
        bool bBtnHelpVisible = true;
        bool bBtnZoomVisible = false;
        bool bBtnSaveVisible = false;

        #endregion

        #region iSECTION 의 멤버는 꼭 구현해주어야 함.
        /// <summary>
        /// As a string property this hides the inherited Control.Tag, so code in this class and
        /// callers typed as this form get the identifier set by fuSetFormSize.
        /// </summary>
        public string Tag
        {
            get { return _Tag; }
        }

        public int ds_index
        {
            get { return 306; }
        }

        /// <summary>
        /// Besides naming the section, this value builds the image file names: the section path
        /// plus this name plus ".png" or "_Help.png".
        /// </summary>
        public string ds_name
        {
            get { return "ABDOM_AbdominalKidsGraph"; }
        }

        public int dn_xblock_size
        {
            get { return 2; }
        }

        public int dn_yblock_size
        {
            get { return 2; }
        }

        public string ds_apply_language_type
        {
            get { return "KOR|ENG|GER|POL|JPN|NOR|ITA|CHN|ARE"; }
        }

        public string ds_apply_device_type
        {
            get { return "BCA"; }
        }

        /// <summary>
        /// Every one of the eight certification flags returns false.
        /// </summary>
        public bool dn_check_certification_1
        {
            get { return false; }
        }

        public bool dn_check_certification_2
        {
            get { return false; }
        }

        public bool dn_check_certification_3
        {
            get { return false; }
        }

        public bool dn_check_certification_4
        {
            get { return false; }
        }

        public bool dn_check_certification_5
        {
            get { return false; }
        }

        public bool dn_check_certification_6
        {
            get { return false; }
        }

        public bool dn_check_certification_7
        {
            get { return false; }
        }

        public bool dn_check_certification_8
        {
            get { return false; }
        }

        #endregion


        #region "기본 폼 설정"
        /// <summary>
        /// The form is made borderless, and both m_UCOM and m_LANG must be assigned here before any
        /// other member is used.
        /// </summary>
        public frmSEC_ABDOM_ABDOMINALKIDSGRAPH(uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLANG)
        {
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            FormBorderStyle = FormBorderStyle.None; //폼의 테두리 제거
            
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLANG;
            InitializeComponent();

            // Runs after InitializeComponent because the controls must exist before their texts
            // can be set.
            m_LANG.fuSetComponentLang(this);

            // MouseDown gets two handlers that run in subscription order; since DoDragDrop blocks
            // until the drag finishes, the focus move in frmSEC_MouseDown happens after the drag
            // ends.
            this.MouseDown += new MouseEventHandler(this.frmMouseDown);

            // All four buttons share one handler, which tells them apart by the Tag strings "0" to
            // "3" set in the designer.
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

            // simpleButton1 is only 1 by 1 pixel at the origin; it is the target of the focus move
            // on mouse down, while lblCursorPos is kept hidden.
            this.simpleButton1.Location = new Point(0, 0);
            this.MouseDown += new MouseEventHandler(frmSEC_MouseDown);
            this.MouseMove += new MouseEventHandler(frmSEC_MouseMove);
            lblCursorPos.Visible = false;
        }
        #endregion

        /// <summary>
        /// The section path is concatenated directly with the file name, so it must end with a
        /// directory separator; a path ending in "Section\" yields
        /// "Section\ABDOM_AbdominalKidsGraph.png".
        /// </summary>
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            _Tag = sTag;
            _form_width = nWidth;
            _form_height = nHeight;
            _SectionPath = sSectionPath;

            this.Width = nWidth;
            this.Height = nHeight;

            /*색상이 있는 그림을 인쇄하는 경우 Section 폴더에 ds_name.png 파일이 있는지를 확인하여 파일이 있으면 해당 파일을
             * 백그라운드로 사용하고 파일이 없을때만 Graph Background 폴더 이미지를 이용하도록 함
             * 인쇄 전용이 아닌 그림은 그림 발행 시 무조건 기본 폴더를 사용한다
             */
            if (File.Exists(_SectionPath + ds_name + ".png"))
            { sBackImageFullPath = _SectionPath + ds_name + ".png"; }
            else
            { sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + ".png"; }

            /*도움말 그림이 있는 Section 폴더에 ds_name_Help.png 파일이 있는지를 확인하여 파일이 있으면 해당 
             * 그림을 도움말로 이용하고 없으면 기본 폴더의 해당 그림을 이용한다.
             */
            if (File.Exists(_SectionPath + ds_name + "_Help.png"))
            { sHelpImageFullPath = _SectionPath + ds_name + "_Help.png"; }
            else { sHelpImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + "_Help.png"; }

            // The image paths above must be resolved first, because both renderers load
            // sBackImageFullPath; a table whose first dimension is empty selects the plain picture
            // chart.
            int[, ,] KIKO_TABLE = m_LANG.fuGetKikoHeightTable();

            if (KIKO_TABLE.GetLength(0) > 0)
            {
                BackgroundImage = fuDrawFormKikoCurve(KIKO_TABLE); // ABDOMGRAPH 추가 | AUG 2019 ADD
            }
            else
            {
                BackgroundImage = fuDrawForm();
            }

            // Passing true makes each button follow its visibility flag rather than hiding all
            // four.
            fuSetButtonHide(true);

            // The four points start at the origin and are filled through ref by SetBtnArrange from
            // the form size set above and the visibility flags.
            Point saveImageLocation = new Point(0, 0);
            Point helpImageLocation = new Point(0, 0);
            Point zoomImageLocation = new Point(0, 0);
            Point closeImageLocation = new Point(0, 0);

            m_UCOM.SetBtnArrange(
                                this.Width, 
                                this.Height,  
                                this.bBtnCloseVisible,
                                this.bBtnHelpVisible,
                                this.bBtnZoomVisible,
                                this.bBtnSaveVisible,
                                ref closeImageLocation,
                                ref helpImageLocation,
                                ref zoomImageLocation,
                                ref saveImageLocation 
                                );

            this.btnClose.Location = closeImageLocation;
            this.btnHelp.Location = helpImageLocation;
            this.btnZoom.Location = zoomImageLocation;
            this.btnSave.Location = saveImageLocation;


        }

        /// <summary>
        /// With true each button is shown exactly when its flag is set; with false all four are
        /// hidden whatever the flags say.
        /// </summary>
        public void fuSetButtonHide(bool bVisible)
        {
            if (bVisible)
            {
                if (!bBtnCloseVisible) { btnClose.Visible = false; }
                else { btnClose.Visible = true; }
                
                if (!bBtnHelpVisible) { btnHelp.Visible = false; }
                else { btnHelp.Visible = true; }

                if (!bBtnZoomVisible) { btnZoom.Visible = false; }
                else { btnZoom.Visible = true; }

                if (!bBtnSaveVisible) { btnSave.Visible = false; }
                else { btnSave.Visible = true; }

            }
            else
            {
                btnClose.Visible = false; btnHelp.Visible = false; btnZoom.Visible = false; btnSave.Visible = false;
            }
        }

        /// <summary>
        /// The drag data is the tag string, offered as copy or move, so the drop target receives
        /// only the section's identifier.
        /// </summary>
        private void frmMouseDown(object sender, MouseEventArgs e)
        {
            if (_Tag != null)
            {
                this.DoDragDrop(_Tag, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }

        /// <summary>
        /// The sender's Tag is converted with CInt: 0 and 1 do nothing, 2 opens the help image, and
        /// 3 asks the grandparent, cast to uGridPanel, to remove this section; any exception from
        /// that cast or call is swallowed, so close then has no effect.
        /// </summary>
        private void btnFunc_Click(object sender, EventArgs e)
        {
            switch (m_UCOM.CInt(((DevExpress.XtraEditors.SimpleButton)sender).Tag))
            {
                case 0: break;
                case 1: break;
                case 2: m_UCOM.fuSectionHelpForm(sHelpImageFullPath); break;
                case 3: try { ((uGridPanel)this.Parent.Parent).fuRemoveSection(Tag.ToString()); } catch { } break;
            }
        }

        private void frmTemp_Click(object sender, EventArgs e)
        {
            ((Form)sender).Close();
        }

        /// <summary>
        /// Gets a canvas and image from fuGetSectionBackground, draws a chart picture onto it,
        /// plots the member's dot, disposes the canvas and returns the image.
        /// </summary>
        private Bitmap fuDrawForm()
        {
            string sBit = string.Empty;
            Graphics g = null;
            Image b = null;
            m_UCOM.fuGetSectionBackground(sBackImageFullPath, this._form_width, this._form_height, ref g, ref b);

            var FontPro = new Font(m_UCOM.gs_FontName, 9);

            var BackBrush = new SolidBrush(Color.Black);
            var BackPen = new Pen(BackBrush, 0.01f);

            Bitmap pic2 = new Bitmap(1, 1);

            string sFileName;

            // KG unit mode picks the "KID_" files and any other mode the "LB KID_" files; sex 1
            // selects MALE and any other value FEMALE, and each name falls back from the print
            // folder to the default English print folder.
            if (m_UCOM.gnu_SYS_UnitMode == (int)enm_UnitMode.KG)
            {
                if (m_UCOM.CInt(m_UCOM.GetInterData("sex")) == 1)
                {
                    sFileName = m_UCOM.gsu_Img_Print_Path + "KID_MALE_HEIGHT.JPG";
                    if (File.Exists(sFileName) == false)
                    { sFileName = m_UCOM.gsu_Img_Default_Eng_Print_Path + "KID_MALE_HEIGHT.JPG"; }
                }
                else
                {
                    sFileName = m_UCOM.gsu_Img_Print_Path + "KID_FEMALE_HEIGHT.JPG";
                    if (File.Exists(sFileName) == false)
                    { sFileName = m_UCOM.gsu_Img_Default_Eng_Print_Path + "KID_FEMALE_HEIGHT.JPG"; }
                }
            }
            else
            {
                if (m_UCOM.CInt(m_UCOM.GetInterData("sex")) == 1)
                {
                    sFileName = m_UCOM.gsu_Img_Print_Path + "LB KID_MALE_HEIGHT.JPG";
                    if (File.Exists(sFileName) == false)
                    { sFileName = m_UCOM.gsu_Img_Default_Eng_Print_Path + "LB KID_MALE_HEIGHT.JPG"; }
                }
                else
                {
                    sFileName = m_UCOM.gsu_Img_Print_Path + "LB KID_FEMALE_HEIGHT.JPG";
                    if (File.Exists(sFileName) == false)
                    { sFileName = m_UCOM.gsu_Img_Default_Eng_Print_Path + "LB KID_FEMALE_HEIGHT.JPG"; }
                }
            }

            // When the chosen file exists, it is drawn scaled into a 112.3 by 95 area whose
            // top-left is (10, 23) shifted by m_UCOM's current offsets; if no file exists nothing
            // is drawn.
            try
            {
                pic2.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                if (File.Exists(sFileName))
                {
                    pic2 = new Bitmap(sFileName);
                    using (PictureBox oBox = new PictureBox())
                    {
                        oBox.SizeMode = PictureBoxSizeMode.StretchImage;
                        oBox.Size = new Size(487, 337);
                        oBox.Image = pic2;

                        g.DrawImage(oBox.Image, 10.0f + m_UCOM.sngCurrentX, 23.0f + m_UCOM.sngCurrentY, 112.3f, 95.0f);
                    }
                }
            }
            finally { pic2.Dispose(); }

            int nManAgeCm;
            int nManAge; 
            float sngHeight;
            nManAgeCm = m_UCOM.fuGetMemberAge(m_UCOM.typeMemberInfo.birthday, 0);
            nManAge = m_UCOM.fuGetMemberAge(m_UCOM.typeMemberInfo.birthday, 1);
            // Height is used in centimetres; in English unit mode the stored value is multiplied
            // by 2.54, so 50 becomes 127.
            sngHeight = m_UCOM.CSng(m_UCOM.GetInterData("height"));
            
            if (m_UCOM.gnu_SYS_UnitMode == (int)enm_UnitMode.UNIT_English)
            {
                sngHeight = m_UCOM.CSng(m_UCOM.GetInterData("height")) * 2.54f;
            }
            
            try
            {
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;
                
                // The dot is plotted only when simple_index is above -1 and the age is under 18.
                int nAge = m_UCOM.CInt(m_UCOM.GetInterData("man_age"));
                string sForm = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));
                bool bMan = m_UCOM.CBool(sForm);
                if (m_UCOM.typeMeasureInfo.simple_index > -1)
                {
                    float sngX, sngY, sngGap, sngRatio;
                    float nAgeMorgan = 0, nHeightMorgan = 0;

                    // Each language branch sets the chart origin (sngX, sngY), the horizontal step
                    // per year, the vertical scale per centimetre and the age and height at the
                    // origin, then clamps age and height into that chart's range.
                    if (nAge < 18)
                    {
                        if (m_UCOM.gnu_SYS_Language == ZENNENIX.enm_LANGuage.KOR)
                        {
                            sngX = 14;
                            sngY = 113.5f;
                            sngGap = 5.75f;
                            sngRatio = 0.783f;
                            nAgeMorgan = 0;
                            nHeightMorgan = 70;
                            if (nAge < 1) { nAge = 1; }
                            if (sngHeight < 75) { sngHeight = 75; }
                            if (sngHeight > 185) { sngHeight = 185; }
                        }
                        else if (m_UCOM.gnu_SYS_Language == ZENNENIX.enm_LANGuage.GER)
                        {
                            sngX = 15.7f;
                            sngY = 111.95f;
                            sngGap = 5.55f;
                            sngRatio = 0.763f;
                            nAgeMorgan = 0;
                            nHeightMorgan = 70;
                            if (nAge < 6) { nAge = 6; }
                            if (sngHeight < 75) { sngHeight = 75; }
                            if (sngHeight > 185) { sngHeight = 185; }
                        }
                        else if (m_UCOM.gnu_SYS_Language == ZENNENIX.enm_LANGuage.ITA)
                        {
                            sngX = 17.28f;
                            sngY = 109;
                            sngGap = 6.01f;
                            sngRatio = 0.76f;
                            nAgeMorgan = 3;
                            nHeightMorgan = 85;
                            if (nAge < 5) { nAge = 5; }
                            if (sngHeight < 85) { sngHeight = 85; }
                            if (sngHeight > 195) { sngHeight = 195; }
                        }
                        else
                        {
                            sngX = 16;
                            sngY = 111.8f;
                            sngGap = 6.22f;
                            sngRatio = 0.783f;
                            nAgeMorgan = 3;
                            nHeightMorgan = 85;
                            if (nAge < 5) { nAge = 5; }
                            if (sngHeight < 90) { sngHeight = 90; }
                            if (sngHeight > 195) { sngHeight = 195; }
                        }

                        PointF sngPoint = new PointF();
                        float Size = 1.5f;
                        sngPoint = new PointF(0, 0);
                        // For KOR with age 10 and height 140: x = 14 + 5.75 × (10 − 0) = 71.5 and
                        // y = 113.5 − 0.783 × (140 − 70) = 58.69, so taller heights give smaller
                        // y, higher on the chart.
                        sngPoint = new PointF(sngX + (sngGap * (nAge - nAgeMorgan)), sngY - (sngRatio * (sngHeight - nHeightMorgan)));
                        // The dot is 1.5 by 1.5 and drawn with the black brush.
                        m_UCOM.fuDrawCircle(g, BackBrush, new SizeF(Size, Size), sngPoint, true);
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the image is still returned with whatever was drawn before
                // the failure; the canvas is disposed either way.
                m_UCOM.fuSaveLog("fuDrawForm", ex);
            }
            finally
            {
                if (m_UCOM.fuIsAssigned(g))
                {
                    g.Dispose();
                }
            }
            return (Bitmap)b;
        }



        // ABDOM_KIKO_GRAPH | AUG 2019 ADD
        private Bitmap fuDrawFormKikoCurve(int[, ,] KIKO_TABLE)
        {
            string sBit = string.Empty;
            Graphics g = null;
            Image b = null;

            m_UCOM.fuGetSectionBackground(sBackImageFullPath, this._form_width, this._form_height, ref g, ref b);

            var BackBrush = new SolidBrush(Color.Black);
            var BackPen = new Pen(BackBrush, 0.01f);


            try
            {
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                float sngHeight = m_UCOM.CSng(m_UCOM.GetInterData("height"));

                int nAge = m_UCOM.CInt(m_UCOM.GetInterData("man_age"));
                string sForm = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));
                bool bMan = m_UCOM.CBool(sForm);

                // If the index is -1 or the age is 18 or more, only the background image is
                // returned.
                if (m_UCOM.typeMeasureInfo.simple_index > -1 && nAge < 18)
                {
                    int nStartValue = 70;
                    int nHeightBoxNum = 23;


                    // KOR starts at 70 with 23 height boxes; every other language at 85 with 22.
                    if (m_UCOM.gnu_SYS_Language == ZENNENIX.enm_LANGuage.KOR)
                    {
                        nStartValue = 70;
                        nHeightBoxNum = 23;        
                    }
                    else
                    {
                        nStartValue = 85;
                        nHeightBoxNum = 22;
                    }

                    // An IsKgLb value of 0 selects fuDrawKikoBackgroundCurve and any other value
                    // the _USA variant; both receive identical geometry, table, age, sex and
                    // height arguments.
                    switch (m_UCOM.CInt(m_UCOM.GetInterData("IsKgLb")))
                    {
                        //Ideal Weight Base for KG measured
                        case 0:
                           
                            m_UCOM.fuDrawKikoBackgroundCurve(m_LANG, g, BackBrush, 11,
                                                        new PointF(16, 121),
                                                        new SizeF(100, 100), nHeightBoxNum, 18, nStartValue, 5,
                                                        KIKO_TABLE, 1, nAge, m_UCOM.CInt(m_UCOM.GetInterData("sex")), sngHeight);

                            break;

                        //Ideal Weight Base for LB measured
                        default:

                            m_UCOM.fuDrawKikoBackgroundCurve_USA(m_LANG, g, BackBrush, 11,
                                                    new PointF(16, 121),
                                                    new SizeF(100, 100), nHeightBoxNum, 18, nStartValue, 5,
                                                    KIKO_TABLE, 1, nAge, m_UCOM.CInt(m_UCOM.GetInterData("sex")), sngHeight);

                            break;

                    }

                }
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("fuDrawForm", ex);
            }
            finally
            {
                if (m_UCOM.fuIsAssigned(g))
                {
                    g.Dispose();
                }
            }


            return (Bitmap)b;
        }

        #region 창 이동 부분

        /// <summary>
        /// Focus moves to the 1-pixel simpleButton1, since the four corner buttons are set not to
        /// take focus.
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
