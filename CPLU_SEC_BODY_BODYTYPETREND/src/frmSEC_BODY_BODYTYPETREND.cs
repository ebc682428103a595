/*
 * A section panel for the CPLI_SECTION.iSECTION host that shows a body type trend. It draws up to
 * six earlier measurement rows from m_UCOM.dtPrevData onto its background bitmap, each as a
 * measurement date with a body-type comment below it. The host first builds the form, which wires
 * the events and applies the language. It then calls fuSetFormSize, which stores the tag, size and
 * section folder and resolves the background and help image paths. fuSetFormSize then renders the
 * bitmap through fuDrawForm and places the buttons. Button clicks are dispatched by their Tag
 * value, and pressing the mouse on the form starts a drag carrying the section tag.
 */
using System;
using System.IO;

using System.Drawing;
using System.Windows.Forms;

using ZENNENIX;
using DevExpress.XtraEditors;

namespace CPLU_SEC_BODY_BODYTYPETREND
{
    public partial class frmSEC_BODY_BODYTYPETREND : Form, CPLI_SECTION.iSECTION
    {
        #region "// Value ============================ //"

        /// <summary>
        /// Shared helper object for drawing, logging, conversion and the previous-measurement
        /// table. This form also writes sngCurrentX and sngCurrentY on it.
        /// </summary>
        TALVITEC.uUCOM m_UCOM;
        PRIRENOR.uLANG m_LANG;

        /// <summary>
        /// Set in fuSetFormSize and passed to fuGetSectionBackground as the bitmap size, so
        /// fuDrawForm must not run before fuSetFormSize.
        /// </summary>
        private int _form_width;
        private int _form_height;
        private string _Tag;
        private string _SectionPath;

        /// <summary>
        /// Both paths are resolved in fuSetFormSize. The section folder is tried first, then
        /// m_UCOM.gs_Img_Default_Eng_Section_Path.
        /// </summary>
        private string sBackImageFullPath;
        private string sHelpImageFullPath;
        /// <summary>
        /// Visibility flags read by fuSetButtonHide and SetBtnArrange. Nothing shown here changes
        /// them, so only the close button (flag at 194) is shown.
        /// </summary>
        private bool bBtnHelpVisible = false;
        private bool bBtnZoomVisible = false;
        private bool bBtnSaveVisible = false;

        #endregion

        #region "// Property ============================ //"

        /// <summary>
        /// Hides Control.Tag with the string from fuSetFormSize. It is null until that call, which
        /// frmMouseDown checks.
        /// </summary>
        public string Tag { get { return _Tag; } }
        /// <summary>
        /// Fixed values reported through the section interface. ds_name also builds the image file
        /// names, giving BODY_BodyTypeTrend.png and BODY_BodyTypeTrend_Help.png.
        /// </summary>
        public int ds_index { get { return 204; } }
        public string ds_name { get { return "BODY_BodyTypeTrend"; } }
        public int dn_xblock_size { get { return 1; } }
        public int dn_yblock_size { get { return 1; } }
        /// <summary>
        /// Pipe-separated list of the language codes this section accepts.
        /// </summary>
        public string ds_apply_language_type { get { return "KOR|ENG|GER|POL|JPN|NOR|ITA|CHN|ARE|THA|TUR|RUS"; } }
        public string ds_apply_device_type { get { return "BCA"; } }
        public bool dn_check_certification_1 { get { return false; } }
        public bool dn_check_certification_2 { get { return false; } }
        public bool dn_check_certification_3 { get { return false; } }
        public bool dn_check_certification_4 { get { return false; } }
        public bool dn_check_certification_5 { get { return false; } }
        public bool dn_check_certification_6 { get { return false; } }
        public bool dn_check_certification_7 { get { return false; } }
        public bool dn_check_certification_8 { get { return false; } }

        #endregion

        #region "// Constructor ============================ //"

        private bool bBtnCloseVisible = true;

