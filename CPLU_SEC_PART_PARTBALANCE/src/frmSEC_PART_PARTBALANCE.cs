/*
 * Shows a section panel that draws evaluation marks onto its background image and offers a small
 * set of corner buttons. The constructor wires handlers and stores the shared m_UCOM helper, which
 * supplies measurement values, image paths and drawing routines. fuSetFormSize must run before
 * anything is shown. It stores the key and size, picks the background and help image paths, and
 * builds the background through fuDrawForm, which reads those fields. It then sets the buttons'
 * visibility and positions. Button clicks go through one handler that branches on each button's
 * designer Tag.
 */
using ZENNENIX;
using PRIRENOR;
using TALVITEC;
using TALVITEC.MODULE;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Drawing;
using System.Windows.Forms;
using CPLI_SECTION;
using System.IO;

namespace CPLU_SEC_PART_PARTBALANCE
{
    public partial class frmSEC_PART_PARTBALANCE : Form, iSECTION
    {
        #region "Section Design과 관련된 변수"

        // uCOM : 사용자 공통 함수를 VB를 이용해 작성함
        private uUCOM m_UCOM;
        // uLANGUAGE : 다국어 처리와 관련된 클래스
        private uLANG m_LANG;

        // 섹션의 크기를 정의하기 위한 변수
        private int _form_width;
        /// <summary>
        /// Width and height given to fuSetFormSize; fuDrawForm passes them to
        /// fuGetSectionBackground to size the bitmap it draws on.
        /// </summary>
        private int _form_height;

        // 섹션을 생성하는 기본키
        private string _Tag;
        // 섹션의 전체 경로를 생성하는 기본 경로
        private string _SectionPath;

        /// <summary>
        /// Chosen in fuSetFormSize from the section folder when the file exists there, otherwise
        /// from m_UCOM's default section image path.
        /// </summary>
        private string sBackImageFullPath;
        /// <summary>
        /// Path shown by the help button (Tag "2"); resolved the same way as the background path,
        /// with the "_Help.png" suffix.
        /// </summary>
        private string sHelpImageFullPath;

        #endregion

        #region "Section Designer에서 사용되는 속성"

        // 삭제 불가
        public string Tag
        {
            // Hides the inherited Control.Tag and returns the key stored by fuSetFormSize. It is
            // null until that call, so frmMouseDown starts no drag before then.
            get { return _Tag; }
        }

        /// <summary>
        /// Constant descriptors read through iSECTION. ds_name also builds every image file name
        /// used here, for example PART_PartBalance.png, PART_PartBalance_v4.png and
        /// PART_PartBalance_Help.png.
        /// </summary>
        public int ds_index { get { return 403; } }
        public string ds_name { get { return "PART_PartBalance"; } }
        public int dn_xblock_size { get { return 2; } }
        public int dn_yblock_size { get { return 1; } }
        public string ds_apply_language_type
        {
            get
            {
                // Pipe-separated list of the language codes this section accepts.
                return "KOR|ENG|GER|POL|JPN|NOR|ITA|CHN|ARE";
            }
        }
        public string ds_apply_device_type
        {
            get
            {
                // Pipe-separated list, in the same format as the language list.
                return "BCA|350";
            }
        }

        /// <summary>
        /// All eight certification flags return false.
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

        #region "Button Visible 관련된 변수"

        /// <summary>
        /// These four flags drive both fuSetButtonHide and m_UCOM.SetBtnArrange, so one flag
        /// controls a button's visibility and its place in the layout together. Nothing in this
        /// class changes them after initialization.
        /// </summary>
        private bool bBtnCloseVisible = true;    // 닫기 버튼 기본은 보여지게 되어 있으나, 섹션에서 설정하여 사용함.
        private bool bBtnHelpVisible = false;    // 도움말 버튼 기본은 보여지지 않게 설정되어 있으나, 섹션에서 설정하여 사용함.
        private bool bBtnZoomVisible = false;     
        private bool bBtnSaveVisible = false;     

        #endregion

