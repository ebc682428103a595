/*
 * A borderless tile implementing iSECTION that paints one report section: a stacked vertical bar
 * of four quantities (tbw, protein, mineral, mbf), each with its value and low-high range, drawn
 * over a background image. The two-argument constructor keeps the shared uUCOM and uLANG objects,
 * builds and localizes the controls, and wires the mouse and button handlers. fuSetFormSize then
 * sizes the tile, picks the background and help image paths, and paints through fuDrawForm. It
 * also shows and places the header buttons through m_UCOM.SetBtnArrange. Dragging and the remove
 * action depend on the tag that only fuSetFormSize sets.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using ZENNENIX;
using PRIRENOR;
using TALVITEC;
using CPLI_SECTION;

namespace CPLU_SEC_COMPO_PRACTICALLIMITDATA
{

    /// <summary>
    /// Host-facing section tile; the ds_ and dn_ properties are constants that describe this
    /// section to whatever reads iSECTION.
    /// </summary>
    public class frmSEC_COMPO_PRACTICALLIMITDATA : System.Windows.Forms.Form, iSECTION
    {
        /// <summary>
        /// A 1x1 button at the origin; frmSEC_MouseDown moves focus to it on every mouse down over
        /// the form.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;

        #region "iSECTION MEMBER(초기화등은 다쓰지않지만 무조건 구현해야한다)"

        /// <summary>
        /// Shared helper that supplies the data values, image paths, font name, drawing routines
        /// and logging used throughout.
        /// </summary>
        TALVITEC.uUCOM m_UCOM;
        PRIRENOR.uLANG m_LANG;
        /// <summary>
        /// Set by fuSetFormSize and read by fuDrawForm to size the background, so fuDrawForm must
        /// not run before them.
        /// </summary>
        int _form_width;
        int _form_height;

        private string _Tag;
        /// <summary>
        /// Shadows Control.Tag and returns the value given to fuSetFormSize, null until then;
        /// btnFunc_Click passes it back to the grid panel.
        /// </summary>
        public string Tag
        {
            get { return _Tag; }
        }

        string _SectionPath;
        /// <summary>
        /// Both paths are resolved in fuSetFormSize, either from the section folder or from the
        /// default folder.
        /// </summary>
        string sBackImageFullPath;
        string sHelpImageFullPath;

        /// <summary>
        /// Only the close button starts visible; the other three flags default to false, so
        /// fuSetButtonHide(true) shows just btnClose.
        /// </summary>
        bool bBtnCloseVisible = true;
        bool bBtnHelpVisible;
        bool bBtnZoomVisible;
        bool bBtnSaveVisible;

        public int ds_index
        {
            get { return 102; }
        }

        public string ds_name
        {
            // Also the base file name for the images: ds_name + ".png" for the background and
            // ds_name + "_Help.png" for help.
            get { return "COMPO_PracticalLimitData"; }
        }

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
            // Pipe-separated list of the language codes this section accepts.
            get { return "KOR|ENG|GER|POL|JPN|NOR|ITA|CHN|ARE|THA|TUR|RUS"; }
        }

        // 허용되는 장비타입을 정의함.
        public string ds_apply_device_type
        {
            get { return "BCA"; }
        }

        /// <summary>
        /// All eight certification checks return false.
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



        /// <summary>
        /// Sets up only the designer controls; m_UCOM and m_LANG stay unset and no click or drag
        /// handlers are attached.
        /// </summary>
        public frmSEC_COMPO_PRACTICALLIMITDATA()
        {
            InitializeComponent();

        }
        // [Version] >> [UnlockedBodyOnly]
        // [Start]
        public frmSEC_COMPO_PRACTICALLIMITDATA( TALVITEC.uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLANG )
        {

            // Set before InitializeComponent, which sets AutoScaleMode to None again.
            AutoScaleMode = AutoScaleMode.None;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLANG;
            this.InitializeComponent();
            // Runs after InitializeComponent so the controls it is handed already exist.
            m_LANG.fuSetComponentLang(this);

            // Two MouseDown handlers are attached: this one starts a drag, the one below moves
            // focus; both run on each press, in subscription order.
            MouseDown += frmMouseDown;
            // All four buttons share one handler, which branches on each button's designer Tag.
            btnClose.Click += btnFunc_Click;
            btnHelp.Click += btnFunc_Click;
            btnZoom.Click += btnFunc_Click;
            btnSave.Click += btnFunc_Click;

            btnClose.AllowFocus = false;
            btnHelp.AllowFocus = false;
            btnZoom.AllowFocus = false;
            btnSave.AllowFocus = false;

            btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            this.simpleButton1.Location = new System.Drawing.Point(0, 0);

            this.MouseDown += frmSEC_MouseDown;
            this.MouseMove += frmSEC_MouseMove;

            // The cursor-position label is built but kept hidden.
            this.lblCursorPos.Visible = false;
        }
        // [Version] >> [UnlockedBodyOnly]
        // [End]
        #region "iSECTION MEMBER(다똑같으니 그냥 외워라. 섹션찍는데 관련된 것)"

        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            // [Version] >> [UnlockedBodyOnly]
            // [Start]
            _Tag = sTag;
            // Stores the size for fuDrawForm before it is called below.
            _form_width = nWidth;
            _form_height = nHeight;
            _SectionPath = sSectionPath;
            this.Width = nWidth;
            this.Height = nHeight;

            // The path is joined by plain concatenation, so _SectionPath must end with a
            // separator; if the file is missing, the default folder path is used without checking
            // that it exists.
            if (File.Exists(_SectionPath + ds_name + ".png")) {
                sBackImageFullPath = _SectionPath + ds_name + ".png";
            } else {
                sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + ".png";
            }

            if (File.Exists(_SectionPath + ds_name + "_Help.png")) {
                sHelpImageFullPath = _SectionPath + ds_name + "_Help.png";
            } else {
                sHelpImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + "_Help.png";
            }

            // SET SECTION
            this.BackgroundImage = fuDrawForm();
            // Passing true applies the visibility flags rather than hiding every button.
            this.fuSetButtonHide(true);

            // SET SECTION BUTTON
            // Save - Zoom - Help - Close
            Point ptBtnClose = new Point(0, 0);
            Point ptBtnHelp = new Point(0, 0);
            Point ptBtnZoom = new Point(0, 0);
            Point ptBtnSave = new Point(0, 0);
            // SetBtnArrange fills the four points by ref from the form size and flags; they
            // replace the designer locations.
            m_UCOM.SetBtnArrange(this.Width, this.Height, bBtnCloseVisible, bBtnHelpVisible, bBtnZoomVisible, bBtnSaveVisible, ref ptBtnClose, ref ptBtnHelp, ref ptBtnZoom, ref ptBtnSave);
            btnClose.Location = ptBtnClose;
            btnHelp.Location = ptBtnHelp;
            btnZoom.Location = ptBtnZoom;
            btnSave.Location = ptBtnSave;
            // [Version] >> [UnlockedBodyOnly]
            // [End]


        }

        /// <summary>
        /// True shows each button according to its flag; false hides all four whatever the flags
        /// say.
        /// </summary>
        public void fuSetButtonHide(bool bVisible)
        {
            if (bVisible) {
                if (!bBtnCloseVisible) {
                    btnClose.Visible = false;
                } else {
                    btnClose.Visible = true;
                }

                if (!bBtnHelpVisible) {
                    btnHelp.Visible = false;
                } else {
                    btnHelp.Visible = true;
                }

                if (!bBtnZoomVisible) {
                    btnZoom.Visible = false;
                } else {
                    btnZoom.Visible = true;
                }

                if (!bBtnSaveVisible) {
                    btnSave.Visible = false;
                } else {
                    btnSave.Visible = true;
                }
            } else {
                btnClose.Visible = false;
                btnHelp.Visible = false;
                btnZoom.Visible = false;
                btnSave.Visible = false;
            }
        }

        private void frmMouseDown(object sender, MouseEventArgs e)
        {
            // [Version] >> [UnlockedBodyOnly]
            // [Start]
            // _Tag stays null until fuSetFormSize runs, so the tile cannot be dragged before then.
            if (_Tag != null) {
                // Hands the tag string to the drop target; DoDragDrop does not return until the
                // drag ends.
                this.DoDragDrop(_Tag, DragDropEffects.Copy | DragDropEffects.Move);
            }
            // [Version] >> [UnlockedBodyOnly]
            // [End]


        }

        private void btnFunc_Click(object sender, System.EventArgs e)
        {
            // Tags from the designer: Save 0, Zoom 1, Help 2, Close 3; cases 0 and 1 do nothing.
            int nindx = m_UCOM.CInt(((SimpleButton)sender).Tag);
            switch (nindx) {
                case 0:
                    break;
                case 1:    // ui확대
                    break;
                case 2:
                    // Opens help with the image path chosen in fuSetFormSize.
                    m_UCOM.fuSectionHelpForm(sHelpImageFullPath);
                    break;
                case 3:    // ui삭제는 어지간해선 지우지말자
                    try {
                        ((TALVITEC.MODULE.uGridPanel)this.Parent.Parent).fuRemoveSection(Tag.ToString());
                    } catch (Exception) {
                    }
                    // Removal asks the grandparent, cast to uGridPanel, to drop this section by
                    // its tag; any exception, such as a different parent type, is ignored.
                    break;
            }
        }

        // 섹션생성 메서드(섹션별로 다 다름)
        private Bitmap fuDrawForm()
        {
            // [Version] >> [UnlockedBodyOnly]
            // [Start]
            string sTemp = string.Empty;
            // Both g and objImage are filled by fuGetSectionBackground through ref; g draws onto
            // objImage.
            Graphics g = null;
            // [Version] >> [UnlockedBodyOnly]
            // [End]

            float sngStartX, sngStartY;
            Image objImage = null;
            m_UCOM.fuGetSectionBackground(sBackImageFullPath, _form_width, _form_height, ref g, ref objImage);

            Font objFont = new Font(m_UCOM.gs_FontName, 9f);
            Font objFontBold = new Font(m_UCOM.gs_FontName, 9f, FontStyle.Bold);
            SolidBrush objSolidBrush = new SolidBrush(Color.Black);
            Pen drawing_pen = new Pen(objSolidBrush, 0.01f);

            // Also resets the shared sngCurrentX and sngCurrentY on m_UCOM to 0.
            sngStartX = m_UCOM.sngCurrentX = 0;
            sngStartY = m_UCOM.sngCurrentY = 0;
            try {
                // Only draws when simple_index is above -1; otherwise the bare background is
                // returned.
                if (m_UCOM.typeMeasureInfo.simple_index > -1) {
                    float total, xx, yy, maxvalue;
                    float ratio = 0.5f;
                    // Sum of the four quantities; each segment below is that quantity's share of
                    // this total.
                    total = m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) + m_UCOM.CSng(m_UCOM.GetInterData("protein_quantity")) + m_UCOM.CSng(m_UCOM.GetInterData("mineral_quantity")) + m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity"));

                    xx = 75.5f;
                    yy = 13f;
                    // Percentage converted with CInt, then halved, so a full 100% stack spans 50
                    // px. Example: tbw 30, protein 10, mineral 5, mbf 5 give a total of 50. The
                    // shares are 60, 20, 10 and 10 percent, so the segments are 30, 10, 5 and 5
                    // px, running from y 13 to y 63.
                    maxvalue = m_UCOM.CInt((m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) / total * 100));
                    maxvalue *= ratio;
                    drawing_pen = new Pen(Color.FromArgb(176, 218, 172), 8.5f);
                    m_UCOM.fuDrawLine(g, drawing_pen, new PointF(xx, yy), new PointF(xx, yy + maxvalue));

                    // Each segment starts where the previous one ended, which stacks the four
                    // colors at x 75.5.
                    yy = yy + maxvalue;
                    maxvalue = m_UCOM.CInt((m_UCOM.CSng(m_UCOM.GetInterData("protein_quantity")) / total * 100));
                    maxvalue *= ratio;
                    drawing_pen = new Pen(Color.FromArgb(120, 193, 215), 8.5f);
                    m_UCOM.fuDrawLine(g, drawing_pen, new PointF(xx, yy), new PointF(xx, yy + maxvalue));

                    yy = yy + maxvalue;
                    maxvalue = m_UCOM.CInt((m_UCOM.CSng(m_UCOM.GetInterData("mineral_quantity")) / total * 100));
                    maxvalue *= ratio;
                    drawing_pen = new Pen(Color.FromArgb(219, 205, 229), 8.5f);
                    m_UCOM.fuDrawLine(g, drawing_pen, new PointF(xx, yy), new PointF(xx, yy + maxvalue));

                    yy = yy + maxvalue;
                    maxvalue = m_UCOM.CInt((m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) / total * 100));
                    maxvalue *= ratio;
                    drawing_pen = new Pen(Color.FromArgb(246, 235, 159), 8.5f);
                    m_UCOM.fuDrawLine(g, drawing_pen, new PointF(xx, yy), new PointF(xx, yy + maxvalue));

                    string sUnit = string.Empty;
                    // Unit mode 0 shows tbw in kg for the listed region codes and in L for any
                    // other region; other modes use fuGetUnitType.
                    if (m_UCOM.gnu_SYS_UnitMode == 0) {
                        if (m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_EN_1_0_00") || m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_EN_2_0_00") || m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_EN_3_0_00") || m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_RL_1_0_00") || m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_RL_1_1_00") || m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_RL_2_0_00")) {
                            sUnit = " kg";
                        } else {
                            sUnit = " L";
                        }
                    } else {
                        sUnit = m_UCOM.fuGetUnitType();
                    }
                    // Each quantity is drawn in bold at x 108 and its "low-high" range at x 18, at
                    // fixed y positions.
                    m_UCOM.fuDrawTxtData(g, new PointF(108, 17.3f), objFontBold, objSolidBrush, m_UCOM.GetInterData("tbw_quantity") + " " + sUnit, enm_Align.eLeftTop, enm_Align.eLeftBottom);
                    m_UCOM.fuDrawTxtData(g, new PointF(18, 27.5f), objFont, objSolidBrush, m_UCOM.GetInterData("tbw_low_limit") + "-" + m_UCOM.GetInterData("tbw_top_limit"), enm_Align.eLeftTop, enm_Align.eLeftBottom);

                    // Protein, mineral and mbf always take their unit from fuGetUnitType, whatever
                    // the unit mode.
                    m_UCOM.fuDrawTxtData(g, new PointF(108, 30.5f), objFontBold, objSolidBrush, m_UCOM.GetInterData("protein_quantity") + " " + m_UCOM.fuGetUnitType(), enm_Align.eLeftTop, enm_Align.eLeftBottom);
                    m_UCOM.fuDrawTxtData(g, new PointF(18, 41.5f), objFont, objSolidBrush, m_UCOM.GetInterData("protein_low_limit") + "-" + m_UCOM.GetInterData("protein_top_limit"), enm_Align.eLeftTop, enm_Align.eLeftBottom);

                    m_UCOM.fuDrawTxtData(g, new PointF(108, 43.7f), objFontBold, objSolidBrush, m_UCOM.GetInterData("mineral_quantity") + " " + m_UCOM.fuGetUnitType(), enm_Align.eLeftTop, enm_Align.eLeftBottom);
                    m_UCOM.fuDrawTxtData(g, new PointF(18, 50.5f), objFont, objSolidBrush, m_UCOM.GetInterData("mineral_low_limit") + "-" + m_UCOM.GetInterData("mineral_top_limit"), enm_Align.eLeftTop, enm_Align.eLeftBottom);

                    m_UCOM.fuDrawTxtData(g, new PointF(108, 57.3f), objFontBold, objSolidBrush, m_UCOM.GetInterData("mbf_quantity") + " " + m_UCOM.fuGetUnitType(), enm_Align.eLeftTop, enm_Align.eLeftBottom);
                    m_UCOM.fuDrawTxtData(g, new PointF(18, 59.6f), objFont, objSolidBrush, m_UCOM.GetInterData("mbf_low_limit") + "-" + m_UCOM.GetInterData("mbf_top_limit"), enm_Align.eLeftTop, enm_Align.eLeftBottom);


                }
            } catch (Exception ex) {
                // Errors are logged and the partly drawn image is still returned.
                m_UCOM.fuSaveLog("fuDrawForm", ex);
            } finally {
                // Disposes only the Graphics; the image is returned to become the form's
                // BackgroundImage.
                if (m_UCOM.fuIsAssigned(g)) {
                    g.Dispose();
                }
            }
            // If objImage is not null, the cast needs fuGetSectionBackground to have produced a
            // Bitmap.
            return (Bitmap)(objImage);


        }

        private void frmSEC_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {


            // Moves focus to the 1x1 button when the tile is pressed.
            simpleButton1.Focus();
        }

        /// <summary>
        /// Subscribed in the constructor but does nothing.
        /// </summary>
        private void frmSEC_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {


        }


        #endregion


        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so only base.Dispose does work
            // here.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.LabelControl lblCursorPos;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnZoom;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The designer Tag strings set here drive btnFunc_Click; the locations and the 184x162
        /// client size are replaced by fuSetFormSize.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSEC_COMPO_PRACTICALLIMITDATA));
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
            this.simpleButton1.TabIndex = 19;
            this.simpleButton1.Text = "simpleButton1";
            // 
            // lblCursorPos
            // 
            this.lblCursorPos.Location = new System.Drawing.Point(11, 12);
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
            this.btnClose.Location = new System.Drawing.Point(154, 10);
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
            this.btnHelp.Location = new System.Drawing.Point(132, 10);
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
            this.btnZoom.Location = new System.Drawing.Point(110, 10);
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
            this.btnSave.Location = new System.Drawing.Point(88, 10);
            this.btnSave.Margin = new System.Windows.Forms.Padding(1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(20, 16);
            this.btnSave.TabIndex = 20;
            this.btnSave.Tag = "0";
            this.btnSave.Text = "simpleButton1";
            // 
            // frmSEC_COMPO_PRACTICALLIMITDATA
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(184, 162);
            this.Controls.Add(this.lblCursorPos);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnZoom);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.simpleButton1);
            this.Name = "frmSEC_COMPO_PRACTICALLIMITDATA";
            this.Text = "frmSEC_COMPO_PRACTICALLIMITDATA";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