        public frmSEC_BODY_BODYTYPETREND(TALVITEC.uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLANG)
        {
            this.AutoScaleMode = AutoScaleMode.None;
            this.FormBorderStyle = FormBorderStyle.None;

            this.m_UCOM = m_TempCOM;
            this.m_LANG = m_TempLANG;

            // Must precede fuSetComponentLang so the designer controls exist when the language is
            // applied to them.
            InitializeComponent();
            this.m_LANG.fuSetComponentLang(this);

            // A second MouseDown handler is added at 224. Handlers run in registration order, and
            // DoDragDrop is modal, so the focus change runs after any drag ends.
            this.MouseDown += new MouseEventHandler(frmMouseDown);
            // All four buttons share one handler, which tells them apart by the Tag strings set in
            // the designer: Save "0", Zoom "1", Help "2", Close "3".
            this.btnClose.Click += new EventHandler(btnFunc_Click);
            this.btnHelp.Click += new EventHandler(btnFunc_Click);
            this.btnZoom.Click += new EventHandler(btnFunc_Click);
            this.btnSave.Click += new EventHandler(btnFunc_Click);

            this.btnClose.AllowFocus = false;
            this.btnHelp.AllowFocus = false;
            this.btnZoom.AllowFocus = false;
            this.btnSave.AllowFocus = false;

            btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            // The 1x1 simpleButton1 at the origin receives focus in frmSEC_MouseDown.
            simpleButton1.Location = new Point(0, 0);
            this.MouseDown += new MouseEventHandler(frmSEC_MouseDown);
            this.MouseMove += new MouseEventHandler(frmSEC_MouseMove);
            lblCursorPos.Visible = false;
        }

        #endregion

        #region "// Property ============================ //"

        /// <summary>
        /// Called by the host after construction. The order is store state, then resolve images,
        /// then draw, then show and place the buttons. Drawing must come before arranging because
        /// it needs the stored width, height and image path.
        /// </summary>
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            _Tag = sTag;
            _form_width = nWidth;
            _form_height = nHeight;
            _SectionPath = sSectionPath;

            this.Width = nWidth;
            this.Height = nHeight;

            // The section path is joined by plain string concatenation, so it must already end
            // with a directory separator.
            if (File.Exists(_SectionPath + this.ds_name + ".png"))
            {
                sBackImageFullPath = _SectionPath + this.ds_name + ".png";
            }
            else
            {
                sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + this.ds_name + ".png";
            }

            if (File.Exists(_SectionPath + this.ds_name + "_Help.png"))
            {
                sHelpImageFullPath = _SectionPath + this.ds_name + "_Help.png";
            }
            else
            {
                sHelpImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + this.ds_name + "_Help.png";
            }


            // Rebuilds the whole bitmap on every resize. Rows are not redrawn anywhere else.
            this.BackgroundImage = fuDrawForm();

            // Passing true applies the visibility flags and does not force every button visible.
            fuSetButtonHide(true);

            Point locClose = new Point(0, 0), locHelp = new Point(0, 0), locZoom = new Point(0, 0), locSave = new Point(0, 0);
            // SetBtnArrange returns the button positions through ref parameters, based on the form
            // size and which buttons are visible.
            m_UCOM.SetBtnArrange(this.Width, this.Height, bBtnCloseVisible, bBtnHelpVisible, bBtnZoomVisible, bBtnSaveVisible, ref locClose, ref locHelp, ref locZoom, ref locSave);

            this.btnClose.Location = locClose;
            this.btnHelp.Location = locHelp;
            this.btnZoom.Location = locZoom;
            this.btnSave.Location = locSave;

        }