        /// <summary>
        /// Stores the shared helpers first and then builds the controls. fuSetComponentLang runs
        /// after InitializeComponent because the controls it translates must already exist.
        /// </summary>
        public frmSEC_PART_PARTBALANCE(uUCOM m_TempCOM, uLANG m_TempLANG)
        {
            this.AutoScaleMode = AutoScaleMode.None;

            // 폼의 테두리 모양 없앰.
            this.FormBorderStyle = FormBorderStyle.None;
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLANG;

            // Must come before the event wiring below, because the buttons and label are created
            // here.
            InitializeComponent();

            // 다국어 처리를 위한 함수 추가
            m_LANG.fuSetComponentLang(this);

            // Mouse Down시 폼 이동하게 처리함.
            this.MouseDown += new MouseEventHandler(frmMouseDown);

            // 버튼 클릭
            this.btnClose.Click += new EventHandler(btnFunc_Click);
            // All four buttons share btnFunc_Click. It tells them apart by the Tag strings "0" to
            // "3" set in the designer.
            this.btnHelp.Click += new EventHandler(btnFunc_Click);
            this.btnZoom.Click += new EventHandler(btnFunc_Click);
            this.btnSave.Click += new EventHandler(btnFunc_Click);

            // 버튼이 클릭 되어도 포커스를 가져가지 않음.
            this.btnClose.AllowFocus = false;
            this.btnHelp.AllowFocus = false;
            this.btnZoom.AllowFocus = false;
            this.btnSave.AllowFocus = false;

            // Turns off the global default look-and-feel, so each button uses its own LookAndFeel
            // settings instead.
            this.btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            // simpleButton1 is 1×1 pixels at the origin. It is the control that receives focus in
            // frmSEC_MouseDown, since the four function buttons have AllowFocus set to false.
            this.simpleButton1.Location = new System.Drawing.Point(0, 0);
            // A second MouseDown handler. Handlers run in subscription order, so frmMouseDown's
            // drag runs before focus moves to simpleButton1.
            this.MouseDown += new MouseEventHandler(frmSEC_MouseDown);
            this.MouseMove += new MouseEventHandler(frmSEC_MouseMove);

            // Hidden from the start; frmSEC_MouseMove is empty, so nothing in this class shows or
            // updates the label.
            this.lblCursorPos.Visible = false;
        }

        // 섹션 디자이너에서 최초 섹션 생성시에 크기 설정
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            // stemp and Protocol_version are only receivers for the ref outputs of
            // fuGetprotocol_VerCheck.
            string stemp = string.Empty;
            int Protocol_version = 0;

            // Storing the key is what enables dragging in frmMouseDown and removal through the
            // close button.
            _Tag = sTag;

            // Kept in fields because fuDrawForm reads them later, in the same call sequence.
            _form_width = nWidth;
            _form_height = nHeight;

            // Section Designer 기준으로 해당 섹션의 위치의 path가 리턴된다. 
            _SectionPath = sSectionPath;

            this.Width = nWidth;
            this.Height = nHeight;

            // 배경이미지 파일 경로 설정
            m_UCOM.fuGetprotocol_VerCheck(ref stemp, ref Protocol_version);
            // Example: with version 400 and Korean as the system language, the code first tries
            // _SectionPath + "PART_PartBalance_v4.png". In any other case it tries
            // "PART_PartBalance.png". Both branches fall back to the default path with the plain
            // ".png" name. The path is joined by plain concatenation, so _SectionPath must already
            // end with a separator.
            if (Protocol_version >= 400 && m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
            {
                if (File.Exists(_SectionPath + ds_name + "_v4.png"))
                {
                    sBackImageFullPath = _SectionPath + ds_name + "_v4.png";
                }
                else
                {
                    sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + ".png";
                }
            }
            else
            {
                if (File.Exists(_SectionPath + ds_name + ".png"))
                {
                    sBackImageFullPath = _SectionPath + ds_name + ".png";
                }
                else
                {
                    sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + ".png";
                }
            }

            // 도움말 이미지 파일 경로 설정
            if (File.Exists(_SectionPath + ds_name + "_Help.png"))
            {
                // The help image always uses the "_Help.png" suffix, with no version or language
                // variant.
                sHelpImageFullPath = _SectionPath + ds_name + "_Help.png";
            }
            else
            {
                sHelpImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + "_Help.png";
            }

            // 배경 이미지 지정
            this.BackgroundImage = fuDrawForm();

            // Section의 기본 접두어는 버튼이 보이지 않는다.
            fuSetButtonHide(true);

            // 버튼의 기본위치를 지정하는 변수
            Point pClose = new System.Drawing.Point(0,0);
            // Zero values are only starting values for the ref arguments. SetBtnArrange computes
            // the real positions from the form size and the four visibility flags.
            Point pHelp = new System.Drawing.Point(0,0);
            Point pZoom = new System.Drawing.Point(0,0);
            Point pSave = new System.Drawing.Point(0,0);

            // 버튼의 기본위치를 계산한다.
            m_UCOM.SetBtnArrange(this.Width, this.Height, bBtnCloseVisible, bBtnHelpVisible, bBtnZoomVisible, bBtnSaveVisible, ref pClose, ref pHelp, ref pZoom, ref pSave);

            // 계산된 버튼의 기본위치로 버튼의 위치를 변경함.
            btnClose.Location = pClose;
            // Overrides the designer locations with the computed ones. This must follow the
            // Width/Height assignment above, because SetBtnArrange reads the new size.
            btnHelp.Location = pHelp;
            btnZoom.Location = pZoom;
            btnSave.Location = pSave;
        }

