/*
 * Renders one report section as a borderless form whose background is a section image with a "V"
 * mark placed by comparing the whr_rate value, or failing that the vsr value, against limits read
 * through m_UCOM. The constructor wires events and applies language text. fuSetFormSize must then
 * be called: it stores the tag, size and path, picks the image files, draws the background through
 * fuDrawForm and places the buttons through m_UCOM.SetBtnArrange. All four corner buttons share
 * btnFunc_Click, which dispatches on each button's Tag, and a mouse press starts a drag that
 * carries the section tag.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using CPLU_SEC_ABDOM_ABDOMINALBODYTYPE;
using CPLI_SECTION;

namespace CPLU_SEC_ABDOM_ABDOMINALBODYTYPE
{
    public partial class frmSEC_ABDOM_ABDOMINALBODYTYPE : System.Windows.Forms.Form, CPLI_SECTION.iSECTION
    {
        //--> Define
        TALVITEC.uUCOM m_UCOM;
        PRIRENOR.uLANG m_LANG;

        //--> Variable
        private int _form_width;
        private int _form_height;
        /// <summary>
        /// Set only by fuSetFormSize and returned by the Tag property; null until then.
        /// </summary>
        private string _Tag;

        /// <summary>
        /// Joined straight onto file names with no separator added, so callers must pass it with a
        /// trailing separator.
        /// </summary>
        private string _SectionPath;
        private string sBackImageFullPath;
        private string sHelpImageFullPath;

        /// <summary>
        /// Only bBtnCloseVisible starts true and no code in this class assigns these flags, so
        /// fuSetButtonHide(true) shows the close button alone and SetBtnArrange is told the same.
        /// </summary>
        private bool bBtnHelpVisible;
        private bool bBtnZoomVisible;
        private bool bBtnSaveVisible;
        private bool bBtnCloseVisible = true;


        //!! interface
        public string Tag
        {
            // Hides the inherited object Tag with a string; frmMouseDown relies on its null state
            // before fuSetFormSize to skip dragging.
            get { return _Tag; }
        }

        public int ds_index
        {
            // Fixed section identity values returned to callers through iSECTION.
            get { return 303; }
        }

        public string ds_name
        {
            // Also the file-name stem for both images, giving "ABDOM_AbdominalBodyType.png" and
            // "ABDOM_AbdominalBodyType_Help.png".
            get { return "ABDOM_AbdominalBodyType"; }
        }

        /// <summary>
        /// The section spans two blocks across and one block down.
        /// </summary>
        public int dn_xblock_size
        {
            get { return 2; }
        }

        public int dn_yblock_size
        {
            get { return 1; }
        }

        public string ds_apply_language_type
        {
            // Pipe-separated lists, returned as one string each.
            get { return "KOR|ENG|GER|POL|JPN|NOR"; }
        }

        public string ds_apply_device_type
        {
            get { return "BCA|350"; }
        }

        /// <summary>
        /// All eight certification flags return false.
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




        /// <summary>
        /// The services are stored before InitializeComponent, and fuSetComponentLang runs after it
        /// so the controls it relabels already exist.
        /// </summary>
        public frmSEC_ABDOM_ABDOMINALBODYTYPE(TALVITEC.uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLANG)
        {
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None; //폼 폰트 사이즈 조절

            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;

            this.m_UCOM = m_TempCOM;
            this.m_LANG = m_TempLANG;

            InitializeComponent();

            this.m_LANG.fuSetComponentLang(this);

            //--> 이벤트 정의
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMouseDown);
            // The four buttons share one handler, which tells them apart by the Tag strings "0" to
            // "3" set at initialization.
            this.btnClose.Click += new System.EventHandler(this.btnFunc_Click);
            this.btnHelp.Click += new System.EventHandler(this.btnFunc_Click);
            this.btnZoom.Click += new System.EventHandler(this.btnFunc_Click);
            this.btnSave.Click += new System.EventHandler(this.btnFunc_Click);

            this.btnClose.AllowFocus = false;
            this.btnHelp.AllowFocus = false;
            this.btnZoom.AllowFocus = false;
            this.btnSave.AllowFocus = false;


            // Turning off the default look and feel lets each button's own UltraFlat style take
            // effect.
            this.btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            // This 1x1 button at the origin exists as a focus target for frmSEC_MouseDown.
            this.simpleButton1.Location = new System.Drawing.Point(0, 0);

            // A second MouseDown handler; both run on a press, frmMouseDown first because it was
            // added first.
            this.MouseDown += new MouseEventHandler(frmSEC_MouseDown);
            this.MouseMove += new MouseEventHandler(frmSEC_MouseMove);


            this.lblCursorPos.Visible = false;
        }

        /// <summary>
        /// Width and height are stored before drawing because fuDrawForm reads _form_width and
        /// _form_height, and this.Width/Height feed SetBtnArrange.
        /// </summary>
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {

            this._Tag = sTag;
            this._form_width = nWidth;
            this._form_height = nHeight;
            this._SectionPath = sSectionPath;

            this.Width = nWidth;
            this.Height = nHeight;

            //--> Section이미지 지정
            if (File.Exists(_SectionPath + ds_name + ".png") == true)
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

            // Must follow the path choice above, since fuDrawForm loads sBackImageFullPath.
            this.BackgroundImage = fuDrawForm();

            // Applies the visibility flags before arranging so visible buttons and layout agree.
            fuSetButtonHide(true);


            //--> 버튼 정렬 위치 지점
            Point pControlPoint_Close = new Point(0, 0);
            Point pControlPoint_Help = new Point(0, 0);
            Point pControlPoint_Zoom = new Point(0, 0);
            Point pControlPoint_Save = new Point(0, 0);

            //--> 버튼상태에 따른 버튼 정렬
            m_UCOM.SetBtnArrange(this.Width, this.Height, this.bBtnCloseVisible, this.bBtnHelpVisible, this.bBtnZoomVisible, this.bBtnSaveVisible, ref pControlPoint_Close, ref pControlPoint_Help, ref pControlPoint_Zoom, ref pControlPoint_Save);

            //-->버튼 정렬
            btnClose.Location = pControlPoint_Close;
            btnHelp.Location = pControlPoint_Help;
            btnZoom.Location = pControlPoint_Zoom;
            btnSave.Location = pControlPoint_Save;
        }

        /// <summary>
        /// With true, each button follows its own flag; with false, all four are hidden regardless
        /// of the flags.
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

        private void frmMouseDown(object sender, MouseEventArgs e)
        {
            if (this._Tag != null)
            {
                // DoDragDrop blocks until the drop ends; the tag string is the payload, offered as
                // copy or move.
                this.DoDragDrop(this._Tag, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }

        private void btnFunc_Click(object sender, EventArgs e)
        {
            // CInt turns the Tag string into a number; Tag "0" (save) and 1 (zoom) run no action.
            switch (m_UCOM.CInt(((DevExpress.XtraEditors.SimpleButton)sender).Tag))
            {
                //--> “확대” 버튼
                case 1:
                    break;
                //> “help” 버튼
                case 2:
                    // Opens help with the path chosen in fuSetFormSize, the section folder's file
                    // or the default English one.
                    m_UCOM.fuSectionHelpForm(this.sHelpImageFullPath);
                    break;
                //--> "닫기" 버튼 : UcGirdpanel 가서 panel 삭제
                case 3:
                    // The grandparent is cast with as, so if it is not a uGridPanel the call
                    // throws and the empty catch drops the removal without notice.
                    try
                    {
                        (this.Parent.Parent as TALVITEC.MODULE.uGridPanel).fuRemoveSection(this.Tag.ToString());
                    }
                    catch
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// Casts the sender to Form and closes it; a sender that is not a Form makes the cast
        /// throw.
        /// </summary>
        private void frmTemp_Click(object sender, EventArgs e)
        {
            ((Form)sender).Close();
        }

        /// <summary>
        /// fuGetSectionBackground supplies both the image and a Graphics on it by reference; the
        /// Graphics is disposed here, while the returned image becomes the form's BackgroundImage.
        /// </summary>
        private Bitmap fuDrawForm()
        {
            Graphics objGraphic = null;
            System.Drawing.Image objImage = null;
            string centerstr = string.Empty;

            m_UCOM.fuGetSectionBackground(this.sBackImageFullPath, this._form_width, this._form_height, ref objGraphic, ref objImage);

            Font mFont = new Font(m_UCOM.gs_FontName, 9);
            SolidBrush Brush_Black = new SolidBrush(Color.Black);
            Pen PPenBlack = new Pen(Brush_Black, 0.01f);


            try
            {
                //---------------------------------------------
                //--> SECTION에서 사용한 좌표,변수 등 변수 초기화
                //    22개 section이 DRAW 좌표가 틀려짐으로 무조건 초기화함
                //---------------------------------------------
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                // When simple_index is -1 or lower, no mark is drawn and the plain background is
                // returned.
                if (m_UCOM.typeMeasureInfo.simple_index > -1)
                {
                    mFont = new Font(m_UCOM.gs_FontName, 8, FontStyle.Bold);

                    float fWHR = m_UCOM.CSng(m_UCOM.GetInterData("whr_rate"));
                    float fVSR = m_UCOM.CSng(m_UCOM.GetInterData("vsr"));
                    string strVAL = string.Empty;
                    string strJudge = string.Empty;
                    string strComment = string.Empty;

                    // whr_rate takes precedence: vsr is checked only when whr_rate converts to 0.
                    // Say whr_low is 0.8 and whr_top is 0.9: a rate of 0.85 is neither below nor
                    // above, so the mark goes at x 65.4; a value equal to a limit also lands in
                    // the middle.
                    if (fWHR != 0)
                    {
                        //--> 1:Lowly, 2:Normal, 3:Highly
                        if (fWHR < m_UCOM.CSng(m_UCOM.GetInterData("whr_low")))
                        {
                            strJudge = m_LANG.GetMsgValue("TSCANCOMMENT_X_ABDOMINAL_FAT_COMMENT", "abd_index_judge_1");
                            strComment = m_LANG.GetMsgValue("TSCANCOMMENT_X_ABDOMINAL_FAT_COMMENT", "abd_index_1");
                            m_UCOM.fuDrawTxtData(objGraphic, new PointF(28.1f, 50.8f), mFont, Brush_Black, "V", ZENNENIX.enm_Align.MiddleCenter, ZENNENIX.enm_Align.TopLeft);
                        }
                        else if (fWHR > m_UCOM.CSng(m_UCOM.GetInterData("whr_top")))
                        {
                            strJudge = m_LANG.GetMsgValue("TSCANCOMMENT_X_ABDOMINAL_FAT_COMMENT", "abd_index_judge_3");
                            strComment = m_LANG.GetMsgValue("TSCANCOMMENT_X_ABDOMINAL_FAT_COMMENT", "abd_index_3");
                            m_UCOM.fuDrawTxtData(objGraphic, new PointF(102.65f, 50.8f), mFont, Brush_Black, "V", ZENNENIX.enm_Align.MiddleCenter, ZENNENIX.enm_Align.TopLeft);
                        }
                        else
                        {
                            strJudge = m_LANG.GetMsgValue("TSCANCOMMENT_X_ABDOMINAL_FAT_COMMENT", "abd_index_2");
                            strComment = m_LANG.GetMsgValue("TSCANCOMMENT_X_ABDOMINAL_FAT_COMMENT", "abd_index_judge_2");
                            m_UCOM.fuDrawTxtData(objGraphic, new PointF(65.4f, 50.8f), mFont, Brush_Black, "V", ZENNENIX.enm_Align.MiddleCenter, ZENNENIX.enm_Align.TopLeft);
                        }
                    }
                    else if (fVSR != 0)
                    {
                        // Same three-way split on the VSR limits, with its marks drawn lower, at y
                        // 53.7, and slightly left of the whr marks.
                        if (fVSR < m_UCOM.CSng(m_UCOM.GetInterData("VSR_low_limit")))
                        {
                            strJudge = m_LANG.GetMsgValue("TSCANCOMMENT_X_ABDOMINAL_FAT_COMMENT", "abd_index_judge_1");
                            strComment = m_LANG.GetMsgValue("TSCANCOMMENT_X_ABDOMINAL_FAT_COMMENT", "abd_index_1");
                            m_LANG.GetMsgValue("INI_CONTROL_TARGET", "strControlTargetLow");
                            m_UCOM.fuDrawTxtData(objGraphic, new PointF(27.6f, 53.7f), mFont, Brush_Black, "V", ZENNENIX.enm_Align.MiddleCenter, ZENNENIX.enm_Align.TopLeft);
                        }
                        else if (fVSR > m_UCOM.CSng(m_UCOM.GetInterData("VSR_top_limit")))
                        {
                            strJudge = m_LANG.GetMsgValue("TSCANCOMMENT_X_ABDOMINAL_FAT_COMMENT", "abd_index_judge_3");
                            strComment = m_LANG.GetMsgValue("TSCANCOMMENT_X_ABDOMINAL_FAT_COMMENT", "abd_index_3");
                            m_LANG.GetMsgValue("INI_CONTROL_TARGET", "strControlTargetUpper");
                            m_UCOM.fuDrawTxtData(objGraphic, new PointF(100.1f, 53.7f), mFont, Brush_Black, "V", ZENNENIX.enm_Align.MiddleCenter, ZENNENIX.enm_Align.TopLeft);
                        }
                        else
                        {
                            strJudge = m_LANG.GetMsgValue("TSCANCOMMENT_X_ABDOMINAL_FAT_COMMENT", "abd_index_judge_2");
                            strComment = m_LANG.GetMsgValue("TSCANCOMMENT_X_ABDOMINAL_FAT_COMMENT", "abd_index_2");
                            m_LANG.GetMsgValue("INI_CONTROL_TARGET", "strControlTargetOptimal");
                            m_UCOM.fuDrawTxtData(objGraphic, new PointF(63.3f, 53.7f), mFont, Brush_Black, "V", ZENNENIX.enm_Align.MiddleCenter, ZENNENIX.enm_Align.TopLeft);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while drawing is logged and the image is still returned, possibly
                // without its mark.
                m_UCOM.fuSaveLog("fuDrawForm", ex);
            }
            finally
            {
                // Checked first because objGraphic stays null if fuGetSectionBackground did not
                // assign it.
                if (m_UCOM.fuIsAssigned(objGraphic))
                    objGraphic.Dispose();
            }

            //확대창으로 보내는 용
            return (Bitmap)objImage;
        }



        private void frmSEC_MouseDown(object sender, MouseEventArgs e)
        {
            // Moving focus to the tiny button keeps focus off the visible corner buttons after a
            // click on the form.
            this.simpleButton1.Focus();
        }

        private void frmSEC_MouseMove(object sender, MouseEventArgs e)
        {

        }
    }
}
