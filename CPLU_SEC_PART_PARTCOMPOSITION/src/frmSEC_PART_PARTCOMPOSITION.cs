/*
 * Renders a borderless section panel that plugs into a host grid through iSECTION, showing
 * composition values and grade images drawn onto a background bitmap. The constructor stores the
 * shared helpers m_UCOM and m_LANG, applies the language and wires the button and mouse handlers.
 * The host must then call fuSetFormSize, which stores the tag, size and path, resolves the
 * background and help image paths, draws the background through fuDrawForm, and places the buttons
 * through m_UCOM.SetBtnArrange. Button clicks are dispatched on each button's Tag, and close asks
 * the grandparent uGridPanel to remove this section by its tag.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

//lib
using ZENNENIX;
using PRIRENOR;
using TALVITEC;
using TALVITEC.MODULE;
using CPLI_SECTION;
using DevExpress.XtraEditors;
using System.Drawing.Imaging;

namespace CPLU_SEC_PART_PARTCOMPOSITION
{
    /// <summary>
    /// Desc : basic class for section
    /// Date : 2013.08.25
    /// </summary>
    public partial class frmSEC_PART_PARTCOMPOSITION : Form, iSECTION
    {
        /// <summary>
        /// Shared helper that supplies paths, fonts, drawing calls, measurement data and logging;
        /// fuSetFormSize and fuDrawForm both dereference it.
        /// </summary>
        private uUCOM m_UCOM = null;
        /// <summary>
        /// Language helper, used once in the constructor to translate the controls after they
        /// exist.
        /// </summary>
        private uLANG m_LANG = null;

        //common - start
        private int _form_width = 0;
        /// <summary>
        /// Width and height stay 0 until fuSetFormSize runs; fuDrawForm passes them to
        /// fuGetSectionBackground, so drawing must come after they are set.
        /// </summary>
        private int _form_height = 0;
        /// <summary>
        /// Null until fuSetFormSize; frmMouseDown starts no drag while it is null, and close uses
        /// it as the key for removal.
        /// </summary>
        private string _Tag = null;
        /// <summary>
        /// Joined directly to file names with no separator inserted, so the lookups only find files
        /// if this value already ends with a path separator.
        /// </summary>
        private string _SectionPath = null;

        /// <summary>
        /// Resolved in fuSetFormSize and read by fuDrawForm, which is why fuDrawForm is called only
        /// after these paths are set.
        /// </summary>
        private string sBackImageFullPath = null;
        /// <summary>
        /// Passed to the help form when the button with Tag 2 is clicked.
        /// </summary>
        private string sHelpImageFullPath = null;

        /// <summary>
        /// Read by fuSetButtonHide and SetBtnArrange; with these defaults only the close button is
        /// shown.
        /// </summary>
        private bool bBtnCloseVisible = true;
        private bool bBtnHelpVisible = false;
        private bool bBtnZoomVisible = false;
        private bool bBtnSaveVisible = false;

        #region - #1.Interface Implement -

        // must -start            
        public string Tag
        {
            // This string property hides Form.Tag, so code that holds the form as a Control or
            // Form reads the base Tag rather than _Tag.
            get { return _Tag; }
        }

        /// <summary>
        /// Fixed identifier this section reports to the host.
        /// </summary>
        public int ds_index
        {
            get { return 402; } //parts section
        }

        /// <summary>
        /// Also the base file name for the section images, for example "PART_PartComposition.png"
        /// and "PART_PartComposition_Help.png".
        /// </summary>
        public string ds_name
        {
            get { return "PART_PartComposition"; }          
        }
        /// <summary>
        /// Block size the host uses for this section in its grid.
        /// </summary>
        public int dn_xblock_size
        {
            get { return 2; } //row
        }
        public int dn_yblock_size
        {
            get { return 2; } //column
        }
        public string ds_apply_language_type
        {
            // Pipe-separated list of codes the host checks against.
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
        // must -end
        #endregion

        public frmSEC_PART_PARTCOMPOSITION(uUCOM m_TempCOM, uLANG m_TempLANG)
        {
            // Set before InitializeComponent so the form is created borderless and without
            // automatic scaling.
            this.AutoScaleMode = AutoScaleMode.None;

            this.FormBorderStyle = FormBorderStyle.None;
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLANG;            

            // Must run before the language call and the handler wiring below, because the controls
            // are null until it creates them.
            InitializeComponent();

            //Language
            m_LANG.fuSetComponentLang(this);

            //Form mouse dragdrop event
            MouseDown += new MouseEventHandler(frmMouseDown);

            // All four buttons share one handler, which tells them apart by the designer Tag
            // values "0" to "3".
            btnClose.Click += new EventHandler(btnFunc_Click);
            btnHelp.Click += new EventHandler(btnFunc_Click);
            btnZoom.Click += new EventHandler(btnFunc_Click);
            btnSave.Click += new EventHandler(btnFunc_Click);

            // Keeps clicks on these buttons from taking focus away from the form.
            btnClose.AllowFocus = false;
            btnHelp.AllowFocus = false;
            btnZoom.AllowFocus = false;
            btnSave.AllowFocus = false;

            // Makes each button use its own LookAndFeel settings rather than the application-wide
            // default.
            btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            // This 1x1 button at the origin serves as the focus target for frmSEC_MouseDown.
            simpleButton1.Location = new Point(0, 0);

            // A second MouseDown handler; DoDragDrop in frmMouseDown blocks until the drag ends,
            // so the focus move here happens after it.
            MouseDown += new MouseEventHandler(frmSEC_MouseDown);
            MouseMove += new MouseEventHandler(frmSEC_MouseMove);
            // The cursor label stays hidden and the MouseMove handler does nothing.
            lblCursorPos.Visible = false;
        }

        //common - start
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            // State is stored first because fuDrawForm and the image lookups below read these
            // fields.
            _Tag = sTag;
            _form_width = nWidth;
            _form_height = nHeight;
            _SectionPath = sSectionPath;

            // Resizing here makes this.Width and this.Height the values SetBtnArrange uses further
            // down.
            this.Width = nWidth;
            this.Height = nHeight;

            // Section path is tried first; the default path is used without checking that the file
            // exists there.
            if (File.Exists(_SectionPath + ds_name + ".png") == true)
            {
                sBackImageFullPath = _SectionPath + ds_name + ".png";
            }
            else
            {
                sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + ".png";
            }
            // Same two-step lookup for the help image.
            if (File.Exists(_SectionPath + ds_name + "_Help.png") == true)
            {
                sHelpImageFullPath = _SectionPath + ds_name + "_Help.png";
            }
            else
            {
                sHelpImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + "_Help.png";
            }

            // Needs sBackImageFullPath and the stored size from above; the returned bitmap becomes
            // the form background.
            this.BackgroundImage = fuDrawForm();

            //button visible show or hide
            fuSetButtonHide(true);

            // Zeroed placeholders that SetBtnArrange fills through ref.
            Point ptCloseBtn = new Point(0, 0);
            Point ptHelpBtn = new Point(0, 0);
            Point ptZoomBtn = new Point(0, 0);
            Point ptSaveBtn = new Point(0, 0);

            // Positions come from the form size and the four visibility flags, and hidden buttons
            // are still moved to their returned point.
            m_UCOM.SetBtnArrange(this.Width, this.Height, bBtnCloseVisible, bBtnHelpVisible, bBtnZoomVisible, bBtnSaveVisible, ref ptCloseBtn, ref ptHelpBtn, ref ptZoomBtn, ref ptSaveBtn);
            btnClose.Location = ptCloseBtn;
            btnHelp.Location = ptHelpBtn;
            btnZoom.Location = ptZoomBtn;
            btnSave.Location = ptSaveBtn;
        }

        /// <summary>
        /// With true, each button follows its visibility flag; with false, all four are hidden
        /// whatever the flags say.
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
                // Hides every button regardless of the flags.
                btnClose.Visible = false;
                btnHelp.Visible = false;
                btnZoom.Visible = false;
                btnSave.Visible = false;
            }
        }

        /// <summary>
        /// Starts a drag carrying the section tag as data; before fuSetFormSize the tag is null and
        /// nothing happens.
        /// </summary>
        private void frmMouseDown(object sender, MouseEventArgs e)
        {
            if (this.Tag != null)
            {
                this.DoDragDrop(this.Tag, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Tag is converted with CInt; 0 and 1 do nothing, 2 opens the help image and 3 removes the
        /// section.
        /// </summary>
        private void btnFunc_Click(object sender, EventArgs e)
        {
            switch (m_UCOM.CInt(((SimpleButton)sender).Tag))
            {
                case 0: // save
                    break;

                case 1: // zoom
                    break;

                case 2: // help
                    m_UCOM.fuSectionHelpForm(sHelpImageFullPath);
                    break;

                case 3: // close
                    // The form is expected to sit two levels below a uGridPanel; if a parent is
                    // missing or of another type, the exception is caught and the section stays in
                    // place.
                    try
                    {
                        ((uGridPanel)(this.Parent.Parent)).fuRemoveSection(this.Tag.ToString());
                    }
                    catch (Exception ex)
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// Closes whichever Form raised the click; the sender must be a Form or the cast throws.
        /// </summary>
        private void frmTemp_Click(object sender, EventArgs e)
        {
            ((Form)sender).Close();
        }
        //common - end

        //this function's coordinate base point is screen left-top(0, 0).
        private Bitmap fuDrawForm()
        {
            // fuGetSectionBackground returns through ref a Graphics bg that draws onto the image
            // biBg; everything below draws into bg, and biBg is what gets returned.
            string sPenColorInfo = string.Empty;
            Graphics bg = null;
            Image biBg = null;
            m_UCOM.fuGetSectionBackground(sBackImageFullPath, _form_width, _form_height, ref bg, ref biBg);

            // 9-point defaults; the drawing branch replaces them with 10-point bold values and
            // regular units.
            Font td = new System.Drawing.Font(m_UCOM.gs_FontName, 9, System.Drawing.FontStyle.Regular);
            Font tdUnitType = new System.Drawing.Font(m_UCOM.gs_FontName, 9, System.Drawing.FontStyle.Regular);
            SolidBrush sbBlack = new SolidBrush(Color.Black);
            Pen penRect = new Pen(sbBlack, 0.01F);

            try
            {
                // Resets the helper's current drawing position before this section draws.
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                // The unit string is drawn beside every value, left-aligned after it.
                string sUnitType = m_UCOM.fuGetUnitType().Trim();
                // Values and images are drawn only when simple_index is above -1; otherwise the
                // plain background is returned.
                if (m_UCOM.typeMeasureInfo.simple_index > -1)
                {
                    // For machine names X5 and X6 nothing is drawn over the background.
                    if (m_UCOM.GetInterData("machine_name").Equals("X5") || m_UCOM.GetInterData("machine_name").Equals("X6"))
                    {
                    }
                    else
                    {
                        {
                            //text
                            sbBlack = new SolidBrush(Color.Black);
                            td = new System.Drawing.Font(m_UCOM.gs_FontName, 10, System.Drawing.FontStyle.Bold);
                            tdUnitType = new System.Drawing.Font(m_UCOM.gs_FontName, 10, System.Drawing.FontStyle.Regular);

                            // x1 is the right edge of the value column, units start 3 to its
                            // right, and rows are y2 apart; the five rows sit at y 81.8, 90.0,
                            // 98.2, 106.4 and 114.6.
                            float x1 = 47.6f;
                            float y1 = 81.8f;
                            float y2 = 8.2f;

                            //bmf : left hand
                            m_UCOM.fuDrawTxtData(bg, new PointF(x1, y1 + (y2 * 0F)), td, sbBlack, m_UCOM.GetInterData("left_hand_bmf"), enm_Align.alRight, enm_Align.alCenter);
                            m_UCOM.fuDrawTxtData(bg, new PointF((x1 + 3), y1 + (y2 * 0F)), tdUnitType, sbBlack, sUnitType, enm_Align.alLeft, enm_Align.alCenter);

                            //bmf : right hand
                            m_UCOM.fuDrawTxtData(bg, new PointF(x1, y1 + (y2 * 1F)), td, sbBlack, m_UCOM.GetInterData("right_hand_mbf"), enm_Align.alRight, enm_Align.alCenter);
                            m_UCOM.fuDrawTxtData(bg, new PointF((x1 + 3), y1 + (y2 * 1F)), tdUnitType, sbBlack, sUnitType, enm_Align.alLeft, enm_Align.alCenter);

                            //bmf : left foot
                            m_UCOM.fuDrawTxtData(bg, new PointF(x1, y1 + (y2 * 2F)), td, sbBlack, m_UCOM.GetInterData("left_foot_mbf"), enm_Align.alRight, enm_Align.alCenter);
                            m_UCOM.fuDrawTxtData(bg, new PointF((x1 + 3), y1 + (y2 * 2F)), tdUnitType, sbBlack, sUnitType, enm_Align.alLeft, enm_Align.alCenter);

                            //bmf : right foot
                            m_UCOM.fuDrawTxtData(bg, new PointF(x1, y1 + (y2 * 3F)), td, sbBlack, m_UCOM.GetInterData("right_foot_mbf"), enm_Align.alRight, enm_Align.alCenter);
                            m_UCOM.fuDrawTxtData(bg, new PointF((x1 + 3), y1 + (y2 * 3F)), tdUnitType, sbBlack, sUnitType, enm_Align.alLeft, enm_Align.alCenter);

                            //bmf : trunk
                            m_UCOM.fuDrawTxtData(bg, new PointF(x1, y1 + (y2 * 4F)), td, sbBlack, m_UCOM.GetInterData("trunk_mbf"), enm_Align.alRight, enm_Align.alCenter);
                            m_UCOM.fuDrawTxtData(bg, new PointF((x1 + 3), y1 + (y2 * 4F)), tdUnitType, sbBlack, sUnitType, enm_Align.alLeft, enm_Align.alCenter);

                            //muscle : left hand
                            x1 = 47.6f;
                            // Second block of five rows at y 24.8, 33.0, 41.2, 49.4 and 57.6,
                            // using the same columns.
                            y1 = 24.8f;
                            y2 = 8.2f;
                            m_UCOM.fuDrawTxtData(bg, new PointF(x1, y1 + (y2 * 0F)), td, sbBlack, m_UCOM.GetInterData("left_hand_muscle"), enm_Align.alRight, enm_Align.alCenter);
                            m_UCOM.fuDrawTxtData(bg, new PointF((x1 + 3), y1 + (y2 * 0F)), tdUnitType, sbBlack, sUnitType, enm_Align.alLeft, enm_Align.alCenter);

                            //muscle : right hand
                            m_UCOM.fuDrawTxtData(bg, new PointF(x1, y1 + (y2 * 1F)), td, sbBlack, m_UCOM.GetInterData("right_hand_muscle"), enm_Align.alRight, enm_Align.alCenter);
                            m_UCOM.fuDrawTxtData(bg, new PointF((x1 + 3), y1 + (y2 * 1F)), tdUnitType, sbBlack, sUnitType, enm_Align.alLeft, enm_Align.alCenter);

                            //muscle : left foot
                            m_UCOM.fuDrawTxtData(bg, new PointF(x1, y1 + (y2 * 2F)), td, sbBlack, m_UCOM.GetInterData("left_foot_muscle"), enm_Align.alRight, enm_Align.alCenter);
                            m_UCOM.fuDrawTxtData(bg, new PointF((x1 + 3), y1 + (y2 * 2F)), tdUnitType, sbBlack, sUnitType, enm_Align.alLeft, enm_Align.alCenter);

                            //muscle : right foot
                            m_UCOM.fuDrawTxtData(bg, new PointF(x1, y1 + (y2 * 3F)), td, sbBlack, m_UCOM.GetInterData("right_foot_muscle"), enm_Align.alRight, enm_Align.alCenter);
                            m_UCOM.fuDrawTxtData(bg, new PointF((x1 + 3), y1 + (y2 * 3F)), tdUnitType, sbBlack, sUnitType, enm_Align.alLeft, enm_Align.alCenter);

                            //muscle: trunk
                            m_UCOM.fuDrawTxtData(bg, new PointF(x1, y1 + (y2 * 4F)), td, sbBlack, m_UCOM.GetInterData("trunk_muscle"), enm_Align.alRight, enm_Align.alCenter);
                            m_UCOM.fuDrawTxtData(bg, new PointF((x1 + 3), y1 + (y2 * 4F)), tdUnitType, sbBlack, sUnitType, enm_Align.alLeft, enm_Align.alCenter);

                            // The two grade strings are joined and read one character per body
                            // part: index 0 left arm, 1 right arm, 2 left leg, 3 right leg, 4
                            // trunk. Fewer than five characters makes Substring throw, and the
                            // outer catch then skips the remaining images.
                            string sFileName = string.Empty;
                            string sData = string.Empty;

                            //image
                            string sMuscleGrade = m_UCOM.GetInterData("muscle_grade_i") + m_UCOM.GetInterData("muscle_grade_ii");

                            //right arm - x2
                            sData = sMuscleGrade.Substring(1, 1);
                            // The file name ends with the grade character, so each grade value
                            // selects its own image.
                            sFileName = "X SCAN 970_SLM_RA_" + m_UCOM.CStr(sData) + ".png";
                            // Section image path first, default path otherwise, with the same
                            // point and size in both branches.
                            if (File.Exists(m_UCOM.gsu_Img_Section_Path + sFileName) == true)
                            {
                                m_UCOM.fuDrawImageData(bg,
                                                       new PointF(105f, 41f), new SizeF(7.5f, 35.7f),
                                                       m_UCOM.gsu_Img_Section_Path + sFileName);
                            }
                            else
                            {
                                m_UCOM.fuDrawImageData(bg,
                                                       new PointF(105f, 41f), new SizeF(7.5f, 35.7f),
                                                       m_UCOM.gsu_Img_Default_Eng_Section_Path + sFileName);
                            }

                            //left arm - x1
                            sData = sMuscleGrade.Substring(0, 1);
                            // Left arm uses index 0 and sits at x 73, left of the right arm at x
                            // 105.
                            sFileName = "X SCAN 970_SLM_LA_" + m_UCOM.CStr(sData) + ".png";
                            if (File.Exists(m_UCOM.gsu_Img_Section_Path + sFileName) == true)
                            {
                                m_UCOM.fuDrawImageData(bg,
                                                       new PointF(73f, 41f), new SizeF(7.5f, 35.7f),
                                                       m_UCOM.gsu_Img_Section_Path + sFileName);
                            }
                            else
                            {
                                m_UCOM.fuDrawImageData(bg,
                                                       new PointF(73f, 41f), new SizeF(7.5f, 35.7f),
                                                       m_UCOM.gsu_Img_Default_Eng_Section_Path + sFileName);
                            }

                            //right leg - x4
                            sData = sMuscleGrade.Substring(3, 1);
                            // Legs use larger boxes of 9.3 by 39.5, lower at y 74.
                            sFileName = "X SCAN 970_SLM_RL_" + m_UCOM.CStr(sData) + ".png";
                            if (File.Exists(m_UCOM.gsu_Img_Section_Path + sFileName) == true)
                            {
                                m_UCOM.fuDrawImageData(bg,
                                                       new PointF(95f, 74f), new SizeF(9.3f, 39.5f),
                                                       m_UCOM.gsu_Img_Section_Path + sFileName);
                            }
                            else
                            {
                                m_UCOM.fuDrawImageData(bg,
                                                       new PointF(95f, 74f), new SizeF(9.3f, 39.5f),
                                                       m_UCOM.gsu_Img_Default_Eng_Section_Path + sFileName);
                            }

                            //left leg - x3
                            sData = sMuscleGrade.Substring(2, 1);
                            // Left leg uses index 2 and sits at x 81.7, beside the right leg at x
                            // 95.
                            sFileName = "X SCAN 970_SLM_LL_" + m_UCOM.CStr(sData) + ".png";
                            if (File.Exists(m_UCOM.gsu_Img_Section_Path + sFileName) == true)
                            {
                                m_UCOM.fuDrawImageData(bg,
                                                   new PointF(81.7f, 74f), new SizeF(9.3f, 39.5f),
                                                   m_UCOM.gsu_Img_Section_Path + sFileName);
                            }
                            else
                            {
                                m_UCOM.fuDrawImageData(bg,
                                                   new PointF(81.7f, 74f), new SizeF(9.3f, 39.5f),
                                                   m_UCOM.gsu_Img_Default_Eng_Section_Path + sFileName);
                            }

                            //trunk - x5
                            sData = sMuscleGrade.Substring(4, 1);
                            // Trunk uses the last character, index 4, in the widest box of 22 by
                            // 33.4.
                            sFileName = "X SCAN 970_SLM_BD_" + m_UCOM.CStr(sData) + ".png";
                            if (File.Exists(m_UCOM.gsu_Img_Section_Path + sFileName) == true)
                            {
                                m_UCOM.fuDrawImageData(bg,
                                                       new PointF(82f, 40f), new SizeF(22f, 33.4f),
                                                       m_UCOM.gsu_Img_Section_Path + sFileName);
                            }
                            else
                            {
                                m_UCOM.fuDrawImageData(bg,
                                                       new PointF(82f, 40f), new SizeF(22f, 33.4f),
                                                       m_UCOM.gsu_Img_Default_Eng_Section_Path + sFileName);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged under "fuDrawForm", and whatever was already drawn is still
                // returned.
                m_UCOM.fuSaveLog("fuDrawForm", e);
            }
            finally
            {
                // Only the Graphics is disposed here; biBg is kept because it is returned to the
                // caller.
                if (m_UCOM.fuIsAssigned(bg) == true)
                {
                    bg.Dispose();
                }
            }

            // The image from fuGetSectionBackground is cast to Bitmap for BackgroundImage.
            return (Bitmap)biBg;
        }

        /// <summary>
        /// Moves focus to the hidden 1x1 button after a click on the form.
        /// </summary>
        private void frmSEC_MouseDown(object sender, MouseEventArgs e)
        {
            simpleButton1.Focus();
        }

        /// <summary>
        /// Subscribed in the constructor but does nothing.
        /// </summary>
        private void frmSEC_MouseMove(object sender, MouseEventArgs e)
        {
        }
    }
}