        // bVisible이 true이면 지정된 버튼이 보이고 false이면 전체 섹션에 있는 모든 버튼을 히든시킴.
        public void fuSetButtonHide(bool bVisible)
        {
            // When true, each button's visibility copies its flag; with the defaults, only the
            // close button shows. When false, all four buttons are hidden whatever their flags
            // say.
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
                // Hides every button, regardless of the visibility flags.
                this.btnClose.Visible = false;
                this.btnHelp.Visible = false;
                this.btnZoom.Visible = false;
                this.btnSave.Visible = false;
            }
        }

        /// <summary>
        /// Starts a drag-and-drop whose data is the section key string, allowing copy or move.
        /// DoDragDrop does not return until the drop ends.
        /// </summary>
        void frmMouseDown(object sender, MouseEventArgs e)
        {
            if (_Tag != null)
            {
                this.DoDragDrop(_Tag, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }

        /// <summary>
        /// CInt converts the clicked button's Tag string ("0" to "3") to the case value.
        /// </summary>
        void btnFunc_Click(object sender, EventArgs e)
        {
            switch(m_UCOM.CInt((sender as SimpleButton).Tag))
            {
                case 0:            // 저장

                    break;
                case 1:             // 확대
                    break;
                case 2:              // 도움말

                    // Opens m_UCOM's help window with the help image path chosen in fuSetFormSize.
                    m_UCOM.fuSectionHelpForm(sHelpImageFullPath);
                    break;
                case 3:             // 섹션삭제

                    // The section is removed through its grandparent control, cast to uGridPanel
                    // and identified by the section key. Any exception, such as a missing parent,
                    // a different parent type or a null key, is caught and ignored, so the click
                    // then has no effect.
                    try
                    {
                        uGridPanel gridpanel;
                        gridpanel = (uGridPanel)this.Parent.Parent;
                        gridpanel.fuRemoveSection(this.Tag.ToString());
                    }
                    catch
                    { }

                    break;
            }
        }


        // --------------------------------------------------------
        // 기능 : 폼 닫기
        // 인수 : 없음
        // 반환 : 없음
        // --------------------------------------------------------
        private void frmTemp_Click(object sender, EventArgs e)
        {
            // 폼Close
            ((Form)sender).Close();
        }

        // --------------------------------------------------------
        // 기능 : 각 섹션별 Drawing
        // 인수 : 없음
        // 반환 : 없음
        // --------------------------------------------------------
        private Bitmap fuDrawForm()
        {
            // g and img are filled by fuGetSectionBackground; every mark is drawn through g onto
            // img. g is disposed in the finally block, and img is returned as the form's
            // background.
            Graphics g = null;
            Image img = null;

            string sFilePath = string.Empty;
            string stemp = string.Empty;
            int Protocol_version = 0;

            // Builds the background from sBackImageFullPath at the stored size. This is why
            // fuSetFormSize must set the path and size before calling this method.
            m_UCOM.fuGetSectionBackground(sBackImageFullPath, _form_width, _form_height, ref g, ref img);                

            // Bold 9-point font in m_UCOM's font name, used for every "V" mark below.
            Font drawFont = new Font(m_UCOM.gs_FontName, 9.0f, FontStyle.Bold);

            // --------------------
            // 색깔 및 Pen 설정
            // --------------------
            SolidBrush blkBrush = new SolidBrush(Color.Black);
            Pen blkSteelPen = new Pen(blkBrush, 0.01f); // Black Pen생성

            try
            {
                // 현재 X
                m_UCOM.sngCurrentX = 0;
                // 현재 Y
                m_UCOM.sngCurrentY = 0;

                // Marks are drawn only when simple_index is above -1; otherwise the plain
                // background is returned.
                if (m_UCOM.typeMeasureInfo.simple_index > -1)
                {
                    // 상체 근육 평가

                    if (m_UCOM.GetInterData("machine_name").Equals("X5") == false && m_UCOM.GetInterData("machine_name").Equals("X6") == false) // X6 일 경우에는 External을 완전분리 하여 인터널 데이터가 오지 않음.
                    {
                        // Averages the left and right values. Example: 30 and 34 give 32. The
                        // result is then passed through m_UCOM.GetDivide before the comparison.
                        float handData = (m_UCOM.CSng(m_UCOM.GetInterData("left_hand_muscle")) + m_UCOM.CSng(m_UCOM.GetInterData("right_hand_muscle"))) / 2;
                        handData = m_UCOM.CSng(m_UCOM.GetDivide(handData, 0, 2));

                        // The comparisons are strict, so a value equal to the top or low threshold
                        // goes to the last branch. Example: top 35, low 28 and average 32 put the
                        // mark at x 12.3; an average of 36 puts it at 49.8.
                        if (handData > m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top")))
                        {
                            m_UCOM.fuDrawTxtData(g, new PointF(49.8f, 30.3f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                        }
                        else if (handData < m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")))
                        {
                            m_UCOM.fuDrawTxtData(g, new PointF(31.2f, 30.3f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(g, new PointF(12.3f, 30.3f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                        }
                    }

                    // 하체 근육 평가
                    if (m_UCOM.GetInterData("machine_name").Equals("X5") == false && m_UCOM.GetInterData("machine_name").Equals("X6") == false) // X6 일 경우에는 External을 완전분리 하여 인터널 데이터가 오지 않음.
                    {
                        // The lower-limb value follows the same steps as the hand value. Its three
                        // marks are at x 110.8 (above top), 92.2 (below low) and 73.5 (otherwise).
                        float footData = (m_UCOM.CSng(m_UCOM.GetInterData("left_foot_muscle")) + m_UCOM.CSng(m_UCOM.GetInterData("right_foot_muscle"))) / 2;
                        footData = m_UCOM.CSng(m_UCOM.GetDivide(footData, 0, 2));
                        if (footData > m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top")))
                        {
                            m_UCOM.fuDrawTxtData(g, new PointF(110.8f, 30.3f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                        }
                        else if (footData < m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")))
                        {
                            m_UCOM.fuDrawTxtData(g, new PointF(92.2f, 30.3f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(g, new PointF(73.5f, 30.3f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                        }
                    }

                    // 상체 균형 평가
                    if (m_UCOM.GetInterData("machine_name").Equals("X5") == false && m_UCOM.GetInterData("machine_name").Equals("X6") == false) // X6 일 경우에는 External을 완전분리 하여 인터널 데이터가 오지 않음.
                    {
                        // Repeats the protocol and language check from fuSetFormSize, so the marks
                        // match the background variant chosen there.
                        m_UCOM.fuGetprotocol_VerCheck(ref stemp, ref Protocol_version);
                        if (Protocol_version >= 400 && m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            // Reads the low bound, the measured value (std) and the top bound, for
                            // both the upper and the lower body.
                            float Upbody_low = m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_low"));
                            float Upbody_std = m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std"));
                            float Upbody_top = m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_top"));

                            float Lowbody_low = m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_low"));
                            float Lowbody_std = m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std"));
                            float Lowbody_top = m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_top"));

                            // Three bands. The first is inside [low, top], bounds included. The
                            // second reaches below low by (2 − low) and above top by (top − 2).
                            // Anything beyond that is the third. Example: low 1.8 and top 2.2 give
                            // 1.8–2.2 for the first band (x 12.8), 1.6 to below 1.8 or above 2.2
                            // to 2.4 for the second (x 31.6), and the rest for the third (x 50.2).
                            if ((Upbody_low <= Upbody_std) && (Upbody_std <= Upbody_top))
                            {
                                m_UCOM.fuDrawTxtData(g, new PointF(12.8f, 56.0f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                            }
                            else if (((Upbody_low - (2.0f - Upbody_low)) <= Upbody_std && Upbody_std < Upbody_low) || (Upbody_top < Upbody_std && Upbody_std <= (Upbody_top + (Upbody_top - 2.0f))))
                            {
                                m_UCOM.fuDrawTxtData(g, new PointF(31.6f, 56.0f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                            }
                            else if (Upbody_std < (Upbody_low - (2.0f - Upbody_low)) || (Upbody_top + (Upbody_top - 2.0f)) < Upbody_std)
                            {
                                m_UCOM.fuDrawTxtData(g, new PointF(50.2f, 56.0f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                            }
                            else
                            {
                                m_UCOM.fuDrawTxtData(g, new PointF(50.2f, 56.0f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                            }

                            // Same three bands for the lower body, with marks at x 73.8, 92.7 and
                            // 111.2.
                            if ((Lowbody_low <= Lowbody_std) && (Lowbody_std <= Lowbody_top))
                            {
                                m_UCOM.fuDrawTxtData(g, new PointF(73.8f, 56.0f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                            }
                            else if (((Lowbody_low - (2.0f - Lowbody_low)) <= Lowbody_std && Lowbody_std < Lowbody_low) || (Lowbody_top < Lowbody_std && Lowbody_std <= (Lowbody_top + (Lowbody_top - 2.0f))))
                            {
                                m_UCOM.fuDrawTxtData(g, new PointF(92.7f, 56.0f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                            }
                            else if (Lowbody_std < (Lowbody_low - (2.0f - Lowbody_low)) || (Lowbody_top + (Lowbody_top - 2.0f)) < Lowbody_std)
                            {
                                m_UCOM.fuDrawTxtData(g, new PointF(111.2f, 56.0f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                            }
                            else
                            {
                                m_UCOM.fuDrawTxtData(g, new PointF(111.2f, 56.0f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                            }
                        }
                        else
                        {
                            // In this branch, a mark is drawn only for a positive measured value.
                            // A value strictly between low and top marks x 20.6; anything else
                            // marks x 39.1. Example: low 1.8, top 2.2 and std 1.8 is not strictly
                            // inside, so it marks 39.1.
                            if (m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std")) > 0 && m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std")) > 0)
                            {
                                if (m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std")) > m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_low")) && m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std")) < m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_top")))
                                {
                                    m_UCOM.fuDrawTxtData(g, new PointF(20.6f, 56.2f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                                }
                                else
                                {
                                    m_UCOM.fuDrawTxtData(g, new PointF(39.1f, 56.2f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                                }
                            }

                            // Lower body, same rule: x 82.7 strictly inside the bounds, otherwise
                            // x 101.3.
                            if (m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std")) > 0 && m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std")) > 0)
                            {
                                if (m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std")) > m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_low")) && m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std")) < m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_top")))
                                {
                                    m_UCOM.fuDrawTxtData(g, new PointF(82.7f, 56.2f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                                }
                                else
                                {
                                    m_UCOM.fuDrawTxtData(g, new PointF(101.3f, 56.2f), drawFont, blkBrush, "V", enm_Align.MIDDLE, enm_Align.CENTER);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged under "fuDrawForm". Marks drawn before the exception
                // stay on the image, which is still returned.
                m_UCOM.fuSaveLog("fuDrawForm", ex);
            }
            finally
            {
                // Releases only the Graphics object; the image it drew on stays alive as the
                // return value.
                if (m_UCOM.fuIsAssigned(g)) g.Dispose();
            }

            // The cast fails if fuGetSectionBackground gave a non-Bitmap image; a null img is
            // returned as null.
            return (Bitmap)img;
        }

        /// <summary>
        /// Moves focus to the 1×1 simpleButton1 whenever the form's background is pressed.
        /// </summary>
        private void frmSEC_MouseDown(object sender, MouseEventArgs e)
        {
            this.simpleButton1.Focus();
        }
        private void frmSEC_MouseMove(object sender, MouseEventArgs e)
        {
        }
    }
}
