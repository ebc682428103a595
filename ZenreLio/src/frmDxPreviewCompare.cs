/*
 * Shows two stored measurements side by side as rendered result-sheet page images, with page
 * buttons, one shared scroll position, JPEG export and printing. On load, fuLoadResultSheetImage
 * runs once per side: it reads the measurement from the database into shared m_UCOM state, loads
 * the device library for that measurement's model and renders up to three page images into this
 * form's fields. SetComponent then sizes both picture boxes, panels and the scrollbar from the
 * paper setting, and btnPage_Click places the chosen page's left and right images. Printing loops
 * over both sides and pages. For each printed page it reloads that side's data, because every load
 * overwrites the shared m_UCOM and m_DEVICE state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZenreLio
{
	public partial class frmDxPreviewCompare : DevExpress.XtraEditors.XtraForm
	{
		#region [Property...] <common>
		
		/// <summary>
		/// m_UCOM holds settings, paths and per-measurement data that the loaders overwrite, so the
		/// left, right and print loads must each refill it before use.
		/// </summary>
		TALVITEC.uUCOM m_UCOM;
		PRIRENOR.uLANG m_LANG;

		/// <summary>
		/// Switches between the library for the system region and the library for the loaded
		/// measurement's model. Several paths reload the region library after they finish.
		/// </summary>
		CPLI_DEVICE.iDEVICE m_DEVICE;
		CPLU_SQLER.uDB_SQLER m_SQLER;

		/// <summary>
		/// Page images for the left (m_nSimpleIndexLeft) and right (m_nSimpleIndexRight)
		/// measurements. Pages 2 and 3 stay null when their rendering rules are not met.
		/// </summary>
		System.Drawing.Image m_Bitmap_Page1_Left;
		System.Drawing.Image m_Bitmap_Page2_Left;
		System.Drawing.Image m_Bitmap_Page3_Left;
		System.Drawing.Image m_Bitmap_Page1_Right;
		System.Drawing.Image m_Bitmap_Page2_Right;
		System.Drawing.Image m_Bitmap_Page3_Right;

		/// <summary>
		/// Measurement indexes passed to the database queries for the two sides.
		/// </summary>
		int m_nSimpleIndexLeft = 0;
		int m_nSimpleIndexRight = 0;
		/// <summary>
		/// Set by the print loop to the side being printed, then read by pd_PrintPage during the
		/// synchronous Print call.
		/// </summary>
		int m_nPrintSimpleIndex = 0;
		/// <summary>
		/// Created in code in SetComponent; it moves both picture boxes together.
		/// </summary>
		DevExpress.XtraEditors.VScrollBar m_Scrollbar;

		/// <summary>
		/// Page index (0 to 2 for real pages) that btnPage_Click sets. The print loop overwrites it
		/// for each page and fuLoadResultSheetPrint reads it.
		/// </summary>
		int nPrintPage = -1;
		int nPrePrintPage = -1;
		/// <summary>
		/// The print job for the current page. A new one is created for every page printed.
		/// </summary>
		System.Drawing.Printing.PrintDocument pd;
		#endregion

		#region [constructor] <frmPreViewCompare...>

		/// <summary>
		/// Only stores its arguments and builds the window. Database and image work waits until
		/// Load.
		/// </summary>
		public frmDxPreviewCompare(TALVITEC.uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLang, CPLI_DEVICE.iDEVICE m_TempData, CPLU_SQLER.uDB_SQLER m_TempSQLER, int m_nTempSimpleIndexLeft, int m_nTempSimpleIndexRight)
		{
			//정보채우기
			this.m_UCOM = m_TempCOM;
			this.m_LANG = m_TempLang;
			this.m_DEVICE = m_TempData;
			this.m_SQLER = m_TempSQLER;
			this.m_nSimpleIndexLeft = m_nTempSimpleIndexLeft;
			this.m_nSimpleIndexRight = m_nTempSimpleIndexRight;

			// Set before InitializeComponent, so the designer values are applied under these
			// settings.
			this.KeyPreview = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			InitializeComponent();
			// The icon file is read from the configured image folder. A missing file makes
			// construction throw.
			this.Icon = new Icon(this.m_UCOM.gsu_Img_Path + this.m_UCOM.gsu_IconFile);
			// The wheel is handled at form level, so scrolling anywhere on the form moves both
			// images.
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.frmDxPreviewCompare_MouseWheel);
			this.Text = "CONTACT PLUS";
		}

		#endregion

		#region _이벤트_ <frmPreviewCompare>
		// 미리보기 화면 폼 로드 이벤트		
		private void frmDxPreviewCompare_Load(object sender, EventArgs e)
		{
			//result인터페이스 정보 불러오기
			if (!fuLoadResultSheetImage(m_nSimpleIndexLeft, ref this.m_Bitmap_Page1_Left, ref this.m_Bitmap_Page2_Left, ref this.m_Bitmap_Page3_Left))
			{
				// Restores the region library before closing, because the failed load may already
				// have swapped in a model library.
				this.m_DEVICE = this.m_UCOM.fuLoadFromDeviceLibrary(this.m_UCOM.gsu_SYS_Region, this.m_LANG);
				System.Windows.Forms.MessageBox.Show("device library load error!!", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				this.Close();
				return;
			}
			// The right side loads second, so after this call the shared m_UCOM data belongs to
			// the right measurement.
			if (!fuLoadResultSheetImage(m_nSimpleIndexRight, ref this.m_Bitmap_Page1_Right, ref this.m_Bitmap_Page2_Right, ref this.m_Bitmap_Page3_Right))
			{
				this.m_DEVICE = this.m_UCOM.fuLoadFromDeviceLibrary(this.m_UCOM.gsu_SYS_Region, this.m_LANG);
				System.Windows.Forms.MessageBox.Show("device library load error!!", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				this.Close();
				return;
			}
			// value 설정
			SetComponent();
			// 첫번째 페이지 버튼 클릭 이벤트 호출
			btnPage_Click(this.btnPage1, null);
			// btnPage_Click clears every button's Checked state first, so page 1 is checked only
			// after the call.
			btnPage1.Checked = true;

			// The loads left the library of the last measurement's model in m_DEVICE. This puts
			// back the system-region library.
			this.m_DEVICE = this.m_UCOM.fuLoadFromDeviceLibrary(this.m_UCOM.gsu_SYS_Region, this.m_LANG);
		}

		// result인터페이스 정보 불러오기
		private bool fuLoadResultSheetImage(int nSimpleIndex, ref System.Drawing.Image m_Bitmap_Page1, ref System.Drawing.Image m_Bitmap_Page2, ref System.Drawing.Image m_Bitmap_Page3)
		{
			// Stays true unless page 1 fails to render or an exception occurs. Pages 2 and 3 never
			// change it.
			bool Result = true;
			System.Data.DataTable dtMeasureInfo = null;
			string su_MemberID = string.Empty;

			try
			{								

				//m_LANG, m_SQLER, m_UCOM
				//typeResultData, typeMemberInfo, typeMeasureInfo 채우기
				//--(1) 측정결과 정보를 불러온다. .. 내부적으로 전역변수에 채운다.				
				this.m_SQLER.fuDatabaseOpen(true);
				// Row 0 of this table supplies received_date below. An empty result throws, and
				// the catch then returns false.
				dtMeasureInfo = this.m_SQLER.GetOneMeasure(nSimpleIndex, string.Empty);

				// 2. 이전 결과지 데이터 가져오기
				su_MemberID = m_SQLER.GetMemberIdFromMeasure(nSimpleIndex);
				su_MemberID = su_MemberID.Trim();
				// Fetches earlier measurements of the same member whose dates run from the
				// configured first date to one second before this measurement, newest first. The
				// result is stored in shared m_UCOM state for the renderer.
				this.m_UCOM.dtPrevData = this.m_SQLER.GetMeasureDateTime(6, su_MemberID, string.Empty, this.m_UCOM.CDate(this.m_UCOM.gs_DATE_FIRST_DATE), this.m_UCOM.CDate(dtMeasureInfo.Rows[0]["received_date"].ToString()).AddSeconds(-1), ZENNENIX.enm_DBOrderBy.enm_OrderBy_DESC);
				// The database is closed here, so later steps work only on the data already read.
				this.m_SQLER.fuDatabaseOpen(false);

				m_UCOM.fuSetMeasureInfoClear(ref this.m_UCOM.typeMeasureInfo);
				this.m_UCOM.fuGetMemberDbToReceiveData(this.m_DEVICE, dtMeasureInfo, this.m_UCOM.typeMemberInfo);

				// The library is chosen by the model name just read from the measurement. Two
				// measurements from different models can therefore render with different
				// libraries.
				this.m_DEVICE = this.m_UCOM.fuLoadFromDeviceLibrary(this.m_UCOM.GetInterData("region_machine_model_name"), this.m_LANG);
				this.m_UCOM.fuGetXC350DetailType(this.m_UCOM.GetInterData("machine_name"));

				//정보없을경우...
				if (!this.m_UCOM.fuIsAssigned(this.m_DEVICE))
				{
					System.Windows.Forms.MessageBox.Show("device library load error!!", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					this.Close();
				}

				//이미지 가져오기
				Result = this.m_DEVICE.GetPrintInterfaceData_Page1(false, -1, ref m_Bitmap_Page1, this.m_UCOM.gsu_Img_Path + "QRCODE.BMP");

				// Pages 2 and 3 are always rendered in admin mode. Otherwise, a non-empty
				// ap_version renders both when IsSecondPage is 0. Without ap_version, each page
				// renders when the model name appears in the detail or kid paper list.
				if (this.m_UCOM.gsu_SYS_Admin_Mode.Equals(this.m_UCOM.DESDecrypt("VNp/V9XgPDJcoVChQyYalA==", "#$&*#$&*")))
				{
					//2페이지관련 출력폼 이미지 가져오기
					this.m_DEVICE.GetPrintInterfaceData_Page2(false, ref m_Bitmap_Page2, this.m_UCOM.gsu_Img_Path + "QRCODE.BMP");
					//3페이지관련 출력폼 이미지 가져오기
					this.m_DEVICE.GetPrintInterfaceData_Page3(false, ref m_Bitmap_Page3, this.m_UCOM.gsu_Img_Path + "QRCODE.BMP");
				}
				else if (!this.m_UCOM.GetInterData("ap_version").Equals(string.Empty))
				{
					//2페이지관련 출력폼 이미지 가져오기
					if (Result && this.m_UCOM.CInt(this.m_UCOM.GetInterData("IsSecondPage")) == 0)
					{ this.m_DEVICE.GetPrintInterfaceData_Page2(false, ref m_Bitmap_Page2, this.m_UCOM.gsu_Img_Path + "QRCODE.BMP"); }

					//3페이지관련 출력폼 이미지 가져오기
					if (Result && this.m_UCOM.CInt(this.m_UCOM.GetInterData("IsSecondPage")) == 0)
					{ this.m_DEVICE.GetPrintInterfaceData_Page3(false, ref m_Bitmap_Page3, this.m_UCOM.gsu_Img_Path + "QRCODE.BMP"); }
				}
				else
				{
					//2페이지관련 출력폼 이미지 가져오기
					if (Result && this.m_UCOM.gsu_Admin_Detail_Paper.IndexOf(this.m_UCOM.GetInterData("region_machine_model_name")) > -1)
					{ this.m_DEVICE.GetPrintInterfaceData_Page2(false, ref m_Bitmap_Page2, this.m_UCOM.gsu_Img_Path + "QRCODE.BMP"); }

					//3페이지관련 출력폼 이미지 가져오기
					if (Result && this.m_UCOM.gsu_Admin_Kid_Paper.IndexOf(this.m_UCOM.GetInterData("region_machine_model_name")) > -1)
					{ this.m_DEVICE.GetPrintInterfaceData_Page3(false, ref m_Bitmap_Page3, this.m_UCOM.gsu_Img_Path + "QRCODE.BMP"); }
				}

				// Only a failed page 1 render reaches here. The form closes, but the method still
				// returns false to Load.
				if (!Result)
				{
					System.Windows.Forms.MessageBox.Show(this.m_LANG.GetMsgValue("MSGBOX", "preview_bg_load_error").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					this.Close();
				}
			}
			catch (Exception ex)
			{
				// Any exception, including an empty query result, is logged and reported as
				// failure.
				this.m_UCOM.fuSaveLog("fuLoadResultSheetImage", ex);
				Result = false;
			}

			return Result;
		}

		// value 설정
		private void SetComponent()
		{
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			// Screen pixels per page pixel. For example, 794 × 0.71428573 gives about 567 and 1123
			// gives about 802, so an A4 page previews at roughly 567 × 802.
			float fScreenRate = 0.71428573f;

			int nMainSubWidth = 0;
			int nMainSubHeight = 0;

			// 0 selects A4 and 1 selects Letter. Any other value leaves both sizes at 0.
			if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
			{
				nMainSubWidth = this.m_UCOM.CInt(794 * fScreenRate);
				nMainSubHeight = this.m_UCOM.CInt(1123 * fScreenRate);
			}
			else if (this.m_UCOM.gnu_result_paper_a4_letter == 1)
			{
				nMainSubWidth = this.m_UCOM.CInt(817 * fScreenRate);
				nMainSubHeight = this.m_UCOM.CInt(1057 * fScreenRate);
			}
			
			// 본체 볼더 사이즈
			this.picMainSub.Size = new System.Drawing.Size(nMainSubWidth, nMainSubHeight);
			
			// 뒷배경 화면 프린트 출력 배경
			this.pnlBackgroundSub.Size = new Size(nMainSubWidth + 20, 644);
			// The fixed panel height of 644 is less than the scaled page height, which is why a
			// scrollbar is needed.
			this.pnlBackgroundSub.Location = new Point(10, 45);
			this.pnlBackgroundSub.AutoSize = false;

			// x 프린트 화면 좌표 x 75
			this.picMainSub.Location = new Point(Math.Abs((this.pnlBackgroundSub.Width - this.m_UCOM.CInt(this.m_Bitmap_Page1_Left.Width * fScreenRate) - 15) / 2), 0);
			this.picMainSub.SizeMode = PictureBoxSizeMode.StretchImage;

			int nMainWidth = 0;
			int nMainHeight = 0;

			if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
			{
				nMainWidth = this.m_UCOM.CInt(794 * fScreenRate);
				nMainHeight = this.m_UCOM.CInt(1123 * fScreenRate);
			}
			else if (this.m_UCOM.gnu_result_paper_a4_letter == 1)
			{
				nMainWidth = this.m_UCOM.CInt(817 * fScreenRate);
				nMainHeight = this.m_UCOM.CInt(1057 * fScreenRate);
			}

			this.picMain.Size = new System.Drawing.Size(nMainWidth, nMainHeight);

			this.pnlBackground.Size = new Size(nMainWidth + 20, 644);
			// The right panel sits 20 pixels to the right of the left panel.
			this.pnlBackground.Location = new Point(this.pnlBackgroundSub.Width + 20, 45);
			this.pnlBackground.AutoSize = false;
			// Both pictures are offset horizontally from the left page-1 width. For example, a
			// panel width of 587 and an image width of 794 (scaled to about 567) give (587 − 567 −
			// 15) / 2 = 2 by integer division. Math.Abs keeps the offset non-negative.
			this.picMain.Location = new Point(Math.Abs((this.pnlBackground.Width - this.m_UCOM.CInt(this.m_Bitmap_Page1_Left.Width * fScreenRate) - 15) / 2), 0);
			this.picMain.SizeMode = PictureBoxSizeMode.StretchImage;

			// The form width is both panels plus 40 pixels of spacing.
			this.Size = new System.Drawing.Size(this.pnlBackgroundSub.Width + this.pnlBackground.Width + 40, 749);

			//스크롤바 할당
			this.m_Scrollbar = new DevExpress.XtraEditors.VScrollBar();
			// The scrollbar sits at the right edge of the right panel only, but its value drives
			// both pictures.
			this.m_Scrollbar.Location = new Point(this.pnlBackground.Width - this.m_Scrollbar.Width, 0);
			this.m_Scrollbar.Height = this.pnlBackground.Height;
			this.m_Scrollbar.Scroll += new ScrollEventHandler(this.Scrollbar_Scroll);
			this.m_Scrollbar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			this.m_Scrollbar.Minimum = 0;
			this.m_Scrollbar.LargeChange = 100;
			this.m_Scrollbar.SmallChange = 10;
			// With a picture height of 802 and a panel height of 644, Maximum = 802 − 644 + 100 =
			// 258. The largest reachable value is 258 − 100 = 158, exactly the hidden overflow.
			this.m_Scrollbar.Maximum = (this.picMain.Height - this.pnlBackground.Height) + this.m_Scrollbar.LargeChange;
			this.m_Scrollbar.Value = 0;

			this.pnlBackground.Controls.Add(this.m_Scrollbar);

			// 버튼에 따른 라벨...
			if (!this.m_UCOM.fuIsAssigned(this.m_Bitmap_Page1_Left) && !this.m_UCOM.fuIsAssigned(this.m_Bitmap_Page1_Right))
			{ this.btnPage1.Visible = false; }

			// A page button stays visible when either side has that page.
			if (!this.m_UCOM.fuIsAssigned(this.m_Bitmap_Page2_Left) && !this.m_UCOM.fuIsAssigned(this.m_Bitmap_Page2_Right))
			{ this.btnPage2.Visible = false; }

			if (!this.m_UCOM.fuIsAssigned(this.m_Bitmap_Page3_Left) && !this.m_UCOM.fuIsAssigned(this.m_Bitmap_Page3_Right))
			{ this.btnPage3.Visible = false; }

			//프린트 출력 설명페이지 관리
			if (this.m_UCOM.gsu_Admin_Detail_Paper.IndexOf(this.m_UCOM.GetInterData("region_machine_model_name")) < 0 && !this.m_UCOM.gsu_SYS_Admin_Mode.Equals(this.m_UCOM.DESDecrypt("VNp/V9XgPDJcoVChQyYalA==", "#$&*#$&*")))
			{
				// Outside admin mode and the detail-paper list, page 2 is also hidden when
				// ap_version is empty or IsSecondPage is not 0. These are the same conditions that
				// skipped its rendering.
				if (this.m_UCOM.GetInterData("ap_version").Equals(string.Empty) || this.m_UCOM.CInt(this.m_UCOM.GetInterData("IsSecondPage")) != 0)
				{ this.btnPage2.Visible = false; }
			}
			// Page 3 is hidden for any model outside the kid-paper list, even in admin mode where
			// it was rendered.
			if (this.m_UCOM.gsu_Admin_Kid_Paper.IndexOf(this.m_UCOM.GetInterData("region_machine_model_name")) < 0)
			{ this.btnPage3.Visible = false; }

			//<<버튼관리>>
			this.btnPage4.Visible = false;

			// The save filter allows JPEG only, which matches the format btnSaveImage_Click
			// writes.
			this.saveDialog.FileName = "";
			this.saveDialog.DefaultExt = ".jpg";
			this.saveDialog.Filter = "Jpeg Image (.jpg)|*.jpg";

			this.btnPage1.AllowFocus = false;
			this.btnPage2.AllowFocus = false;
			this.btnPage3.AllowFocus = false;
			this.btnPage4.AllowFocus = false;
			this.btnSaveImage.AllowFocus = false;
			this.btnPrint.AllowFocus = false;
			this.m_LANG.fuSetComponentLang(this);
		}

		//콘텐츠 AREA에 마우스 휠 이벤트 시 스크롤바 이동
		private void frmDxPreviewCompare_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The wheel step of 40 is independent of SmallChange, and each event moves one step
			// whatever the Delta size.
			int nSmallChange = 40;

			// The same usable maximum that SetComponent sets up. For example, 258 − 100 = 158.
			int nMaximumValue = this.m_Scrollbar.Maximum - this.m_Scrollbar.LargeChange;

			if (e.Delta > 0)
			{
				if ((this.m_Scrollbar.Value - nSmallChange >= 0) && (this.m_Scrollbar.Value - nSmallChange <= nMaximumValue))
				{
					this.m_Scrollbar.Value = this.m_Scrollbar.Value - nSmallChange;
				}
				else
				{
					// Clamps to the top. For example, from value 20, 20 − 40 = −20 falls below 0,
					// so the value becomes 0.
					this.m_Scrollbar.Value = this.m_Scrollbar.Minimum;
				}
			}
			else if (e.Delta < 0)
			{
				if ((this.m_Scrollbar.Value + nSmallChange >= 0) && (this.m_Scrollbar.Value + nSmallChange <= nMaximumValue))
				{
					this.m_Scrollbar.Value = this.m_Scrollbar.Value + nSmallChange;
				}
				else
				{
					// Clamps to the bottom. For example, from 150, 150 + 40 = 190 exceeds 158, so
					// the value becomes 158.
					this.m_Scrollbar.Value = nMaximumValue;
				}
			}

			// Negative Top shifts each picture up inside its panel, keeping both sides aligned.
			this.picMain.Top = -this.m_Scrollbar.Value;
			this.picMainSub.Top = -this.m_Scrollbar.Value;
		}

		//스크롤바 이벤트
		private void Scrollbar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Dragging the scrollbar moves both pictures, just as the wheel does.
			this.picMain.Top = -this.m_Scrollbar.Value;
			this.picMainSub.Top = -this.m_Scrollbar.Value;
			this.m_Scrollbar.Invalidate();
			// Pumps pending messages so the moved pictures repaint while dragging continues.
			System.Windows.Forms.Application.DoEvents();
		}

		//문서 타입 버튼(결과결과,상세결과,순서의미,설명) 클릭 이벤트
		private void btnPage_Click(object sender, EventArgs e)
		{
			fuPageButtonInit();

			DevExpress.XtraEditors.CheckButton btnCheck = (DevExpress.XtraEditors.CheckButton)sender;
			// The Tag holds the page index as text, "0" to "3". A non-numeric Tag would throw
			// here.
			int nType = int.Parse(btnCheck.Tag.ToString());
			switch (nType)
			{
				case 0:
					nPrintPage = 0;
					SetPictureBox(m_Bitmap_Page1_Left, m_Bitmap_Page1_Right);

					break;
				case 1:
					nPrintPage = 1;
					SetPictureBox(m_Bitmap_Page2_Left, m_Bitmap_Page2_Right);

					break;
				case 2:
					nPrintPage = 2;
					SetPictureBox(m_Bitmap_Page3_Left, m_Bitmap_Page3_Right);

					break;
				// Tag 3 (btnPage4, always hidden) lands here and leaves nPrintPage and the images
				// unchanged.
				default:

					break;
			}
		}

		//출력 폼 관련 이미지 이벤트
		private void SetPictureBox(System.Drawing.Image bitTemp_Left, System.Drawing.Image bitTemp_Right)
		{
			string su_temp_noimg;
			string su_No_Image;

			System.IO.FileStream fstream = null;

			// A placeholder image is shown for a side that lacks the page. The printable-image
			// folder is tried first, then the default English folder.
			su_temp_noimg = "00. NO_IMAGE.jpg";
			if (System.IO.File.Exists(this.m_UCOM.gsu_Img_Print_Path + su_temp_noimg))
			{
				su_No_Image = this.m_UCOM.gsu_Img_Print_Path + su_temp_noimg;
			}
			else
			{
				su_No_Image = this.m_UCOM.gsu_Img_Default_Eng_Print_Path + su_temp_noimg;
			}

			// A rendered page is shown directly, without copying, so the picture box shares the
			// field's image.
			if (this.m_UCOM.fuIsAssigned(bitTemp_Left))
			{
				this.picMainSub.Image = bitTemp_Left;
			}
			else
			{
				try
				{
					fstream = new System.IO.FileStream(su_No_Image, System.IO.FileMode.Open, System.IO.FileAccess.Read);
					// Copying into a new Bitmap detaches the image from the stream. Without the
					// copy, closing the stream would break the image, since GDI+ needs its source
					// stream kept open.
					this.picMainSub.Image = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(fstream));
				}
				finally
				{
					fstream.Close();
				}
			}

			if (this.m_UCOM.fuIsAssigned(bitTemp_Right))
			{
				this.picMain.Image = bitTemp_Right;
			}
			else
			{
				try
				{
					fstream = new System.IO.FileStream(su_No_Image, System.IO.FileMode.Open, System.IO.FileAccess.Read);
					this.picMain.Image = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(fstream));
				}
				finally
				{
					fstream.Close();
				}
			}
		}

		//각 버튼 initialize
		private void fuPageButtonInit()
		{
			// Unchecks every page button so the one checked afterwards is the only one checked.
			this.btnPage1.Checked = false;
			this.btnPage2.Checked = false;
			this.btnPage3.Checked = false;
			this.btnPage4.Checked = false;
		}

		//result sheet 이미지 추출 저장 이벤트
		private void btnSaveImage_Click(object sender, EventArgs e)
		{
			//왼쪽 이미지 저장
			if (this.saveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// The first dialog saves the left image. The dialog then opens again for the right
				// image, and cancelling one skips only that side.
				System.Drawing.Bitmap sourceImage = new Bitmap(picMainSub.Image);
				sourceImage.Save(this.saveDialog.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
			}

			//오른쪽 이미지 저장
			if (this.saveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// A copy is saved, so the displayed image is not changed by the save.
				System.Drawing.Bitmap sourceImage = new Bitmap(picMain.Image);
				sourceImage.Save(this.saveDialog.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
			}
		}

		//result result sheet 출력 이벤트
		private void btnPrint_Click(object sender, EventArgs e)
		{

		}

		//result result sheet 출력 이벤트
		private void btnPrint_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			bool Result = false;
			// Printing runs on MouseDown, not Click. It first selects the A4 or Letter entry from
			// the printer's size list to match the preview setting.
			System.Drawing.Printing.PaperSize ps = new System.Drawing.Printing.PaperSize();
			if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
			{
				// The first matching size is used for both the document and the page-setup dialog.
				// If none matches, the printer's current paper size stays.
				for (int i = 0; i < (this.pntDialog.PrinterSettings.PaperSizes.Count - 1); i++)
				{
					if (this.pntDialog.PrinterSettings.PaperSizes[i].Kind == System.Drawing.Printing.PaperKind.A4)
					{
						ps = this.pntDialog.PrinterSettings.PaperSizes[i];
						this.pntDoc.DefaultPageSettings.PaperSize = ps;
						this.pageSetupDlg.PageSettings.PaperSize = ps;

						break;
					}
				}
			}
			else
			{
				for (int i = 0; i < (this.pntDialog.PrinterSettings.PaperSizes.Count - 1); i++)
				{
					if (this.pntDialog.PrinterSettings.PaperSizes[i].Kind == System.Drawing.Printing.PaperKind.Letter)
					{
						ps = this.pntDialog.PrinterSettings.PaperSizes[i];
						this.pntDoc.DefaultPageSettings.PaperSize = ps;
						this.pageSetupDlg.PageSettings.PaperSize = ps;

						break;
					}
				}
			}

			// Cancelling the print dialog prints nothing and resets the cursor.
			if (this.pntDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				try
				{
					// k = 0 prints the left measurement and k = 1 prints the right one.
					// m_nPrintSimpleIndex tells pd_PrintPage which side to reload.
					for (int k = 0; k < 2; k++)
					{
						if (k == 0)
						{
							m_nPrintSimpleIndex = m_nSimpleIndexLeft;
						}
						if (k == 1)
						{
							m_nPrintSimpleIndex = m_nSimpleIndexRight;
						}

						// nPrePrintPage takes nPrintPage as it stands when each side pass starts.
						// The finally block writes it back.
						nPrePrintPage = nPrintPage;

						for (int i = 0; i < 4; i++)
						{
							nPrintPage = i;
							switch (i)
							{
								case 0:

									// Each page prints only when its print setting is on, the
									// image for this side exists and its button is visible.
									Result = m_UCOM.gbu_result_first_print;
									if (k == 0 && !m_UCOM.fuIsAssigned(m_Bitmap_Page1_Left))
									{
										Result = false;
									}
									else if (k == 1 && !m_UCOM.fuIsAssigned(m_Bitmap_Page1_Right))
									{
										Result = false;
									}
									if (!this.btnPage1.Visible)
									{ Result = false; }

									break;
								case 1:
									Result = m_UCOM.gbu_result_second_print;
									if (k == 0 && !m_UCOM.fuIsAssigned(m_Bitmap_Page2_Left))
									{
										Result = false;
									}
									else if (k == 1 && !m_UCOM.fuIsAssigned(m_Bitmap_Page2_Right))
									{
										Result = false;
									}
									if (!this.btnPage2.Visible)
									{ Result = false; }

									break;
								case 2:
									Result = m_UCOM.gbu_result_third_print;
									if (k == 0 && !m_UCOM.fuIsAssigned(m_Bitmap_Page3_Left))
									{
										Result = false;
									}
									else if (k == 1 && !m_UCOM.fuIsAssigned(m_Bitmap_Page3_Right))
									{
										Result = false;
									}
									if (!this.btnPage3.Visible)
									{ Result = false; }
									break;
								default:

									break;
							}

							if (Result)
							{
								// Every page is sent as its own print job, using the printer and
								// paper chosen in the dialog.
								this.pd = new System.Drawing.Printing.PrintDocument();
								this.pd.PrinterSettings = this.pntDialog.PrinterSettings;
								this.pd.DefaultPageSettings.PaperSize = this.pntDoc.DefaultPageSettings.PaperSize;
								this.pd.DefaultPageSettings.Landscape = false;
								this.pd.DocumentName = "PRINT";
								this.pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
								// Print runs synchronously and raises pd_PrintPage, which reads
								// nPrintPage and m_nPrintSimpleIndex as set above.
								this.pd.Print();
							}
							// A print.wmf file left in the application folder is removed after
							// each page, whether or not the page printed.
							if (System.IO.File.Exists(this.m_UCOM.gsu_App_Path + "print.wmf"))
							{ System.IO.File.Delete(this.m_UCOM.gsu_App_Path + "print.wmf"); }
						}
					}
				}
				finally
				{
					if (this.m_UCOM.fuIsAssigned(this.pd))
					{ this.pd.Dispose(); }
					// Restores the page index even if printing threw.
					nPrintPage = nPrePrintPage;
				}
			}
			else
			{
				// Cancelling only restores the default cursor.
				this.Cursor = Cursors.Default;
			}
		}

		// print 이벤트
		private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			try
			{
				// Exceptions are logged and not rethrown, so a failing page does not stop the
				// other jobs.
				fuLoadResultSheetPrint(this.m_nPrintSimpleIndex, e);
			}
			catch (Exception ex)
			{
				this.m_UCOM.fuSaveLog("pd_PrintPage", ex);
			}
			finally
			{
				//장비 id를 입력해야 이 그다음의 m_UCOM.fuLoadFromDeviceLibrary()에 입력되기 때문
				this.m_DEVICE = this.m_UCOM.fuLoadFromDeviceLibrary(this.m_UCOM.gsu_SYS_Region, this.m_LANG);
			}
		}

		// result인터페이스 정보 불러오기
		private bool fuLoadResultSheetPrint(int nSimpleIndex, System.Drawing.Printing.PrintPageEventArgs e)
		{
			bool Result = true;
			System.Data.DataTable dtMeasureInfo = null;
			string su_MemberID = string.Empty;

			try
			{
				#region <<result인터페이스 정보 불러오기>>
				//m_LANG, m_SQLER, m_UCOM
				//typeResultData, typeMemberInfo, typeMeasureInfo 채우기
				//--(1) 측정결과 정보를 불러온다. .. 내부적으로 전역변수에 채운다.								
				this.m_SQLER.fuDatabaseOpen(true);
				// Repeats the full data load for the side being printed, because the shared m_UCOM
				// state may still hold the other measurement.
				dtMeasureInfo = this.m_SQLER.GetOneMeasure(nSimpleIndex, string.Empty);

				// 2. 이전 결과지 데이터 가져오기
				su_MemberID = m_SQLER.GetMemberIdFromMeasure(nSimpleIndex);
				su_MemberID = su_MemberID.Trim();
				this.m_UCOM.dtPrevData = this.m_SQLER.GetMeasureDateTime(6, su_MemberID, string.Empty, this.m_UCOM.CDate(this.m_UCOM.gs_DATE_FIRST_DATE), this.m_UCOM.CDate(dtMeasureInfo.Rows[0]["received_date"].ToString()).AddSeconds(-1), ZENNENIX.enm_DBOrderBy.enm_OrderBy_DESC);
				this.m_SQLER.fuDatabaseOpen(false);

				m_UCOM.fuSetMeasureInfoClear(ref this.m_UCOM.typeMeasureInfo);
				this.m_UCOM.fuGetMemberDbToReceiveData(this.m_DEVICE, dtMeasureInfo, this.m_UCOM.typeMemberInfo);

				this.m_DEVICE = this.m_UCOM.fuLoadFromDeviceLibrary(this.m_UCOM.GetInterData("region_machine_model_name"), this.m_LANG);
				this.m_UCOM.fuGetXC350DetailType(this.m_UCOM.GetInterData("machine_name"));

				//정보없을경우...
				if (!this.m_UCOM.fuIsAssigned(this.m_DEVICE))
				{
					System.Windows.Forms.MessageBox.Show("device library load error!!", "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					this.Close();
				}
				#endregion

				System.Drawing.Graphics gph = e.Graphics;

				System.Drawing.RectangleF margins = e.MarginBounds;
				System.Drawing.RectangleF scaleSetting = e.PageSettings.PrintableArea;

				// Uses the margin bounds when the origin is at the margins, otherwise the
				// printable area. Height and width are swapped for landscape, although every job
				// here is set to portrait.
				int width = (int)Math.Floor(this.pd.OriginAtMargins ? margins.Width : (e.PageSettings.Landscape ? scaleSetting.Height : scaleSetting.Width));
				int height = (int)Math.Floor(this.pd.OriginAtMargins ? margins.Height : (e.PageSettings.Landscape ? scaleSetting.Width : scaleSetting.Height));

				// A 1×1 placeholder is passed by ref and replaced by the renderer's output. The
				// finally block disposes whichever image it ends up holding.
				System.Drawing.Image bit = new System.Drawing.Bitmap(1, 1);

				// Reloads the model library and detail type again just before rendering.
				this.m_DEVICE = this.m_UCOM.fuLoadFromDeviceLibrary(this.m_UCOM.GetInterData("region_machine_model_name"), this.m_LANG);
				this.m_UCOM.fuGetXC350DetailType(this.m_UCOM.GetInterData("machine_name"));
				try
				{
					// Page images are rendered here with the print flag true, instead of reusing
					// the preview images.
					switch (nPrintPage)
					{
						case 0:
							Result = this.m_DEVICE.GetPrintInterfaceData_Page1(true, -1, ref bit, this.m_UCOM.gsu_Img_Path + "QRCODE.BMP");
							break;
						case 1:
							Result = this.m_DEVICE.GetPrintInterfaceData_Page2(true, ref bit, this.m_UCOM.gsu_Img_Path + "QRCODE.BMP");
							break;
						case 2:
							Result = this.m_DEVICE.GetPrintInterfaceData_Page3(true, ref bit, this.m_UCOM.gsu_Img_Path + "QRCODE.BMP");
							break;
						default:
							break;
					}

					if (Result)
					{
						// On non-normal paper, the image is placed using the configured margins
						// plus fixed per-paper offsets. Normal paper fills the printable area from
						// the origin.
						if (!this.m_UCOM.gbu_result_paper_normal)
						{
							if (m_UCOM.gnu_result_paper_a4_letter == 0)
							{
								// For A4 with left/right margin 30 and up/down margin 20, the
								// image is drawn at (8, 5). It is stretched 49 units wider and 37
								// taller than the area, plus the configured width and height
								// margins.
								gph.DrawImage(bit, this.m_UCOM.gnu_result_left_right_margin - 22, this.m_UCOM.gnu_result_up_down_margin - 15, width - 1 + this.m_UCOM.gnu_result_width_margin + 50, height - 1 + this.m_UCOM.gnu_result_height_margin + 38);
							}
							else if (m_UCOM.gnu_result_paper_a4_letter == 1)
							{
								gph.DrawImage(bit, this.m_UCOM.gnu_result_left_right_margin - 18, this.m_UCOM.gnu_result_up_down_margin - 23, width - 1 + this.m_UCOM.gnu_result_width_margin + 15, height - 1 + this.m_UCOM.gnu_result_height_margin + 103);
							}
						}
						else
						{
							// The width − 1 and height − 1 keep the drawing inside the measured
							// area.
							gph.DrawImage(bit, 0, 0, width - 1, height - 1);
						}
					}
					else
					{
						System.Windows.Forms.MessageBox.Show(this.m_LANG.GetMsgValue("MSGBOX", "print_bg_load_error").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}

				}
				catch (Exception ex)
				{
					this.m_UCOM.fuSaveLog("fuLoadResultSheetPrint", ex);
				}
				finally
				{
					// Disposes the rendered page image after drawing, whether or not drawing
					// succeeded.
					bit.Dispose();
				}

			}
			catch (Exception ex)
			{
				this.m_UCOM.fuSaveLog("fuLoadResultSheetPrint", ex);
				// Only exceptions from the data-loading part reach here. The render failure
				// message above is shown without changing Result.
				Result = false;
			}

			return Result;
		}

		#endregion

	}
}
