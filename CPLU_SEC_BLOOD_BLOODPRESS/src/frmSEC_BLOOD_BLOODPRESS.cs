/*
 * A fixed-layout section form that draws a trend chart of up to 15 earlier readings and joins a
 * host panel through the iSECTION members. The constructor wires the mouse and button handlers.
 * fuSetFormSize must then be called: it stores the tag, size and image folder, builds the
 * background bitmap through fuDrawForm and places the buttons. picTrend_Paint redraws the grid and
 * points from m_UCOM.dtPrevData whenever the picture box paints, so the chart shows whatever that
 * table holds at repaint time. The stored tag ties the rest together: a mouse-down starts a drag
 * that carries it, and the close button passes it to the grandparent panel to remove this section.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using CPLI_SECTION;
using ZENNENIX;
using TALVITEC;
using PRIRENOR;


namespace CPLU_SEC_BLOOD_BLOODPRESS
{
    public partial class frmSEC_BLOOD_BLOODPRESS : Form, iSECTION
    {
        #region "Custom Sample : Public Variable"
        private uUCOM m_UCOM; 
        private uLANG m_LANG;
        #endregion


        #region "Custom Sample : Variable & Property"
        /// <summary>
        /// Set by fuSetFormSize; fuDrawForm reads this size when it builds the background image.
        /// </summary>
        private int _form_width;
        private int _form_height;
        private string _SectionPath;
        private string _Tag;

        /// <summary>
        /// Hides the inherited Control.Tag with the string given to fuSetFormSize, so it stays null
        /// until that call. btnFunc_Click reads this member, not the base one, when it asks the
        /// panel to remove the section.
        /// </summary>
        public string Tag {
            get {
                return _Tag;
            }
        }

        /// <summary>
        /// Only the close button defaults to visible. The help, zoom and save flags stay false, so
        /// fuSetButtonHide(true) shows just btnClose, and SetBtnArrange is given the same flags.
        /// </summary>
        private bool bBtnCloseVisible = true;
        /// <summary>
        /// Full paths chosen in fuSetFormSize; the help path is used only later, when the help
        /// button is clicked.
        /// </summary>
        private string sBackImageFullPath;
        private string sHelpImageFullPath;

        private bool bBtnHelpVisible;
        private bool bBtnZoomVisible;
        private bool bBtnSaveVisible;
        #endregion
        
        /// <summary>
        /// Fixed values returned through iSECTION. ds_name also forms the file names of the
        /// background and help images looked up in fuSetFormSize.
        /// </summary>
        public int ds_index { get { return 909; } }
        public string ds_name { get { return "BLOOD_BloodPress"; } }
        public int dn_xblock_size { get { return 2; } }
        public int dn_yblock_size { get { return 1; } }
        /// <summary>
        /// Pipe-separated codes of the languages this section reports as supported.
        /// </summary>
        public string ds_apply_language_type
        {
            get
            {
                return "KOR|ENG|GER|POL|JPN|NOR|ITA|CHN|ARE|THA|TUR|RUS|PRT";
            }
        }
        /// <summary>
        /// Pipe-separated device codes, in the same form as the language list.
        /// </summary>
        public string ds_apply_device_type
        {
            get
            {
                return "BCA|BPM";
            }
        }
        /// <summary>
        /// All eight certification checks report false.
        /// </summary>
        public bool dn_check_certification_1 { get { return false; } }
        public bool dn_check_certification_2 { get { return false; } }
        public bool dn_check_certification_3 { get { return false; } }
        public bool dn_check_certification_4 { get { return false; } }
        public bool dn_check_certification_5 { get { return false; } }
        public bool dn_check_certification_6 { get { return false; } }
        public bool dn_check_certification_7 { get { return false; } }
        public bool dn_check_certification_8 { get { return false; } }

        string sSys = string.Empty;
        string sMean = string.Empty;
        string sDias = string.Empty;
        string sPulse = string.Empty;
        string sPrp = string.Empty;
        string sJudge = string.Empty;

        /// <summary>
        /// Both arguments must be non-null: m_LANG is used in this constructor, and m_UCOM is used
        /// by every later method. The language call comes after InitializeComponent because the
        /// controls it acts on exist only once that call has created them.
        /// </summary>
        public frmSEC_BLOOD_BLOODPRESS(uUCOM m_TempCOM, uLANG m_TempLANG)
        {            
            this.AutoScaleMode = AutoScaleMode.None;

            FormBorderStyle = FormBorderStyle.None; //불필요한 Border 제거
            
            #region "Custom Sample : Auto Properties"
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLANG;
            #endregion

            // This call is required by the Windows Form Designer.
            
            InitializeComponent();

            // Multi-Language
            m_LANG.fuSetComponentLang(this);

            // Two MouseDown handlers are attached, this one and frmSEC_MouseDown below, and they
            // run in the order added. Because DoDragDrop returns only when the drag ends, the
            // focus change runs after the drop.
            this.MouseDown += new MouseEventHandler(frmMouseDown);
            // BUTTON CLOSE FUNCTION
            btnClose.Click += new EventHandler(btnFunc_Click);
            // All four buttons share one handler, which tells them apart by the Tag string set in
            // the designer: 0 save, 1 zoom, 2 help, 3 close.
            btnHelp.Click += new EventHandler(btnFunc_Click);
            btnZoom.Click += new EventHandler(btnFunc_Click);
            btnSave.Click += new EventHandler(btnFunc_Click);


            btnClose.AllowFocus = false;
            btnHelp.AllowFocus = false;
            btnZoom.AllowFocus = false;
            btnSave.AllowFocus = false;

            // These buttons then use their own LookAndFeel settings instead of the
            // application-wide default.
            btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            simpleButton1.Location = new Point(0, 0);   // focus 안갖도록...

            this.MouseDown += new MouseEventHandler(frmSEC_MouseDown);
            this.MouseMove += new MouseEventHandler(frmSEC_MouseMove);

            lblCursorPos.Visible = false;
        }

        /// <summary>
        /// Must be called before the form is used. It records the tag, size and image folder, then
        /// derives everything that depends on them. The folder string is joined to the file name by
        /// plain concatenation, so it needs its trailing separator.
        /// </summary>
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            _Tag = sTag;
            _form_width = nWidth;
            _form_height = nHeight;
            _SectionPath = sSectionPath;

            this.Width = nWidth;
            this.Height = nHeight;
            // A background image in the section folder is preferred. Otherwise the default path
            // from m_UCOM is used as given.
            if (File.Exists(_SectionPath + ds_name + ".png"))
            {
                sBackImageFullPath = _SectionPath + ds_name + ".png";
            }
            else
            {
                sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + ".png";
            }

            // Same choice for the help image; the path is only stored here.
            if (File.Exists(_SectionPath + ds_name + "_Help.png"))
            {
                sHelpImageFullPath = _SectionPath + ds_name + "_Help.png";
            }
            else
            {
                sHelpImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + ds_name + "_Help.png";
            }

            // Runs after the size fields and sBackImageFullPath are set, because fuDrawForm reads
            // all three.
            this.BackgroundImage = fuDrawForm();

            // Passing true applies each button's flag instead of hiding all four.
            fuSetButtonHide(true);

            Point BtnClose_Pos = new Point(0, 0);
            Point BtnHelp_Pos = new Point(0, 0);
            Point BtnZoom_Pos = new Point(0, 0);
            Point BtnSave_Pos = new Point(0, 0);

            // SetBtnArrange fills the four positions through ref, using the form size and the same
            // visibility flags applied just above.
            m_UCOM.SetBtnArrange(this.Width, this.Height, bBtnCloseVisible, bBtnHelpVisible, bBtnZoomVisible, bBtnSaveVisible, ref BtnClose_Pos, ref BtnHelp_Pos, ref BtnZoom_Pos, ref BtnSave_Pos);
            btnClose.Location = BtnClose_Pos;
            btnHelp.Location = BtnHelp_Pos;
            btnZoom.Location = BtnZoom_Pos;
            btnSave.Location = BtnSave_Pos;

            try
            {                
                // The box is sized for what picTrend_Paint draws: grid lines from x 55 to 405 and
                // y 10 to 170, axis numbers from x 30, and date labels starting at y 173 or 178.
                picTrend.Size = new Size(427, 193);
                picTrend.Location = new Point(30, 45);
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("SetComponent", ex);
            }
        }

        /// <summary>
        /// With true, each button's visibility follows its own flag. With false, all four are
        /// hidden whatever the flags say.
        /// </summary>
        public void fuSetButtonHide(bool bVisible)
        {            
            if (bVisible)
            {
                if (!bBtnCloseVisible)
                {
                    btnClose.Visible = false;
                }
                else
                {
                    btnClose.Visible = true;
                }
                if (!bBtnHelpVisible)
                {
                    btnHelp.Visible = false;
                }
                else
                {
                    btnHelp.Visible = true;
                }
                if (!bBtnZoomVisible)
                {
                    btnZoom.Visible = false;
                }
                else
                {
                    btnZoom.Visible = true;
                }
                if (!bBtnSaveVisible)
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
        /// Starts a drag-and-drop carrying the tag string, allowing copy or move. Nothing happens
        /// before fuSetFormSize has set the tag.
        /// </summary>
        private void frmMouseDown(object sender, MouseEventArgs e)
        {            
            if (_Tag != null)
            {
                DoDragDrop(_Tag, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }

        #region "Custom Sample : Events"
        private void btnFunc_Click(object sender, EventArgs e)
        {
            // The button's designer Tag is converted by m_UCOM.CInt. Value 2 opens the help form
            // with the stored image path, and 3 asks the panel to remove this section.
            switch ( m_UCOM.CInt( (sender as DevExpress.XtraEditors.SimpleButton).Tag))
            {
                case 0:
                    break;

                case 1:
                    break;

                case 2:
                    m_UCOM.fuSectionHelpForm(sHelpImageFullPath);
                    break;

                case 3:
                    // Casts this form's grandparent control to uGridPanel. Any exception from the
                    // cast or the call is caught and ignored, and the click then has no effect.
                    try
                    {
                        ((TALVITEC.MODULE.uGridPanel)(this.Parent.Parent)).fuRemoveSection(Tag.ToString()); 
                    }
                    catch
                    {
                    }
                    break;

                default:
                    break;
            }
        }

        private void btnFunc_MouseLeave(object sender, EventArgs e)
        {
            
        }

        private void btnFunc_MouseMove(object sender, MouseEventArgs e)
        {
            
        }

        private void frmTemp_Click(object sender, EventArgs e)
        {
            (sender as Form).Close();
        }

        /// <summary>
        /// m_UCOM.fuGetSectionBackground fills gp and drawImage by ref from the image path and the
        /// stored size. The drawing position in m_UCOM is then reset to 0,0. gp is disposed in
        /// finally, and the image is returned for use as BackgroundImage.
        /// </summary>
        private Bitmap fuDrawForm()
        {
            string sBuf = "";
            Graphics gp = null;
            Image drawImage = null;

            m_UCOM.fuGetSectionBackground(this.sBackImageFullPath, _form_width, _form_height, ref gp, ref drawImage);

            Font curFont = new Font( m_UCOM.gs_FontName ,9f );
            Pen curPen = new Pen(new SolidBrush(Color.Black), 0.01f);

            try
            {
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("fuDrawForm", ex);
            }
            finally
            {

                if (m_UCOM.fuIsAssigned(gp))
                    gp.Dispose();
            }

            return (Bitmap)drawImage;
        }

        /// <summary>
        /// Redraws the whole chart on every paint of picTrend. Data is read from m_UCOM.dtPrevData
        /// at that moment, so a change to the table shows only after the box repaints.
        /// </summary>
        private void picTrend_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            int dxInterval, dyInterval;
            int nX, nY;
            String sDate;
            int nSys, nDias, nSys_se, nDias_se;
            int nItems = 0;
            Point sPrevPoint_se = new Point(0, 0);
            Point sPoint = new Point(0, 0);
            Point dPoint = new Point(0, 0);
            Point sPoint_se = new Point(0, 0);
            Point dPoint_se = new Point(0, 0);
            Point PrPoint = new Point(0, 0);
            Size PrSize = new Size(6, 6);
            Color SystoleColor = Color.Red;
            Color DiastoleColor = Color.Blue;

            int nData = 0;
            int nLeft =55;
            int nTop = 10;
            int dxTotalSize = 350;
            int dyTotalSize = 160;            

            // Integer division: 350/14 gives 25 pixels per column and 160/13 gives 12 pixels per
            // row. Horizontal lines therefore span y 10 to 166, while vertical lines run to y 170.
            dxInterval  = dxTotalSize / 14;            
            dyInterval  = dyTotalSize / 13;

            Point pStart, pEnd;

            Font DateFont = new Font(m_UCOM.gs_FontName, 7);
            Pen LinePen = new Pen(Color.Gray, 0.01f);
            Brush Txt3Brush = new SolidBrush(Color.Gray);
            Font TxtFont = new Font( m_UCOM.gs_FontName ,9f, FontStyle.Bold);
            SolidBrush DarkBrush = new SolidBrush(Color.Black);
            SolidBrush SelTxtBrush = new SolidBrush(Color.FromArgb(  0x00, 0xFF, 0xFF));       // 밝은 사이언색
            SolidBrush LoTxtBrush = new SolidBrush(Color.FromArgb(0xFF, 0xA3, 0x1E));           // 어두운 오렌지색

            RectangleF rPrt;

            // Draws 15 vertical lines at x = 55 + 25*i, one per plotting slot, matching the cap of
            // 15 rows below.
            for (int i = 0; i < (13 + 2); i++)
            {
                pStart = new Point(dxInterval*i + nLeft, nTop);
                pEnd = new Point(dxInterval * i + nLeft, nTop + dyTotalSize);
                g.DrawLine(LinePen, pStart, pEnd);
            }

            // Draws 14 horizontal lines, labelled 180 down to 50 in steps of 10. Each label is
            // placed 25 pixels left of the grid and 5 pixels above its line.
            nData = 180;
            for (int i = 0; i < (13 + 1); i++)
            {
                int ndxLeftOffset = 0;
                int dxLeft = nLeft + ndxLeftOffset;

                string sData = nData.ToString();

                pStart = new Point(dxLeft, dyInterval * i + nTop);
                pEnd = new Point(nLeft + dxTotalSize, dyInterval * i + nTop);

                g.DrawLine(LinePen, pStart, pEnd);
                g.DrawString(nData.ToString(), DateFont, Txt3Brush, new Point(pStart.X - 25 , pStart.Y - 5) );
                if (nData == 40) break;
                nData = nData - 10;
            }

            // Data is plotted only when simple_index is above -1; otherwise only the empty grid is
            // drawn.
            if (m_UCOM.typeMeasureInfo.simple_index > -1)
            {
                // recCount is 0 when dtPrevData is not assigned; otherwise it is the row count
                // capped at 15. For example, with 20 rows, the first 15 are plotted in table
                // order.
                int recCount = (!m_UCOM.fuIsAssigned(m_UCOM.dtPrevData) ? 0 : (m_UCOM.dtPrevData.Rows.Count > 15 ? 15 : m_UCOM.dtPrevData.Rows.Count));
                if (m_UCOM.fuIsAssigned(m_UCOM.dtPrevData) && recCount > 0)
                {
                    for (int i = 0; i < recCount; i++)
                    {
                        nSys = m_UCOM.CInt(m_UCOM.dtPrevData.Rows[i]["sys"].ToString());
                        nDias = m_UCOM.CInt(m_UCOM.dtPrevData.Rows[i]["dias"].ToString());
                        nSys_se = m_UCOM.CInt(m_UCOM.dtPrevData.Rows[i]["sys_se"].ToString());
                        nDias_se = m_UCOM.CInt(m_UCOM.dtPrevData.Rows[i]["dias_se"].ToString());

                        // Values are clamped to the 50..180 scale: anything above 180 becomes 180,
                        // and 1..49 becomes 50. Zero or negative values stay as they are, which
                        // suppresses drawing of that pair below.
                        nSys = (nSys > 180 ? 180 : nSys);
                        nDias = (nDias > 180 ? 180 : nDias);
                        nSys_se = (nSys_se > 180 ? 180 : nSys_se);
                        nDias_se = (nDias_se > 180 ? 180 : nDias_se);

                        nSys = (0 < nSys && nSys < 50 ? 50 : nSys);
                        nDias = (0 < nDias && nDias < 50 ? 50 : nDias);
                        nSys_se = (0 < nSys_se && nSys_se < 50 ? 50 : nSys_se);
                        nDias_se = (0 < nDias_se && nDias_se < 50 ? 50 : nDias_se);

                        if (nSys > 0)
                        {
                            PrPoint.X = m_UCOM.CInt(dxInterval * nItems + nLeft);
                            // Y is (180 - value) * 1.2 + 10, since dyInterval/10f is 12/10. For
                            // example, 120 gives 60*1.2+10 = 82, and 50 gives 166, the bottom grid
                            // line. Both values of the pair are drawn whenever sys is positive.
                            PrPoint.Y = m_UCOM.CInt(((180 - nSys) * m_UCOM.CSng(dyInterval / 10f) + nTop));
                            rPrt = new RectangleF(PrPoint.X - (PrSize.Width / 2), PrPoint.Y - (PrSize.Width / 2), PrSize.Width, PrSize.Height);

                            g.FillEllipse(new SolidBrush(SystoleColor), rPrt);
                            // A segment joins each point to the previous point of its own series.
                            // That previous point is kept across rows that draw nothing, so a
                            // skipped row is bridged by a line from the last drawn point.
                            if (nItems > 0 && sPoint.X != 0 && sPoint.Y != 0)
                            {
                                g.DrawLine(new Pen(SystoleColor), sPoint, PrPoint);
                            }
                            sPoint = PrPoint;

                            PrPoint.X = m_UCOM.CInt(dxInterval * nItems + nLeft);
                            PrPoint.Y = m_UCOM.CInt(((180 - nDias) * m_UCOM.CSng(dyInterval / 10f) + nTop));
                            rPrt = new RectangleF(PrPoint.X - (PrSize.Width / 2), PrPoint.Y - (PrSize.Width / 2), PrSize.Width, PrSize.Height);
                            g.FillEllipse(new SolidBrush(SystoleColor), rPrt);
                            if (nItems > 0 && dPoint.X != 0 && dPoint.Y != 0)
                            {
                                g.DrawLine(new Pen(SystoleColor), dPoint, PrPoint);
                            }
                            dPoint = PrPoint;
                        }

                        // The sys_se and dias_se pair forms a second series drawn in
                        // DiastoleColor. It has its own previous-point variables and is drawn only
                        // when sys_se is positive.
                        if (nSys_se > 0)
                        {
                            sPoint_se.X = m_UCOM.CInt(dxInterval * nItems + nLeft);
                            sPoint_se.Y = m_UCOM.CInt(((180 - nSys_se) * m_UCOM.CSng(dyInterval / 10f) + nTop));
                            rPrt = new RectangleF(sPoint_se.X - (PrSize.Width / 2), sPoint_se.Y - (PrSize.Width / 2), PrSize.Width, PrSize.Height);
                            g.FillEllipse(new SolidBrush(DiastoleColor), rPrt);
                            if (nItems > 0 && sPrevPoint_se.X != 0 && sPrevPoint_se.Y != 0)
                            {
                                g.DrawLine(new Pen(DiastoleColor), sPrevPoint_se, sPoint_se);
                            }
                            sPrevPoint_se = sPoint_se;

                            sPoint_se.X = m_UCOM.CInt(dxInterval * nItems + nLeft );
                            sPoint_se.Y = m_UCOM.CInt(((180 - nDias_se) * m_UCOM.CSng(dyInterval / 10f) + nTop));
                            rPrt = new RectangleF(sPoint_se.X - (PrSize.Width / 2), sPoint_se.Y - (PrSize.Width / 2), PrSize.Width, PrSize.Height);
                            g.FillEllipse(new SolidBrush(DiastoleColor), rPrt);
                            if (nItems > 0 && dPoint_se.X != 0 && dPoint_se.Y != 0)
                            {
                                g.DrawLine(new Pen(DiastoleColor), dPoint_se, sPoint_se);
                            }
                            dPoint_se = sPoint_se;
                        }

                        // Date labels start 12 pixels left of their slot. They alternate between 3
                        // and 8 pixels below the grid bottom at y 170, so neighbouring labels 25
                        // pixels apart sit at different heights.
                        sPoint_se.X = m_UCOM.CInt(dxInterval * nItems + nLeft - 12);
						if ( nItems % 2 == 0 ) {
                        	sPoint_se.Y = nTop + dyTotalSize + 3;
						}
						else {
							sPoint_se.Y = nTop + dyTotalSize + 8;
						}
                        sDate = string.Format("{0:MM.dd}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[i]["received_date"].ToString()));
                        g.DrawString(sDate, DateFont, DarkBrush, sPoint_se);

                        // nItems rises for every row, drawn or not, so the x slot always equals
                        // the row index.
                        nItems++;
                    }
                }
            }
        }

        /// <summary>
        /// Moves focus to the 1-by-1 simpleButton1 so that no visible control keeps focus after a
        /// click on the form.
        /// </summary>
        private void frmSEC_MouseDown(object sender, MouseEventArgs e)
        {
            simpleButton1.Focus();
        }

        private void frmSEC_MouseMove(object sender, MouseEventArgs e)
        {
        }
        #endregion

    }
}
