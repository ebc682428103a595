/*
 * Draws the first page of a printed result sheet onto a page Graphics that
 * GetPrintInterfaceBackground provides, and picks one of two complete layouts from the
 * kiko_kids_state_ext value. Every figure is read from m_UCOM.GetInterData by a string key,
 * converted with CSng or CInt where it must be compared, and placed at fixed page coordinates
 * through m_UCOM's drawing helpers. Before each block, the shared fields m_UCOM.sngCurrentX and
 * sngCurrentY are set from the paper setting and the language, so the blocks depend on being drawn
 * in this order. Any exception is logged and makes the result false. The finally block disposes
 * the graphics objects and, for a real print, reloads imgMain from print.wmf.
 */
using ZENNENIX;
using CPLI_DEVICE;
using TALVITEC;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace CPLU_BCA_BC510_EN_1_0_00
{
	public sealed partial class uBCA_BC510_EN_1_0_00 : iDEVICE
	{
		/// <summary>
		/// Returns true only when every drawing step on the chosen layout finishes without an
		/// exception. bIsReal is passed to GetPrintInterfaceBackground and also decides whether
		/// imgMain is replaced from print.wmf at the end. imgMain is also passed by ref into the
		/// background call, so that call can set it first. strTempQRFilePath is the file the QR
		/// step creates and then reads back as a bitmap.
		/// </summary>
		public bool GetPrintInterfaceData_Page1(bool bIsReal, int nStudy, ref Image imgMain, string strTempQRFilePath)
		{
			// Starts false and is set true only after the last drawing step of either layout, so
			// any early throw leaves it false.
			bool result = false;
			// These layout cursors are reused by every block. startY, rowGap and lineWidth are
			// reassigned before each group of rows, and a group's row y is startY + rowGap *
			// index.
			float startX = 0f;
			float startY = 0f;
			float rowGap = 0f;
			float lineWidth = 0f;
			float barPercent = 0f;
			string comment = string.Empty;
			// The metafile, both Graphics objects and the handle start empty and are filled
			// through ref by GetPrintInterfaceBackground. The finally block checks each one with
			// fuIsAssigned, so a failure before they are assigned still reaches cleanup.
			Metafile metafile = null;
			Graphics bufferGraphics = null;
			Graphics pageGraphics = null;
			IntPtr metafileHandle = IntPtr.Zero;
			// This PictureBox is only disposed in the finally block. The logo and QR steps each
			// create their own PictureBox in a using block.
			PictureBox pictureBox = new PictureBox();
			// Five fonts share m_UCOM.gs_FontName. Bold 9 is used for measured values, 7 for
			// ranges and judgement words, 6 for scale marks and unit labels, 8 for the impedance
			// table, and plain 9 for the body-type comment.
			Font font9Bold = new Font(this.m_UCOM.gs_FontName, 9f, FontStyle.Bold);
			Font font9 = new Font(this.m_UCOM.gs_FontName, 9f);
			Font font8 = new Font(this.m_UCOM.gs_FontName, 8f);
			Font font7 = new Font(this.m_UCOM.gs_FontName, 7f);
			Font font6 = new Font(this.m_UCOM.gs_FontName, 6f);
			// Every fuDrawDevideLine call receives this dark gray brush, whatever colour textBrush
			// has at that moment.
			SolidBrush grayBrush = new SolidBrush(Color.DarkGray);
			// Holds the language-dependent x of each header field. It is recomputed before each
			// field because German, English and the remaining languages each place the field
			// differently.
			float textX = 0f;
			try
			{
				// Both offsets are cleared before any state is read, so no value left over from a
				// previous page applies to the first steps.
				this.m_UCOM.sngCurrentX = 0f;
				this.m_UCOM.sngCurrentY = 0f;
				// The kids flag goes through GetProtocolKikoBodyResultSheetState and CBool. A true
				// result selects the second, kiko layout built on the Page3 background; otherwise
				// the Page1 layout is drawn.
				string kidsState = this.m_UCOM.GetProtocolKikoBodyResultSheetState(this.m_UCOM.GetInterData("kiko_kids_state_ext"));
				bool isKidsSheet = this.m_UCOM.CBool(kidsState);
				// Called with the same flag before any typeGRAPH_* width record is read below, so
				// the bars and scale marks in both layouts use whatever it prepares.
				GetGraphDivideData(isKidsSheet);
				// Trimmed once here. Only the kiko layout reads it, appending it after each
				// segment value.
				string unitType = this.m_UCOM.fuGetBraledorUnitType().Trim();
				// Fills all nine sPrint* fields by ref. The first layout then uses the three Page1
				// names and the kiko layout the three Page3 names; the Page2 names are not read in
				// this method.
				fuGetBackgroundImage(ref sPrintColorPage1, ref sPrintBlackPage1, ref sPrintPreviewPage1, ref sPrintColorPage2, ref sPrintBlackPage2, ref sPrintPreviewPage2, ref sPrintColorPage3, ref sPrintBlackPage3, ref sPrintPreviewPage3);
				if (!isKidsSheet)
				{
					// Prepares pageGraphics, bufferGraphics, the metafile and possibly imgMain
					// from the colour, black and preview names for Page1. Every later drawing call
					// writes to pageGraphics.
					result = this.m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage1, sPrintBlackPage1, sPrintPreviewPage1, ref metafileHandle, ref bufferGraphics, ref pageGraphics, ref metafile, ref imgMain);
					// A false return is turned into an ArgumentException. The catch below logs it
					// and returns false, and the finally block still disposes whatever was
					// assigned.
					if (!result)
					{
						throw new ArgumentException("background image load error");
					}
					// Starts as a 1x1 bitmap, so the code below has something to draw when the
					// logo file is missing. The SetResolution call only affects this placeholder,
					// because a loaded file replaces the reference.
					Bitmap logo = new Bitmap(1, 1);
					try
					{
						logo.SetResolution(this.m_UCOM.gn_BitXResol, this.m_UCOM.gn_BitYResol);
						// When gsu_ImageLogo24FullName does not exist, the placeholder is drawn
						// stretched into the logo rectangle instead.
						if (File.Exists(this.m_UCOM.gsu_ImageLogo24FullName))
						{
							logo = new Bitmap(this.m_UCOM.gsu_ImageLogo24FullName);
						}
						using (PictureBox logoBox = new PictureBox())
						{
							// The defaults equal the paper 0 values assigned again just below, so
							// only gnu_result_paper_a4_letter decides the rectangle.
							int logoWidth = 51;
							int logoHeight = 12;
							float logoX = 149.5f;
							float logoY = 19f;
							if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
							{
								logoX = 149.5f;
								logoY = 19f;
								logoWidth = 51;
								logoHeight = 12;
							}
							else
							{
								// For any paper value other than 0, the logo moves right and up
								// and shrinks to 48 by 11 page units.
								logoX = 158.5f;
								logoY = 13.5f;
								logoWidth = 48;
								logoHeight = 11;
							}
							logoBox.SizeMode = PictureBoxSizeMode.StretchImage;
							logoBox.Size = new Size(logoWidth, logoHeight);
							logoBox.Image = logo;
							// The page size comes from DrawImage's width and height arguments. The
							// PictureBox SizeMode and Size settings do not scale what DrawImage
							// puts on pageGraphics.
							pageGraphics.DrawImage(logoBox.Image, logoX, logoY, (float)logoWidth, (float)logoHeight);
						}
					}
					finally
					{
						// Runs even when the draw throws, releasing the bitmap that logo refers to
						// at that point (the loaded file when it existed).
						logo.Dispose();
					}
					// Black text brush for this layout. It is later swapped to dark gray and back
					// for the segment percentage rows. The pen built from it is 0.01 wide and
					// draws the impedance table rules.
					SolidBrush textBrush = new SolidBrush(Color.Black);
					Pen linePen = new Pen(textBrush, 0.01f);
					// Header offsets: (0, 0) on paper 0, otherwise (8, -5.5). The literal header
					// coordinates below are the same for both papers, so any per-paper shift for
					// these calls comes only from these shared fields.
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 8f;
						this.m_UCOM.sngCurrentY = -5.5f;
					}
					// The date x depends on the language and gains 1 only when the paper value is
					// exactly 1. For example, English on paper 1 gives 106 + 1 = 107.
					if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
					{
						textX = 100f;
					}
					else if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
					{
						textX = 106f;
					}
					else
					{
						textX = 97.5f;
					}
					if (this.m_UCOM.gnu_result_paper_a4_letter == 1)
					{
						textX++;
					}
					// Each single space in received_date becomes two before drawing, which widens
					// the gap between its parts on the sheet.
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(textX, 25.8f), font9Bold, textBrush, this.m_UCOM.GetInterData("received_date").Replace(" ", "  "), enm_Align.Left, enm_Align.Top);
					// id_number and mname sit on one line at y 19.3, with a literal "/" drawn
					// between them at x 88.
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(30f, 19.3f), font9Bold, textBrush, this.m_UCOM.GetInterData("id_number"), enm_Align.Left, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(88f, 19.3f), font9Bold, textBrush, "/", enm_Align.Left, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(90f, 19.3f), font9Bold, textBrush, this.m_UCOM.GetInterData("mname"), enm_Align.Left, enm_Align.Top);
					// The height x is 22 for German and for the fallback languages, and 23.5 for
					// English.
					if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
					{
						textX = 22f;
					}
					else if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
					{
						textX = 23.5f;
					}
					else
					{
						textX = 22f;
					}
					// In unit mode 1 the height string is split by fuGetUnitForInchToFtIn into
					// feet and inches. They are right-aligned at textX - 3 and textX + 11, for
					// example 20.5 and 34.5 in English. Any other mode centres the raw height at
					// textX + 2.
					if (this.m_UCOM.gnu_SYS_UnitMode == 1)
					{
						string feet = string.Empty;
						string inches = string.Empty;
						this.m_UCOM.fuGetUnitForInchToFtIn(this.m_UCOM.GetInterData("height"), ref feet, ref inches);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(textX - 3f, 25.8f), font9Bold, textBrush, feet, enm_Align.Right, enm_Align.Top);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(textX + 11f, 25.8f), font9Bold, textBrush, inches, enm_Align.Right, enm_Align.Top);
					}
					else
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(textX + 2f, 25.8f), font9Bold, textBrush, this.m_UCOM.GetInterData("height"), enm_Align.Center, enm_Align.Top);
					}
					// The age centre is 45, 50 or 51 by language and is drawn on the same
					// baseline, 25.8, as the date and height.
					if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
					{
						textX = 45f;
					}
					else if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
					{
						textX = 50f;
					}
					else
					{
						textX = 51f;
					}
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(textX, 25.8f), font9Bold, textBrush, this.m_UCOM.GetInterData("age"), enm_Align.Center, enm_Align.Top);
					// The gender label's left edge is 65, 71 or 73 by language.
					if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
					{
						textX = 65f;
					}
					else if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
					{
						textX = 71f;
					}
					else
					{
						textX = 73f;
					}
					// The sex value is converted with CInt and turned into display text by
					// GetResultSheetMemberGender using m_LANG.
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(textX, 25.8f), font9Bold, textBrush, this.m_UCOM.GetResultSheetMemberGender(this.m_LANG, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex"))), enm_Align.Left, enm_Align.Top);
					// used_program is printed at the top left unless it equals "CONTACT PLUS"
					// exactly; the comparison is ordinal and case-sensitive.
					if (!this.m_UCOM.GetInterData("used_program").Equals("CONTACT PLUS"))
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(11f, 3f), font9Bold, textBrush, this.m_UCOM.GetInterData("used_program"), enm_Align.Left, enm_Align.Top);
					}
					// Offsets for the fuKidPerComment_Draw call below. They match the header
					// offsets: (0, 0) on paper 0, (8, -5.5) otherwise.
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 8f;
						this.m_UCOM.sngCurrentY = -5.5f;
					}
					// man_age is passed as an integer. The helper draws with the shared offsets
					// and the black brush set just above.
					this.m_UCOM.fuKidPerComment_Draw(this.m_LANG, pageGraphics, textBrush, this.m_UCOM.CInt(this.m_UCOM.GetInterData("man_age")));
					// Offsets for the body-composition figures: (0, 0) on paper 0, otherwise (3.7,
					// -7.2).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 3.7f;
						this.m_UCOM.sngCurrentY = -7.2f;
					}
					// Each quantity and its range are drawn only when the value converts to more
					// than zero. A zero or negative value leaves both the value and the range line
					// empty.
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight")) > 0f)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(112f, 66f), font9Bold, textBrush, this.m_UCOM.GetInterData("weight"), enm_Align.Center, enm_Align.Top);
						// The range is written as "(low~top)" in the 7-point font, 3 units below
						// the value.
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(112f, 69f), font7, textBrush, "(" + this.m_UCOM.GetInterData("weight_low_limit") + "~" + this.m_UCOM.GetInterData("weight_top_limit") + ")", enm_Align.Center, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("lbm_quantity")) > 0f)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(93.2f, 59f), font9Bold, textBrush, this.m_UCOM.GetInterData("lbm_quantity"), enm_Align.Center, enm_Align.Top);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(93.2f, 62f), font7, textBrush, "(" + this.m_UCOM.GetInterData("lbm_low_limit") + " ~ " + this.m_UCOM.GetInterData("lbm_top_limit") + ")", enm_Align.Center, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("muscle_quantity")) > 0f)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(74.5f, 52f), font9Bold, textBrush, this.m_UCOM.GetInterData("muscle_quantity"), enm_Align.Center, enm_Align.Top);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(74.5f, 55f), font7, textBrush, "(" + this.m_UCOM.GetInterData("muscle_low_limit") + " ~ " + this.m_UCOM.GetInterData("muscle_top_limit") + ")", enm_Align.Center, enm_Align.Top);
					}
					// tbw_quantity is drawn at two places, (56, 50) and (38, 49), and only the
					// second gets the range line beneath it.
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("tbw_quantity")) > 0f)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(56f, 50f), font9Bold, textBrush, this.m_UCOM.GetInterData("tbw_quantity"), enm_Align.Center, enm_Align.Top);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(38f, 49f), font9Bold, textBrush, this.m_UCOM.GetInterData("tbw_quantity"), enm_Align.Center, enm_Align.Top);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(38f, 52f), font7, textBrush, "(" + this.m_UCOM.GetInterData("tbw_low_limit") + " ~ " + this.m_UCOM.GetInterData("tbw_top_limit") + ")", enm_Align.Center, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_quantity")) > 0f)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(38f, 70.7f), font9Bold, textBrush, this.m_UCOM.GetInterData("mbf_quantity"), enm_Align.Center, enm_Align.Top);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(38f, 73.7f), font7, textBrush, "(" + this.m_UCOM.GetInterData("mbf_low_limit") + " ~ " + this.m_UCOM.GetInterData("mbf_top_limit") + ")", enm_Align.Center, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("mineral_quantity")) > 0f)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(38f, 63.5f), font9Bold, textBrush, this.m_UCOM.GetInterData("mineral_quantity"), enm_Align.Center, enm_Align.Top);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(38f, 66.5f), font7, textBrush, "(" + this.m_UCOM.GetInterData("mineral_low_limit") + " ~ " + this.m_UCOM.GetInterData("mineral_top_limit") + ")", enm_Align.Center, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("protein_quantity")) > 0f)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(38f, 56.2f), font9Bold, textBrush, this.m_UCOM.GetInterData("protein_quantity"), enm_Align.Center, enm_Align.Top);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(38f, 59.2f), font7, textBrush, "(" + this.m_UCOM.GetInterData("protein_low_limit") + " ~ " + this.m_UCOM.GetInterData("protein_top_limit") + ")", enm_Align.Center, enm_Align.Top);
					}
					// Offsets and row spacing for the first bar group. Paper 0 uses (0, 2) with
					// gap 7.5; otherwise (3.7, -9.2) with gap 6.9.
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 2f;
						rowGap = 7.5f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 3.7f;
						this.m_UCOM.sngCurrentY = -9.2f;
						rowGap = 6.9f;
					}
					// The three bar rows sit at 95.6, 103.1 and 110.6 on paper 0, or at 95.6,
					// 102.5 and 109.4 on other paper, before the shared offsets apply.
					startY = 95.6f;
					lineWidth = 1.5f;
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight")) > 0f)
					{
						// The bar spans from sngGRAPH_START_POINT to sngGRAPH_TOTAL_WIDTH at the
						// row's y. Its percent is read ready-made from inter_GraphWeightPercent
						// rather than computed here, and the raw weight string is passed as the
						// label.
						this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, startY + rowGap * 0f), new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, startY + rowGap * 0f), lineWidth, this.m_UCOM.CSng(this.m_UCOM.GetInterData("inter_GraphWeightPercent")), this.m_UCOM.GetInterData("weight"));
						// Min, low, std, top and max are paired with the five width positions. The
						// weight row takes std from std_weight, while the other rows in this group
						// derive std as the midpoint of low and top. The final argument is 4 for
						// most bars in this method.
						this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 0f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight_min_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight_low_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("std_weight")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight_top_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight_max_limit")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, lineWidth, 4);
						// The unit label sits 2.5 right of the bar end and 3.5 above the row.
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, startY - 3.5f + rowGap * 0f), font6, textBrush, "(%)", enm_Align.Left, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim")) > 0f)
					{
						this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, startY + rowGap * 1f), new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, startY + rowGap * 1f), lineWidth, this.m_UCOM.CSng(this.m_UCOM.GetInterData("inter_GraphSMMPercent")), this.m_UCOM.GetInterData("bone_slim"));
						// The std passed here is (low + top) / 2, run through GetDivide with 0 and
						// 2 and then CSng. For example, bone_slim_low 24 and bone_slim_top 30 give
						// 27.
						this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 1f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim_low")), this.m_UCOM.CSng(this.m_UCOM.GetDivide((this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim_top"))) / 2f, 0, 2)), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim_max")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, lineWidth, 4);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, startY - 3.5f + rowGap * 1f), font6, textBrush, "(%)", enm_Align.Left, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_quantity")) > 0f)
					{
						this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, startY + rowGap * 2f), new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, startY + rowGap * 2f), lineWidth, this.m_UCOM.CSng(this.m_UCOM.GetInterData("inter_GraphMBFPercent")), this.m_UCOM.GetInterData("mbf_quantity"));
						this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_quantity")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_min_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_low_limit")), this.m_UCOM.CSng(this.m_UCOM.GetDivide((this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_low_limit")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_top_limit"))) / 2f, 0, 2)), this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_top_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_max_limit")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, lineWidth, 4);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, startY - 3.5f + rowGap * 2f), font6, textBrush, "(%)", enm_Align.Left, enm_Align.Top);
					}
					// Scale marks for the same three rows start 4.3 above the bars, at 91.3 +
					// rowGap * index. Each is guarded by the same greater-than-zero test as its
					// bar, so no scale appears without a bar.
					startX = this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
					startY = 91.3f;
					lineWidth = 1.5f;
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight")) > 0f)
					{
						// Passes the sheet's sex and age as integers. 65, 70 and 40 are the
						// per-row integer arguments that go with the graduation kinds; the final
						// true is passed for every mark in this method.
						this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 0f), 65, enm_Graduation.WEIGHT_GRADUATION_MARK, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim")) > 0f)
					{
						this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 1f), 70, enm_Graduation.SMM_GRADUATION_MARK, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_quantity")) > 0f)
					{
						this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 2f), 40, enm_Graduation.MBF_GRADUATION_MARK, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					}
					// Second bar group: paper 0 uses (0, 3.2) with gap 7.5; otherwise (3.7, -11.1)
					// with gap 6.7.
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 3.2f;
						rowGap = 7.5f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 3.7f;
						this.m_UCOM.sngCurrentY = -11.1f;
						rowGap = 6.7f;
					}
					// Rows at 132.5 and 140.0 on paper 0, or 132.5 and 139.2 otherwise.
					startY = 132.5f;
					lineWidth = 1.5f;
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi")) > 0f)
					{
						// The bmi bar uses the ready-made inter_GraphBMIPercent value, and its
						// unit label reads "(kg/m²)".
						this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, startY + rowGap * 0f), new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, startY + rowGap * 0f), lineWidth, this.m_UCOM.CSng(this.m_UCOM.GetInterData("inter_GraphBMIPercent")), this.m_UCOM.GetInterData("bmi"));
						this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 0f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi_min_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi_low_limit")), this.m_UCOM.CSng(this.m_UCOM.GetDivide((this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi_low_limit")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi_top_limit"))) / 2f, 0, 2)), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi_top_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi_max_limit")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, lineWidth, 4);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, startY - 3.5f + rowGap * 0f), font6, textBrush, "(kg/m²)", enm_Align.Left, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_rate")) > 0f)
					{
						this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, startY + rowGap * 1f), new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, startY + rowGap * 1f), lineWidth, this.m_UCOM.CSng(this.m_UCOM.GetInterData("inter_GraphPBFPercent")), this.m_UCOM.GetInterData("pbf_rate"));
						this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 1f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_rate")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_min_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_low_limit")), this.m_UCOM.CSng(this.m_UCOM.GetDivide((this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_low_limit")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_top_limit"))) / 2f, 0, 2)), this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_top_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_max_limit")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, lineWidth, 4);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, startY - 3.5f + rowGap * 1f), font6, textBrush, "(%)", enm_Align.Left, enm_Align.Top);
					}
					// The scale marks for bmi and pbf_rate start at 128, 4.5 above their bars,
					// with integer arguments 0 and 10.
					startX = this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
					startY = 128f;
					lineWidth = 1.5f;
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi")) > 0f)
					{
						this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 0f), 0, enm_Graduation.BMI_GRADUATION_MARK, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_rate")) > 0f)
					{
						this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 1f), 10, enm_Graduation.PBF_GRADUATION_MARK, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					}
					// Offsets for the whr and vfa rows: (0, 4.5) on paper 0, otherwise (3.7,
					// -12.5).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 4.5f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 3.7f;
						this.m_UCOM.sngCurrentY = -12.5f;
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_rate")) > 0f)
					{
						// Unlike the rows above, the whr percent is computed here by
						// GetGraphPercent from the value string, the five thresholds (std =
						// (whr_low + whr_top) / 2, for example (0.80 + 0.90) / 2 = 0.85) and the
						// six width positions, then converted with CSng.
						barPercent = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("whr_rate"), this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_low")), this.m_UCOM.CSng(this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_top"))) / 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_max")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
						// This row uses the fixed y 163 instead of startY plus a row gap.
						this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 163f), new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, 163f), lineWidth, barPercent, this.m_UCOM.GetInterData("whr_rate"));
						this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, 163f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_rate")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_low")), this.m_UCOM.CSng(this.m_UCOM.GetDivide((this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_top"))) / 2f, 0, 2)), this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_max")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, lineWidth, 4);
						// whr_low and whr_top are printed above the row at the low and top width
						// positions, marking where the normal band starts and ends.
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, 159.5f), font6, textBrush, this.m_UCOM.GetInterData("whr_low"), enm_Align.Center, enm_Align.Top);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, 159.5f), font6, textBrush, this.m_UCOM.GetInterData("whr_top"), enm_Align.Center, enm_Align.Top);
					}
					// whr_level uses the WHR_VFA width record and takes its five thresholds from
					// typeMVFMeasureInfo rather than from sheet keys. It is the only call here
					// whose final divide argument is 3.
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_level")) > 0f)
					{
						this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 175.5f), new PointF(this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 175.5f), lineWidth, this.m_UCOM.CSng(this.m_UCOM.GetInterData("inter_GraphWHRLevelPercent")), this.m_UCOM.GetInterData("whr_level"));
						this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, 175.5f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_level")), this.m_UCOM.typeMVFMeasureInfo.sngStructureMVFMin, this.m_UCOM.typeMVFMeasureInfo.sngStructureMVFLow, this.m_UCOM.typeMVFMeasureInfo.sngStructureMVFStd, this.m_UCOM.typeMVFMeasureInfo.sngStructureMVFTop, this.m_UCOM.typeMVFMeasureInfo.sngStructureMVFMax, this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH, this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH, this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, lineWidth, 3);
					}
					// vfa is drawn at y 182.5 on the WHR_VFA widths, with std again the
					// GetDivide-rounded midpoint of its low and top.
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("vfa")) > 0f)
					{
						this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 182.5f), new PointF(this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 182.5f), lineWidth, this.m_UCOM.CSng(this.m_UCOM.GetInterData("inter_GraphVFAPercent")), this.m_UCOM.GetInterData("vfa"));
						this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, 182.5f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("vfa")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("vfa_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("vfa_low")), this.m_UCOM.CSng(this.m_UCOM.GetDivide((this.m_UCOM.CSng(this.m_UCOM.GetInterData("vfa_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("vfa_top"))) / 2f, 0, 2)), this.m_UCOM.CSng(this.m_UCOM.GetInterData("vfa_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("vfa_max")), this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH, this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH, this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, lineWidth, 4);
						// vfa_low and vfa_top go through CInt and then CStr, so their scale labels
						// print as whole numbers.
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, 179f), font6, textBrush, this.m_UCOM.CStr(this.m_UCOM.CInt(this.m_UCOM.GetInterData("vfa_low"))), enm_Align.Center, enm_Align.Top);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, 179f), font6, textBrush, this.m_UCOM.CStr(this.m_UCOM.CInt(this.m_UCOM.GetInterData("vfa_top"))), enm_Align.Center, enm_Align.Top);
					}
					// Segment offsets: (0, -2) on paper 0, otherwise (3.7, -19.5).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = -2f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 3.7f;
						this.m_UCOM.sngCurrentY = -19.5f;
					}
					// Five segment rows at 212.5, 219.7, 226.9, 234.1 and 241.3, with a thinner
					// line width of 1. rowGap 7.2 set here is also used later by the water rows.
					startY = 212.5f;
					rowGap = 7.2f;
					lineWidth = 1f;
					// The segment value labels use 8-point bold, while the divide lines beside
					// them keep font9Bold.
					Font segmentFont = new Font(this.m_UCOM.gs_FontName, 8f, FontStyle.Bold);
					// The segment rows have no greater-than-zero guard, so all five are drawn even
					// when a value is zero or empty.
					this.m_UCOM.fuDrawLineData(pageGraphics, segmentFont, textBrush, new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, startY + rowGap * 0f), new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, startY + rowGap * 0f), lineWidth, this.m_UCOM.CSng(this.m_UCOM.GetInterData("inter_right_hand_muscle_fir_percent")), this.m_UCOM.GetInterData("right_hand_muscle"));
					// Right and left hand share the part_hand thresholds, and the feet share
					// part_foot. The std here is the plain midpoint (low + top) / 2, without
					// GetDivide.
					this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 0f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("right_hand_muscle")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_low")), (this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_top"))) / 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_max")), this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, lineWidth, 2);
					this.m_UCOM.fuDrawLineData(pageGraphics, segmentFont, textBrush, new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, startY + rowGap * 1f), new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, startY + rowGap * 1f), lineWidth, this.m_UCOM.CSng(this.m_UCOM.GetInterData("inter_left_hand_muscle_fir_percent")), this.m_UCOM.GetInterData("left_hand_muscle"));
					this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 1f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("left_hand_muscle")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_low")), (this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_top"))) / 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_hand_muscle_max")), this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, lineWidth, 2);
					this.m_UCOM.fuDrawLineData(pageGraphics, segmentFont, textBrush, new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, startY + rowGap * 2f), new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, startY + rowGap * 2f), lineWidth, this.m_UCOM.CSng(this.m_UCOM.GetInterData("inter_trunk_muscle_fir_percent")), this.m_UCOM.GetInterData("trunk_muscle"));
					this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("trunk_muscle")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_trunk_muscle_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_trunk_muscle_low")), (this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_trunk_muscle_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_trunk_muscle_top"))) / 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_trunk_muscle_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_trunk_muscle_max")), this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, lineWidth, 2);
					this.m_UCOM.fuDrawLineData(pageGraphics, segmentFont, textBrush, new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, startY + rowGap * 3f), new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, startY + rowGap * 3f), lineWidth, this.m_UCOM.CSng(this.m_UCOM.GetInterData("inter_right_foot_muscle_fir_percent")), this.m_UCOM.GetInterData("right_foot_muscle"));
					this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 3f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("right_foot_muscle")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_low")), (this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_top"))) / 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_max")), this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, lineWidth, 2);
					this.m_UCOM.fuDrawLineData(pageGraphics, segmentFont, textBrush, new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, startY + rowGap * 4f), new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, startY + rowGap * 4f), lineWidth, this.m_UCOM.CSng(this.m_UCOM.GetInterData("inter_left_foot_muscle_fir_percent")), this.m_UCOM.GetInterData("left_foot_muscle"));
					this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 4f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("left_foot_muscle")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_low")), (this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_top"))) / 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_foot_muscle_max")), this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, lineWidth, 2);
					// The second set of five rows sits 2 below the first, at 214.5 onward, and
					// shows the segment percentages.
					startY = 214.5f;
					lineWidth = 1f;
					// Switching textBrush to dark gray makes these percentage bars and labels
					// print lighter. It is set back to black before the scale marks.
					textBrush = new SolidBrush(Color.DarkGray);
					// The bar percent uses the csngGRAPH_SEGMENTAL_ANALYSIS_* constants as
					// thresholds, while the divide line beside it is given the literal thresholds
					// 60, 90, 100, 110 and 180.
					barPercent = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("part_right_hand_slm_percent"), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MIN_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT), this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
					// The label is the raw percentage string with "%" appended, for example
					// "95.2%".
					this.m_UCOM.fuDrawLineData(pageGraphics, font7, textBrush, new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, startY + rowGap * 0f), new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, startY + rowGap * 0f), lineWidth, barPercent, this.m_UCOM.GetInterData("part_right_hand_slm_percent") + "%");
					this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 0f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_right_hand_slm_percent")), 60f, 90f, 100f, 110f, 180f, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, lineWidth, 2);
					barPercent = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("part_left_hand_slm_percent"), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MIN_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT), this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
					this.m_UCOM.fuDrawLineData(pageGraphics, font7, textBrush, new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, startY + rowGap * 1f), new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, startY + rowGap * 1f), lineWidth, barPercent, this.m_UCOM.GetInterData("part_left_hand_slm_percent") + "%");
					this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 1f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_left_hand_slm_percent")), 60f, 90f, 100f, 110f, 180f, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, lineWidth, 2);
					barPercent = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("part_trunk_slm_percent"), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MIN_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT), this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
					this.m_UCOM.fuDrawLineData(pageGraphics, font7, textBrush, new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, startY + rowGap * 2f), new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, startY + rowGap * 2f), lineWidth, barPercent, this.m_UCOM.GetInterData("part_trunk_slm_percent") + "%");
					this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_trunk_slm_percent")), 60f, 90f, 100f, 110f, 180f, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, lineWidth, 2);
					barPercent = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("part_right_foot_slm_percent"), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MIN_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT), this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
					this.m_UCOM.fuDrawLineData(pageGraphics, font7, textBrush, new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, startY + rowGap * 3f), new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, startY + rowGap * 3f), lineWidth, barPercent, this.m_UCOM.GetInterData("part_right_foot_slm_percent") + "%");
					this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 3f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_right_foot_slm_percent")), 60f, 90f, 100f, 110f, 180f, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, lineWidth, 2);
					barPercent = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("part_left_foot_slm_percent"), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MIN_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT), this.m_UCOM.CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT), this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
					this.m_UCOM.fuDrawLineData(pageGraphics, font7, textBrush, new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, startY + rowGap * 4f), new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, startY + rowGap * 4f), lineWidth, barPercent, this.m_UCOM.GetInterData("part_left_foot_slm_percent") + "%");
					this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 4f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("part_left_foot_slm_percent")), 60f, 90f, 100f, 110f, 180f, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, lineWidth, 2);
					// Scale marks for the segment rows are placed at 208.5, 215.8, 223, 230.5 and
					// 237.6. These spacings are written out and differ slightly from rowGap.
					startX = this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT;
					startY = 208.5f;
					// This reset to black matters beyond the marks: every later call in this
					// layout uses textBrush, and without it the rest of the page would print dark
					// gray.
					textBrush = new SolidBrush(Color.Black);
					this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 0f), 70, enm_Graduation.SLM_PART_GRADUATION_MARK, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					// "(%)" is placed 2.5 past the segment graph's end and 0.6 below the mark row.
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH + 2.5f, startY + 0.6f), font6, textBrush, "(%)", enm_Align.Left, enm_Align.Top);
					startX = this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT;
					startY = 215.8f;
					textBrush = new SolidBrush(Color.Black);
					this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 0f), 70, enm_Graduation.SLM_PART_GRADUATION_MARK, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH + 2.5f, startY + 0.6f), font6, textBrush, "(%)", enm_Align.Left, enm_Align.Top);
					startX = this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT;
					startY = 223f;
					textBrush = new SolidBrush(Color.Black);
					this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 0f), 70, enm_Graduation.SLM_PART_GRADUATION_MARK, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH + 2.5f, startY + 0.6f), font6, textBrush, "(%)", enm_Align.Left, enm_Align.Top);
					startX = this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT;
					startY = 230.5f;
					textBrush = new SolidBrush(Color.Black);
					this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 0f), 70, enm_Graduation.SLM_PART_GRADUATION_MARK, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH + 2.5f, startY + 0.6f), font6, textBrush, "(%)", enm_Align.Left, enm_Align.Top);
					startX = this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT;
					startY = 237.6f;
					textBrush = new SolidBrush(Color.Black);
					this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 0f), 70, enm_Graduation.SLM_PART_GRADUATION_MARK, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH + 2.5f, startY + 0.6f), font6, textBrush, "(%)", enm_Align.Left, enm_Align.Top);
					// Offsets for the water rows: (0, 0) on paper 0, otherwise (3.7, -18.2).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 3.7f;
						this.m_UCOM.sngCurrentY = -18.2f;
					}
					// rowGap is not reset here, so it keeps the 7.2 from the segment group,
					// placing the two rows at 263.7 and 270.9.
					startY = 263.7f;
					lineWidth = 1.5f;
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("bcm_in_water")) > 0f)
					{
						// bcm_in_water is scaled against the icw thresholds with a plain midpoint
						// std, for the percent only. The divide line below uses the
						// GetDivide-rounded midpoint.
						barPercent = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("bcm_in_water"), this.m_UCOM.CSng(this.m_UCOM.GetInterData("icw_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("icw_low")), (this.m_UCOM.CSng(this.m_UCOM.GetInterData("icw_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("icw_top"))) / 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("icw_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("icw_max")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
						this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, startY + rowGap * 0f), new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, startY + rowGap * 0f), lineWidth, barPercent, this.m_UCOM.GetInterData("bcm_in_water"));
						this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 0f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("bcm_in_water")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("icw_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("icw_low")), this.m_UCOM.CSng(this.m_UCOM.GetDivide((this.m_UCOM.CSng(this.m_UCOM.GetInterData("icw_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("icw_top"))) / 2f, 0, 2)), this.m_UCOM.CSng(this.m_UCOM.GetInterData("icw_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("icw_max")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, lineWidth, 4);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, startY - 3.5f + rowGap * 0f), font6, textBrush, "(%)", enm_Align.Left, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("bcm_out_water")) > 0f)
					{
						// bcm_out_water follows the same pattern with the ecw thresholds.
						barPercent = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("bcm_out_water"), this.m_UCOM.CSng(this.m_UCOM.GetInterData("ecw_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("ecw_low")), (this.m_UCOM.CSng(this.m_UCOM.GetInterData("ecw_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("ecw_top"))) / 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("ecw_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("ecw_max")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
						this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, startY + rowGap * 1f), new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, startY + rowGap * 1f), lineWidth, barPercent, this.m_UCOM.GetInterData("bcm_out_water"));
						this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 1f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("bcm_out_water")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("ecw_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("ecw_low")), this.m_UCOM.CSng(this.m_UCOM.GetDivide((this.m_UCOM.CSng(this.m_UCOM.GetInterData("ecw_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("ecw_top"))) / 2f, 0, 2)), this.m_UCOM.CSng(this.m_UCOM.GetInterData("ecw_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("ecw_max")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, lineWidth, 4);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, startY - 3.5f + rowGap * 1f), font6, textBrush, "(%)", enm_Align.Left, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("edema")) > 0f)
					{
						// edema uses the bujong_judge thresholds, and its bar is fixed at y 283
						// rather than at a row position.
						barPercent = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("edema"), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bujong_judge_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bujong_judge_low")), (this.m_UCOM.CSng(this.m_UCOM.GetInterData("bujong_judge_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("bujong_judge_top"))) / 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("bujong_judge_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bujong_judge_max")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
						// The label is formatted with three decimals, so 0.38 prints as 0.380 and
						// 0.3856 as 0.386.
						this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 283f), new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, 283f), lineWidth, barPercent, string.Format("{0:0.000}", this.m_UCOM.CSng(this.m_UCOM.GetInterData("edema"))));
						this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, 283f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("edema")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bujong_judge_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bujong_judge_low")), (this.m_UCOM.CSng(this.m_UCOM.GetInterData("bujong_judge_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("bujong_judge_top"))) / 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("bujong_judge_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bujong_judge_max")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, lineWidth, 4);
					}
					// Scale marks at 259.3 and 266.5 for the water rows. The edema mark is given
					// its own fixed y of 278.5 below.
					startX = this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
					startY = 259.3f;
					lineWidth = 1.5f;
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("bcm_in_water")) > 0f)
					{
						this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 0f), 70, enm_Graduation.SLM_GRADUATION_MARK, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("bcm_out_water")) > 0f)
					{
						this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 1f), 70, enm_Graduation.SMM_GRADUATION_MARK, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("edema")) > 0f)
					{
						this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, 278.5f), 70, enm_Graduation.EDEMA_GRADUATION_MARK, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					}
					// The body-type comment is drawn only on paper 0. German shifts it right by 5.
					// On any other paper the comment is not drawn.
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
						{
							this.m_UCOM.sngCurrentX = 5f;
							this.m_UCOM.sngCurrentY = 0f;
						}
						else
						{
							this.m_UCOM.sngCurrentX = 0f;
							this.m_UCOM.sngCurrentY = 0f;
						}
						string bodyTypeDetail = string.Empty;
						// fat_type and bujong_judge select the comment. The detail text returned
						// through the ref parameter is not drawn on this page.
						comment = this.m_UCOM.fuGetBodyTypeComment_BRALEDOR(this.m_LANG, this.m_UCOM.GetInterData("fat_type"), this.m_UCOM.GetInterData("bujong_judge"), true, ref bodyTypeDetail);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(168.5f, 52.4f), font9, textBrush, comment, enm_Align.Center, enm_Align.Top);
					}
					// Right-column offsets: on paper 0, X is 0 for Korean and 15 for other
					// languages, with Y 8.2 and gap 5.2; other paper uses (19, -2.5) with gap 5.3.
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
						{
							this.m_UCOM.sngCurrentX = 0f;
							this.m_UCOM.sngCurrentY = 8.2f;
							rowGap = 5.2f;
						}
						else
						{
							this.m_UCOM.sngCurrentX = 15f;
							this.m_UCOM.sngCurrentY = 8.2f;
							rowGap = 5.2f;
						}
					}
					else
					{
						this.m_UCOM.sngCurrentX = 19f;
						this.m_UCOM.sngCurrentY = -2.5f;
						rowGap = 5.3f;
					}
					// Rows are right-aligned at x 172 from y 49.5. On paper 0 that gives 49.5,
					// 54.7, 59.9 and 65.1.
					startX = 172f;
					startY = 49.5f;
					// body_age appears only when its integer value is above zero, and sits 0.5
					// higher than its row.
					if (this.m_UCOM.CInt(this.m_UCOM.GetInterData("body_age")) > 0)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(startX, startY + rowGap * 0f - 0.5f), font9Bold, textBrush, this.m_UCOM.GetInterData("body_age"), enm_Align.Right, enm_Align.Top);
					}
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(startX, startY + rowGap * 1f), font9Bold, textBrush, this.m_UCOM.GetInterData("bmr"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(startX, startY + rowGap * 2f), font9Bold, textBrush, this.m_UCOM.GetInterData("calory"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(startX, startY + rowGap * 3f), font9Bold, textBrush, this.m_UCOM.GetInterData("bcm"), enm_Align.Right, enm_Align.Top);
					// Offsets for the balance check marks: (0, 9.5) on paper 0, otherwise (3.9,
					// 1).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 9.5f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 3.9f;
						this.m_UCOM.sngCurrentY = 1f;
					}
					// The low, std and top of the upper and lower balance values are read once
					// each and tested in the ladders below.
					float upperLow = this.m_UCOM.CSng(this.m_UCOM.GetInterData("upperbody_balance_low"));
					float upperStd = this.m_UCOM.CSng(this.m_UCOM.GetInterData("upperbody_balance_std"));
					float upperTop = this.m_UCOM.CSng(this.m_UCOM.GetInterData("upperbody_balance_top"));
					float lowerLow = this.m_UCOM.CSng(this.m_UCOM.GetInterData("lowerbody_balance_low"));
					float lowerStd = this.m_UCOM.CSng(this.m_UCOM.GetInterData("lowerbody_balance_std"));
					float lowerTop = this.m_UCOM.CSng(this.m_UCOM.GetInterData("lowerbody_balance_top"));
					// The mark goes in the first column (x 148.3) when std lies in [low, top]. It
					// goes in the second (161.2) when std is below low but at least 2*low - 2, or
					// above top but at most 2*top - 2. Otherwise it goes in the third (180.8).
					if (upperLow <= upperStd && upperStd <= upperTop)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(148.3f, 79.7f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else if (upperLow - (2f - upperLow) <= upperStd && upperStd < upperLow || (upperTop < upperStd && upperStd <= upperTop + (upperTop - 2f)))
					{
						// Example: low 1.5 gives a lower edge of 2*1.5 - 2 = 1.0, so a std of 1.2
						// lands here in the second column.
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(161.2f, 79.7f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else if (upperStd < upperLow - (2f - upperLow) || upperTop + (upperTop - 2f) < upperStd)
					{
						// Example: top 2.5 gives an upper edge of 2*2.5 - 2 = 3.0, so a std of 3.4
						// lands in the third column.
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(180.8f, 79.7f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else
					{
						// Any value none of the tests above match is also marked in the third
						// column.
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(180.8f, 79.7f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					// The lower-body ladder uses the same rules on its own three values, one row
					// down at y 84.9.
					if (lowerLow <= lowerStd && lowerStd <= lowerTop)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(148.3f, 84.9f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else if (lowerLow - (2f - lowerLow) <= lowerStd && lowerStd < lowerLow || (lowerTop < lowerStd && lowerStd <= lowerTop + (lowerTop - 2f)))
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(161.2f, 84.9f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else if (lowerStd < lowerLow - (2f - lowerLow) || lowerTop + (lowerTop - 2f) < lowerStd)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(180.8f, 84.9f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(180.8f, 84.9f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					// Offsets for the target rows: (0, 11.3) on paper 0, otherwise (15, 3).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 11.3f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 15f;
						this.m_UCOM.sngCurrentY = 3f;
					}
					// Rows are centred at x 172 from 96.2 and use the rowGap set for the right
					// column (5.2 or 5.3), not the 7.2 used by the graphs.
					startX = 172f;
					startY = 96.2f;
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(startX, startY + rowGap * 0f), font9Bold, textBrush, this.m_UCOM.GetInterData("weight_recommend"), enm_Align.Center, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(startX, startY + rowGap * 1f), font9Bold, textBrush, this.m_UCOM.GetInterData("inter_weight_control_value_1"), enm_Align.Center, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(startX, startY + rowGap * 2f), font9Bold, textBrush, this.m_UCOM.GetInterData("inter_muscle_control_value_1"), enm_Align.Center, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(startX, startY + rowGap * 3f), font9Bold, textBrush, this.m_UCOM.GetInterData("inter_mbf_control_value_1"), enm_Align.Center, enm_Align.Top);
					// Offsets for the bmi and pbf_rate class marks: (0, 12.5) on paper 0,
					// otherwise (4, 7.2).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 12.5f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 4f;
						this.m_UCOM.sngCurrentY = 7.2f;
					}
					// Four classes for bmi: below bmi_low_limit is marked at x 148; up to
					// bmi_top_limit at 162; up to bmi_topmax_limit at 174.2; anything above at
					// 188.9. For example, 27 with top 25 and topmax 30 is marked at 174.2.
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi")) < this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi_low_limit")))
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(148f, 126.4f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi")) <= this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi_top_limit")))
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(162f, 126.4f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi")) <= this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi_topmax_limit")))
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(174.2f, 126.4f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(188.9f, 126.4f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					// pbf_rate uses the same four-class ladder with its own limits, one row down
					// at y 131.6.
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_rate")) < this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_low_limit")))
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(148f, 131.6f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_rate")) <= this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_top_limit")))
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(162f, 131.6f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_rate")) <= this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_topmax_limit")))
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(174.2f, 131.6f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(188.9f, 131.6f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					// fat is passed through GetDivide with 0, 1 and true before printing, and so
					// are fat_low and fat_top in the range to its right.
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(164f, 135f), font9Bold, textBrush, this.m_UCOM.GetDivide(this.m_UCOM.GetInterData("fat"), 0, 1, true), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(189f, 135f), font9Bold, textBrush, "( " + this.m_UCOM.GetDivide(this.m_UCOM.GetInterData("fat_low"), 0, 1, true) + " ~ " + this.m_UCOM.GetDivide(this.m_UCOM.GetInterData("fat_top"), 0, 1, true) + " )", enm_Align.Right, enm_Align.Top);
					// The waist comment is chosen by GetInterWaistMeasurement from the measurement
					// and sex, and is only drawn when the measurement is above zero.
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("waist_measurement")) > 0f)
					{
						comment = this.m_UCOM.GetInterWaistMeasurement(this.m_LANG, this.m_UCOM.GetInterData("waist_measurement"), this.m_UCOM.GetInterData("sex"));
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(189f, 140.5f), font9Bold, textBrush, comment, enm_Align.Right, enm_Align.Top);
					}
					// Impedance table offsets: (-2, -3.3) on paper 0, otherwise (1.7, -5).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = -2f;
						this.m_UCOM.sngCurrentY = -3.3f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 1.7f;
						this.m_UCOM.sngCurrentY = -5f;
					}
					// Table grid: 9-unit columns and 3.5-unit rows with the top-left corner at
					// (134, 170).
					float colWidth = 9f;
					float rowHeight = 3.5f;
					float tableX = 134f;
					float tableY = 170f;
					// The suffix stays empty, so the heading ends with "( value ) " and nothing
					// after it.
					string impedanceSuffix = string.Empty;
					// The Japanese heading starts 8 units further right than in the other
					// languages.
					if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.JPN)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + 30f, tableY - 5.7f), font9, textBrush, "( " + this.m_UCOM.GetInterData("impedance") + " ) " + impedanceSuffix, enm_Align.Left, enm_Align.Top);
					}
					else
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + 22f, tableY - 5.7f), font9, textBrush, "( " + this.m_UCOM.GetInterData("impedance") + " ) " + impedanceSuffix, enm_Align.Left, enm_Align.Top);
					}
					// The horizontal rule runs under the header row, at y 173.5, from 134 to 134 +
					// 9*7 = 197. The vertical rule at x 145 runs from 170 down to 170 + 3.5*6 + 1
					// = 192.
					this.m_UCOM.fuDrawLine(pageGraphics, linePen, new PointF(tableX, tableY + 3.5f), new PointF(tableX + colWidth * 7f, tableY + 3.5f));
					this.m_UCOM.fuDrawLine(pageGraphics, linePen, new PointF(tableX + 11f, tableY), new PointF(tableX + 11f, tableY + rowHeight * 6f + 1f));
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX, tableY), font8, textBrush, "Freq.", enm_Align.Left, enm_Align.Top);
					// Moving down 5 puts the first row label at 175, and the rest follow at 178.5,
					// 182, 185.5 and 189.
					tableY += 5f;
					// Row names come from the INI_STUDY_PART section of m_LANG. Every row except
					// the trunk gets ".Imp" appended.
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 0f), font8, textBrush, this.m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.Left, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 1f), font8, textBrush, this.m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.Left, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 2f), font8, textBrush, this.m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Left, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 3f), font8, textBrush, this.m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.Left, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 4f), font8, textBrush, this.m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.Left, enm_Align.Top);
					// The value columns start at 153, and tableY returns to 170 for the frequency
					// header line.
					tableX += 19f;
					tableY -= 5f;
					// Headers are right-aligned at 153, 162, 172 and 181; the last two are nudged
					// 1 further right than their value columns.
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 0f), font8, textBrush, "5K", enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 1f, tableY + rowHeight * 0f), font8, textBrush, "50K", enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 2f + 1f, tableY + rowHeight * 0f), font8, textBrush, "250K", enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 3f + 1f, tableY + rowHeight * 0f), font8, textBrush, "550K", enm_Align.Right, enm_Align.Top);
					// Moving back down 5 aligns the 5K to 550K values with the row labels. Each
					// value is right-aligned at column edges 153, 162, 171 and 180.
					tableY += 5f;
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 0f), font8, textBrush, this.m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 1f, tableY + rowHeight * 0f), font8, textBrush, this.m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 2f, tableY + rowHeight * 0f), font8, textBrush, this.m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 3f, tableY + rowHeight * 0f), font8, textBrush, this.m_UCOM.GetInterData("right_hand_impedance_550k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 1f), font8, textBrush, this.m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 1f, tableY + rowHeight * 1f), font8, textBrush, this.m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 2f, tableY + rowHeight * 1f), font8, textBrush, this.m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 3f, tableY + rowHeight * 1f), font8, textBrush, this.m_UCOM.GetInterData("left_hand_impedance_550k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 2f), font8, textBrush, this.m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 1f, tableY + rowHeight * 2f), font8, textBrush, this.m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 2f, tableY + rowHeight * 2f), font8, textBrush, this.m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 3f, tableY + rowHeight * 2f), font8, textBrush, this.m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 3f), font8, textBrush, this.m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 1f, tableY + rowHeight * 3f), font8, textBrush, this.m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 2f, tableY + rowHeight * 3f), font8, textBrush, this.m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 3f, tableY + rowHeight * 3f), font8, textBrush, this.m_UCOM.GetInterData("right_foot_impedance_550k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 4f), font8, textBrush, this.m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 1f, tableY + rowHeight * 4f), font8, textBrush, this.m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 2f, tableY + rowHeight * 4f), font8, textBrush, this.m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 3f, tableY + rowHeight * 4f), font8, textBrush, this.m_UCOM.GetInterData("left_foot_impedance_550k"), enm_Align.Right, enm_Align.Top);
					// Offsets for the blood-pressure block: (-6, -35) on paper 0, otherwise (-4,
					// -40.7).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = -6f;
						this.m_UCOM.sngCurrentY = -35f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = -4f;
						this.m_UCOM.sngCurrentY = -40.7f;
					}
					// The helper draws with the black brush and the offsets just set, using m_LANG
					// for its text.
					this.m_UCOM.fuBloodPress_Draw(this.m_LANG, pageGraphics, textBrush);
					// QR offsets: (-4, -4) on paper 0, otherwise (0, -16). The QR placement below
					// adds these explicitly.
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = -4f;
						this.m_UCOM.sngCurrentY = -4f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = -16f;
					}
					// The QR block runs only when IsQRCode is empty or "0"; any other value skips
					// it entirely.
					if (this.m_UCOM.GetInterData("IsQRCode") == string.Empty || this.m_UCOM.GetInterData("IsQRCode") == "0")
					{
						// The QR image is written to strTempQRFilePath before it is read back. If
						// no file appears, nothing is drawn and no error is raised.
						this.m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_160518("Mb", strTempQRFilePath);
						// A 1x1 starting bitmap, which the loaded file replaces when it exists.
						Bitmap qrImage = new Bitmap(1, 1);
						try
						{
							qrImage.SetResolution(this.m_UCOM.gn_BitXResol, this.m_UCOM.gn_BitYResol);
							if (File.Exists(strTempQRFilePath))
							{
								// A Bitmap built from a file holds that file open until it is
								// disposed, which the finally block below does.
								qrImage = new Bitmap(strTempQRFilePath);
								using (PictureBox qrBox = new PictureBox())
								{
									int qrWidth = 27;
									int qrHeight = 27;
									qrBox.SizeMode = PictureBoxSizeMode.StretchImage;
									qrBox.Size = new Size(qrWidth, qrHeight);
									qrBox.Image = qrImage;
									// The image is 27 by 27 at (153, 238) plus the offsets. On
									// paper 0 that gives (149, 234).
									pageGraphics.DrawImage(qrBox.Image, 153f + this.m_UCOM.sngCurrentX, 238f + this.m_UCOM.sngCurrentY, (float)qrWidth, (float)qrHeight);
									// Each "|" in the help text becomes a line break before the
									// text is wrapped into a 60-unit-wide area at (139, 275).
									string qrHelp = this.m_LANG.GetMsgValue("MSGBOX", "qrcode_help_down").Replace("|", "\r\n");
									this.m_UCOM.fuDrawTxtData_Area(pageGraphics, new PointF(139f, 275f), font8, textBrush, qrHelp, 60f);
								}
							}
						}
						finally
						{
							qrImage.Dispose();
						}
					}
					// Both paper settings end this layout with offsets of zero.
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
				}
				else
				{
					// The kiko layout loads the Page3 background names. A failure is handled
					// exactly as in the first layout.
					result = this.m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage3, sPrintBlackPage3, sPrintPreviewPage3, ref metafileHandle, ref bufferGraphics, ref pageGraphics, ref metafile, ref imgMain);
					if (!result)
					{
						throw new ArgumentException("background image load error");
					}
					// The logo steps match the first layout: same placeholder, same two
					// rectangles, and the same disposal.
					Bitmap logo = new Bitmap(1, 1);
					try
					{
						logo.SetResolution(this.m_UCOM.gn_BitXResol, this.m_UCOM.gn_BitYResol);
						if (File.Exists(this.m_UCOM.gsu_ImageLogo24FullName))
						{
							logo = new Bitmap(this.m_UCOM.gsu_ImageLogo24FullName);
						}
						using (PictureBox logoBox = new PictureBox())
						{
							int logoWidth = 51;
							int logoHeight = 12;
							float logoX = 149.5f;
							float logoY = 19f;
							if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
							{
								logoX = 149.5f;
								logoY = 19f;
								logoWidth = 51;
								logoHeight = 12;
							}
							else
							{
								logoX = 158.5f;
								logoY = 13.5f;
								logoWidth = 48;
								logoHeight = 11;
							}
							logoBox.SizeMode = PictureBoxSizeMode.StretchImage;
							logoBox.Size = new Size(logoWidth, logoHeight);
							logoBox.Image = logo;
							pageGraphics.DrawImage(logoBox.Image, logoX, logoY, (float)logoWidth, (float)logoHeight);
						}
					}
					finally
					{
						logo.Dispose();
					}
					// From here to the end of the header, the drawing repeats the first layout:
					// same brush, pen, offsets, language positions and unit-mode split.
					SolidBrush textBrush = new SolidBrush(Color.Black);
					Pen linePen = new Pen(textBrush, 0.01f);
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 8f;
						this.m_UCOM.sngCurrentY = -5.5f;
					}
					if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
					{
						textX = 100f;
					}
					else if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
					{
						textX = 106f;
					}
					else
					{
						textX = 97.5f;
					}
					if (this.m_UCOM.gnu_result_paper_a4_letter == 1)
					{
						textX++;
					}
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(textX, 25.8f), font9Bold, textBrush, this.m_UCOM.GetInterData("received_date").Replace(" ", "  "), enm_Align.Left, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(30f, 19.3f), font9Bold, textBrush, this.m_UCOM.GetInterData("id_number"), enm_Align.Left, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(88f, 19.3f), font9Bold, textBrush, "/", enm_Align.Left, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(90f, 19.3f), font9Bold, textBrush, this.m_UCOM.GetInterData("mname"), enm_Align.Left, enm_Align.Top);
					if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
					{
						textX = 22f;
					}
					else if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
					{
						textX = 23.5f;
					}
					else
					{
						textX = 22f;
					}
					if (this.m_UCOM.gnu_SYS_UnitMode == 1)
					{
						string feet = string.Empty;
						string inches = string.Empty;
						this.m_UCOM.fuGetUnitForInchToFtIn(this.m_UCOM.GetInterData("height"), ref feet, ref inches);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(textX - 3f, 25.8f), font9Bold, textBrush, feet, enm_Align.Right, enm_Align.Top);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(textX + 11f, 25.8f), font9Bold, textBrush, inches, enm_Align.Right, enm_Align.Top);
					}
					else
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(textX + 2f, 25.8f), font9Bold, textBrush, this.m_UCOM.GetInterData("height"), enm_Align.Center, enm_Align.Top);
					}
					if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
					{
						textX = 45f;
					}
					else if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
					{
						textX = 50f;
					}
					else
					{
						textX = 51f;
					}
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(textX, 25.8f), font9Bold, textBrush, this.m_UCOM.GetInterData("age"), enm_Align.Center, enm_Align.Top);
					if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
					{
						textX = 65f;
					}
					else if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
					{
						textX = 71f;
					}
					else
					{
						textX = 73f;
					}
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(textX, 25.8f), font9Bold, textBrush, this.m_UCOM.GetResultSheetMemberGender(this.m_LANG, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex"))), enm_Align.Left, enm_Align.Top);
					if (!this.m_UCOM.GetInterData("used_program").Equals("CONTACT PLUS"))
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(11f, 3f), font9Bold, textBrush, this.m_UCOM.GetInterData("used_program"), enm_Align.Left, enm_Align.Top);
					}
					// Offsets for the body-composition figures: (0, 0) on paper 0, otherwise (3.7,
					// -7.2).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 3.7f;
						this.m_UCOM.sngCurrentY = -7.2f;
					}
					// Reassigned before every use, once for each quantity and each grade character
					// below.
					int judge;
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight")) > 0f)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(112f, 66f), font9Bold, textBrush, this.m_UCOM.GetInterData("weight"), enm_Align.Center, enm_Align.Top);
						// Instead of the numeric range, this layout prints a judgement word.
						// Get_Compare_Measure_Data_Judge reduces value, low and top to an integer,
						// and Get_Compare_Measure_Data_Judge_Sub looks that integer up in the
						// INI_KIKO_CURVE_RESULT section.
						judge = this.m_UCOM.Get_Compare_Measure_Data_Judge(this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight_low_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight_top_limit")), this.m_UCOM.GetInterData("weight"));
						comment = this.m_UCOM.Get_Compare_Measure_Data_Judge_Sub(this.m_LANG, "INI_KIKO_CURVE_RESULT", judge);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(112f, 69f), font7, textBrush, "(" + comment + ")", enm_Align.Center, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("lbm_quantity")) > 0f)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(93.2f, 59f), font9Bold, textBrush, this.m_UCOM.GetInterData("lbm_quantity"), enm_Align.Center, enm_Align.Top);
						judge = this.m_UCOM.Get_Compare_Measure_Data_Judge(this.m_UCOM.CSng(this.m_UCOM.GetInterData("lbm_low_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("lbm_top_limit")), this.m_UCOM.GetInterData("lbm_quantity"));
						comment = this.m_UCOM.Get_Compare_Measure_Data_Judge_Sub(this.m_LANG, "INI_KIKO_CURVE_RESULT", judge);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(93.2f, 62f), font7, textBrush, "(" + comment + ")", enm_Align.Center, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("muscle_quantity")) > 0f)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(74.5f, 52f), font9Bold, textBrush, this.m_UCOM.GetInterData("muscle_quantity"), enm_Align.Center, enm_Align.Top);
						judge = this.m_UCOM.Get_Compare_Measure_Data_Judge(this.m_UCOM.CSng(this.m_UCOM.GetInterData("muscle_low_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("muscle_top_limit")), this.m_UCOM.GetInterData("muscle_quantity"));
						// muscle_quantity is the one figure whose judgement word comes from
						// INI_KIKO_PART_BODY_JUDGE instead.
						comment = this.m_UCOM.Get_Compare_Measure_Data_Judge_Sub(this.m_LANG, "INI_KIKO_PART_BODY_JUDGE", judge);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(74.5f, 55f), font7, textBrush, "(" + comment + ")", enm_Align.Center, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("tbw_quantity")) > 0f)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(56f, 50f), font9Bold, textBrush, this.m_UCOM.GetInterData("tbw_quantity"), enm_Align.Center, enm_Align.Top);
						// As in the first layout, tbw_quantity appears at two places, and its
						// judgement word goes under the second one.
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(38f, 49f), font9Bold, textBrush, this.m_UCOM.GetInterData("tbw_quantity"), enm_Align.Center, enm_Align.Top);
						judge = this.m_UCOM.Get_Compare_Measure_Data_Judge(this.m_UCOM.CSng(this.m_UCOM.GetInterData("tbw_low_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("tbw_top_limit")), this.m_UCOM.GetInterData("tbw_quantity"));
						comment = this.m_UCOM.Get_Compare_Measure_Data_Judge_Sub(this.m_LANG, "INI_KIKO_CURVE_RESULT", judge);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(38f, 52f), font7, textBrush, "(" + comment + ")", enm_Align.Center, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_quantity")) > 0f)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(38f, 70.7f), font9Bold, textBrush, this.m_UCOM.GetInterData("mbf_quantity"), enm_Align.Center, enm_Align.Top);
						judge = this.m_UCOM.Get_Compare_Measure_Data_Judge(this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_low_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_top_limit")), this.m_UCOM.GetInterData("mbf_quantity"));
						comment = this.m_UCOM.Get_Compare_Measure_Data_Judge_Sub(this.m_LANG, "INI_KIKO_CURVE_RESULT", judge);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(38f, 73.7f), font7, textBrush, "(" + comment + ")", enm_Align.Center, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("mineral_quantity")) > 0f)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(38f, 63.5f), font9Bold, textBrush, this.m_UCOM.GetInterData("mineral_quantity"), enm_Align.Center, enm_Align.Top);
						judge = this.m_UCOM.Get_Compare_Measure_Data_Judge(this.m_UCOM.CSng(this.m_UCOM.GetInterData("mineral_low_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("mineral_top_limit")), this.m_UCOM.GetInterData("mineral_quantity"));
						comment = this.m_UCOM.Get_Compare_Measure_Data_Judge_Sub(this.m_LANG, "INI_KIKO_CURVE_RESULT", judge);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(38f, 66.5f), font7, textBrush, "(" + comment + ")", enm_Align.Center, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("protein_quantity")) > 0f)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(38f, 56.2f), font9Bold, textBrush, this.m_UCOM.GetInterData("protein_quantity"), enm_Align.Center, enm_Align.Top);
						judge = this.m_UCOM.Get_Compare_Measure_Data_Judge(this.m_UCOM.CSng(this.m_UCOM.GetInterData("protein_low_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("protein_top_limit")), this.m_UCOM.GetInterData("protein_quantity"));
						comment = this.m_UCOM.Get_Compare_Measure_Data_Judge_Sub(this.m_LANG, "INI_KIKO_CURVE_RESULT", judge);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(38f, 59.2f), font7, textBrush, "(" + comment + ")", enm_Align.Center, enm_Align.Top);
					}
					// Both papers use a gap of 7.2 here. Paper 1 offsets are (3.7, -7.7).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
						rowGap = 7.2f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 3.7f;
						this.m_UCOM.sngCurrentY = -7.7f;
						rowGap = 7.2f;
					}
					// Rows at 95.6, 102.8 and 110.0. The calls are the same as in the first
					// layout's first bar group.
					startY = 95.6f;
					lineWidth = 1.5f;
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight")) > 0f)
					{
						this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, startY + rowGap * 0f), new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, startY + rowGap * 0f), lineWidth, this.m_UCOM.CSng(this.m_UCOM.GetInterData("inter_GraphWeightPercent")), this.m_UCOM.GetInterData("weight"));
						this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 0f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight_min_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight_low_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("std_weight")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight_top_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight_max_limit")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, lineWidth, 4);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, startY - 3.5f + rowGap * 0f), font6, textBrush, "(%)", enm_Align.Left, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim")) > 0f)
					{
						this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, startY + rowGap * 1f), new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, startY + rowGap * 1f), lineWidth, this.m_UCOM.CSng(this.m_UCOM.GetInterData("inter_GraphSMMPercent")), this.m_UCOM.GetInterData("bone_slim"));
						this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 1f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim_low")), this.m_UCOM.CSng(this.m_UCOM.GetDivide((this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim_top"))) / 2f, 0, 2)), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim_max")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, lineWidth, 4);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, startY - 3.5f + rowGap * 1f), font6, textBrush, "(%)", enm_Align.Left, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_quantity")) > 0f)
					{
						this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, startY + rowGap * 2f), new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, startY + rowGap * 2f), lineWidth, this.m_UCOM.CSng(this.m_UCOM.GetInterData("inter_GraphMBFPercent")), this.m_UCOM.GetInterData("mbf_quantity"));
						this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_quantity")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_min_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_low_limit")), this.m_UCOM.CSng(this.m_UCOM.GetDivide((this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_low_limit")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_top_limit"))) / 2f, 0, 2)), this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_top_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_max_limit")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, lineWidth, 4);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, startY - 3.5f + rowGap * 2f), font6, textBrush, "(%)", enm_Align.Left, enm_Align.Top);
					}
					// Scale marks 4.3 above the bars, at 91.3, 98.5 and 105.7.
					startX = this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
					startY = 91.3f;
					lineWidth = 1.5f;
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight")) > 0f)
					{
						this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 0f), 65, enm_Graduation.WEIGHT_GRADUATION_MARK, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("bone_slim")) > 0f)
					{
						this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 1f), 70, enm_Graduation.SMM_GRADUATION_MARK, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_quantity")) > 0f)
					{
						this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 2f), 40, enm_Graduation.MBF_GRADUATION_MARK, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					}
					// Offsets for the second group: (0, -1.8) on paper 0, otherwise (3.7, -9.3).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = -1.8f;
						rowGap = 7.2f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 3.7f;
						this.m_UCOM.sngCurrentY = -9.3f;
						rowGap = 7.2f;
					}
					// Three rows here instead of two: 132.5, 139.7 and 146.9, with whr moved into
					// the third.
					startY = 132.5f;
					lineWidth = 1.5f;
					// For Japanese sheets with man_age 12 or under, the first row shows the rohrer
					// values instead of bmi. If rohrer_quantity is not above zero, that row stays
					// empty and no bmi bar is drawn either.
					if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.JPN && this.m_UCOM.CInt(this.m_UCOM.GetInterData("man_age")) <= 12)
					{
						if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("rohrer_quantity")) > 0f)
						{
							// The percent is kept as the string GetGraphPercent returns and is
							// converted with CSng only when it is passed to the bar call.
							// rohrer_std is used directly rather than derived from low and top.
							string rohrerPercent = this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("rohrer_quantity"), this.m_UCOM.CSng(this.m_UCOM.GetInterData("rohrer_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("rohrer_low")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("rohrer_std")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("rohrer_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("rohrer_max")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH);
							this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, startY + rowGap * 0f), new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, startY + rowGap * 0f), lineWidth, this.m_UCOM.CSng(rohrerPercent), this.m_UCOM.GetInterData("rohrer_quantity"));
							this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 0f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("rohrer_quantity")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("rohrer_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("rohrer_low")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("rohrer_std")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("rohrer_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("rohrer_max")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, lineWidth, 4);
							this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, startY - 3.5f + rowGap * 0f), font6, textBrush, "(kg/m³)", enm_Align.Left, enm_Align.Top);
							// The unit text and the two words "Rohrer" and "Index" are drawn at
							// fixed left positions beside this row.
							this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(20f, 134.2f), font6, textBrush, "kg/m³", enm_Align.Left, enm_Align.Middle);
							this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(10.4f, 131f), font9Bold, textBrush, "Rohrer", enm_Align.Left, enm_Align.Middle);
							this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(10.4f, 134f), font9Bold, textBrush, "Index", enm_Align.Left, enm_Align.Middle);
						}
					}
					else if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi")) > 0f)
					{
						// The bmi bar here equals the first layout's, except that its unit label
						// sits 3.5 past the bar end instead of 2.5.
						this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, startY + rowGap * 0f), new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, startY + rowGap * 0f), lineWidth, this.m_UCOM.CSng(this.m_UCOM.GetInterData("inter_GraphBMIPercent")), this.m_UCOM.GetInterData("bmi"));
						this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 0f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi_min_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi_low_limit")), this.m_UCOM.CSng(this.m_UCOM.GetDivide((this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi_low_limit")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi_top_limit"))) / 2f, 0, 2)), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi_top_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi_max_limit")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, lineWidth, 4);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 3.5f, startY - 3.5f + rowGap * 0f), font6, textBrush, "(kg/m²)", enm_Align.Left, enm_Align.Top);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_rate")) > 0f)
					{
						this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, startY + rowGap * 1f), new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, startY + rowGap * 1f), lineWidth, this.m_UCOM.CSng(this.m_UCOM.GetInterData("inter_GraphPBFPercent")), this.m_UCOM.GetInterData("pbf_rate"));
						this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 1f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_rate")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_min_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_low_limit")), this.m_UCOM.CSng(this.m_UCOM.GetDivide((this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_low_limit")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_top_limit"))) / 2f, 0, 2)), this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_top_limit")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_max_limit")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, lineWidth, 4);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, startY - 3.5f + rowGap * 1f), font6, textBrush, "(%)", enm_Align.Left, enm_Align.Top);
					}
					// whr uses the third row of this group, and its percent is computed by
					// GetGraphPercent as in the first layout.
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_rate")) > 0f)
					{
						barPercent = this.m_UCOM.CSng(this.m_UCOM.GetGraphPercent(this.m_UCOM.GetInterData("whr_rate"), this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_low")), this.m_UCOM.CSng(this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_top"))) / 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_max")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
						this.m_UCOM.fuDrawLineData(pageGraphics, font9Bold, textBrush, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, startY + rowGap * 2f), new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, startY + rowGap * 2f), lineWidth, barPercent, this.m_UCOM.GetInterData("whr_rate"));
						this.m_UCOM.fuDrawDevideLine(pageGraphics, font9Bold, grayBrush, startY + rowGap * 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_rate")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_min")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_low")), this.m_UCOM.CSng(this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_low")) + this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_top"))) / 2f, this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_top")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("whr_max")), this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, lineWidth, 4);
						// The low and top labels sit 3.5 above the whr row, which works out to
						// 143.4.
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, startY + rowGap * 2f - 3.5f), font6, textBrush, this.m_UCOM.GetInterData("whr_low"), enm_Align.Center, enm_Align.Top);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, startY + rowGap * 2f - 3.5f), font6, textBrush, this.m_UCOM.GetInterData("whr_top"), enm_Align.Center, enm_Align.Top);
					}
					startX = this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
					startY = 128f;
					lineWidth = 1.5f;
					// The scale for the first row follows the same rohrer-or-bmi choice as the
					// bar, so the scale always matches what was drawn.
					if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.JPN && this.m_UCOM.CInt(this.m_UCOM.GetInterData("man_age")) <= 12)
					{
						if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("rohrer_quantity")) > 0f)
						{
							this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 0f), 0, enm_Graduation.ROHRER_GRADUATION_MARK, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
						}
					}
					else if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("bmi")) > 0f)
					{
						this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 0f), 0, enm_Graduation.BMI_GRADUATION_MARK, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					}
					if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("pbf_rate")) > 0f)
					{
						this.m_UCOM.Graph_Graduation_Mark_Adult_160222(pageGraphics, font6, textBrush, new PointF(startX, startY + rowGap * 1f), 10, enm_Graduation.PBF_GRADUATION_MARK, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, this.m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CInt(this.m_UCOM.GetInterData("age")), true);
					}
					// Both paper settings clear the offsets before the grade marks below.
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					// The grade check marks are drawn only for Korean sheets.
					if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
					{
						// A protein_grade of 1 or less is marked at x 110; a higher grade at 97.3.
						if (this.m_UCOM.CInt(this.m_UCOM.GetInterData("protein_grade")) <= 1)
						{
							this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(110f, 252f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
						}
						else
						{
							this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(97.3f, 252f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
						}
						// A mineral_grade of 1 or less is marked at x 27; a higher grade at 14.2.
						if (this.m_UCOM.CInt(this.m_UCOM.GetInterData("mineral_grade")) <= 1)
						{
							this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(27f, 266.9f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
						}
						else
						{
							this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(14.2f, 266.9f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
						}
						// mbf_quantity below its low limit is marked at 105.2, within [low, top]
						// at 95.5, and above top at 114.3. The mark positions do not follow the
						// order of the value.
						if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_quantity")) < this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_low_limit")))
						{
							this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(105.2f, 282.4f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
						}
						else if (this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_quantity")) >= this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_low_limit")) && this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_quantity")) <= this.m_UCOM.CSng(this.m_UCOM.GetInterData("mbf_top_limit")))
						{
							this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(95.5f, 282.4f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
						}
						else
						{
							this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(114.3f, 282.4f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
						}
					}
					// The body-type comment is again drawn only on paper 0, shifted right by 5 for
					// German. Other paper settings only clear the offsets.
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
						{
							this.m_UCOM.sngCurrentX = 5f;
							this.m_UCOM.sngCurrentY = 0f;
						}
						else
						{
							this.m_UCOM.sngCurrentX = 0f;
							this.m_UCOM.sngCurrentY = 0f;
						}
						string bodyTypeDetail = string.Empty;
						string fatType = this.m_UCOM.GetInterData("Kiko_fatXY_ext");
						// Only the last character of Kiko_fatXY_ext is used. An empty value makes
						// Substring throw, which the outer catch turns into a false result.
						fatType = fatType.Substring(fatType.Length - 1, 1);
						// The first text argument is empty, and the returned detail text is not
						// drawn.
						comment = this.m_UCOM.fuGetBodyTypeComment_kiko_BRALEDOR(this.m_LANG, string.Empty, fatType, this.m_UCOM.GetInterData("bujong_judge"), ref bodyTypeDetail);
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(170f, 46.8f), font9, textBrush, comment, enm_Align.Center, enm_Align.Middle);
					}
					else
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					// Right-column offsets: on paper 0, X is 0 for Korean and 15 for other
					// languages, with gap 4.9; other paper uses (18, -11.5) with gap 5.1.
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
						{
							this.m_UCOM.sngCurrentX = 0f;
							this.m_UCOM.sngCurrentY = 0f;
							rowGap = 4.9f;
						}
						else
						{
							this.m_UCOM.sngCurrentX = 15f;
							this.m_UCOM.sngCurrentY = 0f;
							rowGap = 4.9f;
						}
					}
					else
					{
						this.m_UCOM.sngCurrentX = 18f;
						this.m_UCOM.sngCurrentY = -11.5f;
						rowGap = 5.1f;
					}
					// bmr, calory and bcm sit at 49.5, 54.4 and 59.3 on paper 0. This layout has
					// no body_age row.
					startX = 172f;
					startY = 49.5f;
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(startX, startY + rowGap * 0f), font9Bold, textBrush, this.m_UCOM.GetInterData("bmr"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(startX, startY + rowGap * 1f), font9Bold, textBrush, this.m_UCOM.GetInterData("calory"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(startX, startY + rowGap * 2f), font9Bold, textBrush, this.m_UCOM.GetInterData("bcm"), enm_Align.Right, enm_Align.Top);
					// For every language except Korean, the X offset is cleared before the fat
					// row, so that row loses the 15 or 18 shift applied to the three rows above
					// it.
					if (this.m_UCOM.gnu_SYS_Language != enm_LANGuage.KOR)
					{
						this.m_UCOM.sngCurrentX = 0f;
					}
					// The fat value is right-aligned and its range is left-aligned at the same
					// point, 166.5, so the two meet there. On paper 0 this row is at 64.2.
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(startX - 5.5f, startY + rowGap * 3f), font9Bold, textBrush, this.m_UCOM.GetDivide(this.m_UCOM.GetInterData("fat"), 0, 1, true), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(startX - 5.5f, startY + rowGap * 3f), font9Bold, textBrush, "( " + this.m_UCOM.GetDivide(this.m_UCOM.GetInterData("fat_low"), 0, 1, true) + " ~ " + this.m_UCOM.GetDivide(this.m_UCOM.GetInterData("fat_top"), 0, 1, true) + " )", enm_Align.Left, enm_Align.Top);
					// Balance offsets: (0.7, 0) on paper 0, otherwise (2.2, -9).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0.7f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 2.2f;
						this.m_UCOM.sngCurrentY = -9f;
					}
					// Same three-column ladder as in the first layout, with the upper row at 79.7.
					float upperLow = this.m_UCOM.CSng(this.m_UCOM.GetInterData("upperbody_balance_low"));
					float upperStd = this.m_UCOM.CSng(this.m_UCOM.GetInterData("upperbody_balance_std"));
					float upperTop = this.m_UCOM.CSng(this.m_UCOM.GetInterData("upperbody_balance_top"));
					float lowerLow = this.m_UCOM.CSng(this.m_UCOM.GetInterData("lowerbody_balance_low"));
					float lowerStd = this.m_UCOM.CSng(this.m_UCOM.GetInterData("lowerbody_balance_std"));
					float lowerTop = this.m_UCOM.CSng(this.m_UCOM.GetInterData("lowerbody_balance_top"));
					if (upperLow <= upperStd && upperStd <= upperTop)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(148.3f, 79.7f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else if (upperLow - (2f - upperLow) <= upperStd && upperStd < upperLow || (upperTop < upperStd && upperStd <= upperTop + (upperTop - 2f)))
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(161.2f, 79.7f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else if (upperStd < upperLow - (2f - upperLow) || upperTop + (upperTop - 2f) < upperStd)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(180.8f, 79.7f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(180.8f, 79.7f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					// The lower-body row sits at 85.1 here, 0.2 lower than in the first layout.
					if (lowerLow <= lowerStd && lowerStd <= lowerTop)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(148.3f, 85.1f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else if (lowerLow - (2f - lowerLow) <= lowerStd && lowerStd < lowerLow || (lowerTop < lowerStd && lowerStd <= lowerTop + (lowerTop - 2f)))
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(161.2f, 85.1f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else if (lowerStd < lowerLow - (2f - lowerLow) || lowerTop + (lowerTop - 2f) < lowerStd)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(180.8f, 85.1f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					else
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(180.8f, 85.1f), font9Bold, textBrush, "V", enm_Align.Center, enm_Align.Middle);
					}
					// Paper 0 keeps the gap of 4.9 set for the right column, so these rows depend
					// on that earlier assignment. Other paper sets (12, -3.4) and a gap of 6.
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 6f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 12f;
						this.m_UCOM.sngCurrentY = -3.4f;
						rowGap = 6f;
					}
					// Targets are centred at x 172 from 91.7. On paper 0 they are 91.7, 96.6,
					// 101.5 and 106.4.
					startX = 172f;
					startY = 91.7f;
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(startX, startY + rowGap * 0f), font9Bold, textBrush, this.m_UCOM.GetInterData("weight_recommend"), enm_Align.Center, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(startX, startY + rowGap * 1f), font9Bold, textBrush, this.m_UCOM.GetInterData("inter_weight_control_value_1"), enm_Align.Center, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(startX, startY + rowGap * 2f), font9Bold, textBrush, this.m_UCOM.GetInterData("inter_muscle_control_value_1"), enm_Align.Center, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(startX, startY + rowGap * 3f), font9Bold, textBrush, this.m_UCOM.GetInterData("inter_mbf_control_value_1"), enm_Align.Center, enm_Align.Top);
					// Segment offsets: (0, 0) on paper 0, otherwise (3.4, -6.7).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 3.4f;
						this.m_UCOM.sngCurrentY = -6.7f;
					}
					// The two grade strings are joined and read one character per segment.
					// Position 0 is the left hand, 1 the right hand, 2 the left foot, 3 the right
					// foot and 4 the trunk. The joined string must be at least 5 characters, or
					// Substring throws and the page fails.
					string grades = this.m_UCOM.GetInterData("mbf_grade_i") + this.m_UCOM.GetInterData("mbf_grade_ii");
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(189f, 135f), font9Bold, textBrush, this.m_UCOM.GetInterData("right_hand_mbf") + " " + unitType, enm_Align.Center, enm_Align.Top);
					// Example: joined grades "12321" give the right hand character "2", and CInt
					// turns that into judge 2 for the lookup.
					judge = this.m_UCOM.CInt(grades.Substring(1, 1));
					comment = this.m_UCOM.Get_Compare_Measure_Data_Judge_Sub(this.m_LANG, "INI_KIKO_CURVE_RESULT", judge);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(189f, 132f), font7, textBrush, comment, enm_Align.Center, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(139f, 135f), font9Bold, textBrush, this.m_UCOM.GetInterData("left_hand_bmf") + " " + unitType, enm_Align.Center, enm_Align.Top);
					// The left hand reads position 0, and its value and word sit 50 units left of
					// the right hand's.
					judge = this.m_UCOM.CInt(grades.Substring(0, 1));
					comment = this.m_UCOM.Get_Compare_Measure_Data_Judge_Sub(this.m_LANG, "INI_KIKO_CURVE_RESULT", judge);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(139f, 132f), font7, textBrush, comment, enm_Align.Center, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(189f, 150f), font9Bold, textBrush, this.m_UCOM.GetInterData("right_foot_mbf") + " " + unitType, enm_Align.Center, enm_Align.Top);
					// The right foot reads position 3, with its value at y 150 and its word 3
					// above.
					judge = this.m_UCOM.CInt(grades.Substring(3, 1));
					comment = this.m_UCOM.Get_Compare_Measure_Data_Judge_Sub(this.m_LANG, "INI_KIKO_CURVE_RESULT", judge);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(189f, 147f), font7, textBrush, comment, enm_Align.Center, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(139f, 150f), font9Bold, textBrush, this.m_UCOM.GetInterData("left_foot_mbf") + " " + unitType, enm_Align.Center, enm_Align.Top);
					// The left foot reads position 2.
					judge = this.m_UCOM.CInt(grades.Substring(2, 1));
					comment = this.m_UCOM.Get_Compare_Measure_Data_Judge_Sub(this.m_LANG, "INI_KIKO_CURVE_RESULT", judge);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(139f, 147f), font7, textBrush, comment, enm_Align.Center, enm_Align.Top);
					// The trunk value and unitType are stacked in the middle column, and its word
					// (position 4) sits just above the value.
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(164f, 138f), font9Bold, textBrush, this.m_UCOM.GetInterData("trunk_mbf"), enm_Align.Center, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(164f, 141f), font9Bold, textBrush, unitType, enm_Align.Center, enm_Align.Top);
					judge = this.m_UCOM.CInt(grades.Substring(4, 1));
					comment = this.m_UCOM.Get_Compare_Measure_Data_Judge_Sub(this.m_LANG, "INI_KIKO_CURVE_RESULT", judge);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(164f, 135f), font7, textBrush, comment, enm_Align.Center, enm_Align.Top);
					// The muscle block repeats the fat block's offsets.
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 3.4f;
						this.m_UCOM.sngCurrentY = -6.7f;
					}
					// Same position layout as the fat grades, rebuilt from muscle_grade_i and
					// muscle_grade_ii, drawn 41 units lower.
					grades = this.m_UCOM.GetInterData("muscle_grade_i") + this.m_UCOM.GetInterData("muscle_grade_ii");
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(189f, 176f), font9Bold, textBrush, this.m_UCOM.GetInterData("right_hand_muscle") + " " + unitType, enm_Align.Center, enm_Align.Top);
					judge = this.m_UCOM.CInt(grades.Substring(1, 1));
					// Muscle judgements are looked up in INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE
					// instead of INI_KIKO_CURVE_RESULT.
					comment = this.m_UCOM.Get_Compare_Measure_Data_Judge_Sub(this.m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", judge);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(189f, 173f), font7, textBrush, comment, enm_Align.Center, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(139f, 176f), font9Bold, textBrush, this.m_UCOM.GetInterData("left_hand_muscle") + " " + unitType, enm_Align.Center, enm_Align.Top);
					judge = this.m_UCOM.CInt(grades.Substring(0, 1));
					comment = this.m_UCOM.Get_Compare_Measure_Data_Judge_Sub(this.m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", judge);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(139f, 173f), font7, textBrush, comment, enm_Align.Center, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(189f, 191f), font9Bold, textBrush, this.m_UCOM.GetInterData("right_foot_muscle") + " " + unitType, enm_Align.Center, enm_Align.Top);
					judge = this.m_UCOM.CInt(grades.Substring(3, 1));
					comment = this.m_UCOM.Get_Compare_Measure_Data_Judge_Sub(this.m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", judge);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(189f, 188f), font7, textBrush, comment, enm_Align.Center, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(139f, 191f), font9Bold, textBrush, this.m_UCOM.GetInterData("left_foot_muscle") + " " + unitType, enm_Align.Center, enm_Align.Top);
					judge = this.m_UCOM.CInt(grades.Substring(2, 1));
					comment = this.m_UCOM.Get_Compare_Measure_Data_Judge_Sub(this.m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", judge);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(139f, 188f), font7, textBrush, comment, enm_Align.Center, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(164f, 179f), font9Bold, textBrush, this.m_UCOM.GetInterData("trunk_muscle"), enm_Align.Center, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(164f, 182f), font9Bold, textBrush, unitType, enm_Align.Center, enm_Align.Top);
					judge = this.m_UCOM.CInt(grades.Substring(4, 1));
					comment = this.m_UCOM.Get_Compare_Measure_Data_Judge_Sub(this.m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", judge);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(164f, 176f), font7, textBrush, comment, enm_Align.Center, enm_Align.Top);
					// Table offsets: (-3, 35) on paper 0, otherwise (0, 28.8).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = -3f;
						this.m_UCOM.sngCurrentY = 35f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 28.8f;
					}
					// Narrower 7-unit columns, with the table origin at (134, 172).
					float colWidth = 7f;
					float rowHeight = 3.5f;
					float tableX = 134f;
					float tableY = 172f;
					string impedanceSuffix = string.Empty;
					if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.JPN)
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + 30f, tableY - 5.7f), font9, textBrush, "( " + this.m_UCOM.GetInterData("impedance") + " ) " + impedanceSuffix, enm_Align.Left, enm_Align.Top);
					}
					else
					{
						this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + 22f, tableY - 5.7f), font9, textBrush, "( " + this.m_UCOM.GetInterData("impedance") + " ) " + impedanceSuffix, enm_Align.Left, enm_Align.Top);
					}
					// The horizontal rule is 7*7 = 49 long. The vertical rule runs from 172 to
					// 194.
					this.m_UCOM.fuDrawLine(pageGraphics, linePen, new PointF(tableX, tableY + 3.5f), new PointF(tableX + colWidth * 7f, tableY + 3.5f));
					this.m_UCOM.fuDrawLine(pageGraphics, linePen, new PointF(tableX + 11f, tableY), new PointF(tableX + 11f, tableY + rowHeight * 6f + 1f));
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX, tableY), font8, textBrush, "Freq.", enm_Align.Left, enm_Align.Top);
					tableY += 5f;
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 0f), font8, textBrush, this.m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.Left, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 1f), font8, textBrush, this.m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.Left, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 2f), font8, textBrush, this.m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Left, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 3f), font8, textBrush, this.m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.Left, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 4f), font8, textBrush, this.m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.Left, enm_Align.Top);
					// Value columns are right-aligned at 153, 160, 167 and 174, and the 250K and
					// 550K headers are shifted 1 further right.
					tableX += 19f;
					tableY -= 5f;
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 0f), font8, textBrush, "5K", enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 1f, tableY + rowHeight * 0f), font8, textBrush, "50K", enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 2f + 1f, tableY + rowHeight * 0f), font8, textBrush, "250K", enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 3f + 1f, tableY + rowHeight * 0f), font8, textBrush, "550K", enm_Align.Right, enm_Align.Top);
					tableY += 5f;
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 0f), font8, textBrush, this.m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 1f, tableY + rowHeight * 0f), font8, textBrush, this.m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 2f, tableY + rowHeight * 0f), font8, textBrush, this.m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 3f, tableY + rowHeight * 0f), font8, textBrush, this.m_UCOM.GetInterData("right_hand_impedance_550k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 1f), font8, textBrush, this.m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 1f, tableY + rowHeight * 1f), font8, textBrush, this.m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 2f, tableY + rowHeight * 1f), font8, textBrush, this.m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 3f, tableY + rowHeight * 1f), font8, textBrush, this.m_UCOM.GetInterData("left_hand_impedance_550k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 2f), font8, textBrush, this.m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 1f, tableY + rowHeight * 2f), font8, textBrush, this.m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 2f, tableY + rowHeight * 2f), font8, textBrush, this.m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 3f, tableY + rowHeight * 2f), font8, textBrush, this.m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 3f), font8, textBrush, this.m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 1f, tableY + rowHeight * 3f), font8, textBrush, this.m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 2f, tableY + rowHeight * 3f), font8, textBrush, this.m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 3f, tableY + rowHeight * 3f), font8, textBrush, this.m_UCOM.GetInterData("right_foot_impedance_550k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 0f, tableY + rowHeight * 4f), font8, textBrush, this.m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 1f, tableY + rowHeight * 4f), font8, textBrush, this.m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 2f, tableY + rowHeight * 4f), font8, textBrush, this.m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.Right, enm_Align.Top);
					this.m_UCOM.fuDrawTxtData(pageGraphics, new PointF(tableX + colWidth * 3f, tableY + rowHeight * 4f), font8, textBrush, this.m_UCOM.GetInterData("left_foot_impedance_550k"), enm_Align.Right, enm_Align.Top);
					// Offsets before the QR block: (0, 5) on paper 0, otherwise (0, 0).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 5f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					// In this layout the QR is printed only for Korean sheets, and then only when
					// IsQRCode is empty or "0".
					if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
					{
						if (this.m_UCOM.GetInterData("IsQRCode") == string.Empty || this.m_UCOM.GetInterData("IsQRCode") == "0")
						{
							this.m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_160518("Mb", strTempQRFilePath);
							Bitmap qrImage = new Bitmap(1, 1);
							try
							{
								qrImage.SetResolution(this.m_UCOM.gn_BitXResol, this.m_UCOM.gn_BitYResol);
								if (File.Exists(strTempQRFilePath))
								{
									qrImage = new Bitmap(strTempQRFilePath);
									using (PictureBox qrBox = new PictureBox())
									{
										int qrWidth = 27;
										int qrHeight = 27;
										qrBox.SizeMode = PictureBoxSizeMode.StretchImage;
										qrBox.Size = new Size(qrWidth, qrHeight);
										qrBox.Image = qrImage;
										// Placed at (136, 256) plus the offsets, which gives (136,
										// 261) on paper 0.
										pageGraphics.DrawImage(qrBox.Image, 136f + this.m_UCOM.sngCurrentX, 256f + this.m_UCOM.sngCurrentY, (float)qrWidth, (float)qrHeight);
										string qrHelp = this.m_LANG.GetMsgValue("MSGBOX", "qrcode_help_down").Replace("|", "\r\n");
										// The help text wraps in a 40-unit area to the right of
										// the code.
										this.m_UCOM.fuDrawTxtData_Area(pageGraphics, new PointF(166f, 262f), font8, textBrush, qrHelp, 40f);
									}
								}
							}
							finally
							{
								qrImage.Dispose();
							}
						}
					}
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					// These offsets for the growth curves are the ones in force: (0, 0) on paper
					// 0, otherwise (2.5, -7).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 2.5f;
						this.m_UCOM.sngCurrentY = -7f;
					}
					// Both curve tables come from m_LANG as three-dimensional integer arrays.
					int[,,] heightTable = this.m_LANG.fuGetKikoHeightTable();
					int[,,] weightTable = this.m_LANG.fuGetKikoWeightTable();
					int manAge = this.m_UCOM.CInt(this.m_UCOM.GetInterData("man_age"));
					// Curves are drawn only under 18, and only when the height table's first
					// dimension is not empty.
					if (manAge < 18 && heightTable.GetLength(0) > 0)
					{
						int heightStart = 70;
						int weightStart = 0;
						int heightCount = 23;
						int weightCount = 18;
						// Korean sheets start the height axis at 70 with 23 steps, and the weight
						// axis at 0 with 18 steps. Other languages start at 85 with 22 steps and
						// at 10 with 19 steps.
						if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
						{
							heightStart = 70;
							weightStart = 0;
							heightCount = 23;
							weightCount = 18;
						}
						else
						{
							heightStart = 85;
							weightStart = 10;
							heightCount = 22;
							weightCount = 19;
						}
						// An IsKgLb of 0 selects fuDrawKikoBackgroundCurve; any other value
						// selects the _USA variant with identical arguments.
						if (this.m_UCOM.CInt(this.m_UCOM.GetInterData("IsKgLb")) == 0)
						{
							// The height chart sits at (15.5, 214) and the weight chart at (73,
							// 214), each 43.5 by 46.5. The 1 and 2 arguments tell the two charts
							// apart, and each receives its own table, man_age, sex and the
							// measured value.
							this.m_UCOM.fuDrawKikoBackgroundCurve(this.m_LANG, pageGraphics, textBrush, 6f, new PointF(15.5f, 214f), new SizeF(43.5f, 46.5f), heightCount, 18, heightStart, 5, heightTable, 1, manAge, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("height")));
							this.m_UCOM.fuDrawKikoBackgroundCurve(this.m_LANG, pageGraphics, textBrush, 6f, new PointF(73f, 214f), new SizeF(43.5f, 46.5f), weightCount, 18, weightStart, 5, weightTable, 2, manAge, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight")));
						}
						else
						{
							this.m_UCOM.fuDrawKikoBackgroundCurve_USA(this.m_LANG, pageGraphics, textBrush, 6f, new PointF(15.5f, 214f), new SizeF(43.5f, 46.5f), heightCount, 18, heightStart, 5, heightTable, 1, manAge, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("height")));
							this.m_UCOM.fuDrawKikoBackgroundCurve_USA(this.m_LANG, pageGraphics, textBrush, 6f, new PointF(73f, 214f), new SizeF(43.5f, 46.5f), weightCount, 18, weightStart, 5, weightTable, 2, manAge, this.m_UCOM.CInt(this.m_UCOM.GetInterData("sex")), this.m_UCOM.CSng(this.m_UCOM.GetInterData("weight")));
						}
					}
					// Offsets for the final graph: (0, 0) on paper 0, otherwise (2, -7).
					if (this.m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						this.m_UCOM.sngCurrentX = 0f;
						this.m_UCOM.sngCurrentY = 0f;
					}
					else
					{
						this.m_UCOM.sngCurrentX = 2f;
						this.m_UCOM.sngCurrentY = -7f;
					}
					// This graph depends only on manAge being under 18, not on the table check
					// above.
					if (manAge < 18)
					{
						this.m_UCOM.Kiko_Height_Weight_Graph_Draw_160518(this.m_LANG, pageGraphics, textBrush);
					}
				}
				// Reached only when every step of the chosen layout has finished.
				result = true;
			}
			catch (Exception ex)
			{
				// Both the background ArgumentException and any drawing failure are logged under
				// "GetPrintInterfaceData" and reported as false rather than rethrown.
				this.m_UCOM.fuSaveLog("GetPrintInterfaceData", ex);
				result = false;
			}
			finally
			{
				// Cleanup runs on success and on failure. Each object is disposed only if
				// fuIsAssigned reports it set, so a failure before the background call was made is
				// also handled.
				if (this.m_UCOM.fuIsAssigned(bufferGraphics))
				{
					bufferGraphics.Dispose();
				}
				if (this.m_UCOM.fuIsAssigned(pageGraphics))
				{
					pageGraphics.Dispose();
				}
				if (this.m_UCOM.fuIsAssigned(metafile))
				{
					metafile.Dispose();
				}
				if (this.m_UCOM.fuIsAssigned(pictureBox))
				{
					pictureBox.Dispose();
				}
				// For a real print, imgMain is replaced by print.wmf from gsu_App_Path after the
				// metafile and graphics are disposed. This happens even after a failure, and an
				// exception from FromFile here is not caught, so it reaches the caller.
				if (bIsReal)
				{
					imgMain = Image.FromFile(this.m_UCOM.gsu_App_Path + "print.wmf");
				}
			}
			// true means the page was fully drawn. false means something was logged and the page
			// may be partly drawn.
			return result;
		}
	}
}
