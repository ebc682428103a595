/*
 * Shows a BMI and body-type comment in a multiline text box inside a section panel. The host
 * creates the form with shared uUCOM and uLANG objects and then calls fuSetFormSize. That call
 * picks the background and help images, places the buttons and text box, and loads the comment,
 * either from stored data or from a language template filled with the member's name, BMI value and
 * BMI judgement. The save button switches the box between read-only and edit mode. When editing
 * ends with changed text and the user confirms, the text is stored under a fixed column name and a
 * save notice is sent through m_UCOM.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using System.IO;

using TALVITEC;
using PRIRENOR;
using CPLI_SECTION;
using ZENNENIX;

namespace CPLU_SEC_BODY_BMIBODYTYPECOMMENT
{
    /// <summary>
    /// The constant ds_ and dn_ properties below are fixed section metadata for the host: index,
    /// name, block size, languages, device type and certification checks.
    /// </summary>
    public class frmSEC_BODY_BMIBODYTYPECOMMENT : System.Windows.Forms.Form, CPLI_SECTION.iSECTION
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A 1x1 button at the origin that only catches focus: a mouse-down on the form, or
        /// entering the read-only text box, moves focus here.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl lblCursorPos;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnZoom;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.TextBox rtComment;

        /// <summary>
        /// Shared helper and language objects passed into the constructor; most methods below rely
        /// on them and are not null-checked.
        /// </summary>
        private TALVITEC.uUCOM m_UCOM;
        private PRIRENOR.uLANG m_LANG;

        /// <summary>
        /// Stored by fuSetFormSize and read by fuDrawForm to size the background image.
        /// </summary>
        private int _form_width;
        private int _form_height;
        /// <summary>
        /// Null until fuSetFormSize runs, so frmMouseDown starts no drag before then.
        /// </summary>
        private string _Tag;
        private string _SectionPath;

        private string sBackImageFullPath;
        private string sHelpImageFullPath;

        /// <summary>
        /// Read by both SetBtnArrange and fuSetButtonHide; zoom is off, so its button is never
        /// shown or given a slot.
        /// </summary>
        private bool bBtnCloseVisible = true;
        private bool bBtnHelpVisible = true;
        private bool bBtnZoomVisible = false;
        private bool bBtnSaveVisible = true;

        /// <summary>
        /// True while the comment is editable; only SetCommentEditToogle changes it.
        /// </summary>
        private bool m_UseCommentEnable = false;

        /// <summary>
        /// Text captured when edit mode starts; it is compared on save to detect a change and
        /// restored if the user declines.
        /// </summary>
        private string sTempPreComment = string.Empty;
        /// <summary>
        /// Key under which the comment is read with GetInterData and written with SetInterData.
        /// </summary>
        private const string sTempColumnName = "comment_body_bmibodytypecomment";
        /// <summary>
        /// FORM에 대한 TAG값을 string형으로 되돌려준다..
        /// </summary>
        public string Tag
        {
            // Hides Control.Tag with a read-only string backed by _Tag.
            get { return _Tag; }
        }
        public int ds_index
        {
            get { return 202; }
        }
        public string ds_name
        {
            get { return "BODY_BMIBodyTypeComment"; }
        }

        /// <summary>
        /// Section size in grid blocks: two wide, one high.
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
            // Pipe-separated list of the language codes this section supports.
            get { return "KOR|ENG|GER|POL|JPN|NOR|ITA|CHN|ARE|THA|TUR|RUS|PRT"; }
        }

        public string ds_apply_device_type
        {
            get { return "BCA"; }
        }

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
        /// Border and scaling are set before InitializeComponent. fuSetComponentLang runs after it
        /// because the controls must exist first. MouseDown gets two handlers: one starts a drag
        /// and one moves focus.
        /// </summary>
        public frmSEC_BODY_BMIBODYTYPECOMMENT(uUCOM m_TempCOM, uLANG m_TempLANG)
        {
            this.AutoScaleMode = AutoScaleMode.None;

            this.FormBorderStyle = FormBorderStyle.None;

            this.m_UCOM = m_TempCOM;
            this.m_LANG = m_TempLANG;

            InitializeComponent();
            this.m_LANG.fuSetComponentLang(this);

            this.MouseDown += new MouseEventHandler(frmMouseDown);

            this.btnClose.Click += new EventHandler(this.btnFunc_Click);
            this.btnHelp.Click += new EventHandler(this.btnFunc_Click);
            this.btnZoom.Click += new EventHandler(this.btnFunc_Click);
            this.btnSave.Click += new EventHandler(this.btnFunc_Click);

            this.btnClose.AllowFocus = false;
            this.btnHelp.AllowFocus = false;
            this.btnZoom.AllowFocus = false;
            this.btnSave.AllowFocus = false;

            this.btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            simpleButton1.Location = new System.Drawing.Point(0, 0);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSEC_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmSEC_MouseMove);

            // The cursor-position label exists in the layout but is always hidden.
            lblCursorPos.Visible = false;
        }

        /// <summary>
        /// Must be called after construction; everything depending on size, paths or stored data is
        /// set up here rather than in the constructor.
        /// </summary>
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            _Tag = sTag;
            _form_width = nWidth;
            _form_height = nHeight;
            _SectionPath = sSectionPath;

            this.Width = nWidth;
            this.Height = nHeight;

            // Paths are built by plain concatenation, so _SectionPath needs a trailing separator.
            // If _SectionPath + "BODY_BMIBodyTypeComment.png" is missing, the same file name under
            // the default English section path is used instead.
            if (File.Exists(_SectionPath + this.ds_name + ".png") == true)
            {
                sBackImageFullPath = _SectionPath + this.ds_name + ".png";
            }
            else
            {
                sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + this.ds_name + ".png";
            }

            if (File.Exists(_SectionPath + this.ds_name + "_Help.png") == true) //2015-04-21 도움말관련 init
            {
                sHelpImageFullPath = _SectionPath + this.ds_name + "_Help.png";
            }
            else
            {
                sHelpImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + this.ds_name + "_Help.png";
            }

            // Needs sBackImageFullPath and the stored size set just above.
            this.BackgroundImage = fuDrawForm();

            this.fuSetButtonHide(true);

            Point po_BtnClose = new Point(0, 0);
            Point po_BtnHelp = new Point(0, 0);
            Point po_BtnZoom = new Point(0, 0);
            Point po_BtnSave = new Point(0, 0);
            // SetBtnArrange returns each button position through the ref points from the form size
            // and visibility flags.
            m_UCOM.SetBtnArrange(this.Width, this.Height, bBtnCloseVisible, bBtnHelpVisible, bBtnZoomVisible, bBtnSaveVisible, ref po_BtnClose, ref po_BtnHelp, ref po_BtnZoom, ref po_BtnSave);
            btnClose.Location = po_BtnClose;
            btnHelp.Location = po_BtnHelp;
            btnZoom.Location = po_BtnZoom;
            btnSave.Location = po_BtnSave;

            // Keeps 30 px side margins, 55 px at the top and 18 px at the bottom. At the designer
            // size 254x125 this gives a 194x52 box at (30,55), and the anchors keep those margins
            // on resize.
            rtComment.Width = (this.Width - 60);
            rtComment.Height = (this.Height - 73);
            rtComment.Top = 55;
            rtComment.Left = 30;
            rtComment.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            
            string sUseFontName = m_UCOM.g_sDefaultFontName;

            // Chinese uses its own font name; every other language uses the default.
            if (m_UCOM.gnu_SYS_Language == ZENNENIX.enm_LANGuage.CHN)
            {
                sUseFontName = m_UCOM.g_sChinaFontName;
            }
            else
            {
                sUseFontName = m_UCOM.g_sDefaultFontName;
            }

            this.Font = new Font(sUseFontName, this.Font.Size);
            rtComment.Font = new Font(sUseFontName, rtComment.Font.Size);

           rtComment.Enter+=new EventHandler(rtbTxtComment_Enter);

            //SimpleComment in Menudata
            this.rtComment.Visible = true;
            // The comment always starts read-only.
            SetCommentEditToogle(false);

            // The comment is filled only when simple_index is above -1; otherwise the box keeps
            // its current text.
            if (m_UCOM.typeMeasureInfo.simple_index > -1)
            {
                string sResultJudge = string.Empty;
                string Compare = string.Empty;

                // An empty or whitespace-only stored comment is rebuilt from the template.
                // Get_Compare_Measure_Data_BMI_Judge fills Compare through ref from the four BMI
                // limits and the BMI value.
                if (m_UCOM.GetInterData(sTempColumnName).Trim().Equals(string.Empty))
                {
                    m_UCOM.Get_Compare_Measure_Data_BMI_Judge(m_LANG, m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit")), m_UCOM.GetInterData("bmi"), ref Compare, ref sResultJudge);

                    // Placeholders are replaced in turn and '|' becomes a line break. For example
                    // "%NAME%: BMI %BMI%|%JUDGE%" becomes two lines: name and BMI, then the
                    // judgement.
                    string strMessageTemp = m_LANG.GetMsgValue("BMI_COMMENT", "bmi_comment").Replace("%NAME%", m_UCOM.typeMemberInfo.pname);
                    strMessageTemp = strMessageTemp.Replace("%BMI%", m_UCOM.GetInterData("bmi"));
                    strMessageTemp = strMessageTemp.Replace("%JUDGE%", Compare);

                    this.rtComment.Text = strMessageTemp.Replace("|", "\r\n");
                }
                else
                {
                    // A stored comment is shown with its '|' separators turned back into line
                    // breaks.
                    this.rtComment.Text = m_UCOM.GetInterData(sTempColumnName).Replace("|", "\r\n");
                }
            }
        }

        /// <summary>
        /// True applies the four visibility flags; false hides every button regardless of the
        /// flags. With the current flags, true shows close, help and save and hides zoom.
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
        /// 폼을 판넬로 움직여 타 폼에 넣을 수 있도록 하는 처리이음^^
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMouseDown(object sender, MouseEventArgs e)
        {
            if (_Tag != null)
            {
                // Drags the tag string so the section can be dropped into another panel.
                this.DoDragDrop(_Tag, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }

        private void btnFunc_Click(System.Object sender, System.EventArgs e)
        {
            // The button's Tag string selects the action: 0 save, 1 zoom, 2 help, 3 close, as set
            // in InitializeComponent.
            int nIndex = m_UCOM.CInt(((DevExpress.XtraEditors.SimpleButton)sender).Tag);

            switch (nIndex)
            {
                case 0: //Save
                // The first press only snapshots the text and enters edit mode; the next press
                // saves or discards.
                if (m_UseCommentEnable == false)
                {
                    //UseEditChange
                    this.sTempPreComment = rtComment.Text; //Save Pre
                    SetCommentEditToogle(!m_UseCommentEnable);
                }
                else
                {
                    string sTempTextComment = rtComment.Text;

                    string sTempText = string.Empty;
                    
                    // Unchanged text skips the prompt and simply returns to read-only.
                    if (sTempPreComment.Equals(sTempTextComment) == false)
                    {
                        if (System.Windows.Forms.MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "comment_update").Replace("|", "\r\n"), "CONTACT PLUS", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Both CRLF and lone LF become '|', the reverse of the load
                            // conversion; for example "a\r\nb\nc" becomes "a|b|c".
                            sTempText = sTempTextComment.Replace("\r\n", "|");
                            sTempText = sTempText.Replace("\n", "|");

                            m_UCOM.m_bCcomment_Changed = true;
                            m_UCOM.SetInterData(sTempColumnName, sTempText);

                            string sTempFormName = "SAVE_BODY_COMMENT";

                                 // If sending to the first target name returns false, the same
                                 // notice goes to the ".vshost" name.
                                 if (this.m_UCOM.fuUserSendMessage("ZenreLio", sTempFormName) == false)
                                 {
                                     this.m_UCOM.fuUserSendMessage("ZenreLio.vshost", sTempFormName);
                                 }
                        }
                        else
                        {
                            // Declining puts back the text captured when editing started.
                            this.rtComment.Text = sTempPreComment;
                        }
                    }
                    
                    SetCommentEditToogle(false);
                }
                break;

                // No action; the zoom button is hidden.
                case 1: //zoom
                break;

                case 2://help
                m_UCOM.fuSectionHelpForm(sHelpImageFullPath);
                break;

                case 3: //close
                // Close asks the grid panel two levels up to remove this section by tag. Any
                // exception, such as a different parent type, is swallowed and the form stays.
                try
                {
                    ((TALVITEC.MODULE.uGridPanel)this.Parent.Parent).fuRemoveSection(this.Tag.ToString());
                }
                catch
                {

                }
                break;
            }
        }

        /// <summary>
        /// Closes whichever Form raised the click.
        /// </summary>
        private void frmTemp_Click(object sender, EventArgs e)
        {
            ((Form)sender).Close();
        }

        /// <summary>
        /// fuGetSectionBackground fills both the Graphics and the Image through ref; the Graphics
        /// is disposed and the image is returned as a Bitmap.
        /// </summary>
        private Bitmap fuDrawForm()
        {
            string sTempMessage = string.Empty;

            Graphics drawBuffer = null;
            Image drawImg = null;

            m_UCOM.fuGetSectionBackground(sBackImageFullPath, _form_width, _form_height, ref drawBuffer, ref drawImg);

            Font m_Font = new Font(m_UCOM.gs_FontName, 9);
            Pen drawPen = new Pen(new SolidBrush(Color.Black), 0.01f);

            try
            {
            }
            finally
            {
                if (m_UCOM.fuIsAssigned(drawBuffer) == true)
                {
                    drawBuffer.Dispose();
                }
            }
            return (Bitmap)drawImg;
        }

        /// <summary>
        /// Edit mode gives a light lavender, writable box. View mode gives a white, borderless,
        /// read-only box and clears m_UseCommentEnable.
        /// </summary>
        private void SetCommentEditToogle(bool bIsEdit)
        {
            if (bIsEdit == true)
            {
                this.rtComment.BackColor = Color.FromArgb(223, 223, 255);
                this.rtComment.ReadOnly = false;

                m_UseCommentEnable = true;
            }
            else
            {
                this.rtComment.BackColor = Color.FromArgb(192, 192, 255);

                this.rtComment.BackColor = Color.White;
                this.rtComment.BorderStyle = BorderStyle.None;
                this.rtComment.ReadOnly = true;

                m_UseCommentEnable = false;
            }
        }

        /// <summary>
        /// While read-only, focus entering the box is moved to the hidden button, so no caret
        /// appears.
        /// </summary>
        private void rtbTxtComment_Enter(object sender, EventArgs e)
        {
            if (m_UseCommentEnable == false)
            {
                this.simpleButton1.Focus();
            }
        }

        private void frmSEC_MouseDown(object sender, MouseEventArgs e)
        {
            this.simpleButton1.Focus();
        }

        private void frmSEC_MouseMove(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container if present, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The 254x125 size and control positions are defaults that fuSetFormSize
        /// replaces, and each button Tag string is the case number btnFunc_Click switches on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSEC_BODY_BMIBODYTYPECOMMENT));
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblCursorPos = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnZoom = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.rtComment = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(0, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(1, 1);
            this.simpleButton1.TabIndex = 19;
            this.simpleButton1.Text = "simpleButton1";
            // 
            // lblCursorPos
            // 
            this.lblCursorPos.Location = new System.Drawing.Point(17, 14);
            this.lblCursorPos.Name = "lblCursorPos";
            this.lblCursorPos.Size = new System.Drawing.Size(64, 14);
            this.lblCursorPos.TabIndex = 24;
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
            this.btnClose.TabIndex = 23;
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
            this.btnHelp.TabIndex = 22;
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
            this.btnZoom.TabIndex = 21;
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
            this.btnSave.TabIndex = 20;
            this.btnSave.Tag = "0";
            this.btnSave.Text = "simpleButton1";
            // 
            // rtComment
            // 
            this.rtComment.Location = new System.Drawing.Point(30, 45);
            this.rtComment.Multiline = true;
            this.rtComment.Name = "rtComment";
            this.rtComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtComment.Size = new System.Drawing.Size(134, 57);
            this.rtComment.TabIndex = 25;
            // 
            // frmSEC_BODY_BMIBODYTYPECOMMENT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(254, 125);
            this.Controls.Add(this.rtComment);
            this.Controls.Add(this.lblCursorPos);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnZoom);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.simpleButton1);
            this.Name = "frmSEC_BODY_BMIBODYTYPECOMMENT";
            this.Text = "frmSEC_BODY_BMIBODYTYPECOMMENT";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
