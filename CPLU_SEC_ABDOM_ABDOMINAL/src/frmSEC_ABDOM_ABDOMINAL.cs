/*
 * Renders one report section that the host sizes and places, and lets the user drag it, open its
 * help image or remove it. The host must call fuSetFormSize first: it stores the tag and size,
 * picks the background and help PNG paths, paints the measurement bars and labels onto the
 * background through fuDrawForm, and then positions the corner buttons. Drawing reads its values
 * through m_UCOM.GetInterData by key and skips each bar or label group whose value is not
 * positive. All four buttons share one click handler that switches on each button's Tag string,
 * "0" to "3".
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ZENNENIX;
using CPLI_SECTION;
using TALVITEC;
using TALVITEC.MODULE;
using PRIRENOR;
using DevExpress.XtraEditors;

namespace CPLU_SEC_ABDOM_ABDOMINAL
{
    public partial class frmSEC_ABDOM_ABDOMINAL : Form, iSECTION
    {
        #region Variable
        /// <summary>
        /// Shared helper object used for file paths, type conversion, drawing, logging and button
        /// layout. It also holds the drawing cursor and the measurement index read in fuDrawForm.
        /// </summary>
        uUCOM m_UCOM;
        uLANG m_LANG;

        /// <summary>
        /// Stored by fuSetFormSize and passed to fuGetSectionBackground as the size of the
        /// background to build.
        /// </summary>
        int _form_width;
        int _form_height;
        /// <summary>
        /// Backs the Tag property and is the payload of the drag; it stays null until fuSetFormSize
        /// runs.
        /// </summary>
        string _Tag;
        string _SectionPath;
        string sBackImageFullPath;
        string sHelpImageFullPath;
        /// <summary>
        /// These flags set which buttons fuSetButtonHide shows and which slots SetBtnArrange lays
        /// out. Close and help are shown; zoom and save stay hidden.
        /// </summary>
        bool bBtnCloseVisible = true;
        bool bBtnHelpVisible = true;
        bool bBtnZoomVisible = false;
        bool bBtnSaveVisible = false;
        #endregion

        #region Constructor
        public frmSEC_ABDOM_ABDOMINAL(uUCOM m_TempCOM, uLANG m_TempLANG)
        {
            // With no automatic scaling, the sizes given to fuSetFormSize and the fixed drawing
            // coordinates stay in plain pixels.
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;   //폼 기준해상도 강제 지정
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;

            m_UCOM = m_TempCOM;
            m_LANG = m_TempLANG;
            // The controls must exist before fuSetComponentLang(this) runs, so InitializeComponent
            // comes first.
            InitializeComponent();
            m_LANG.fuSetComponentLang(this);

            // This is one of two MouseDown handlers. It runs before frmSEC_MouseDown, which is
            // added further down, and DoDragDrop blocks until the drag ends, so the focus change
            // happens afterwards.
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(frmMouseDown);

            // Every function button goes to btnFunc_Click, which tells them apart by the Tag
            // string set in the designer.
            this.btnClose.Click += new EventHandler(btnFunc_Click);
            this.btnHelp.Click += new EventHandler(btnFunc_Click);
            this.btnZoom.Click += new EventHandler(btnFunc_Click);
            this.btnSave.Click += new EventHandler(btnFunc_Click);

            btnClose.AllowFocus = false;
            btnHelp.AllowFocus = false;
            btnZoom.AllowFocus = false;
            btnSave.AllowFocus = false;

            // Stops the buttons from taking the application-wide default look and feel.
            btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            // The 1x1 button at the origin is the focus target set in frmSEC_MouseDown.
            simpleButton1.Location = new Point(0, 0);

            this.MouseDown += new MouseEventHandler(this.frmSEC_MouseDown);
            this.MouseMove += new MouseEventHandler(this.frmSEC_MouseMove);

            lblCursorPos.Visible = false;
        }
        #endregion

        #region iSECTION Member

        #region Properties
        /// <summary>
        /// Hides Control.Tag with a read-only string that only fuSetFormSize sets. btnFunc_Click
        /// case 3 reads this property, not the base one.
        /// </summary>
        public string Tag
        {
            get { return _Tag; }
        }

        /// <summary>
        /// Fixed identifier that this section reports through iSECTION.
        /// </summary>
        public int ds_index
        {
            get { return 301; }
        }

        /// <summary>
        /// Used as the file-name stem for images, e.g. "ABDOM_Abdominal.png" and
        /// "ABDOM_Abdominal_Help.png".
        /// </summary>
        public string ds_name
        {
            get { return "ABDOM_Abdominal"; }
        }

        /// <summary>
        /// Size of the section in grid blocks: two wide and one high.
        /// </summary>
        public int dn_xblock_size
        {
            get { return 2; }
        }

        public int dn_yblock_size
        {
            get { return 1; }
        }

        /// <summary>
        /// Pipe-separated list of language codes that this section reports.
        /// </summary>
        public string ds_apply_language_type
        {
            get { return "KOR|ENG|GER|POL|JPN|NOR|ITA|CHN|ARE|THA|TUR|RUS"; }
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
        #endregion

        #region Functions
        /// <summary>
        /// Call order matters here. The fields and size are set before fuDrawForm reads
        /// _form_width, _form_height and sBackImageFullPath, and the buttons are placed only after
        /// they have been shown or hidden.
        /// </summary>
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            _Tag = sTag; // 회원, 측정 , 리포트 구분
            _form_width = nWidth;
            _form_height = nHeight;
            _SectionPath = sSectionPath;

            this.Width = nWidth;
            this.Height = nHeight;

            // Paths are built by plain concatenation, so _SectionPath must end with a separator.
            // For example, "sec\" gives "sec\ABDOM_Abdominal.png". The default-path fallback is
            // not checked for existence.
            if(File.Exists(_SectionPath + ds_name + ".png"))
                sBackImageFullPath = _SectionPath + ds_name + ".png";
            else
                sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + ".png";

            // Chooses the help image the same way; btnFunc_Click case 2 later passes this path on.
            if (File.Exists(_SectionPath + ds_name + "_Help.png"))
                sHelpImageFullPath = _SectionPath + ds_name + "_Help.png";
            else
                sHelpImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + "_Help.png";

            // The bitmap returned here becomes the form background; only the Graphics object is
            // disposed inside fuDrawForm.
            this.BackgroundImage = fuDrawForm();

            // Passing true applies the per-button visibility flags instead of hiding every button.
            fuSetButtonHide(true);

            Point btnCloseLocation = new Point(), btnHelpLocation = new Point(), 
                btnZoomLocation = new Point(), btnSaveLocation = new Point();

            // SetBtnArrange fills the four locations by ref from the form size and the visibility
            // flags.
            m_UCOM.SetBtnArrange(Width, Height, bBtnCloseVisible, bBtnHelpVisible, 
                                  bBtnZoomVisible, bBtnSaveVisible, ref btnCloseLocation , ref btnHelpLocation, ref btnZoomLocation, ref btnSaveLocation);

            btnClose.Location = btnCloseLocation;
            btnHelp.Location = btnHelpLocation;
            btnZoom.Location = btnZoomLocation;
            btnSave.Location = btnSaveLocation;
        }

        /// <summary>
        /// With true, each button follows its bBtn…Visible flag; with false, all four buttons are
        /// hidden.
        /// </summary>
        public void fuSetButtonHide(bool bVisible)
        {
            if (bVisible == true)
            {
                if (!bBtnCloseVisible)
                    this.btnClose.Visible = false;
                else
                    this.btnClose.Visible = true;

                if (!bBtnHelpVisible)
                    this.btnHelp.Visible = false;
                else
                    this.btnHelp.Visible = true;

                if (!bBtnZoomVisible)
                    this.btnZoom.Visible = false;
                else
                    this.btnZoom.Visible = true;

                if (!bBtnSaveVisible)
                    this.btnSave.Visible = false;
                else
                    this.btnSave.Visible = true;
            }
            else
            {
                this.btnClose.Visible = false;
                this.btnHelp.Visible = false;
                this.btnZoom.Visible = false;
                this.btnSave.Visible = false;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Mouse Down Event
        /// </summary>
        /// <param name="sender">Send Object</param>
        /// <param name="e">Params Info</param>
        private void frmMouseDown(object sender, MouseEventArgs e)
        {
            // Before fuSetFormSize, _Tag is null and a click starts no drag.
            if (_Tag != null)
            {
                // Do DragDrop
                DoDragDrop(_Tag, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }

        /// <summary>
        /// fuc Button Evnet
        /// </summary>
        /// <param name="sender">Send Object</param>
        /// <param name="e">Params Info</param>
        private void btnFunc_Click(object sender, EventArgs e)
        {
            // The designer sets the Tags as save "0", zoom "1", help "2" and close "3". Cases 0
            // and 1 take no action.
            switch (m_UCOM.CInt(((SimpleButton)sender).Tag))
            {
                case 0:

                    break;
                case 1:

                    break;
                case 2:

                    m_UCOM.fuSectionHelpForm(sHelpImageFullPath);

                    break;
                case 3:

                    // This expects the section to sit two levels inside a uGridPanel. Any
                    // exception, such as another parent type or a null Tag, is swallowed, so
                    // nothing is removed.
                    try
                    {
                        ((uGridPanel)this.Parent.Parent).fuRemoveSection(Tag.ToString());
                    }
                    catch{ }
                    
                    break;
            }
        }

        /// <summary>
        /// Close Event
        /// </summary>
        /// <param name="sender">Send Object</param>
        /// <param name="e">Params Info</param>
        private void frmTemp_Click(object sender, EventArgs e)
        {
            ((Form)sender).Close();
        }

        /// <summary>
        /// Draw From Image
        /// </summary>
        private Bitmap fuDrawForm()
        {
            string sData = string.Empty;

            // Both are filled by ref from fuGetSectionBackground. gh draws onto Pic, and Pic is
            // what the method returns.
            Graphics gh = null;
            Image Pic = null;
            //배경이미지 불러오기
            m_UCOM.fuGetSectionBackground(sBackImageFullPath,_form_width, _form_height, ref gh, ref Pic);

            // Bars and the quantity unit use the 9pt normal font; tick labels later switch to an
            // 8pt font.
            System.Drawing.Font sFont_bold = new System.Drawing.Font(m_UCOM.gs_FontName, 9, FontStyle.Bold);    //폰트 설정
            System.Drawing.Font sFont_normal = new System.Drawing.Font(m_UCOM.gs_FontName, 9);    //폰트 설정

            System.Drawing.SolidBrush sBrush_black = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            System.Drawing.Pen p = new System.Drawing.Pen(sBrush_black, .01f);//Pen 설정

            GRAPH_WIDTH_Info gw;
            
            //바 그래프 길이 기준 및 시작점
            gw.sngGRAPH_TOTAL_WIDTH = 115.8f;
            // These are x positions on the background. Each bar runs from START_POINT (36.3) to
            // TOTAL_WIDTH (115.8), and the MIN, LOW, STD and TOP values mark the band edges passed
            // to GetGraphPercent. LOW and TOP are also the x anchors for the range labels.
            gw.sngGRAPH_TOP_WIDTH = 79.8f;
            gw.sngGRAPH_STD_WIDTH = 70.3f;
            gw.sngGRAPH_LOW_WIDTH = 52.7f;
            gw.sngGRAPH_MIN_WIDTH = 37.3f;
            gw.sngGRAPH_START_POINT = 36.3f;

            // Resets the shared cursor on m_UCOM before any drawing call.
            m_UCOM.sngCurrentX = 0f;
            m_UCOM.sngCurrentY = .5f;

            // Height of each bar drawn by fuDrawLineData.
            float sngGraphHeight = 2.5f;
            float sngPercent;
            try
            {
                // A negative index skips all data drawing, which leaves only the plain background.
                if (m_UCOM.typeMeasureInfo.simple_index > -1)
                {
                    string sUnitType = m_UCOM.fuGetUnitType().Trim();
                    Member_MVF_Info memberMVFInfo = m_UCOM.GetMVFMeasureInfo();
                    #region 최종표준(20130507)
                    //upperleft
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_level")) > 0)                                               //즉정값 없을 때 '' 현상 방지
                    {
                        // This bar's range comes from memberMVFInfo rather than from GetInterData,
                        // and its max is widened by 5 before the value is placed on the bar.
                        sngPercent = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("whr_level"), memberMVFInfo.sngStructureMVFMin, memberMVFInfo.sngStructureMVFLow, memberMVFInfo.sngStructureMVFStd, memberMVFInfo.sngStructureMVFTop, memberMVFInfo.sngStructureMVFMax + 5f, gw.sngGRAPH_START_POINT, gw.sngGRAPH_MIN_WIDTH, gw.sngGRAPH_LOW_WIDTH, gw.sngGRAPH_STD_WIDTH, gw.sngGRAPH_TOP_WIDTH, gw.sngGRAPH_TOTAL_WIDTH));
                        // The bar is drawn at y 23, below its tick labels at y 18.8.
                        m_UCOM.fuDrawLineData(gh, sFont_normal, sBrush_black, new PointF(gw.sngGRAPH_START_POINT, 23f), new PointF(gw.sngGRAPH_TOTAL_WIDTH, 23f), sngGraphHeight, sngPercent, m_UCOM.GetInterData("whr_level"));
                    }

                    // visceral fat disable (20131212)
                    if (!m_UCOM.GetInterData("machine_name").Equals("x4") && !m_UCOM.GetInterData("machine_name").Equals("x5") && !m_UCOM.GetInterData("machine_name").Equals("x6"))
                    {
                        // Applies only when machine_name is not x4, x5 or x6. vfa_top must also be
                        // positive because the middle of the range is derived from it.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("vfa")) > 0 && m_UCOM.CSng(m_UCOM.GetInterData("vfa_top")) > 0)                                   //즉정값 없을 때 '' 현상 방지
                        {
                            // The standard point is the midpoint of low and top. For example,
                            // vfa_low 50 and vfa_top 100 give 75.
                            sngPercent = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("vfa"), m_UCOM.CSng(m_UCOM.GetInterData("vfa_min")), m_UCOM.CSng(m_UCOM.GetInterData("vfa_low")), (m_UCOM.CSng(m_UCOM.GetInterData("vfa_low")) + m_UCOM.CSng(m_UCOM.GetInterData("vfa_top"))) / 2f, m_UCOM.CSng(m_UCOM.GetInterData("vfa_top")), m_UCOM.CSng(m_UCOM.GetInterData("vfa_max")), gw.sngGRAPH_START_POINT, gw.sngGRAPH_MIN_WIDTH, gw.sngGRAPH_LOW_WIDTH, gw.sngGRAPH_STD_WIDTH, gw.sngGRAPH_TOP_WIDTH, gw.sngGRAPH_TOTAL_WIDTH));
                            m_UCOM.fuDrawLineData(gh, sFont_normal, sBrush_black, new PointF(gw.sngGRAPH_START_POINT, 31.5f), new PointF(gw.sngGRAPH_TOTAL_WIDTH, 31.5f), sngGraphHeight, sngPercent, m_UCOM.GetInterData("vfa"));
                        }
                    }

                    //lowerleft
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)                                               //즉정값 없을 때 '' 현상 방지
                    {
                        // The range is derived the same way, e.g. whr_low 0.80 and whr_top 0.90
                        // give a standard point of 0.85. The bar is drawn at y 46.7.
                        sngPercent = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("whr_rate"), m_UCOM.CSng(m_UCOM.GetInterData("whr_min")), m_UCOM.CSng(m_UCOM.GetInterData("whr_low")), (m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2f, m_UCOM.CSng(m_UCOM.GetInterData("whr_top")), m_UCOM.CSng(m_UCOM.GetInterData("whr_max")), gw.sngGRAPH_START_POINT, gw.sngGRAPH_MIN_WIDTH, gw.sngGRAPH_LOW_WIDTH, gw.sngGRAPH_STD_WIDTH, gw.sngGRAPH_TOP_WIDTH, gw.sngGRAPH_TOTAL_WIDTH));
                        m_UCOM.fuDrawLineData(gh, sFont_normal, sBrush_black, new PointF(gw.sngGRAPH_START_POINT, 46.7f), new PointF(gw.sngGRAPH_TOTAL_WIDTH, 46.7f), sngGraphHeight, sngPercent, m_UCOM.GetInterData("whr_rate"));
                    }

                    #endregion

                    if (!m_UCOM.GetInterData("machine_name").Equals("x4") && !m_UCOM.GetInterData("machine_name").Equals("x5") && !m_UCOM.GetInterData("machine_name").Equals("x6"))
                    {
                        // The quantity is right-aligned at x 58.7 in bold, with the unit string
                        // from fuGetUnitType right-aligned at 70.7 on the same row.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("mvf_quantity")) > 0)
                        {
                            m_UCOM.fuDrawTxtData(gh, new PointF(58.7f, 55f), sFont_bold, sBrush_black, m_UCOM.GetInterData("mvf_quantity"), ZENNENIX.enm_Align.Right, ZENNENIX.enm_Align.Middle);
                            m_UCOM.fuDrawTxtData(gh, new PointF(70.7f, 55f), sFont_normal, sBrush_black, sUnitType, ZENNENIX.enm_Align.Right, ZENNENIX.enm_Align.Middle);
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("vfa")) > 0 && m_UCOM.CSng(m_UCOM.GetInterData("vfa_top")) > 0)
                        {
                            // All bars are already drawn by this point, so the smaller font only
                            // changes the labels that follow.
                            sFont_normal = new Font(m_UCOM.gs_FontName, 8);
                            // Range values are truncated to int and printed at y 27.7, just above
                            // the vfa bar at 31.5.
                            m_UCOM.fuDrawTxtData(gh, new PointF(gw.sngGRAPH_LOW_WIDTH, 27.7f), sFont_normal, sBrush_black, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_low"))), ZENNENIX.enm_Align.Right, ZENNENIX.enm_Align.Middle);
                            m_UCOM.fuDrawTxtData(gh, new PointF(gw.sngGRAPH_TOP_WIDTH, 27.7f), sFont_normal, sBrush_black, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_top"))), ZENNENIX.enm_Align.Right, ZENNENIX.enm_Align.Middle);
                        }
                    }
                    
                    // Labels the whr_level bar at y 18.8: a fixed "0" at the start, then low, std,
                    // top and the unwidened max from memberMVFInfo.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_level")) > 0)         //즉정값 없을 때 '' 현상 방지
                    {
                        sFont_normal = new Font(m_UCOM.gs_FontName, 8);
                        m_UCOM.fuDrawTxtData(gh, new PointF(gw.sngGRAPH_START_POINT, 18.8f), sFont_normal, sBrush_black, m_UCOM.CStr(0), ZENNENIX.enm_Align.Left, ZENNENIX.enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gh, new PointF(gw.sngGRAPH_LOW_WIDTH, 18.8f), sFont_normal, sBrush_black, m_UCOM.CStr(m_UCOM.CInt(memberMVFInfo.sngStructureMVFLow)), ZENNENIX.enm_Align.Right, ZENNENIX.enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gh, new PointF(70f, 18.8f), sFont_normal, sBrush_black, m_UCOM.CStr(m_UCOM.CInt(memberMVFInfo.sngStructureMVFStd)), ZENNENIX.enm_Align.Right, ZENNENIX.enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gh, new PointF(gw.sngGRAPH_TOP_WIDTH, 18.8f),  sFont_normal, sBrush_black, m_UCOM.CStr(m_UCOM.CInt(memberMVFInfo.sngStructureMVFTop)), ZENNENIX.enm_Align.Right, ZENNENIX.enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gh, new PointF(98f, 18.8f),  sFont_normal, sBrush_black, m_UCOM.CStr(m_UCOM.CInt(memberMVFInfo.sngStructureMVFMax)), ZENNENIX.enm_Align.Right, ZENNENIX.enm_Align.Middle);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)          //즉정값 없을 때 '' 현상 방지
                    {
                        sFont_normal = new Font(m_UCOM.gs_FontName, 8);
                        // Unlike the vfa labels, these print the raw strings, so any fractional
                        // part is kept.
                        m_UCOM.fuDrawTxtData(gh, new PointF(gw.sngGRAPH_LOW_WIDTH, 42.5f), sFont_normal, sBrush_black, m_UCOM.GetInterData("whr_low"), ZENNENIX.enm_Align.Right, ZENNENIX.enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gh, new PointF(gw.sngGRAPH_TOP_WIDTH, 42.5f), sFont_normal, sBrush_black, m_UCOM.GetInterData("whr_top"), ZENNENIX.enm_Align.Right, ZENNENIX.enm_Align.Middle);
                    }
                }


            }
            catch (Exception f)
            {
                // Errors are logged rather than rethrown, so a bitmap that is only partly drawn
                // may still be returned.
                m_UCOM.fuSaveLog("fuDrawForm", f);
            }
            finally
            {
                // Only the Graphics object is released; Pic stays alive as the form background.
                if (m_UCOM.fuIsAssigned(gh)) gh.Dispose();
            }

            // If fuGetSectionBackground left Pic unset, this returns null and the form has no
            // background image.
            return (Bitmap)Pic;
        }

        /// <summary>
        /// Mouse Down Event
        /// </summary>
        /// <param name="sender">Send Object</param>
        /// <param name="e">Params Info</param>
        private void frmSEC_MouseDown(object sender, MouseEventArgs e)
        {            
            // Moves focus to the 1x1 button at the origin.
            simpleButton1.Focus();
        }

        /// <summary>
        /// Mouse Move Event
        /// </summary>
        /// <param name="sender">Send Object</param>
        /// <param name="e">Params Info</param>
        private void frmSEC_MouseMove(object sender, MouseEventArgs e)
        {
        }
    }
}
