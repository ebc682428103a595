/*
 * Shows a scrollable, paged preview of result sheets for one measurement record, and prints them,
 * saves them as images or rebuilds the interface file. The constructor takes copies of two images
 * from the caller and disposes the originals. Load then resolves a device library from the
 * record's model name and machine code, renders up to three pages with it, and has SetComponent
 * size the picture and decide which page buttons show. The page buttons set nPrintPage and swap
 * the shown image. Printing walks pages 0 to 3, setting nPrintPage for each, and pd_PrintPage
 * renders that page again at print size. m_DEVICE is shared: Load, pd_PrintPage and
 * CreateInterfaceData each swap in the record's device and then reload the library for the system
 * region.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using System.IO;
using DevExpress.XtraEditors.Controls;

using ZENNENIX;
using TALVITEC;
using PRIRENOR;
using CPLI_DEVICE;
using GALVATRO;

namespace ZenreLio
{
    public partial class frmDxPreview : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Helper object that supplies settings through GetInterData and its gsu_, gnu_ and gbu_
        /// fields, loads device libraries and writes the error log.
        /// </summary>
        uUCOM m_UCOM;
        uLANG m_LANG;
        /// <summary>
        /// Device used for rendering. Any value passed to the constructor is replaced in Load, and
        /// each routine that swaps in the record's device resets this to the system region's
        /// library when it finishes.
        /// </summary>
        iDEVICE m_DEVICE;
        /// <summary>
        /// Preview renderings of pages 1 to 3, made in Load. Pages 2 and 3 stay unassigned when
        /// their conditions fail, which hides their buttons and keeps them out of printing.
        /// </summary>
        Image m_Bitmap_Page1;
        Image m_Bitmap_Page2;
        Image m_Bitmap_Page3;
        /// <summary>
        /// Copies of the caller's page 4 images: the first is shown in the preview and the _Real
        /// one is what gets printed.
        /// </summary>
        Image m_ReceiveBitmap_Lifecorder;
        Image m_ReceiveBitmap_Lifecorder_Real;

        /// <summary>
        /// Created in SetComponent, so the wheel and scroll handlers depend on SetComponent having
        /// run.
        /// </summary>
        DevExpress.XtraEditors.VScrollBar m_Scrollbar = null;

        /// <summary>
        /// Passed to the page 1 render and used to pick the starting radio item; 0, 1 and 2 map to
        /// the three items.
        /// </summary>
        int m_nStudyIndex = -1;
        /// <summary>
        /// Page index 0 to 3 that pd_PrintPage renders; set by the page buttons and by the print
        /// loop.
        /// </summary>
        int nPrintPage = 0;
        /// <summary>
        /// Holds nPrintPage across the print loop so the viewed page is restored afterwards.
        /// </summary>
        int nPrePrintPage = 0;
        /// <summary>
        /// Current print document; pd_PrintPage reads its OriginAtMargins, so it must be the
        /// document that is printing.
        /// </summary>
        PrintDocument pd;

        /// <summary>
        /// Localized radio labels, also used as the item values so EditValue can be set to them
        /// directly.
        /// </summary>
        string sStudy = string.Empty;
        string sControlTarget = string.Empty;
        string sPractical = string.Empty;

        #region Initializing

        /// <summary>
        /// Clones each supplied image before disposing the caller's copy, so ownership passes to
        /// the form and the caller must not use those images after construction.
        /// </summary>
        public frmDxPreview(uUCOM m_TempCOM, uLANG m_TempLang, iDEVICE m_TempData, int nStudyIndex, Image m_TempReceiveBitmap_Lifecorder, Image m_TempReceiveBitmap_Lifecorder_Real)
        {
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLang;
            m_DEVICE = m_TempData;
            m_nStudyIndex = nStudyIndex;

            // fuIsAssigned guards each image, so either one may be absent; SetComponent and the
            // print loop then leave page 4 out.
            if (m_UCOM.fuIsAssigned(m_TempReceiveBitmap_Lifecorder))
            {
                m_ReceiveBitmap_Lifecorder = (Image)m_TempReceiveBitmap_Lifecorder.Clone();
            }

            if (m_UCOM.fuIsAssigned(m_TempReceiveBitmap_Lifecorder_Real))
            {
                m_ReceiveBitmap_Lifecorder_Real = (Image)m_TempReceiveBitmap_Lifecorder_Real.Clone();
            }

            // Disposal must follow cloning; in the other order the clones would be taken from
            // disposed images.
            if (m_UCOM.fuIsAssigned(m_TempReceiveBitmap_Lifecorder))
            {
                m_TempReceiveBitmap_Lifecorder.Dispose();
            }
            if (m_UCOM.fuIsAssigned(m_TempReceiveBitmap_Lifecorder_Real))
            {
                m_TempReceiveBitmap_Lifecorder_Real.Dispose();
            }

            this.KeyPreview = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            InitializeComponent();

            // Icon path is the image folder plus the configured icon file name, set after
            // InitializeComponent has built the form.
            this.Icon = new Icon(m_UCOM.gsu_Img_Path + m_UCOM.gsu_IconFile);

            // Wheel events reach the form and move the shared scrollbar rather than the panel.
            this.MouseWheel += new MouseEventHandler(frmDxPreview_MouseWheel);
            this.Text = "CONTACT PLUS";

        }

        /// <summary>
        /// Runs in a fixed order: resolve the device, render page 1, conditionally render pages 2
        /// and 3, stop if page 1 failed, build the controls, show page 1, then reset m_DEVICE. Only
        /// page 1's result decides whether the form stays open.
        /// </summary>
        private void frmDxPreview_Load(object sender, EventArgs e)
        {
            bool bRead = false;

            // An unassigned result means neither the model name nor the machine code matched a
            // library, and the form closes at once.
            m_DEVICE = GetDeviceType(m_UCOM.GetInterData("region_machine_model_name"), m_UCOM.GetInterData("machine_name"));
            if (!m_UCOM.fuIsAssigned(m_DEVICE))
            {
                MessageBox.Show("device library load error!!", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
                return;
            }
            /* 액자 배경을 파일에서 불러옴 */
            bRead = m_DEVICE.GetPrintInterfaceData_Page1(false, m_nStudyIndex, ref m_Bitmap_Page1, m_UCOM.gsu_Img_Path + "QRCODE.BMP");

            // When admin mode matches the decrypted admin value, pages 2 and 3 are always
            // rendered, even if page 1 failed.
            if (m_UCOM.gsu_SYS_Admin_Mode.Equals(m_UCOM.DESDecrypt("ADMIN_MODE_CIPHERTEXT", "DES_KEY_PLACEHOLDER")))
            {
                m_DEVICE.GetPrintInterfaceData_Page2(false, ref m_Bitmap_Page2, m_UCOM.gsu_Img_Path + "QRCODE.BMP");
                m_DEVICE.GetPrintInterfaceData_Page3(false, ref m_Bitmap_Page3, m_UCOM.gsu_Img_Path + "QRCODE.BMP");
            }
            else
            {
                // When ap_version is set, pages 2 and 3 both need page 1 to have rendered and
                // IsSecondPage to be 0.
                if (!m_UCOM.GetInterData("ap_version").Equals(string.Empty))
                {   /* AP 버젼에서 체크. */
                    /* AP 버젼에서 SecondPage가 1이면 어덜트지 또는 키즈지는 사용하지 않음. 시력소견이 1장이므로... */
                    if (bRead == true && m_UCOM.CInt(m_UCOM.GetInterData("IsSecondPage")) == 0)
                    {
                        m_DEVICE.GetPrintInterfaceData_Page2(false, ref m_Bitmap_Page2, m_UCOM.gsu_Img_Path + "QRCODE.BMP");
                    }
                    if (bRead == true && m_UCOM.CInt(m_UCOM.GetInterData("IsSecondPage")) == 0)
                    {
                        m_DEVICE.GetPrintInterfaceData_Page3(false, ref m_Bitmap_Page3, m_UCOM.gsu_Img_Path + "QRCODE.BMP");
                    }
                }
                else
                {
                    // Without ap_version, page 2 needs the model in the detail-paper list and page
                    // 3 needs it in the kid-paper list, both after a page 1 success.
                    if (bRead == true && m_UCOM.gsu_Admin_Detail_Paper.IndexOf(m_UCOM.GetInterData("region_machine_model_name")) > -1)
                    {
                        m_DEVICE.GetPrintInterfaceData_Page2(false, ref m_Bitmap_Page2, m_UCOM.gsu_Img_Path + "QRCODE.BMP");
                    }

                    if (bRead == true && m_UCOM.gsu_Admin_Kid_Paper.IndexOf(m_UCOM.GetInterData("region_machine_model_name")) > -1)
                    {
                        m_DEVICE.GetPrintInterfaceData_Page3(false, ref m_Bitmap_Page3, m_UCOM.gsu_Img_Path + "QRCODE.BMP");
                    }
                }
            }
            // Close inside Load returns early, so the later steps and the device reset at the end
            // are skipped; FormClosed performs that reset instead.
            if (bRead == false)
            {
                MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "preview_bg_load_error").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
                return;
            }

            /* 컴포넌트 세팅 */
            SetComponent();

            /* 초기값 세팅 */
            btnPage_Click(btnPage1, null);
            // btnPage_Click clears every page button through fuPageButtonInit, so page 1 has to be
            // checked after the call, not before it.
            btnPage1.Checked = true;

            // The reset comes after SetComponent because SetComponent reads the study panel flags
            // from the record's device.
            m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary(m_UCOM.gsu_SYS_Region, m_LANG);
        }

        /* 액자의 각 버튼 설정 */
        private void SetComponent()
        {
            int nAddTerm = 0;
            bool[] bTemp = new bool[3];

            /* 창의 최대, 최소 버튼 기능 정함 */
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            // The three study panel flags enable the matching radio items, but only when the first
            // flag is set; otherwise the whole group is hidden.
            bTemp[0] = m_DEVICE.bStudyPanel_1;
            bTemp[1] = m_DEVICE.bStudyPanel_2;
            bTemp[2] = m_DEVICE.bStudyPanel_3;

            sStudy = m_LANG.GetFormValue(this.Name, "rbStudy");
            sControlTarget = m_LANG.GetFormValue(this.Name, "rbControlTarget");
            sPractical = m_LANG.GetFormValue(this.Name, "rbPractical");

            // Each item gets the same label as its value and its description, and items 0, 1 and 2
            // line up with m_nStudyIndex.
            object[] objTemp = { sStudy, sControlTarget, sPractical };
            string[] sTemp = { sStudy, sControlTarget, sPractical };

            for (int i = 0; i < objTemp.Length; i++)
            {
                grbStudy.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(objTemp[i], sTemp[i]));
            }

            if (bTemp[0] == true)
            {
                grbStudy.Properties.Items[0].Enabled = true;

                grbStudy.Properties.Items[0].Enabled = bTemp[0];
                grbStudy.Properties.Items[1].Enabled = bTemp[1];
                grbStudy.Properties.Items[2].Enabled = bTemp[2];

                // Values of m_nStudyIndex outside 0 to 2, such as the default -1, leave no item
                // selected.
                if (m_nStudyIndex == 0)
                {
                    this.grbStudy.EditValue = sStudy;
                }
                else if (m_nStudyIndex == 1)
                {
                    this.grbStudy.EditValue = sControlTarget;
                }
                else if (m_nStudyIndex == 2)
                {
                    this.grbStudy.EditValue = sPractical;
                }
                nAddTerm = 0;
            }
            else
            {
                this.grbStudy.Visible = false;
                nAddTerm = 0;
            }

            // Picture size follows the paper setting; any value other than 0 or 1 keeps the
            // designer size. Letter also widens the form to 891 so the wider page fits.
            if (m_UCOM.gnu_result_paper_a4_letter == 0) /* a4 :0, letter: 1 */
            {
                picMain.Size = new Size(794, 1123);
            }
            else if (m_UCOM.gnu_result_paper_a4_letter == 1)/* a4 :0, letter: 1 */
            {
                this.Width = 891;
                picMain.Size = new Size(817, 1057);
            }

            // X centres page 1 within the panel's designer width of 829, because the panel is only
            // resized on the lines below. Example: a 794 wide bitmap gives (829 - 794 - 15) / 2 =
            // 10, and a 900 wide one gives -43, which Math.Abs turns into 43. StretchImage then
            // fits any bitmap to picMain's size.
            picMain.Location = new Point(Math.Abs(((pnlBackground.Width - m_Bitmap_Page1.Width - 15) / 2)), 0);
            picMain.SizeMode = PictureBoxSizeMode.StretchImage;

            // Panel is the form less 30 pixels wide and 98 pixels high, below a 45 pixel button
            // strip; nAddTerm is 0 on both paths above.
            pnlBackground.Size = new Size(this.Width - 30, this.Height - 98 - nAddTerm);
            pnlBackground.Location = new Point(10, 45 + nAddTerm);
            pnlBackground.AutoSize = false;

            // This scrollbar moves picMain inside the panel instead of the panel scrolling itself;
            // its Value is how many pixels the picture is shifted up.
            m_Scrollbar = new DevExpress.XtraEditors.VScrollBar();
            m_Scrollbar.Location = new Point(pnlBackground.Width - m_Scrollbar.Width, 0);
            m_Scrollbar.Height = pnlBackground.Height;
            m_Scrollbar.Scroll += new ScrollEventHandler(Scrollbar_Scroll);
            m_Scrollbar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;

            m_Scrollbar.Minimum = 0;
            m_Scrollbar.LargeChange = 100;
            m_Scrollbar.SmallChange = 10;
            // Adding LargeChange makes Maximum - LargeChange equal the overflow of picture over
            // panel. Example: a 1123 high picture in a 693 high panel gives Maximum 530, and the
            // wheel handler stops at 430, where the page bottom meets the panel bottom.
            m_Scrollbar.Maximum = picMain.Height - pnlBackground.Height + m_Scrollbar.LargeChange;
            m_Scrollbar.Value = 0;

            pnlBackground.Controls.Add(m_Scrollbar);

            // Print also reads these Visible flags, so hiding a button here keeps its page out of
            // printing as well.
            if (!m_UCOM.fuIsAssigned(m_Bitmap_Page1))
            {
                btnPage1.Visible = false;
            }
            if (!m_UCOM.fuIsAssigned(m_Bitmap_Page2))
            {
                btnPage2.Visible = false;
            }
            if (!m_UCOM.fuIsAssigned(m_Bitmap_Page3))
            {
                btnPage3.Visible = false;
            }

            if (!m_UCOM.fuIsAssigned(m_ReceiveBitmap_Lifecorder))
            {
                btnPage4.Visible = false;
            }

            // Outside admin mode, for a model missing from the detail-paper list, pages 2 and 4
            // are hidden unless ap_version is set and IsSecondPage is 0.
            if (m_UCOM.gsu_Admin_Detail_Paper.IndexOf(m_UCOM.GetInterData("region_machine_model_name")) < 0 && !m_UCOM.gsu_SYS_Admin_Mode.Equals(m_UCOM.DESDecrypt("ADMIN_MODE_CIPHERTEXT", "DES_KEY_PLACEHOLDER")))
            {   /* 관리자 모드가 아닐 경우 모든 기종에 대해서 SecondPage가 1일 때 시력소견 Off*/
                if (m_UCOM.GetInterData("ap_version").Equals(string.Empty) || m_UCOM.CInt(m_UCOM.GetInterData("IsSecondPage")) != 0)
                {
                    btnPage2.Visible = false;
                    btnPage4.Visible = false;
                }
            }
            /* XC350, DM, OPD : 관리자 모드가 아닐 경우 키즈지는 off */
            if (m_UCOM.gsu_Admin_Kid_Paper.IndexOf(m_UCOM.GetInterData("region_machine_model_name")) < 0)
            {
                // This check runs whether or not admin mode is on, so page 4 can only show for a
                // model in the kid-paper list.
                btnPage3.Visible = false;
                btnPage4.Visible = false;
            }

            // The save handler always writes JPEG, whatever extension the user types.
            saveDialog.FileName = "";
            saveDialog.DefaultExt = ".jpg";
            saveDialog.Filter = "Jpeg Image (.jpg)|*.jpg";

            btnPage1.AllowFocus = false;
            btnPage2.AllowFocus = false;
            btnPage3.AllowFocus = false;
            btnPage4.AllowFocus = false;
            btnSaveImage.AllowFocus = false;
            btnPrint.AllowFocus = false;
            btnInterface.AllowFocus = false;

            m_LANG.fuSetComponentLang(this);
        }
        #endregion

        #region 이벤트 함수 & 메소드
        /// <summary>
        /// Each wheel event moves 40 pixels, clamped between 0 and Maximum - LargeChange. Example
        /// with that limit at 430: Value 20 scrolled up gives -20, so it snaps to Minimum 0; Value
        /// 420 scrolled down gives 460, so it snaps to 430. A Delta of 0 leaves Value alone.
        /// </summary>
        private void frmDxPreview_MouseWheel(object sender, MouseEventArgs e)
        {
            int MOUSEWHEELVALUE = 40;
            int scrollbarMaximumtemp = 0;

            scrollbarMaximumtemp = m_Scrollbar.Maximum - m_Scrollbar.LargeChange;

            /* If Mousewheel Forwadr */
            if (e.Delta > 0)
            {
                if ((m_Scrollbar.Value - MOUSEWHEELVALUE >= 0) && (m_Scrollbar.Value - MOUSEWHEELVALUE <= scrollbarMaximumtemp))
                {
                    m_Scrollbar.Value = m_Scrollbar.Value - MOUSEWHEELVALUE;
                }
                else
                {
                    m_Scrollbar.Value = m_Scrollbar.Minimum;
                }
            }
            /* If Mousewheel Backwadr */
            else if (e.Delta < 0)
            {
                if ((m_Scrollbar.Value + MOUSEWHEELVALUE >= 0) && (m_Scrollbar.Value + MOUSEWHEELVALUE <= scrollbarMaximumtemp))
                {
                    m_Scrollbar.Value = m_Scrollbar.Value + MOUSEWHEELVALUE;
                }
                else
                {
                    m_Scrollbar.Value = scrollbarMaximumtemp;
                }
            }

            // A negative Top shifts the picture up inside the panel by the scroll amount.
            picMain.Top = -m_Scrollbar.Value;

        }

        /* 각 출력장표의 미리보기 set */
        private void SetPictureBox(Image bitTemp)
        {
            // Only the reference is shown; the form keeps ownership and disposes the images when
            // it closes.
            picMain.Image = bitTemp;
        }

        private void picMain_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void picMain_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Millimeter returns fPos * 64.5 / (fDpi * 2.54), Inch returns fPos * 64.5 / fDpi, and
        /// every other unit returns fPos unchanged. Example: Inch with fPos 96 and fDpi 96 gives
        /// 64.5.
        /// </summary>
        private float fuPixelToPos(GraphicsUnit guType, float fPos, float fDpi)
        {
            float fReVal = fPos;

            switch (guType)
            {
                case GraphicsUnit.Millimeter:
                    fReVal = (float)(fPos * 64.5) / (float)(fDpi * 2.54);
                    break;
                case GraphicsUnit.Inch:
                    fReVal = (float)(fPos * 64.5) / fDpi;
                    break;
                case GraphicsUnit.Pixel:
                    fReVal = fPos;
                    break;
                case GraphicsUnit.Display:
                    break;
                case GraphicsUnit.Document:
                    break;
                case GraphicsUnit.Point:
                    break;
                default:
                    break;
            }

            return fReVal;
        }

        private void Scrollbar_Scroll(object sender, ScrollEventArgs e)
        {
            // Same mapping as the wheel handler; DoEvents runs pending paint messages so the
            // picture redraws while the thumb is dragged.
            picMain.Top = -m_Scrollbar.Value;
            m_Scrollbar.Invalidate();

            Application.DoEvents();
        }

        /// <summary>
        /// Renders the page chosen by nPrintPage again at print layout instead of printing the
        /// preview bitmap, then draws it scaled onto the sheet. HasMorePages is never set, so each
        /// PrintDocument yields one page, and btnPrint_MouseDown makes one document per page.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            bool bExist = false;

            System.Drawing.Graphics g = e.Graphics;
            System.Drawing.RectangleF bounds = e.MarginBounds;

            /* 사용가능한 영역 리턴 */
            System.Drawing.RectangleF printable_area = e.PageSettings.PrintableArea;

            // This holds the horizontal extent. It is the margin width when the
            // origin is at the margins; otherwise it is the printable width, with the axes swapped
            // for landscape. printableHeightRounded holds the vertical extent in the same way.
            int printableWidthRounded = (int)Math.Floor(
            (pd.OriginAtMargins
                            ? bounds.Width
                            : e.PageSettings.Landscape
                                    ? printable_area.Height
                                    : printable_area.Width));

            // Extents are in hundredths of an inch, and Math.Floor drops the fraction, so 811.7
            // becomes 811. With OriginAtMargins off and Landscape forced off by the caller, the
            // printable area's own width and height are used.
            int printableHeightRounded = (int)Math.Floor
                   (pd.OriginAtMargins
                            ? bounds.Height
                            : e.PageSettings.Landscape
                                ? printable_area.Width
                                : printable_area.Height);

            // Starts as a 1 by 1 bitmap so the ref calls and the finally block always have an
            // image to work with.
            Image bmp = new Bitmap(1, 1);

            // The record's device is swapped in for this page only and reset in finally, even when
            // rendering throws.
            m_DEVICE = GetDeviceType(m_UCOM.GetInterData("region_machine_model_name"), m_UCOM.GetInterData("machine_name"));

            try
            {
                switch (nPrintPage)
                {
                    // Render calls pass true here, where Load passes false for the preview.
                    case 0:
                        /* Print_Horizontal : 수평. : 기본이 수평으로 돼 있는 상태면 True, 수직이면 False */
                        bExist = m_DEVICE.GetPrintInterfaceData_Page1(true, m_nStudyIndex, ref bmp, m_UCOM.gsu_Img_Path + "QRCODE.BMP");
                        break;
                    case 1:
                        bExist = m_DEVICE.GetPrintInterfaceData_Page2(true, ref bmp, m_UCOM.gsu_Img_Path + "QRCODE.BMP");
                        break;
                    case 2:
                        bExist = m_DEVICE.GetPrintInterfaceData_Page3(true, ref bmp, m_UCOM.gsu_Img_Path + "QRCODE.BMP");
                        break;
                    case 3:
                        // Page 4 is not rendered by the device; a clone of the received image is
                        // used so the finally block can dispose bmp without disposing the field.
                        bmp = (Image)m_ReceiveBitmap_Lifecorder_Real.Clone();
                        bExist = true;
                        break;
                }

                if (bExist == true)
                {
                    /* 이미지 출력 */
                    if (m_UCOM.gbu_result_paper_normal == false)
                    {
                        // Non-normal paper adds the configured margins plus fixed offsets for each
                        // paper. Example for A4 with all margins 0 and extents 811 by 1154: the
                        // image goes to (-22, -15) at 860 by 1191, a little past the printable
                        // area on every side.
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            g.DrawImage(bmp,
                                m_UCOM.gnu_result_left_right_margin - 22,
                                m_UCOM.gnu_result_up_down_margin - 15,
                                printableWidthRounded - 1 + m_UCOM.gnu_result_width_margin + 50,
                                printableHeightRounded - 1 + m_UCOM.gnu_result_height_margin + 38);
                        }
                        else if (m_UCOM.gnu_result_paper_a4_letter == 1)
                        {
                            // Example for letter with all margins 0 and extents 800 by 1050: the
                            // image goes to (-18, -23) at 814 by 1152.
                            g.DrawImage(bmp,
                                m_UCOM.gnu_result_left_right_margin - 18,
                                m_UCOM.gnu_result_up_down_margin - 23,
                                printableWidthRounded - 1 + m_UCOM.gnu_result_width_margin + 15,
                                printableHeightRounded - 1 + m_UCOM.gnu_result_height_margin + 103);
                        }
                    }
                    else
                    {
                        // Normal paper fills the printable extent from the origin, one unit short
                        // on each axis.
                        g.DrawImage(bmp,
                            0,
                            0,
                            printableWidthRounded - 1,
                            printableHeightRounded - 1);
                    }
                }
                else
                {
                    // Nothing is drawn on this path, so the sheet still comes out, empty, after
                    // the message.
                    MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "print_bg_load_error").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the print loop goes on to the next page.
                m_UCOM.fuSaveLog("pd_PrintPage", ex);
            }
            finally
            {
                bmp.Dispose();
                m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary(m_UCOM.gsu_SYS_Region, m_LANG);
            }
        }

        /// <summary>
        /// Designer tags 0 to 3 pick the page, and any other tag changes nothing. The study group
        /// stays enabled only on page 1, the only page rendered with m_nStudyIndex.
        /// </summary>
        private void btnPage_Click(object sender, EventArgs e)
        {
            fuPageButtonInit();
            switch (Int32.Parse(((CheckButton)sender).Tag.ToString()))
            {
                case 0:
                    nPrintPage = 0;
                    SetPictureBox(m_Bitmap_Page1);
                    this.grbStudy.Enabled = true;
                    break;
                case 1:
                    nPrintPage = 1;
                    SetPictureBox(m_Bitmap_Page2);
                    this.grbStudy.Enabled = false;
                    break;
                case 2:
                    nPrintPage = 2;
                    SetPictureBox(m_Bitmap_Page3);
                    this.grbStudy.Enabled = false;
                    break;
                case 3:
                    nPrintPage = 3;
                    SetPictureBox(m_ReceiveBitmap_Lifecorder);
                    this.grbStudy.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        /* 이미지 파일 저장 */
        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            // The shown image is copied into a new Bitmap and written as JPEG to the chosen path;
            // cancelling writes nothing.
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                Bitmap bitTemp = new Bitmap(picMain.Image);
                bitTemp.Save(saveDialog.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        }

        /* 인터페이스 파일 만들기 */
        private void btnInterface_Click(object sender, EventArgs e)
        {
            // Asks first because the interface file is recreated; only Yes proceeds.
            if (MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "interfacefile_recreate").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                CreateInterfaceData();
            }
        }

        /// <summary>
        /// Builds the member interface text with the record's device and saves it only when that
        /// text is not empty. The finally block resets the device to the region library whether or
        /// not building throws.
        /// </summary>
        public void CreateInterfaceData()
        {
            string sTemp;

            m_DEVICE = GetDeviceType(m_UCOM.GetInterData("region_machine_model_name"), m_UCOM.GetInterData("machine_name"));

            // Detail type follows the record's machine code here; FormClosed sets it back from the
            // system settings.
            m_UCOM.fuGetXC350DetailType(m_UCOM.GetInterData("machine_name"));

            try
            {
                sTemp = m_UCOM.fuGetMemberInterfaceData(m_DEVICE, m_LANG, m_UCOM.gsu_INTER_user_define_char);
                if (!sTemp.Equals(string.Empty))
                {
                    m_UCOM.fuSaveInterfaceFile(m_DEVICE, m_LANG, sTemp);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary(m_UCOM.gsu_SYS_Region, m_LANG);
            }
        }

        /// <summary>
        /// First tries the library named by the record's model name, and only if that fails maps
        /// the machine code to a fixed library. The chain stops at the first match, and Equals is
        /// case-sensitive, so 'Mb' and 'MB' pick different libraries. An unmatched code returns an
        /// unassigned device, which Load treats as a load error.
        /// </summary>
        private iDEVICE GetDeviceType(string region_machine_model_name, string machine_name)
        {
            iDEVICE m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary(m_UCOM.GetInterData("region_machine_model_name"), m_LANG);
            if (!m_UCOM.fuIsAssigned(m_DEVICE))
            {
                if (m_UCOM.GetInterData("machine_name").Equals("Me")) /* P7000 */
                {
                    m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_BC730_EN_1_0_00", m_LANG);
                }
                else if (m_UCOM.GetInterData("machine_name").Equals("Mw"))/* K7000 */
                {
                    m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_BC720_EN_1_0_00", m_LANG);
                }
                else if (m_UCOM.GetInterData("machine_name").Equals("MC"))/* K CC560 */
                {
                    m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_BC560_EN_1_0_00", m_LANG);
                }
                else if (m_UCOM.GetInterData("machine_name").Equals("Mb"))/* K CC510 (BCA)*/
                {
                    m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_BC510_EN_1_0_00", m_LANG);
                }
                else if (m_UCOM.GetInterData("machine_name").Equals("Mb"))/* K CC511 (BCB)*/
                {
                    m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_BC511_EN_1_0_00", m_LANG);
                }
                else if (m_UCOM.GetInterData("machine_name").Equals("Mf"))/* K CC360*/
                {
                    m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_BC360_EN_1_0_00", m_LANG);
                }
                else if (m_UCOM.GetInterData("machine_name").Equals("x4") || m_UCOM.GetInterData("machine_name").Equals("x5") || m_UCOM.GetInterData("machine_name").Equals("x6"))  /* XC350 */
                {
                    // For these codes the company type chooses between two libraries.
                    if (m_UCOM.m_enmCompanyType == enum_Company_Type.ReLink)
                    {
                        m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_BC310_RL_1_0_00", m_LANG);
                    }
                    else
                    {
                        m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_XC350_EN_1_0_00", m_LANG);
                    }
                }
                else if (m_UCOM.GetInterData("machine_name").Equals("ME"))/* XSP970 */
                {
                    m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_XSP970_EN_3_1_00", m_LANG);
                }
                else if (m_UCOM.GetInterData("machine_name").Equals("MW"))/* XSP950 */
                {
                    m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_XSP950_EN_3_1_00", m_LANG);
                }
                else if (m_UCOM.GetInterData("machine_name").Equals("MB"))/* YZ8201 */
                {
                    m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_XC357S_EN_3_1_00", m_LANG);
                }
                else if (m_UCOM.GetInterData("machine_name").Equals("Mb"))/* YZ8400 */
                {
                    m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_XC657S_EN_1_0_00", m_LANG);
                }
                else if (m_UCOM.GetInterData("machine_name").Equals("MF"))/* YZ8200 */
                {
                    m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_XC356_EN_3_1_00", m_LANG);
                }
                else if (m_UCOM.GetInterData("machine_name").Equals("Ma"))/* MR8000 */
                {
                    m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_BC300_EN_1_0_00", m_LANG);
                }
                else if (m_UCOM.GetInterData("machine_name").Equals("Ma"))/* MR8001 */
                {
                    m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_BC301_EN_1_0_00", m_LANG);
                }
                else if (m_UCOM.GetInterData("machine_name").Equals("MC"))/* CZ9302 */
                {
                    m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_CZ930_EN_2_3_00", m_LANG);
                }
                else if (m_UCOM.GetInterData("machine_name").Equals("X4") || m_UCOM.GetInterData("machine_name").Equals("X5") || m_UCOM.GetInterData("machine_name").Equals("X6"))  /* OPD 교정 OPD 자제*/
                {
                    if (m_UCOM.m_enmCompanyType == enum_Company_Type.ReLink)
                    {
                        m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_XC350_RL_1_0_00", m_LANG);
                    }
                    else
                    {
                        m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary("BCA_XC350_EN_1_0_00", m_LANG);
                    }
                }
            }
            // Runs on both paths, so the detail type always tracks the record's machine code after
            // a lookup.
            m_UCOM.fuGetXC350DetailType(m_UCOM.GetInterData("machine_name"));
            return m_DEVICE;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Printing runs from MouseDown while the Click handler is empty. The document and
        /// page-setup paper are first forced to A4 when the setting is 0 and to letter for any
        /// other value, using the first matching size the printer lists; if none matches, the paper
        /// is left as it was.
        /// </summary>
        private void btnPrint_MouseDown(object sender, MouseEventArgs e)
        {
            bool bExist = false;
            PaperSize setPaperSize = new PaperSize();

            if (m_UCOM.gnu_result_paper_a4_letter == 0) /* a4 :0, letter: 1 */
            {
                for (int i = 0; i < pntDialog.PrinterSettings.PaperSizes.Count; i++)
                {
                    if (pntDialog.PrinterSettings.PaperSizes[i].Kind == PaperKind.A4)
                    {
                        /* - setting에서 용지 설정 후 인터페이스 창의 X로 닫았을 때 용지가 다른 사이즈로 설정되는 문제 해결 */
                        setPaperSize = pntDialog.PrinterSettings.PaperSizes[i];
                        pntDoc.DefaultPageSettings.PaperSize = setPaperSize;
                        pageSetupDlg.PageSettings.PaperSize = setPaperSize;
                        break;
                    }
                }
            }
            else
            {
                for (int i = 0; i < pntDialog.PrinterSettings.PaperSizes.Count; i++)
                {
                    if (pntDialog.PrinterSettings.PaperSizes[i].Kind == PaperKind.Letter)
                    {
                        /* - setting에서 용지 설정 후 인터페이스 창의 X로 닫았을 때 용지가 다른 사이즈로 설정되는 문제 해결 */
                        setPaperSize = pntDialog.PrinterSettings.PaperSizes[i];
                        pntDoc.DefaultPageSettings.PaperSize = setPaperSize;
                        pageSetupDlg.PageSettings.PaperSize = setPaperSize;
                        break;
                    }
                }
            }

            if (pntDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    /* 현재 프린트용지 설정 저장 */
                    nPrePrintPage = nPrintPage;

                    // A page prints only if its print setting is on, its image exists and its
                    // button is visible, so pages hidden in SetComponent never print. Page 4
                    // checks the _Real image, the one pd_PrintPage prints.
                    for (int i = 0; i < 4; i++)
                    {
                        // Set before pd.Print so pd_PrintPage renders this page.
                        nPrintPage = i;
                        switch (i)
                        {
                            case 0:
                                bExist = m_UCOM.gbu_result_first_print;    /* 화면에 출력할것인지 판단 */
                                if (!m_UCOM.fuIsAssigned(m_Bitmap_Page1))
                                {
                                    bExist = false;
                                }
                                if (btnPage1.Visible == false)
                                {
                                    bExist = false;
                                }
                                break;
                            case 1:
                                bExist = m_UCOM.gbu_result_second_print;    /* 화면에 출력할것인지 판단 */
                                if (!m_UCOM.fuIsAssigned(m_Bitmap_Page2))
                                {
                                    bExist = false;
                                }
                                if (btnPage2.Visible == false)
                                {
                                    bExist = false;
                                }
                                break;
                            case 2:
                                bExist = m_UCOM.gbu_result_third_print;    /* 화면에 출력할것인지 판단 */
                                if (!m_UCOM.fuIsAssigned(m_Bitmap_Page3))
                                {
                                    bExist = false;
                                }
                                if (btnPage3.Visible == false)
                                {
                                    bExist = false;
                                }
                                break;
                            case 3:
                                bExist = m_UCOM.gbu_result_lifecorder_print;    /* 화면에 출력할것인지 판단 */
                                if (!m_UCOM.fuIsAssigned(m_ReceiveBitmap_Lifecorder_Real))
                                {
                                    bExist = false;
                                }
                                if (btnPage4.Visible == false)
                                {
                                    bExist = false;
                                }
                                break;
                            default:
                                break;
                        }
                        if (bExist == true)
                        {
                            // A new document for each page, kept in pd so pd_PrintPage can read
                            // its OriginAtMargins.
                            pd = new PrintDocument();

                            /* 사용할 프린터의 설정 정보(속성) 으로할 수 있다 */
                            pd.PrinterSettings = pntDialog.PrinterSettings;
                            // Paper comes from pntDoc, set at the top of this method, and the
                            // orientation is always portrait.
                            pd.DefaultPageSettings.PaperSize = pntDoc.DefaultPageSettings.PaperSize;

                            pd.DefaultPageSettings.Landscape = false; /* 세로 가로 : 가로가 false. 항상 false. 용지는 항상 세로*/

                            /* Call Draw Page for printing */
                            pd.DocumentName = "PRINT";

                            /* 인쇄할 때마다 발생 */
                            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);

                            pd.Print();
                        }

                        /* 프린팅 작업이 끝난 후 */
                        if (File.Exists(m_UCOM.gsu_App_Path + "print.wmf") == true)
                        {
                            // Checked after every page, printed or not.
                            File.Delete(m_UCOM.gsu_App_Path + "print.wmf");
                        }
                    }
                }
                finally
                {
                    // Only the last document created is disposed here, and nPrintPage returns to
                    // the viewed page even if printing throws.
                    if (m_UCOM.fuIsAssigned(pd))
                    {
                        pd.Dispose();
                    }

                    /* 저장한 용지상태로 복구 */
                    nPrintPage = nPrePrintPage;
                }
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region 나가기 정리
        /// <summary>
        /// Releases all five images the form holds, including the one picMain shows, then restores
        /// the region library and resets the detail type from the system sub-main version, undoing
        /// what GetDeviceType changed.
        /// </summary>
        private void frmDxPreview_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (m_UCOM.fuIsAssigned(m_Bitmap_Page1))
            {
                m_Bitmap_Page1.Dispose();
            }
            if (m_UCOM.fuIsAssigned(m_Bitmap_Page2))
            {
                m_Bitmap_Page2.Dispose();
            }
            if (m_UCOM.fuIsAssigned(m_Bitmap_Page3))
            {
                m_Bitmap_Page3.Dispose();
            }

            if (m_UCOM.fuIsAssigned(m_ReceiveBitmap_Lifecorder))
            {
                m_ReceiveBitmap_Lifecorder.Dispose();
            }

            if (m_UCOM.fuIsAssigned(m_ReceiveBitmap_Lifecorder_Real))
            {
                m_ReceiveBitmap_Lifecorder_Real.Dispose();
            }

            /* m_DEVICE 원상 복귀 */
            m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary(m_UCOM.gsu_SYS_Region, m_LANG);
            m_UCOM.fuGetXC350DetailType(m_UCOM.gsu_SYS_SubMain_Version);
        }
        /// <summary>
        /// Fires from any child control because the constructor sets KeyPreview.
        /// </summary>
        private void frmDxPreview_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion

        /// <summary>
        /// btnPage_Click calls this first, so Load checks page 1 only after it has run.
        /// </summary>
        private void fuPageButtonInit()
        {
            btnPage1.Checked = false;
            btnPage2.Checked = false;
            btnPage3.Checked = false;
            btnPage4.Checked = false;
        }
    }
}
