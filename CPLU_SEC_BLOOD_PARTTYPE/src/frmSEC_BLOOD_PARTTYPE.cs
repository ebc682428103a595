/*
 * Shows one borderless section panel that draws a blood pressure chart image and marks a measured
 * value and an entered value on it. The host builds the form with shared uUCOM and uLANG objects,
 * then calls fuSetFormSize with a tag, size and section folder. That call picks the background and
 * help images, draws the markers with fuDrawForm, and then shows and places the corner buttons.
 * fuDrawForm reads its values from m_UCOM.GetInterData and uses one of two plotting scales, chosen
 * by whether "jnc7_who" converts to 1. After that the form only reacts to input: the help and
 * close buttons are dispatched by their Tag, and a mouse down starts a drag that carries the
 * section tag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CPLI_SECTION;
using TALVITEC;
using TALVITEC.MODULE;
using ZENNENIX;
using PRIRENOR;
using DevExpress.XtraEditors;
namespace CPLU_SEC_BLOOD_PARTTYPE
{
    public partial class frmSEC_BLOOD_PARTTYPE : Form, iSECTION
    {
        uUCOM m_UCOM;
        uLANG m_LANG;
        /// <summary>
        /// Set by fuSetFormSize and passed by fuDrawForm to fuGetSectionBackground, so they are
        /// zero until fuSetFormSize has run.
        /// </summary>
        int _form_width, _form_height;
        /// <summary>
        /// Stays null until fuSetFormSize runs, and frmMouseDown starts no drag while it is null.
        /// </summary>
        string _Tag;
        string _SectionPath;
        string sBackImageFullPath;
        string sHelpImageFullPath;           // Help 이미지 파일(첨부됐는지 검색 후 없으면 Default가 Full Path로 설정됨)
        /// <summary>
        /// Read by fuSetButtonHide and SetBtnArrange; of the four flags only bBtnCloseVisible
        /// starts as true.
        /// </summary>
        bool bBtnHelpVisible;
        bool bBtnZoomVisible;
        bool bBtnSaveVisible;
        bool bBtnCloseVisible = true;

        /// <summary>
        /// Hides the inherited Control.Tag with the string passed to fuSetFormSize; btnFunc_Click
        /// hands this string to fuRemoveSection.
        /// </summary>
        public String Tag { get { return _Tag; } }
        public int ds_index { get { return 902; } }
        /// <summary>
        /// Also the base of every image file name built here, e.g. "BLOOD_PartType.png",
        /// "BLOOD_PartType_who.png" and "BLOOD_PartType_Help.png".
        /// </summary>
        public string ds_name { get { return "BLOOD_PartType"; } }
        public int dn_xblock_size { get { return 2; } }
        public int dn_yblock_size { get { return 1; } }

        public string ds_apply_language_type { get { return "KOR|ENG|GER|POL|JPN|NOR|ITA|CHN|ARE|THA|TUR|RUS"; } } // 해당 function이 지원하는 언어, KOR|ENG|IND ...
        public string ds_apply_device_type { get { return "BCA|BPM"; } }

        /// <summary>
        /// All eight certification flags report false to the host.
        /// </summary>
        public bool dn_check_certification_1 { get { return false; } }
        public bool dn_check_certification_2 { get { return false; } }
        public bool dn_check_certification_3 { get { return false; } }
        public bool dn_check_certification_4 { get { return false; } }
        public bool dn_check_certification_5 { get { return false; } }
        public bool dn_check_certification_6 { get { return false; } }
        public bool dn_check_certification_7 { get { return false; } }
        public bool dn_check_certification_8 { get { return false; } }

        public frmSEC_BLOOD_PARTTYPE(uUCOM m_TempCOM, uLANG m_TempLANG)
        {
            // Set before InitializeComponent so the form has no border or auto scaling from the
            // start.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.FormBorderStyle = FormBorderStyle.None;

            m_UCOM = m_TempCOM;
            m_LANG = m_TempLANG;

            InitializeComponent();

            // Must come after InitializeComponent, because the language settings are applied to
            // controls that the designer code creates.
            m_LANG.fuSetComponentLang(this);

            // Two MouseDown handlers end up attached, this one and frmSEC_MouseDown below, and
            // they run in the order they were added.
            MouseDown += frmMouseDown;

            // All four buttons share one handler, which tells them apart by their designer Tag
            // values "0" to "3".
            btnClose.Click += new EventHandler(btnFunc_Click);
            btnHelp.Click += new EventHandler(btnFunc_Click);
            btnZoom.Click += new EventHandler(btnFunc_Click);
            btnSave.Click += new EventHandler(btnFunc_Click);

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

            // simpleButton1 is a 1x1 button at the origin that frmSEC_MouseDown gives focus to.
            simpleButton1.Location = new Point(0, 0);
            MouseDown += new MouseEventHandler(frmSEC_MouseDown);
            MouseMove += new MouseEventHandler(frmSEC_MouseMove);
            lblCursorPos.Visible = false;
        }

        /// <summary>
        /// Must be called before the form is shown, since the drawing and button layout depend on
        /// the size and paths stored here.
        /// </summary>
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            _Tag = sTag;
            _form_width = nWidth;
            _form_height = nHeight;

            _SectionPath = sSectionPath;

            this.Width = nWidth;
            this.Height = nHeight;
            // When "jnc7_who" converts to 1, the "_who.png" variant of the background is used
            // instead of the plain ".png".
            if (m_UCOM.CInt(m_UCOM.GetInterData("jnc7_who")) == 1)
            {
                // The section folder is joined to the file name with no separator added, so
                // sSectionPath must already end with one.
                if (System.IO.File.Exists(_SectionPath + this.ds_name + "_who.png"))
                {
                    sBackImageFullPath = _SectionPath + this.ds_name + "_who.png";
                }
                else
                {
                    // The default section path is used without checking that the file exists
                    // there.
                    sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + this.ds_name + "_who.png";
                }
            }
            else
            {
                if (System.IO.File.Exists(_SectionPath + this.ds_name + ".png"))
                {
                    sBackImageFullPath = _SectionPath + this.ds_name + ".png";
                }
                else
                {
                    sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + this.ds_name + ".png";
                }
            }



            
            // The help image has no "_who" variant and uses the same folder-first, then default
            // lookup.
            if (System.IO.File.Exists(_SectionPath + this.ds_name + "_Help.png"))
            {
                sHelpImageFullPath = _SectionPath + this.ds_name + "_Help.png";
            }
            else
            {
                sHelpImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + this.ds_name + "_Help.png";
            }

            // Runs only after the size fields and sBackImageFullPath are set, because fuDrawForm
            // reads both.
            BackgroundImage = fuDrawForm();

            // Passing true makes each button's visibility follow its flag.
            fuSetButtonHide(true);

            Point pt_close = new Point(0, 0);
            Point pt_help = new Point(0, 0);
            Point pt_zoom = new Point(0, 0);
            Point pt_save = new Point(0, 0);

            // SetBtnArrange writes the four positions through ref from the form size and the
            // visibility flags; they start at (0,0).
            m_UCOM.SetBtnArrange(this.Width, this.Height,
                bBtnCloseVisible, bBtnHelpVisible, bBtnZoomVisible, bBtnSaveVisible,
                ref pt_close, ref pt_help, ref pt_zoom, ref pt_save);

            btnClose.Location = pt_close;
            btnHelp.Location = pt_help;
            btnZoom.Location = pt_zoom;
            btnSave.Location = pt_save;


        }

        /// <summary>
        /// With true, each button's Visible follows its bBtn...Visible flag; with false, all four
        /// are hidden whatever the flags say.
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
            // Starts a drag carrying the tag string and allowing Move or Copy; DoDragDrop does not
            // return until the drag ends.
            if (this._Tag != null)
            {
                this.DoDragDrop(_Tag, DragDropEffects.Move | DragDropEffects.Copy);
            }
        }

        private void btnFunc_Click(System.Object sender, System.EventArgs e)
        {
            // Tag 2 is btnHelp and tag 3 is btnClose; btnSave ("0") and btnZoom ("1") reach
            // default, which does nothing.
            switch (m_UCOM.CInt(((SimpleButton)sender).Tag))
            {
                case 2:
                    {
                        m_UCOM.fuSectionHelpForm(sHelpImageFullPath);
                        break;
                    }
                case 3:
                    {
                        // Removes this section from the uGridPanel two levels up; any exception,
                        // such as a parent of another type, is swallowed, and the form stays as it
                        // is.
                        try
                        {
                            ((uGridPanel)this.Parent.Parent).fuRemoveSection(Tag.ToString());
                        }
                        catch
                        {
                        }
                        break;
                    }
                default:
                    break;
            }
        }



        /// <summary>
        /// Closes whichever form raised the event; the cast throws if sender is not a Form.
        /// </summary>
        private void frmTemp_Click(System.Object sender, System.EventArgs e)
        {
            ((Form)sender).Close();
        }


        /// <summary>
        /// Returns the background image with markers drawn on it; the Graphics object is always
        /// disposed in finally, and the image is returned even if drawing fails.
        /// </summary>
        private Bitmap fuDrawForm()
        {
            string sImgFullPath = string.Empty;

            Graphics gDrawingArea = null;
            Image imgBackground = null;

            // Both gDrawingArea and imgBackground are filled through ref; all later drawing goes
            // into that image.
            m_UCOM.fuGetSectionBackground(sBackImageFullPath, _form_width, _form_height, ref gDrawingArea, ref imgBackground);

            Font drawFont = new Font(m_UCOM.gs_FontName, 9);
            Font drawFont_Bold = new Font(m_UCOM.gs_FontName, 9, FontStyle.Bold);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            SolidBrush redBrush = new SolidBrush(Color.FromArgb(255, 0, 0));
            SolidBrush cyanBrush = new SolidBrush(Color.FromArgb(0, 255, 255));
            Pen drawPen = new Pen(Color.Black, 0.01f);

            try
            {
                // Resets the shared position fields on m_UCOM to zero before this section draws.
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                // When simple_index is -1 or lower, nothing is plotted and the plain background is
                // returned.
                if (m_UCOM.typeMeasureInfo.simple_index > -1)
                {
                    // These starting values are overwritten in both branches below, which set
                    // their own scale.
                    float sngFirstX = 20.2f;
                    float sngFirstY = 16.0f;
                    float sngSecondX = 72.2f;
                    float sngSecondY = 55.5f;
                    float sngDiffX = (sngSecondX - sngFirstX) / 100;
                    float sngDiffY = (sngSecondY - sngFirstY) / 40;
                    if (m_UCOM.CInt(m_UCOM.GetInterData("jnc7_who")) == 1)
                    {
                        sngFirstX = 17.2f;
                        sngFirstY = 15.0f;
                        sngSecondX = 73.7f;
                        sngSecondY = 54.5f;
                        // WHO scale: diffX = 56.5/103 ≈ 0.5485 and diffY = 39.5/48.5 ≈ 0.8144 per
                        // mmHg.
                        sngDiffX = (sngSecondX - sngFirstX) / 103;
                        sngDiffY = (sngSecondY - sngFirstY) / 48.5f;

                        float sngPointX, sngPointY;
                        float dResX = 0, dResY = 0;

                        int nSystolic = m_UCOM.CInt(m_UCOM.GetInterData("sys"));
                        int nDiastolic = m_UCOM.CInt(m_UCOM.GetInterData("dias"));

                        int nSE_Systolic = m_UCOM.CInt(m_UCOM.GetInterData("sys_se"));
                        int nSE_Diastolic = m_UCOM.CInt(m_UCOM.GetInterData("dias_se"));

                        // When there is no measured systolic value, the entered pair is plotted as
                        // the red measured point, and the entered values are cleared, so no cyan
                        // circle or legend appears.
                        if (nSystolic == 0 && nSE_Systolic > 0)
                        {
                            //--- 02.20 입력된 데이터가 측정값이 없을 경우 입력값을 측정값으로 이동한다.
                            nSystolic = nSE_Systolic;
                            nSE_Systolic = 0;

                            nDiastolic = nSE_Diastolic;
                            nSE_Diastolic = 0;
                        }

                        //--- 측정값 표기 (상시 표기됨)
                        Size drawSize = new Size(2, 2);
                        // Systolic values under 10, including the 0 that a missing value converts
                        // to, skip the marker; diastolic is not checked.
                        if (nSystolic >= 10)
                        {
                            // X grows with systolic from 100 upward, e.g. 150/90 gives X = 17.2 +
                            // 50 × 0.5485 ≈ 44.63.
                            sngPointX = sngFirstX + (nSystolic - 100) * sngDiffX;
                            if (sngPointX <= sngFirstX)
                            {
                                sngPointX = sngFirstX;
                            }
                            else if (sngPointX >= sngSecondX)
                            {
                                sngPointX = sngSecondX;
                            }
                            dResX = m_UCOM.CInt(sngPointX);

                            // Y grows as diastolic falls below 120, so higher diastolic sits
                            // higher on the chart, e.g. 90 gives Y = 15 + 30 × 0.8144 ≈ 39.43.
                            sngPointY = sngFirstY + (120 - nDiastolic) * sngDiffY;
                            if (sngPointY <= sngFirstY)
                            {
                                sngPointY = sngFirstY;
                            }
                            else if (sngPointY >= sngSecondY)
                            {
                                // A bottom overflow is pulled one unit above sngSecondY, while X
                                // and the top edge are clamped exactly to the limits.
                                sngPointY = sngSecondY - 1;
                            }
                            dResY = m_UCOM.CInt(sngPointY);
                            m_UCOM.fuDrawPoint(gDrawingArea, redBrush, drawSize, new PointF(dResX, dResY), true);
                        }

                        //--- 입력값 표기 (환자 데이터 입력이 있다면 무조건 표기됨)
                        if (nSE_Systolic >= 10)
                        {
                            // The entered value goes through the same mapping and clamping as the
                            // measured one, but is drawn as a cyan circle.
                            sngPointX = sngFirstX + (nSE_Systolic - 100) * sngDiffX;
                            if (sngPointX <= sngFirstX)
                            {
                                sngPointX = sngFirstX;
                            }
                            else if (sngPointX >= sngSecondX)
                            {
                                sngPointX = sngSecondX;
                            }
                            dResX = m_UCOM.CInt(sngPointX);

                            sngPointY = sngFirstY + (120 - nSE_Diastolic) * sngDiffY;
                            if (sngPointY <= sngFirstY)
                            {
                                sngPointY = sngFirstY;
                            }
                            else if (sngPointY >= sngSecondY)
                            {
                                sngPointY = sngSecondY - 1;
                            }
                            dResY = m_UCOM.CInt(sngPointY);
                            m_UCOM.fuDrawCircle(gDrawingArea, cyanBrush, drawSize, new PointF(dResX, dResY), true);

                            //--- 범례 설명 (직접입력된 데이터가 있을 때만 표출)
                            m_UCOM.fuDrawPoint(gDrawingArea, redBrush, drawSize, new PointF(95.0f, 15.5f), true);
                            m_UCOM.fuDrawCircle(gDrawingArea, cyanBrush, drawSize, new PointF(85.0f, 15.6f), true);
                            m_UCOM.fuDrawTxtData(gDrawingArea, new PointF(89, 17), drawFont_Bold, drawBrush, "L", enm_Align.Middle_Left, enm_Align.Middle_Left_Tail);
                            m_UCOM.fuDrawTxtData(gDrawingArea, new PointF(99, 17), drawFont_Bold, drawBrush, "R", enm_Align.Middle_Left, enm_Align.Middle_Left_Tail);
                        }

                    }
                    else
                    {
                        //02.15 측정 범위가 넘어가서 좌표를 지워 버릴 경우 한계점으로 설정.
                        sngFirstX = 20.2f;
                        sngFirstY = 16.0f;
                        sngSecondX = 72.2f;
                        sngSecondY = 55.5f;
                        // Default scale: diffX = 52/100 = 0.52 and diffY = 39.5/40 = 0.9875 per
                        // mmHg.
                        sngDiffX = (sngSecondX - sngFirstX) / 100;
                        sngDiffY = (sngSecondY - sngFirstY) / 40;

                        float sngPointX, sngPointY;
                        float dResX = 0, dResY = 0;

                        int nSystolic = m_UCOM.CInt(m_UCOM.GetInterData("sys"));
                        int nDiastolic = m_UCOM.CInt(m_UCOM.GetInterData("dias"));

                        int nSE_Systolic = m_UCOM.CInt(m_UCOM.GetInterData("sys_se"));
                        int nSE_Diastolic = m_UCOM.CInt(m_UCOM.GetInterData("dias_se"));

                        if (nSystolic == 0 && nSE_Systolic > 0)
                        {
                            //--- 02.20 입력된 데이터가 측정값이 없을 경우 입력값을 측정값으로 이동한다.
                            nSystolic = nSE_Systolic;
                            nSE_Systolic = 0;

                            nDiastolic = nSE_Diastolic;
                            nSE_Diastolic = 0;
                        }

                        //--- 측정값 표기 (상시 표기됨)
                        Size drawSize = new Size(2, 2);
                        if (nSystolic >= 10)
                        {
                            // This scale starts at 80 systolic, e.g. 130/85 gives X = 20.2 + 50 ×
                            // 0.52 = 46.2.
                            sngPointX = sngFirstX + (nSystolic - 80) * sngDiffX;
                            if (sngPointX <= sngFirstX)
                            {
                                sngPointX = sngFirstX;
                            }
                            else if (sngPointX >= sngSecondX)
                            {
                                sngPointX = sngSecondX;
                            }
                            dResX = m_UCOM.CInt(sngPointX);

                            // The diastolic axis is measured down from 110, e.g. 85 gives Y = 16 +
                            // 25 × 0.9875 = 40.6875, before m_UCOM.CInt converts it.
                            sngPointY = sngFirstY + (110 - nDiastolic) * sngDiffY;
                            if (sngPointY <= sngFirstY)
                            {
                                sngPointY = sngFirstY;
                            }
                            else if (sngPointY >= sngSecondY)
                            {
                                sngPointY = sngSecondY - 1;
                            }
                            dResY = m_UCOM.CInt(sngPointY);
                            m_UCOM.fuDrawPoint(gDrawingArea, redBrush, drawSize, new PointF(dResX, dResY), true);
                        }

                        //--- 입력값 표기 (환자 데이터 입력이 있다면 무조건 표기됨)
                        if (nSE_Systolic >= 10)
                        {
                            // Same mapping as the measured value, with the 80 and 110 offsets of
                            // this scale.
                            sngPointX = sngFirstX + (nSE_Systolic - 80) * sngDiffX;
                            if (sngPointX <= sngFirstX)
                            {
                                sngPointX = sngFirstX;
                            }
                            else if (sngPointX >= sngSecondX)
                            {
                                sngPointX = sngSecondX;
                            }
                            dResX = m_UCOM.CInt(sngPointX);

                            sngPointY = sngFirstY + (110 - nSE_Diastolic) * sngDiffY;
                            if (sngPointY <= sngFirstY)
                            {
                                sngPointY = sngFirstY;
                            }
                            else if (sngPointY >= sngSecondY)
                            {
                                sngPointY = sngSecondY - 1;
                            }
                            dResY = m_UCOM.CInt(sngPointY);
                            m_UCOM.fuDrawCircle(gDrawingArea, cyanBrush, drawSize, new PointF(dResX, dResY), true);

                            //--- 범례 설명 (직접입력된 데이터가 있을 때만 표출)
                            m_UCOM.fuDrawPoint(gDrawingArea, redBrush, drawSize, new PointF(95.0f, 15.5f), true);
                            m_UCOM.fuDrawCircle(gDrawingArea, cyanBrush, drawSize, new PointF(85.0f, 15.6f), true);
                            m_UCOM.fuDrawTxtData(gDrawingArea, new PointF(89, 17), drawFont_Bold, drawBrush, "L", enm_Align.Middle_Left, enm_Align.Middle_Left_Tail);
                            m_UCOM.fuDrawTxtData(gDrawingArea, new PointF(99, 17), drawFont_Bold, drawBrush, "R", enm_Align.Middle_Left, enm_Align.Middle_Left_Tail);
                        }
                    }
                }
                return (Bitmap)imgBackground;
            }
            catch (Exception ex)
            {
                // After logging, it returns whatever was drawn before the failure, so the caller
                // still gets a background.
                m_UCOM.fuSaveLog("fuDrawForm", ex);
                return (Bitmap)imgBackground;
            }
            finally
            {
                // Checked first because gDrawingArea stays null if fuGetSectionBackground never
                // assigns it.
                if (m_UCOM.fuIsAssigned(gDrawingArea))
                {
                    gDrawingArea.Dispose();
                }
            }
        }


        private void frmSEC_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse down on the form moves focus to the hidden 1x1 simpleButton1, which takes
            // focus away from whatever control held it.
            simpleButton1.Focus();
        }

        private void frmSEC_MouseMove(object sender, MouseEventArgs e)
        {
        }
    }
}
