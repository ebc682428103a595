/*
 * Draws a blood-pressure pulse-wave section as a fixed-size, borderless child form that can be
 * dragged onto a grid panel, implementing iSECTION. The host builds it with the shared m_UCOM and
 * m_LANG helpers, then calls fuSetFormSize, which stores the tag and size, resolves the background
 * and help image paths, renders the background through fuDrawForm and places the corner buttons.
 * fuDrawForm reads two measurement sets from m_UCOM (plain keys, then keys ending in "_se") and
 * draws each as a row of vertical bars, or a "NO DATA" box when a set is empty. Mouse-down starts
 * a drag carrying the tag, and the buttons route by their designer Tag to help or section removal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENNENIX;
using TALVITEC.MODULE;
using PRIRENOR;
using CPLI_SECTION;

namespace CPLU_SEC_BLOOD_PULSEWAVE
{
    public partial class frmSEC_BLOOD_PULSEWAVE : Form, iSECTION
    {
        /// <summary>
        /// Shared helper object for measurement lookup, type conversion, drawing primitives, image
        /// paths and logging; fuDrawForm also writes its sngCurrentX and sngCurrentY fields.
        /// </summary>
        TALVITEC.uUCOM m_UCOM;
        PRIRENOR.uLANG m_LANG;

        /// <summary>
        /// Stored by fuSetFormSize and read by fuDrawForm when it requests the background image, so
        /// they must be set before any redraw.
        /// </summary>
        private int _form_width;
        private int _form_height;
        private string _Tag;
        private string _SectionPath; //먼저 국가별 다음 _Default로 이미지 찾기 위해...
        /// <summary>
        /// Resolved in fuSetFormSize to the section-specific png if that file exists; otherwise the
        /// default English section path is used without checking that the file exists.
        /// </summary>
        private string sBackImageFullPath;
        /// <summary>
        /// Resolved the same way as the background path with the suffix "_Help.png", and passed to
        /// fuSectionHelpForm when the Help button is clicked.
        /// </summary>
        private string sHelpImageFullPath;

        /// <summary>
        /// Nothing in this class changes these four flags, so with these values only the Close
        /// button is ever shown and positioned as visible.
        /// </summary>
        private bool bBtnHelpVisible = false;
        private bool bBtnZoomVisible = false;
        private bool bBtnSaveVisible = false;
        private bool bBtnCloseVisible = true;

        /// <summary>
        /// Declared as a string and hides the inherited Control.Tag; inside this class Tag returns
        /// _Tag, which stays null until fuSetFormSize runs.
        /// </summary>
        public string Tag
        {
            get
            {
                return _Tag;
            }
        }

        /// <summary>
        /// Fixed identity of this section: its index, and a name that also forms the base of the
        /// image file names ("BLOOD_PulseWave.png" and "BLOOD_PulseWave_Help.png").
        /// </summary>
        public int ds_index
        {
            get
            {
                return 903;
            }
        }

        public string ds_name
        {
            get
            {
                return "BLOOD_PulseWave";
            }
        }

        /// <summary>
        /// Grid footprint of the section, two blocks wide by one block high.
        /// </summary>
        public int dn_xblock_size
        {
            get
            {
                return 2;
            }
        }

        public int dn_yblock_size
        {
            get
            {
                return 1;
            }
        }

        public string ds_apply_language_type
        {
            get
            {
                return "KOR|ENG|GER|POL|JPN|NOR";
            }
        }

        public string ds_apply_device_type
        {
            get
            {
                return "BPM";
            }
        }


        /// <summary>
        /// All eight certification checks return false for this section.
        /// </summary>
        public bool dn_check_certification_1
        {
            get
            {
                return false;
            }
        }

        public bool dn_check_certification_2
        {
            get
            {
                return false;
            }
        }

        public bool dn_check_certification_3
        {
            get
            {
                return false;
            }
        }

        public bool dn_check_certification_4
        {
            get
            {
                return false;
            }
        }

        public bool dn_check_certification_5
        {
            get
            {
                return false;
            }
        }

        public bool dn_check_certification_6
        {
            get
            {
                return false;
            }
        }

        public bool dn_check_certification_7
        {
            get
            {
                return false;
            }
        }

        public bool dn_check_certification_8
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// The helpers are stored before InitializeComponent and before any handler is attached,
        /// because fuSetComponentLang, the click handlers and fuDrawForm all go through them.
        /// </summary>
        public frmSEC_BLOOD_PULSEWAVE(TALVITEC.uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLANG)
        {
            this.AutoScaleMode = AutoScaleMode.None;
            this.FormBorderStyle = FormBorderStyle.None;

            m_UCOM = m_TempCOM;
            m_LANG = m_TempLANG;

            InitializeComponent();

            // Runs after InitializeComponent so the designer controls already exist on the form
            // when it is passed in.
            this.m_LANG.fuSetComponentLang(this);

            // Registered before frmSEC_MouseDown, so on each press the drag starts first;
            // DoDragDrop runs its own loop until the drag ends, and only then does the focus
            // change below run.
            this.MouseDown += new MouseEventHandler(this.frmMouseDown);

            this.btnClose.Click += new EventHandler(btnFunc_Click);
            this.btnHelp.Click += new EventHandler(btnFunc_Click);
            this.btnZoom.Click += new EventHandler(btnFunc_Click);
            this.btnSave.Click += new EventHandler(btnFunc_Click);

            btnClose.AllowFocus = false;
            btnHelp.AllowFocus = false;
            btnZoom.AllowFocus = false;
            btnSave.AllowFocus = false;

            btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            // The 1x1 button at the origin acts only as a focus target, so clicks on the panel do
            // not leave focus on another control.
            this.simpleButton1.Location = new System.Drawing.Point(0, 0);

            this.MouseDown += new MouseEventHandler(this.frmSEC_MouseDown);
            this.MouseMove += new MouseEventHandler(this.frmSEC_MouseMove);

            // The cursor-position label is kept hidden, and the MouseMove handler is empty.
            lblCursorPos.Visible = false;
        }

        /// <summary>
        /// Must be called before the section is shown: it sets _Tag, which drag and remove depend
        /// on, and the size used by fuDrawForm. sSectionPath is concatenated directly with the file
        /// name, so it needs a trailing separator.
        /// </summary>
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            this._Tag = sTag;
            this._form_width = nWidth;
            this._form_height = nHeight;
            this._SectionPath = sSectionPath;

            this.Width = nWidth;
            this.Height = nHeight;

            if (System.IO.File.Exists(_SectionPath + ds_name + ".png")) // 폼이미지 체크(
                sBackImageFullPath = _SectionPath + "" + ds_name + ".png";
            else
                sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + ".png";
            if (System.IO.File.Exists(_SectionPath + ds_name + "_Help.png")) // 폼이미지 체크(
                sHelpImageFullPath = _SectionPath + "" + ds_name + "_Help.png";
            else
                sHelpImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + "_Help.png";

            // Drawing happens only here; the background is not redrawn again after the first size
            // is set, because no other call to fuDrawForm exists in this form.
            this.BackgroundImage = fuDrawForm(); //배경이미지 갱신

            // Passing true applies the per-button flags instead of hiding all four buttons.
            fuSetButtonHide(true); //버튼 표시 설정

            Point p_close;
            Point p_help;
            Point p_zoom;
            Point p_save;
            p_close = new Point(0, 0);
            p_help = new Point(0, 0);
            p_zoom = new Point(0, 0);
            p_save = new Point(0, 0);
            // All four positions are requested, including those of hidden buttons, and computed
            // from the final width and height and the visibility flags.
            m_UCOM.SetBtnArrange(this.Width, this.Height, bBtnCloseVisible, bBtnHelpVisible, bBtnZoomVisible, bBtnSaveVisible, ref p_close, ref p_help, ref p_zoom, ref p_save); 
            this.btnClose.Location = p_close;
            this.btnHelp.Location = p_help;
            this.btnZoom.Location = p_zoom;
            this.btnSave.Location = p_save;
        }

        /// <summary>
        /// With true, each button follows its bBtn...Visible flag; with false, all four buttons are
        /// hidden whatever the flags say.
        /// </summary>
        public void fuSetButtonHide(bool bVisible)
        {
            if (bVisible)
            {
                if (bBtnCloseVisible == false) {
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
        /// Before fuSetFormSize has run, _Tag is null and a press starts no drag. Afterwards, the
        /// drop target receives the tag string, offered as copy or move.
        /// </summary>
        private void frmMouseDown(object sender, MouseEventArgs e)
        {
            if (this._Tag != null)
            {
                DoDragDrop(this._Tag, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Uses each button's own object Tag ("0" to "3", set in the designer), not the form's
        /// string Tag. Save and Zoom do nothing.
        /// </summary>
        private void btnFunc_Click(object sender, EventArgs e)
        {
            switch (m_UCOM.CInt((sender as SimpleButton).Tag))
            {
                case 0: //Save
                    break;
                case 1: //Zoom
                    break;
                case 2: //Help
                    m_UCOM.fuSectionHelpForm(sHelpImageFullPath);
                    break;
                // Walks two levels up (section, panel, grid) and asks the grid to remove this
                // section by its tag. If the grandparent is not a uGridPanel or the tag is null,
                // the exception is swallowed and the section stays.
                case 3: //sectionremove
                    try
                    {
                        // Grid-> Panel->Sec
                        (this.Parent.Parent as TALVITEC.MODULE.uGridPanel).fuRemoveSection(Tag.ToString());
                    }
                    catch { }
                    break;
            }
        }

        /// <summary>
        /// Closes whichever Form raised the event, so it only works when the sender is a Form.
        /// </summary>
        private void frmTemp_Click(object sender, EventArgs e)
        {
            (sender as Form).Close();
        }

        /// <summary>
        /// Gets the background bitmap and its Graphics from m_UCOM, draws both measurement sets
        /// onto it in place, disposes the Graphics, and returns the same image. Any exception,
        /// including the "no data" thrown below, is logged, and the background is returned with
        /// whatever was drawn up to that point.
        /// </summary>
        private Bitmap fuDrawForm()
        {
            Graphics g = null;
            Image myImage = null;

            //----배경 이미지
            m_UCOM.fuGetSectionBackground(sBackImageFullPath, _form_width, _form_height, ref g, ref myImage);
            //---------이미지 그리기
            Font ctrFont = new Font(m_UCOM.gs_FontName, 9);
            SolidBrush DrawBrush = new SolidBrush(Color.Black);
            Pen DrawPen = new Pen(DrawBrush, 0.01f);

            try
            {

                //현재 값 기준 위치 Reset
                m_UCOM.sngCurrentX = 0f;
                m_UCOM.sngCurrentY = 0f;



                ctrFont = new Font(m_UCOM.gs_FontName, 8);
                DrawBrush = new SolidBrush(Color.Red);
                Color color_Font_Normal = Color.Black;
                Color color_Font_Normal_Sub = Color.FromArgb(100, 100, 100);
                Color color_Grad_High = Color.FromArgb(255, 163, 30);
                Color color_Grad_Low = Color.FromArgb(0, 146, 255);
                Color color_Grad_Non = Color.FromArgb(175, 175, 175);

                // Layout in drawing units: side margin 65*10/100 = 6.5, top margin 35*20/100 = 7,
                // bottom margin 35*15/100 = 5.25, and the default slot width (65 - 13)/60 ≈ 0.867,
                // so 60 slots fill the 52-unit plot.
                int n_grad_max = 65; //그래프 영역 가로 크기
                int n_grad_size_y = 35; //그래프 영역 세로 크기

                float sngGraphX;
                float sngGraphY;
                float sngGraphY2;

                float sngGraphNonMargin = n_grad_max * 10 / 100f; //좌우 간격/여백 (가로 크기의 10%)
                float sngGraphMarginTopY = n_grad_size_y * 20 / 100f; //상단 간격/여백 (세로 크기의 20%)
                float sngGraphMarginBottomY = n_grad_size_y * 15 / 100f; //하단 간격/여백 (세로 크기의 15%)

                float sngGraphWidth = (n_grad_max - sngGraphNonMargin * 2f) / 60f; //그레디에이션 넓이           

                int n_max = 0;
                int n_minL = 0;
                int n_max_se = 0;
                int n_min_se = 0;

                int n_60_1Start = 0;
                float sngAddPosX = 0f;
                // Vertical offset added to every baseline; sngAddPosX stays 0, so both sets share
                // the same X coordinates on the bitmap.
                float sngAddPosY = 13;

                // A negative simple_index means no measurement is selected; throwing skips both
                // charts and goes straight to logging, leaving a plain background.
                if (m_UCOM.typeMeasureInfo.simple_index < 0)
                {
                    throw new ArgumentException("no data");
                }

                TALVITEC.Measure_PulseWave[] tmp_PulWave = new TALVITEC.Measure_PulseWave[0];
                string tmp_pulswavenum = string.Empty;
                string tmp_pulswavedata = string.Empty;
                string tmp_sys = string.Empty;
                string tmp_dias = string.Empty;
                // Pass 0 reads the plain keys and pass 1 reads the "_se" keys; n_60_1Start is
                // reset each pass so the tick marks always use the 60-slot grid.
                for (int i = 0; i < 2; i++)
                {
                    n_60_1Start = 0;

                    if (i == 0)
                    {
                        tmp_pulswavenum = "pulswavenum";
                        tmp_pulswavedata = "pulswavedata";
                        tmp_sys = "sys";
                        tmp_dias = "dias";

                        // The shared current-position fields are set before each set is drawn: 62
                        // and 3 for the first set, 0 and 3 for the second.
                        m_UCOM.sngCurrentX = 62f;
                        m_UCOM.sngCurrentY = 3;
                    }
                    else
                    {
                        tmp_pulswavenum = "pulswavenum_se";
                        tmp_pulswavedata = "pulswavedata_se";
                        tmp_sys = "sys_se";
                        tmp_dias = "dias_se";

                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 3;
                    }

                    // The sample count and the raw wave string are parsed into tmp_PulWave. The
                    // max and min helpers fill n_max and n_minL, but both are then overwritten
                    // with SYS and DIAS, so only n_max_se from the max helper is still used, as
                    // the bar scale.
                    m_UCOM.fuGetPulsWaveData(m_UCOM.CInt(m_UCOM.GetInterData(tmp_pulswavenum)), m_UCOM.GetInterData(tmp_pulswavedata), ref tmp_PulWave);
                    m_UCOM.fuGetPulseWaveMaxData(tmp_PulWave, ref n_max, ref n_max_se);
                    m_UCOM.fuGetPulseWaveMinData(tmp_PulWave, ref n_minL, ref n_min_se);

                    n_max = m_UCOM.CInt(m_UCOM.GetInterData(tmp_sys)); //SYS
                    n_minL = m_UCOM.CInt(m_UCOM.GetInterData(tmp_dias)); //DIAS

                    // A set is drawn only when it has samples and both SYS and DIAS parse above
                    // zero; otherwise the "NO DATA" box is drawn in its place.
                    if (tmp_PulWave.Length > 0 && n_max > 0 && n_minL > 0)
                    {
                        //----그리기시작
                        //그래프 블럭 선 넣기 시작**
                        DrawBrush = new SolidBrush(color_Font_Normal_Sub);
                        DrawPen = new Pen(DrawBrush, 0.15f);
                        DrawPen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                        DrawPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;

                        float sngTmpX;
                        float sngGraphX2;

                        //세로선
                        sngGraphX = sngGraphNonMargin;
                        // Tick marks hang below the baseline: 35 - 12.25 + 13 = 35.75 down to
                        // 35.75 + 6.5/8 = 36.5625, at x = 6.5 + 0.867*j for j = 1..59.
                        sngGraphY = n_grad_size_y - (sngGraphMarginTopY + sngGraphMarginBottomY) + sngGraphNonMargin / 8f + sngAddPosY;
                        sngGraphY2 = n_grad_size_y - (sngGraphMarginTopY + sngGraphMarginBottomY) + sngAddPosY;

                        for (int j = 1; j < 60; j++)
                        {
                            sngTmpX = sngGraphX + sngGraphWidth * (j + n_60_1Start);
                            m_UCOM.fuDrawLine(g, DrawPen, new PointF(sngTmpX, sngGraphY), new PointF(sngTmpX, sngGraphY2));
                        }
                        //그래프 블럭 선 넣기 끝**

                        // More than 60 samples start at the left margin with the spacing narrowed so
                        // that all of them fit the plot width.
                        float sngBarWidth = sngGraphWidth;
                        if (tmp_PulWave.Length > 60) // ex) 78
                        {
                            sngBarWidth = (n_grad_max - sngGraphNonMargin * 2f) / tmp_PulWave.Length;
                        }
                        else
                        {
                            // With 60 or fewer samples, the bars are centred in the 60 slots. For
                            // example, with 45 samples, integer division gives (60-45)/2 = 7, so
                            // the first bar sits at 6.5 + 0.867*7 ≈ 12.57.
                            n_60_1Start = m_UCOM.CInt((60 - tmp_PulWave.Length) / 2);
                        }
                        //--------------------------------------------------------------------------------

                        //그래프 수직 선 넣기 시작**
                        DrawBrush = new SolidBrush(color_Font_Normal_Sub);
                        DrawPen = new Pen(DrawBrush, 0.7f);

                        sngGraphX = sngGraphNonMargin + sngAddPosX;
                        sngGraphX2 = n_grad_max - sngGraphNonMargin + sngAddPosX;
                        sngGraphY = n_grad_size_y - (sngGraphMarginTopY + sngGraphMarginBottomY) + sngAddPosY;
                        sngGraphY2 = n_grad_size_y - (sngGraphMarginTopY + sngGraphMarginBottomY) + sngAddPosY;

                        float f_data_convert_position = 0f;
                        for (int j = 0; j < tmp_PulWave.Length; j++)
                        {
                            // The usable bar height is 35 - (14 + 5.25) = 15.75. A sample whose
                            // PulsLevel equals n_max_se therefore rises from the baseline 35.75 up
                            // to y = 20, and smaller levels scale linearly.
                            float tmp_height_pixel_value = n_grad_size_y - (sngGraphMarginTopY * 2f + sngGraphMarginBottomY);
                            float tmp_target_value = tmp_PulWave[j].PulsLevel;
                            float tmp_max_value = n_max_se;

                            f_data_convert_position = (tmp_target_value * tmp_height_pixel_value) / tmp_max_value;

                            sngTmpX = sngGraphX + sngBarWidth * (j + n_60_1Start);

                            // A sample whose pressure exactly equals SYS gets a triangle, its
                            // value and "mmHg" below the baseline, and an orange bar. SYS is
                            // tested first, so a sample matching both values is labelled as SYS.
                            // Every matching sample is labelled, not just the first one.
                            if (tmp_PulWave[j].PulsPress == n_max)
                            {
                                DrawBrush = new SolidBrush(color_Font_Normal_Sub);
                                m_UCOM.fuDrawAngle(g, DrawBrush, 3f, new PointF(sngTmpX, sngGraphY), true, false); //세모
                                DrawBrush = new SolidBrush(color_Font_Normal);
                                m_UCOM.fuDrawTxtData(g, new PointF(sngTmpX, sngGraphY + 4f), ctrFont, DrawBrush, m_UCOM.CStr(n_max), ZENNENIX.enm_Align.Center, ZENNENIX.enm_Align.Middle);
                                m_UCOM.fuDrawTxtData(g, new PointF(sngTmpX, sngGraphY + 6.5f), ctrFont, DrawBrush, "mmHg", ZENNENIX.enm_Align.Center, ZENNENIX.enm_Align.Middle);
                                DrawBrush = new SolidBrush(color_Grad_High);
                                DrawPen = new Pen(DrawBrush, 0.6f);
                                DrawPen.EndCap = System.Drawing.Drawing2D.LineCap.Round;

                                m_UCOM.fuDrawLine(g, DrawPen, new PointF(sngTmpX, sngGraphY), new PointF(sngTmpX, sngGraphY2 - f_data_convert_position));


                            }
                            else if (tmp_PulWave[j].PulsPress == n_minL)
                            {
                                // The DIAS match is drawn exactly like the SYS match, with the
                                // same orange bar; only the printed value differs.
                                DrawBrush = new SolidBrush(color_Font_Normal_Sub);
                                m_UCOM.fuDrawAngle(g, DrawBrush, 3f, new PointF(sngTmpX, sngGraphY), true, false); //세모
                                DrawBrush = new SolidBrush(color_Font_Normal);
                                m_UCOM.fuDrawTxtData(g, new PointF(sngTmpX, sngGraphY + 4f), ctrFont, DrawBrush, m_UCOM.CStr(n_minL), ZENNENIX.enm_Align.Center, ZENNENIX.enm_Align.Middle);
                                m_UCOM.fuDrawTxtData(g, new PointF(sngTmpX, sngGraphY + 6.5f), ctrFont, DrawBrush, "mmHg", ZENNENIX.enm_Align.Center, ZENNENIX.enm_Align.Middle);
                                DrawBrush = new SolidBrush(color_Grad_High);
                                DrawPen = new Pen(DrawBrush, 0.6f);
                                DrawPen.EndCap = System.Drawing.Drawing2D.LineCap.Round;

                                m_UCOM.fuDrawLine(g, DrawPen, new PointF(sngTmpX, sngGraphY), new PointF(sngTmpX, sngGraphY2 - f_data_convert_position));
                            }
                            else
                            {
                                // Samples matching neither pressure are drawn as blue bars.
                                DrawBrush = new SolidBrush(color_Grad_Low);
                                DrawPen = new Pen(DrawBrush, 0.6f);
                                DrawPen.EndCap = System.Drawing.Drawing2D.LineCap.Round;

                                m_UCOM.fuDrawLine(g, DrawPen, new PointF(sngTmpX, sngGraphY), new PointF(sngTmpX, sngGraphY2 - f_data_convert_position));
                            }
                        }

                        //-------------------------------------------
                        DrawBrush = new SolidBrush(color_Font_Normal_Sub);
                        DrawPen = new Pen(DrawBrush, 0.6f);
                        DrawPen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                        DrawPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
                        // The baseline is drawn last, over the feet of the bars, from (6.5, 35.75)
                        // to (58.5, 35.75).
                        m_UCOM.fuDrawLine(g, DrawPen, new PointF(sngGraphX, sngGraphY), new PointF(sngGraphX2, sngGraphY2));
                        //그래프 수직 선 넣기 끝**
                        //----그리기끝
                    }
                    else
                    {
                        // The placeholder box is 52 by 35 - 28 = 7 units, centred at (32.5, 7 + 13
                        // + 10.5 = 30.5), so its top-left corner is (6.5, 27).
                        float n_grad_width_noData = n_grad_max - sngGraphNonMargin * 2f;
                        float n_grad_height_noData = n_grad_size_y - sngGraphMarginTopY * 4f;
                        float sngCurPos_X_noData = sngGraphNonMargin + sngAddPosX + ((n_grad_max - sngGraphNonMargin * 2f) / 2f);
                        float sngCurPos_Y_noData = sngGraphMarginTopY + sngAddPosY + ((n_grad_size_y - sngGraphMarginTopY * 2f) / 2f);
                        sngGraphX = sngCurPos_X_noData - n_grad_width_noData / 2;
                        sngGraphY = sngCurPos_Y_noData - n_grad_height_noData / 2;

                        DrawBrush = new SolidBrush(color_Font_Normal_Sub);
                        // The text is bottom-aligned on the centre point, so it sits just above
                        // the middle of the grey box drawn next.
                        m_UCOM.fuDrawTxtData(g, new PointF(sngCurPos_X_noData, sngCurPos_Y_noData), new Font("Times New Roman", 15, FontStyle.Bold), DrawBrush, "NO DATA", ZENNENIX.enm_Align.Center, ZENNENIX.enm_Align.Bottom);
                        DrawBrush = new SolidBrush(color_Grad_Non);
                        m_UCOM.fuDrawPoint(g, DrawBrush, new SizeF(n_grad_width_noData, n_grad_height_noData), new PointF(sngGraphX, sngGraphY), false);
                    }
                }
            }

            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so fuSetFormSize still goes on to
                // arrange the buttons after a failed draw.
                m_UCOM.fuSaveLog("fuDrawForm", ex);
            }
            finally
            {
                // The Graphics is disposed only if fuGetSectionBackground assigned one; myImage
                // itself is returned, not disposed.
                if (m_UCOM.fuIsAssigned(g))
                {
                    g.Dispose();
                }
            }

            // The "as" cast gives null, leaving the form without a background, if the helper
            // produced no image or an Image that is not a Bitmap.
            return myImage as Bitmap;
        }

        #region: 구성
        private void frmSEC_MouseDown(object sender, MouseEventArgs e)
        {
            // Runs after frmMouseDown on the same press, moving focus to the hidden 1x1 button.
            simpleButton1.Focus();
        }

        private void frmSEC_MouseMove(object sender, MouseEventArgs e)
        {
        }
        #endregion
    }
}
