/*
 * Draws a graph of measurement rows as a borderless section form that a parent grid panel hosts
 * and that can be dragged by its tag. fuSetFormSize is the entry point. It stores the tag, size
 * and section path and picks the background and help image files. It then paints the graph through
 * fuDrawForm into the form's BackgroundImage and places the function buttons with
 * m_UCOM.SetBtnArrange. fuDrawForm reads rows from the shared m_UCOM object and draws, for each
 * row, a text label, seven red bars and a blue segment joining row totals, then a green dashed
 * guide. Button clicks are dispatched on each button's numeric Tag.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CPLI_SECTION;
using ZENNENIX;
using TALVITEC;
using DevExpress.XtraEditors;

namespace CPLU_SEC_BLOOD_KSG_GRAPH
{
    public partial class frmSEC_BLOOD_KSG_GRAPH : Form, iSECTION
    {
        /// <summary>
        /// Shared helper object: data loading, text and line drawing, logging and button layout in
        /// this form all go through it.
        /// </summary>
        uUCOM m_UCOM;
        PRIRENOR.uLANG m_LANG;
        /// <summary>
        /// Set by fuSetFormSize and passed to fuGetSectionBackground, so they must be assigned
        /// before fuDrawForm runs.
        /// </summary>
        private int _form_width;
        private int _form_height;
        /// <summary>
        /// Stays null until fuSetFormSize runs; while null, frmMouseDown starts no drag.
        /// </summary>
        private string _Tag;
        /// <summary>
        /// Joined to file names by plain string concatenation, so it must already end with a
        /// directory separator for the section-specific images to be found.
        /// </summary>
        private string _SectionPath;

        /// <summary>
        /// Both resolved in fuSetFormSize; the background path feeds fuDrawForm and the help path
        /// feeds the Help button.
        /// </summary>
        private string sBackImageFullPath;
        private string sHelpImageFullPath;

        //form drag&&drop Tag
        public string Tag { get { return _Tag; } }

        public int ds_index { get { return 904; } }
        /// <summary>
        /// Also the image file stem: BLOOD_KSG_Graph.png and BLOOD_KSG_Graph_Help.png are looked up
        /// by fuSetFormSize.
        /// </summary>
        public string ds_name { get { return "BLOOD_KSG_Graph"; } }
        public int dn_xblock_size { get { return 1; } }
        public int dn_yblock_size { get { return 2; } }
        /// <summary>
        /// One pipe-separated string rather than a list.
        /// </summary>
        public string ds_apply_language_type { get { return "KOR|ENG|GER|POL|JPN|NOR"; } }
        public string ds_apply_device_type { get { return "BPM"; } }

        //for Certificate
        public bool dn_check_certification_1
        {
            // Constant false, as are the seven other certification flags below.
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
        /// Only Close starts visible; fuSetButtonHide(true) and SetBtnArrange both read these
        /// flags, so changing one changes both visibility and layout.
        /// </summary>
        private bool bBtnCloseVisible = true;
        private bool bBtnHelpVisible = false;
        private bool bBtnZoomVisible = false;
        private bool bBtnSaveVisible = false;

        /// <summary>
        /// m_LANG is assigned and InitializeComponent runs before fuSetComponentLang, so that call
        /// receives the form with its controls already created.
        /// </summary>
        public frmSEC_BLOOD_KSG_GRAPH(uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLANG)
        {
            AutoScaleMode = AutoScaleMode.None;
            this.FormBorderStyle = FormBorderStyle.None;

            m_UCOM = m_TempCOM;
            m_LANG = m_TempLANG;

            InitializeComponent();
            m_LANG.fuSetComponentLang(this);

            //mouse down event setting
            this.MouseDown += new MouseEventHandler(this.frmMouseDown);

            //func button click event
            btnClose.Click += new EventHandler(this.btnFunc_Click);
            // All four buttons share one handler, which tells them apart by their designer Tag.
            btnHelp.Click += new EventHandler(this.btnFunc_Click);
            btnZoom.Click += new EventHandler(this.btnFunc_Click);
            btnSave.Click += new EventHandler(this.btnFunc_Click);

            btnClose.AllowFocus = false;
            btnHelp.AllowFocus = false;
            btnZoom.AllowFocus = false;
            btnSave.AllowFocus = false;

            btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            simpleButton1.Location = new System.Drawing.Point(0, 0);
            
            // Second MouseDown handler; handlers run in subscription order and DoDragDrop blocks,
            // so focus moves to simpleButton1 only after any drag from frmMouseDown ends.
            this.MouseDown += new MouseEventHandler(this.frmSEC_MouseDown);
            this.MouseMove += new MouseEventHandler(this.frmSEC_MouseMove);

            lblCursorPos.Visible = false;
        }

        /// <summary>
        /// form size, bulid back image, make btn (close, help, zoom, save)
        /// </summary>
        /// <param name="sTag"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHeight"></param>
        /// <param name="sSectionPath"></param>
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            // State is stored first because fuDrawForm reads the size fields and the image paths
            // set below.
            _Tag = sTag;
            _form_width = nWidth;
            _form_height = nHeight;
            _SectionPath = sSectionPath;

            this.Width = nWidth;
            this.Height = nHeight;

            //image path
            if (System.IO.File.Exists(_SectionPath + ds_name + ".png") == true)
            {
                // The section-specific file wins; otherwise the default path is used without
                // checking that the file exists there.
                sBackImageFullPath = _SectionPath + ds_name + ".png";
            }
            else
            {
                sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + ".png";
            }
            if (System.IO.File.Exists(_SectionPath + ds_name + "_Help.png") == true)
            {
                sHelpImageFullPath = _SectionPath + ds_name + "_Help.png";
            }
            else
            {
                sHelpImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + "_Help.png";
            }

            //section background image
            this.BackgroundImage = fuDrawForm();

            //btn set
            fuSetButtonHide(true);

            // The points start at (0,0) because ref arguments must be definitely assigned;
            // SetBtnArrange fills them from the form size and the four visibility flags.
            System.Drawing.Point btnClosePoint = new System.Drawing.Point(0, 0);
            System.Drawing.Point btnHelpPoint = new System.Drawing.Point(0, 0);
            System.Drawing.Point btnZoomPoint = new System.Drawing.Point(0, 0);
            System.Drawing.Point btnSavePoint = new System.Drawing.Point(0, 0);

            m_UCOM.SetBtnArrange(this.Width, this.Height, bBtnCloseVisible, bBtnHelpVisible, bBtnZoomVisible, bBtnSaveVisible,
                ref btnClosePoint, ref btnHelpPoint, ref btnZoomPoint, ref btnSavePoint);

            btnClose.Location = btnClosePoint;
            btnHelp.Location = btnHelpPoint;
            btnZoom.Location = btnZoomPoint;
            btnSave.Location = btnSavePoint;
        }

        /// <summary>
        /// Despite the name, true shows each button whose flag is set and false hides all four;
        /// with the default flags, true leaves only Close visible.
        /// </summary>
        public void fuSetButtonHide(bool bVisible)
        {
            if (bVisible == true)
            {
                if (bBtnCloseVisible == false) btnClose.Visible = false; else btnClose.Visible = true;
                if (bBtnHelpVisible == false) btnHelp.Visible = false; else btnHelp.Visible = true;
                if (bBtnZoomVisible == false) btnZoom.Visible = false; else btnZoom.Visible = true;
                if (bBtnSaveVisible == false) btnSave.Visible = false; else btnSave.Visible = true;
            }
            else
            {
                btnClose.Visible = false;
                btnHelp.Visible = false;
                btnZoom.Visible = false;
                btnSave.Visible = false;
            }
        }

        #region [frmMouseDown]
        /// <summary>
        /// Starts a copy-or-move drag carrying the tag string; DoDragDrop returns only when the
        /// drag ends.
        /// </summary>
        private void frmMouseDown(object sender, MouseEventArgs e)
        {
            if (_Tag != null)
            {
                this.DoDragDrop(_Tag, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }
        #endregion

        /// <summary>
        /// section event make
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFunc_Click(object sender, EventArgs e)
        {
            // Reads the button's own Control.Tag from the designer ("0" save, "1" zoom, "2" help,
            // "3" close); 0 and 1 have no case, so Save and Zoom clicks do nothing.
            int nIndex = m_UCOM.CInt(((SimpleButton)sender).Tag);
            switch (nIndex)
            {
                case 2:     //help

                    m_UCOM.fuSectionHelpForm(sHelpImageFullPath);

                    break;
                // Asks the panel two parents up to remove this section by its tag; any exception,
                // such as a parent that is not a uGridPanel or a null tag, is swallowed.
                case 3:     //close
                    try
                    {
                        ((TALVITEC.MODULE.uGridPanel)this.Parent.Parent).fuRemoveSection(Tag.ToString());
                    }
                    catch { }
                    break;
            }
        }

        private void frmTemp_Click(object sender, EventArgs e)
        {
            ((Form)sender).Close();
        }

        /// <summary>
        /// Returns the background image with the graph painted on it; on any exception, including
        /// the no-data case, the error is logged and the image is returned as far as it was drawn.
        /// </summary>
        private Bitmap fuDrawForm()
        {
            Graphics BackGraph = null;
            Image BackImage = null;
            // Supplies both the Graphics to draw on and the image it draws into, sized to the
            // stored form size.
            m_UCOM.fuGetSectionBackground(sBackImageFullPath, _form_width, _form_height,
                ref BackGraph, ref BackImage);

            Font FONT_X = new Font(m_UCOM.gs_FontName, 9);
            SolidBrush BRUSH = new SolidBrush(Color.Black);
            Pen PEN = new Pen(BRUSH, 0.01f);

            try
            {
                // Called before the GetInterData reads and the typeMeasureKsgInfo scan below.
                m_UCOM.GetMemberKsgInterfaceData();
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 10;

                int baseY = 53;
                int baseX = 120;
                // MSC is the row count used to index typeMeasureKsgInfo; if the array holds fewer
                // rows, the IndexOutOfRange exception lands in the catch below.
                int MSC = m_UCOM.CInt(m_UCOM.GetInterData("ksg_num"));
                int MEAN = m_UCOM.CInt(m_UCOM.GetInterData("mean"));

                //get MSC max value
                long MSCMAX;
                float RANGE;

                float XBLOCK = 0;
                float YBLOCK = 0;
                float W1 = 0;
                float W2 = 0;
                float XW1 = 0;
                float XW2 = 0;
                float YW1, YW2;
                float XW3 = 0;
                float YW3 = 0;

                float X, Y, MeanX;
                float MeanY = 0;
                float XW = 0;
                float YW = 0;
                float YB = 0;
                float YTOP = 3;

                Color CLR1, CLR2, CLR3;


                float TOTA;
                string STR1;

                string SSpp = string.Empty;
                string SSpr = string.Empty;

                // With no rows, control jumps to the catch, which logs, and the plain background
                // is returned.
                if (MSC == 0) { throw new Exception("no data"); }

                
                MSCMAX = 0;
                for (int i = 0; i < MSC; i++)
                {
                    if (m_UCOM.typeMeasureKsgInfo[i].total1 > MSCMAX)
                    {
                        MSCMAX = m_UCOM.typeMeasureKsgInfo[i].total1;
                    }
                }
                // RANGE is the full-scale value: 17 when every total1 is below 17, otherwise the
                // largest total1 plus 2; a largest total1 of 10 gives 17, and 20 gives 22.
                if (MSCMAX < 17)
                {
                    RANGE = 17;
                }
                else
                {
                    RANGE = MSCMAX + 2;
                }
                

                FONT_X = new Font(m_UCOM.gs_FontName, 8);

                YW = 6;                  //Y 커서 이동 폭
                YB = 3;                  //Y 축 블럭 폭

                // XW = 6 * 2 + 3 = 15 is the label column width, so bars start at X + 15 = 21.
                XW = YW * 2 + 3;       //X 문자폭 지정문자1개 폭

                // W1 = 53 - 15 = 38, the length a value equal to RANGE is drawn with.
                W1 = baseY - 15;         //그래프 폭 한계

                CLR1 = Color.FromArgb(255, 0, 0);          //그래프 선색
                CLR2 = Color.FromArgb(2, 0, 255);          //통합선 색
                CLR3 = Color.FromArgb(0, 128, 64);         //평균 치선 색

                // Seven bars spaced 0.2 apart fill 1.4 of each 3-unit row.
                YBLOCK = 0.2f;                  //Y 컬럼 블럭 폭

                // XBLOCK = 120 is the lower drawing limit: with Y = 9, MeanY = 9 + 3i stays below
                // 120 only for rows 0 to 36, and later rows are iterated but not drawn.
                XBLOCK = baseX;
                X = 6;                          //Y 좌표 표시 X 기준 좌표
                Y = YTOP * YB;
                TOTA = 0;

                for (int i = 0; i < MSC; i++)
                {
                    // pres and pp are each padded with '0' to three characters; rows with odd sn
                    // end in an arrow, even rows in a space, so labels keep the same length.
                    SSpp = m_UCOM.fuFormatSetLengthChar(m_UCOM.CStr(m_UCOM.typeMeasureKsgInfo[i].pres), 3, '0', enm_Direction.RIGHT);
                    SSpr = m_UCOM.fuFormatSetLengthChar(m_UCOM.CStr(m_UCOM.typeMeasureKsgInfo[i].pp), 3, '0', enm_Direction.RIGHT);

                    if (m_UCOM.typeMeasureKsgInfo[i].sn % 2 == 1)
                    {
                        STR1 = SSpp + " " + SSpr + "⇒";
                    }
                    else
                    {
                        STR1 = SSpp + " " + SSpr + " ";
                    }

                    MeanX = X;
                    MeanY = Y + YB * i;
                    if (MeanY >= 0 && MeanY < XBLOCK)
                    {
                        m_UCOM.fuDrawTxtData(BackGraph, new PointF(MeanX, MeanY), FONT_X, BRUSH, STR1, enm_Align.LEFT, enm_Align.CENTER);
                    }

                    // XW1 is 21 for every row because X never changes.
                    XW1 = MeanX + XW;
                    if (MeanY >= 0 && MeanY < XBLOCK)
                    {
                        YW1 = MeanY + YBLOCK;
                        // Each bar scales its ks value by 38 / RANGE: with RANGE 17, ks1 = 17
                        // draws the full 38 units and ks1 = 8 draws about 17.9.
                        XW2 = XW1 + m_UCOM.typeMeasureKsgInfo[i].ks1 * W1 / RANGE;
                        YW2 = YW1;
                        PEN = new Pen(new SolidBrush(CLR1), 0.01f);
                        m_UCOM.fuDrawLine(BackGraph, PEN, new PointF(XW1, YW1), new PointF(XW2, YW2));

                        YW1 = YW1 + YBLOCK;
                        XW2 = XW1 + m_UCOM.typeMeasureKsgInfo[i].ks2 * W1 / RANGE;
                        YW2 = YW1;
                        PEN = new Pen(new SolidBrush(CLR1), 0.01f);
                        m_UCOM.fuDrawLine(BackGraph, PEN, new PointF(XW1, YW1), new PointF(XW2, YW2));

                        YW1 = YW1 + YBLOCK;
                        XW2 = XW1 + m_UCOM.typeMeasureKsgInfo[i].ks3 * W1 / RANGE;
                        YW2 = YW1;
                        PEN = new Pen(new SolidBrush(CLR1), 0.01f);
                        m_UCOM.fuDrawLine(BackGraph, PEN, new PointF(XW1, YW1), new PointF(XW2, YW2));

                        YW1 = YW1 + YBLOCK;
                        XW2 = XW1 + m_UCOM.typeMeasureKsgInfo[i].ks4 * W1 / RANGE;
                        YW2 = YW1;
                        PEN = new Pen(new SolidBrush(CLR1), 0.01f);
                        m_UCOM.fuDrawLine(BackGraph, PEN, new PointF(XW1, YW1), new PointF(XW2, YW2));

                        YW1 = YW1 + YBLOCK;
                        XW2 = XW1 + m_UCOM.typeMeasureKsgInfo[i].ks5 * W1 / RANGE;
                        YW2 = YW1;
                        PEN = new Pen(new SolidBrush(CLR1), 0.01f);
                        m_UCOM.fuDrawLine(BackGraph, PEN, new PointF(XW1, YW1), new PointF(XW2, YW2));

                        YW1 = YW1 + YBLOCK;
                        XW2 = XW1 + m_UCOM.typeMeasureKsgInfo[i].ks6 * W1 / RANGE;
                        YW2 = YW1;
                        PEN = new Pen(new SolidBrush(CLR1), 0.01f);
                        m_UCOM.fuDrawLine(BackGraph, PEN, new PointF(XW1, YW1), new PointF(XW2, YW2));

                        YW1 = YW1 + YBLOCK;
                        XW2 = XW1 + m_UCOM.typeMeasureKsgInfo[i].ks7 * W1 / RANGE;
                        YW2 = YW1;
                        PEN = new Pen(new SolidBrush(CLR1), 0.01f);
                        m_UCOM.fuDrawLine(BackGraph, PEN, new PointF(XW1, YW1), new PointF(XW2, YW2));
                    }

                    // The total point sits at MeanY + 0.8, the height of the ks4 bar, on the same
                    // x scale as the bars.
                    XW2 = XW1 + m_UCOM.typeMeasureKsgInfo[i].total1 * W1 / RANGE;
                    YW2 = MeanY + YBLOCK * 4;

                    // From the second row on, a blue segment joins the previous total point to
                    // this one; XW3 and YW3 are updated even for rows that are not drawn.
                    if (i > 0 && MeanY >= 0 && MeanY < XBLOCK)
                    {
                        PEN = new Pen(new SolidBrush(CLR2), 0.01f);
                        m_UCOM.fuDrawLine(BackGraph, PEN, new PointF(XW3, YW3), new PointF(XW2, YW2));
                    }

                    XW3 = XW2;
                    YW3 = YW2;

                    if (TOTA == 0 && m_UCOM.typeMeasureKsgInfo[i].pres <= MEAN)
                    {
                        TOTA = MeanY + YBLOCK * 4;
                    }
                }
                // Green dashed guide: from the first row's total height out to value 13 on the
                // scale, two thirds of the way down, then back to the last row. Example with 10
                // rows and RANGE 17: (21, 9.8) to (50.06, 27.8) to (21, 36.8).
                XW2 = XW1;
                YW2 = Y + YBLOCK * 4;
                XW3 = XW1;
                YW3 = MeanY + YBLOCK * 4;
                W2 = XW1 + 13 * W1 / RANGE;
                TOTA = YW2 / 3 + YW3 * 2 / 3;

                PEN = new Pen(new SolidBrush(CLR3), 0.01f);
                PEN.DashStyle = DashStyle.Dash;
                m_UCOM.fuDrawLine(BackGraph, PEN, new PointF(XW2, YW2), new PointF(W2, TOTA));
                m_UCOM.fuDrawLine(BackGraph, PEN, new PointF(W2, TOTA), new PointF(XW3, YW3));
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("fuDrawForm", ex);
            }
            finally
            {
                // Only the Graphics is disposed; BackImage is returned and becomes the form's
                // BackgroundImage.
                if (m_UCOM.fuIsAssigned(BackGraph)) BackGraph.Dispose();
            }

            return (Bitmap)BackImage;
        }


        /// <summary>
        /// Moves focus to the 1x1 simpleButton1 in the corner when the section is clicked.
        /// </summary>
        private void frmSEC_MouseDown(object sender, MouseEventArgs e)
        {
            simpleButton1.Focus();
        }

        private void frmSEC_MouseMove(object sender, MouseEventArgs e)
        {
        }
    }
}