        /// <summary>
        /// When bVisible is true, each button takes its own flag. When false, all four are hidden
        /// whatever the flags say.
        /// </summary>
        public void fuSetButtonHide(bool bVisible)
        {
            if (bVisible)
            {
                if (!bBtnCloseVisible) { this.btnClose.Visible = false; } else { this.btnClose.Visible = true; }
                if (!bBtnHelpVisible) { this.btnHelp.Visible = false; } else { this.btnHelp.Visible = true; }
                if (!bBtnZoomVisible) { this.btnZoom.Visible = false; } else { this.btnZoom.Visible = true; }
                if (!bBtnSaveVisible) { this.btnSave.Visible = false; } else { this.btnSave.Visible = true; }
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
        /// Starts a copy-or-move drag whose data is the section tag string. Before fuSetFormSize
        /// the tag is null and nothing happens.
        /// </summary>
        private void frmMouseDown(object sender, MouseEventArgs e)
        {
            if (_Tag != null)
            {
                DoDragDrop(_Tag.ToString(), DragDropEffects.Copy | DragDropEffects.Move);
            }
        }

        private void btnFunc_Click(object sender, EventArgs e)
        {
            SimpleButton SimpleBtn = (SimpleButton)sender;

            // The designer Tag strings go through CInt. Cases 0 (Save) and 1 (Zoom) do nothing.
            switch (m_UCOM.CInt(SimpleBtn.Tag))
            {
                case 0: break;
                case 1: break;
                // Opens help with the image path resolved in fuSetFormSize.
                case 2: { m_UCOM.fuSectionHelpForm(sHelpImageFullPath); } break;

                case 3:
                    {
                        // Removal expects the form to sit two levels below a uGridPanel. Any
                        // exception from the cast, a null parent or fuRemoveSection is swallowed,
                        // leaving the section in place.
                        try
                        {
                            ((TALVITEC.MODULE.uGridPanel)(this.Parent.Parent)).fuRemoveSection(this.Tag.ToString());
                        }
                        catch
                        {
                        }
                    }
                    break;
            }

        }

        #endregion

        #region "// Method ============================= //"

        /// <summary>
        /// Closes whichever form raised the click. A sender that is not a Form throws
        /// InvalidCastException.
        /// </summary>
        private void frmTemp_Click(object sender, EventArgs e)
        {
            ((Form)sender).Close();
        }

        /// <summary>
        /// Returns the background image with the trend rows painted on it, or whatever img
        /// fuGetSectionBackground produced if drawing fails. The Graphics object comes back by ref
        /// and is disposed in finally, so img is returned after g is released.
        /// </summary>
        private Bitmap fuDrawForm()
        {
            string strBodyTypeView = string.Empty;
            string sPrintOutComment = string.Empty;
            int nPrintOutDemoYn = 0;

            Graphics g = null;

            Font font_8B = new Font(m_UCOM.gs_FontName, 8, FontStyle.Bold);
            Font font_row = new Font(m_UCOM.gs_FontName, 8);
            Font font_7R = new Font(m_UCOM.gs_FontName, 7);
            Font font_6R = new Font(m_UCOM.gs_FontName, 6);

            Image img = null;
            m_UCOM.fuGetSectionBackground(sBackImageFullPath, _form_width, _form_height, ref g, ref img);

            Font font_9R = new Font(m_UCOM.gs_FontName, 9);
            SolidBrush brush = new SolidBrush(Color.Black);

            Pen pen_1R = new Pen(Color.DarkGray, 0.01f);

            // Resets the shared drawing cursor on m_UCOM before any text is drawn.
            m_UCOM.sngCurrentX = 0;
            m_UCOM.sngCurrentY = 0;

            try
            {
                float sngStartX = 5F;
                float sngStartY = 12F;
                float sngRowIncert = 9F;
                // Caps the rows at six. For example, a count of 10 gives 6 and a count of 3 gives
                // 3. Rows are taken from the top of the table in its current order.
                int i = m_UCOM.dtPrevData.Rows.Count > 6 ? 6 : m_UCOM.dtPrevData.Rows.Count;
                // Rows are drawn only while m_UCOM.typeMeasureInfo.simple_index is at least 0.
                // Otherwise only the background is returned.
                if(m_UCOM.typeMeasureInfo.simple_index > -1) { 
                    for (int j = 0; j < i; j++)
                    {
                            // These two log lines repeat each row with values from GetInterData,
                            // not from the row being drawn.
                            m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", " fat_type : " + m_UCOM.GetInterData("fat_type"), m_UCOM.gs_SYS_DebugLog_General);
                        //사용iData bujong_judge
                            m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", " bujong_judge : " + m_UCOM.GetInterData("bujong_judge"), m_UCOM.gs_SYS_DebugLog_General);

                        string sResultPrtYn = string.Empty;
                        strBodyTypeView = string.Empty;
                        string strmeasdate = m_UCOM.dtPrevData.Rows[j]["received_date"].ToString();

                        // Parses received_date with CDate and reformats it with
                        // gs_DATETIME_DATETIME_FORMAT. Every period in the result then becomes a
                        // colon, so 10.30 turns into 10:30.
                        strmeasdate = string.Format("{0:" + m_UCOM.gs_DATETIME_DATETIME_FORMAT + "}", m_UCOM.CDate(strmeasdate)).Replace(".", ":");

                        // Machine names are matched case-sensitively, so "Me" and "ME" take
                        // different branches. A name matching no branch leaves strBodyTypeView
                        // empty, so only the date and separator are drawn for that row.
                        if (m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("Me") ||
                            m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("Mw") ||
                            m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("Mc") ||
                            m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("Mb") ||
                            m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("Mb") ||
                            m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("Mf") ||
                            m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("Ma") ||
                            m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("Ma") )
                        {
                            // The state from kiko_kids_state_ext and man_age, read through CBool,
                            // chooses between the fat_type comment and the kiko comment built from
                            // the last Kiko_fatXY_ext character.
                            string sKIKOyn = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.dtPrevData.Rows[j]["kiko_kids_state_ext"].ToString(), m_UCOM.CInt(m_UCOM.dtPrevData.Rows[j]["man_age"].ToString()));

                            string sKIKOEXTXY = m_UCOM.dtPrevData.Rows[j]["Kiko_fatXY_ext"].ToString();
                            // Only the last character of Kiko_fatXY_ext is passed on to the kids
                            // comment. An empty value stays empty.
                            sKIKOEXTXY = sKIKOEXTXY.Substring(Math.Max(sKIKOEXTXY.Length - 1, 0));
                            
                            if (!m_UCOM.CBool(sKIKOyn))
                            {
                                strBodyTypeView = m_UCOM.fuGetBodyTypeComment_BRALEDOR(m_LANG,
                                            m_UCOM.dtPrevData.Rows[j]["fat_type"].ToString(),
                                            m_UCOM.dtPrevData.Rows[j]["bujong_judge"].ToString(), true, ref sResultPrtYn);
                            }
                            else {

                                strBodyTypeView = m_UCOM.fuGetBodyTypeComment_kiko_BRALEDOR(m_LANG,
                                            string.Empty,
                                            sKIKOEXTXY,
                                            m_UCOM.dtPrevData.Rows[j]["bujong_judge"].ToString(), ref sResultPrtYn);
                            }
                        }
                        else if (m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("x4") ||
                            m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("x5") ||
                            m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("x6"))
                        {
                            // The x4, x5 and x6 names use fat_xy instead of fat_type for the
                            // comment.
                            strBodyTypeView = m_UCOM.fuGetBodyTypeComment_XC350(m_LANG,
                                            m_UCOM.dtPrevData.Rows[j]["fat_xy"].ToString(),
                                            m_UCOM.dtPrevData.Rows[j]["bujong_judge"].ToString(), true, ref sResultPrtYn);
                        }
                        else if (m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("MC") ||
                            m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("ME") ||
                            m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("MW"))
                        {
                            strBodyTypeView = m_UCOM.fuGetBodyTypeComment_XSP970(m_LANG,
                                            m_UCOM.dtPrevData.Rows[j]["fat_type"].ToString(),
                                            m_UCOM.dtPrevData.Rows[j]["bujong_judge"].ToString(), true, ref sResultPrtYn);
                        }
                        else if (m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("MB")) {
                            // The version check runs again for each MB row. Its ref outputs stay
                            // in the method locals across rows. True selects the XSP970 comment,
                            // false the XC357S comment.
                            if (m_UCOM.fuGetprotocol_VerCheck(ref sPrintOutComment, ref nPrintOutDemoYn))
                            {
                                strBodyTypeView = m_UCOM.fuGetBodyTypeComment_XSP970(m_LANG,
                                                m_UCOM.dtPrevData.Rows[j]["fat_type"].ToString(),
                                                m_UCOM.dtPrevData.Rows[j]["bujong_judge"].ToString(), true, ref sResultPrtYn);
                            }
                            else {
                                strBodyTypeView = m_UCOM.fuGetBodyTypeComment_XC357S(m_LANG,
                                                m_UCOM.dtPrevData.Rows[j]["fat_type"].ToString(),
                                                m_UCOM.dtPrevData.Rows[j]["bujong_judge"].ToString(), true, ref sResultPrtYn);
                            }
                        }
                        else if (m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("MF") ||
                            m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("Ma") ||
                            m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("Ma") ||
                            m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("Mb"))
                        {
                            strBodyTypeView = m_UCOM.fuGetBodyTypeComment_XC357S(m_LANG,
                                        m_UCOM.dtPrevData.Rows[j]["fat_type"].ToString(),
                                        m_UCOM.dtPrevData.Rows[j]["bujong_judge"].ToString(), true, ref sResultPrtYn);
                        }
                        else if (m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("X4") ||
                            m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("X5") ||
                            m_UCOM.dtPrevData.Rows[j]["machine_name"].ToString().Equals("X6"))
                        {
                            strBodyTypeView = m_UCOM.fuGetBodyTypeComment_XC350(m_LANG,
                                        m_UCOM.dtPrevData.Rows[j]["fat_xy"].ToString(),
                                        m_UCOM.dtPrevData.Rows[j]["bujong_judge"].ToString(), true, ref sResultPrtYn);
                        }
                        // Logs the formatted measurement date for each row.
                        m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", " GetBodyTypeComment : " + strmeasdate, m_UCOM.gs_SYS_DebugLog_General);

                        // Each row is 9 units below the previous one, starting at y=12. The date
                        // is drawn at y, the separator at y+3.5 from x=5 to x=59, and the comment
                        // at y+4. For j=2 that gives 30, 33.5 and 34.
                        m_UCOM.fuDrawTxtData_Area(g, new PointF(sngStartX, sngStartY + (sngRowIncert * j)), font_row, brush, strmeasdate, 80, ZENNENIX.enm_Align.eCenter, ZENNENIX.enm_Align.eBase_Left);
                        m_UCOM.fuDrawTxtData_Area(g, new PointF(sngStartX, sngStartY + (sngRowIncert * j) + 4), font_8B, brush, strBodyTypeView, 80, ZENNENIX.enm_Align.eCenter, ZENNENIX.enm_Align.eBase_Left);
                        m_UCOM.fuDrawLine(g, pen_1R, new PointF(sngStartX, sngStartY + (sngRowIncert * j) + 3.5F), new PointF(sngStartX + 54, sngStartY + (sngRowIncert * j) + 3.5F));
                    }
                }

            }
            catch (Exception ex)
            {
                // An exception stops the loop. Rows already drawn stay on the bitmap, and the
                // error is logged under fuDrawForm.
                m_UCOM.fuSaveLog("fuDrawForm", ex);
            }
            finally
            {

                // Disposes g only when fuIsAssigned reports it set, since fuGetSectionBackground
                // may leave it null.
                if (m_UCOM.fuIsAssigned(g)) g.Dispose();
            }

            return (Bitmap)img;
        }

        #region " --- 메뉴클릭 --- "

        /// <summary>
        /// Moves focus to simpleButton1 on every mouse press on the form.
        /// </summary>
        private void frmSEC_MouseDown(object sender, MouseEventArgs e)
        {
            this.simpleButton1.Focus();
        }

        private void frmSEC_MouseMove(object sender, MouseEventArgs e)
        {
        }

        #endregion

        #endregion

    }
}
