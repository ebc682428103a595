/*
 * Draws the second page of a printed result sheet for a body-water and impedance measurement onto
 * a drawing surface that a shared helper object, m_UCOM, prepares. Values come from three sources:
 * m_UCOM.GetInterData by key for the current measurement, the history table m_UCOM.dtPrevData for
 * earlier measurements, and m_LANG for translated labels. Each value is painted at fixed
 * coordinates on grp2 through m_UCOM drawing helpers. Before each block, the shared fields
 * sngCurrentX and sngCurrentY are set to values that depend on gnu_result_paper_a4_letter, so each
 * block relies on the reset just before it. The page is built in a fixed order: background, logo,
 * header, range bars, per-part values, status marks, summary column, frequency tables, part
 * images, history graph and closing comments. When bIsReal is set, the finished page is reloaded
 * into imgMain from print.wmf in the application folder.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using TALVITEC;
using ZENNENIX;
using PRIRENOR;
 
namespace CPLU_BCA_BC560_EN_1_0_00
{
	public partial class uBCA_BC560_EN_1_0_00 : CPLI_DEVICE.iDEVICE
	{
		/// <summary>
		/// Returns true only when every step up to the closing comments completes. Any exception
		/// outside the inner history-graph block is logged and turns the result false. imgMain is
		/// passed by ref so that GetPrintInterfaceBackground can assign it, and when bIsReal is
		/// true the finally block replaces it again from print.wmf whether or not drawing
		/// succeeded. After the background call, this method owns grp, grp2 and wmf and disposes
		/// them itself.
		/// </summary>
		public Boolean GetPrintInterfaceData_Page2(Boolean bIsReal,ref System.Drawing.Image imgMain,string strTempQRFilePath)
		{
			// Starts false so that an exception before the final assignment leaves the method
			// reporting failure.
			Boolean isSuccess = false;
			// Reused as scratch text: first the bca_main_set code, then each history value in the
			// graph loop, then the translated impedance comment.
			string strMsg = string.Empty;
			PointF ptDisplayImage = new PointF(0, 0);
			string stpValue = string.Empty;
			// These layout variables are reassigned at the start of each block, so read each
			// block's own assignments rather than values carried over from an earlier block.
			float y_interval;
			float x_interval;
			float y_start;
			float x_start;
			float line_width;
			float rt_width;
			
			// Both start null and are filled by the background call through ref parameters, which
			// lets the finally block tell whether they were ever assigned. All content on this
			// page is drawn on grp2.
			Graphics grp = null;
			Graphics grp2 = null;
			Metafile wmf = null;
			IntPtr img_Main_handle;
			
			img_Main_handle = new IntPtr();
			
			// Five fonts share m_UCOM.gs_FontName: bold 9 for values and titles, regular 9 for
			// range text, 8 for table cells, 7 for graph labels and comments, and 6 for the small
			// "o" after the phase angle.
			Font f = new Font(m_UCOM.gs_FontName, 9f, FontStyle.Bold);
			Font f_mid = new Font(m_UCOM.gs_FontName, 9f);
			Font f_s = new Font(m_UCOM.gs_FontName, 8f);
			Font f_s_s = new Font(m_UCOM.gs_FontName, 7f);
			Font f_s_s_s = new Font(m_UCOM.gs_FontName, 6f);
			// This dark gray brush is used only for the divider lines drawn by fuDrawDevideLine.
			// Text and bars use the black brush created after the logo.
			SolidBrush brhGRAPH = new SolidBrush(System.Drawing.Color.DarkGray);
			PictureBox pBox = new PictureBox();
			try
			{
				// The shared offsets are zeroed before the background is loaded, so whatever reads
				// them next starts from zero rather than from a previous page's values.
				m_UCOM.sngCurrentX = 0f;
				m_UCOM.sngCurrentY = 0f;
                
                // Fills the background names for all three pages by ref. Only the page-2 color,
                // black and preview names are passed on below.
                fuGetBackgroundImage(ref sPrintColorPage1,ref sPrintBlackPage1,ref sPrintPreviewPage1,
									 ref sPrintColorPage2, ref sPrintBlackPage2, ref sPrintPreviewPage2,
                                     ref sPrintColorPage3, ref sPrintBlackPage3, ref sPrintPreviewPage3);

                // bIsReal is forwarded together with the three page-2 background names. The call
                // hands back grp, grp2, wmf, imgMain and img_Main_handle through ref parameters,
                // and its bool result decides whether drawing continues.
                isSuccess = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage2, sPrintBlackPage2, sPrintPreviewPage2, ref img_Main_handle,
                         ref grp, ref grp2, ref wmf, ref imgMain);

				if (!isSuccess)
				{
					// Throwing here sends control to the outer catch, which logs and returns
					// false. The finally block still disposes whatever the failed call did assign.
					throw new System.ArgumentException("background image load error");
				}
				
				// A 1×1 placeholder is created first so the finally block below always has a
				// bitmap to dispose. If the logo file is missing, this placeholder is what gets
				// stretched into the logo box.
				Bitmap bitmap = new Bitmap(1, 1);
				try
				{
					bitmap.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
					
					// The logo is optional. Its absence is not an error and drawing continues with
					// the placeholder.
					if (File.Exists(m_UCOM.gsu_ImageLogo24FullName) == true)
					{
						// The loaded file replaces the placeholder in the same variable, so the
						// inner finally disposes the logo once it has been drawn.
						bitmap = new System.Drawing.Bitmap(m_UCOM.gsu_ImageLogo24FullName);
					}

                    // The PictureBox only carries the image. The draw call passes the 51 by 12 box
                    // explicitly and draws straight onto grp2, and the using block disposes the
                    // control afterwards.
                    using (PictureBox pboxLogo = new PictureBox())
                    {
						int nPBoxWidth = 51;
						int nPBoxHeight = 12;

                        pboxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                        pboxLogo.Size = new Size(nPBoxWidth, nPBoxHeight);
                        pboxLogo.Image = bitmap;

                        // The logo box is placed at (146, 20.5) when gnu_result_paper_a4_letter is
                        // 0, and at (152.5, 19) for any other value.
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            grp2.DrawImage(pboxLogo.Image, 146f, 20.5f, nPBoxWidth, nPBoxHeight);
                        }
                        else
                        {
                            grp2.DrawImage(pboxLogo.Image, 152.5f, 19f, nPBoxWidth, nPBoxHeight);
                        }
                    } // using (PictureBox pboxLogo = new PictureBox()) {...}
					
				}
				finally
				{
					bitmap.Dispose();
				}
				
				// A black brush and a 0.01-width pen. The pen is used only for the rules of the
				// three frequency tables.
				SolidBrush brh = new SolidBrush(System.Drawing.Color.Black);
				Pen pen = new Pen(brh, 0.01f);
				
				//------------------------------------------------------------------------------------------------------------------------
				
				m_UCOM.sngCurrentX = 0;
				m_UCOM.sngCurrentY = 0;
				
				ptDisplayImage = new System.Drawing.PointF(27.8f, 15.4f);
                // The date and id_number are left-aligned from their x, and the name starts at x
                // 90 on the id row.
                m_UCOM.fuDrawTxtData(grp2, ptDisplayImage, f, brh, m_UCOM.GetInterData("received_date"), enm_Align.Left, enm_Align.Top);
				
				ptDisplayImage = new System.Drawing.PointF(19f, 9.7f);
                m_UCOM.fuDrawTxtData(grp2, ptDisplayImage, f, brh, m_UCOM.GetInterData("id_number"), enm_Align.Left, enm_Align.Top);
				
				ptDisplayImage = new System.Drawing.PointF(90f, 9.7f);
                m_UCOM.fuDrawTxtData(grp2, ptDisplayImage, f, brh, m_UCOM.GetInterData("mname"), enm_Align.Left, enm_Align.Top);

				ptDisplayImage = new System.Drawing.PointF(96.5f, 15.4f);
                // Height, weight and age are right-aligned, so their x positions (96.5, 129.6 and
                // 157.1) mark where each number ends rather than where it starts.
                m_UCOM.fuDrawTxtData(grp2, ptDisplayImage, f, brh, m_UCOM.GetInterData("height"), enm_Align.Right, enm_Align.Top);
				
				ptDisplayImage = new System.Drawing.PointF(157.1f, 15.4f);
                m_UCOM.fuDrawTxtData(grp2, ptDisplayImage, f, brh, m_UCOM.GetInterData("age"), enm_Align.Right, enm_Align.Top);
				
				ptDisplayImage = new System.Drawing.PointF(129.6f, 15.4f);
                m_UCOM.fuDrawTxtData(grp2, ptDisplayImage, f, brh, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Top);
				
				ptDisplayImage = new System.Drawing.PointF(184f, 15.4f);
                // The stored sex value is converted to an int and turned into a language-specific
                // label through m_LANG. The label is left-aligned at x 184.
                m_UCOM.fuDrawTxtData(grp2, ptDisplayImage, f, brh, m_UCOM.GetResultSheetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.Left, enm_Align.Top);
				
				
				// Offsets for the range-bar block: zero for paper setting 0, and a Y of -10
				// otherwise. The bar coordinates below are the same for both settings.
				if (m_UCOM.gnu_result_paper_a4_letter == 0)
				{
					m_UCOM.sngCurrentX = 0;
					m_UCOM.sngCurrentY = 0;
				}
				else
				{
					m_UCOM.sngCurrentX = 0;
					m_UCOM.sngCurrentY = -10.0f;
				}
				
				
					// Segmental IW 값의 시작 y 좌표
					y_start = 58.5f;
					// Segmental IW 값의 절편간격
					y_interval = 7.5f;
					// Segmental IW 값의 선 굵기
					line_width = 1.5f;
					
					// TBW ======================================
					if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
					{
						// The bar length comes from GetGraphPercent. It receives the value, five
						// range points (min, low, the midpoint of low and top, top, max) and the
						// matching graph widths from typeGRAPH_SEGMENTAL_ANALYSIS_Info. For
						// example, tbw_low_limit 30 and tbw_top_limit 40 give a midpoint of 35.
						// The bar and its gray divider share the row y_start + y_interval × 0 =
						// 58.5, and rows 1 to 3 below fall at 66, 73.5 and 81. The whole block is
						// skipped unless the value converts above zero.
						rt_width = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("tbw_quantity"),
																	 m_UCOM.CSng(m_UCOM.GetInterData("tbw_min_limit")),
																	 m_UCOM.CSng(m_UCOM.GetInterData("tbw_low_limit")),
																	 (m_UCOM.CSng(m_UCOM.GetInterData("tbw_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("tbw_top_limit"))) / 2,
																	 m_UCOM.CSng(m_UCOM.GetInterData("tbw_top_limit")),
																	 m_UCOM.CSng(m_UCOM.GetInterData("tbw_max_limit")),
																	 m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
																	 m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
																	 m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
																	 m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
																	 m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
																	 m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));

						// Wave Line
                        m_UCOM.fuDrawLineData(grp2, f, brh,
											  new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, y_start + y_interval * 0),
											  new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, y_start + y_interval * 0),
											  line_width,
											  rt_width,
											  m_UCOM.GetInterData("tbw_quantity"));
						// Slide Line
                        m_UCOM.fuDrawDevideLine(grp2, f, brhGRAPH,
											    y_start + y_interval * 0,
                                                m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")),
												m_UCOM.CSng(m_UCOM.GetInterData("tbw_min_limit")),
												m_UCOM.CSng(m_UCOM.GetInterData("tbw_low_limit")),
												(m_UCOM.CSng(m_UCOM.GetInterData("tbw_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("tbw_top_limit"))) / 2,
												m_UCOM.CSng(m_UCOM.GetInterData("tbw_top_limit")),
												m_UCOM.CSng(m_UCOM.GetInterData("tbw_max_limit")),
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH,
												line_width,
												2);

					}
					// ==========================================================
					
					// BCM In Water =============================================
					if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")) > 0)
					{
						// The same bar and divider pattern on the second row (66), for
						// bcm_in_water. Its range comes from the icw_min, icw_low, icw_top and
						// icw_max keys, not from keys named after the value.
						rt_width = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bcm_in_water"),
																	m_UCOM.CSng(m_UCOM.GetInterData("icw_min")),
																	m_UCOM.CSng(m_UCOM.GetInterData("icw_low")),
																	(m_UCOM.CSng(m_UCOM.GetInterData("icw_low")) + m_UCOM.CSng(m_UCOM.GetInterData("icw_top"))) / 2,
																	m_UCOM.CSng(m_UCOM.GetInterData("icw_top")),
																	m_UCOM.CSng(m_UCOM.GetInterData("icw_max")),
																	m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
																	m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
																	m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH
																	, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
						
						// Wave Line
                        m_UCOM.fuDrawLineData(grp2, f, brh, 
											  new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, y_start + y_interval * 1),
											  new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, y_start + y_interval * 1),
											  line_width,
											  rt_width,
											  m_UCOM.GetInterData("bcm_in_water"));
						// Slide Line
                        m_UCOM.fuDrawDevideLine(grp2, f, brhGRAPH,
											    y_start + y_interval * 1,
                                                m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")),
												m_UCOM.CSng(m_UCOM.GetInterData("icw_min")),
												m_UCOM.CSng(m_UCOM.GetInterData("icw_low")),
												(m_UCOM.CSng(m_UCOM.GetInterData("icw_low")) + m_UCOM.CSng(m_UCOM.GetInterData("icw_top"))) / 2,
												m_UCOM.CSng(m_UCOM.GetInterData("icw_top")),
												m_UCOM.CSng(m_UCOM.GetInterData("icw_max")),
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH,
												line_width, 2);

					}
					// ==========================================================
					
					// BCM Out Water ============================================
					if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")) > 0)
					{
						// Third row (73.5): bcm_out_water is scaled against the ecw_* range keys,
						// and the low/top midpoint is computed the same way.
						rt_width = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bcm_out_water"),
																	m_UCOM.CSng(m_UCOM.GetInterData("ecw_min")),
																	m_UCOM.CSng(m_UCOM.GetInterData("ecw_low")),
																	(m_UCOM.CSng(m_UCOM.GetInterData("ecw_low")) + m_UCOM.CSng(m_UCOM.GetInterData("ecw_top"))) / 2,
																	m_UCOM.CSng(m_UCOM.GetInterData("ecw_top")),
																	m_UCOM.CSng(m_UCOM.GetInterData("ecw_max")),
																	m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
																	m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
																	m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
																	m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
																	m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
																	m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
						
						// Wave Line
                        m_UCOM.fuDrawLineData(grp2, f, brh,
											  new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, y_start + y_interval * 2),
											  new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, y_start + y_interval * 2),
											  line_width,
											  rt_width,
											  m_UCOM.GetInterData("bcm_out_water"));
						
						// Slide Line
                        m_UCOM.fuDrawDevideLine(grp2, f, brhGRAPH,
											    y_start + y_interval * 2,
                                                m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")),
												m_UCOM.CSng(m_UCOM.GetInterData("ecw_min")),
												m_UCOM.CSng(m_UCOM.GetInterData("ecw_low")),
												(m_UCOM.CSng(m_UCOM.GetInterData("ecw_low")) + m_UCOM.CSng(m_UCOM.GetInterData("ecw_top"))) / 2,
												m_UCOM.CSng(m_UCOM.GetInterData("ecw_top")),
												m_UCOM.CSng(m_UCOM.GetInterData("ecw_max")),
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH,
												line_width, 2);

					}
					// ==========================================================
					
					// Edema ====================================================
					if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
					{
						// Fourth row (81): edema is scaled against the bujong_judge_* keys. The
						// low and top limits of that set also grade the part images further down.
						rt_width = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("edema"),
																	m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")),
																	m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")),
																	(m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2,
																	m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")),
																	m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")),
																	m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
																	m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
																	m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
																	m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
																	m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
																	m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH));
						
						// Wave Line
                        m_UCOM.fuDrawLineData(grp2, f, brh,
											  new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, y_start + y_interval * 3),
											  new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, y_start + y_interval * 3),
											  line_width,
											  rt_width,
											  m_UCOM.GetInterData("edema"));
						
						// Slide Line
                        m_UCOM.fuDrawDevideLine(grp2, f, brhGRAPH,
											    y_start + y_interval * 3,
                                                m_UCOM.CSng(m_UCOM.GetInterData("edema")),
												m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")),
												m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")),
												(m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2,
												m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")),
												m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")),
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
												m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH,
												line_width, 2);

					}
					// ==========================================================
					
					if (m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						// Offsets for the per-part value columns: a Y of -0.5 for paper setting 0,
						// and -10.5 otherwise.
						m_UCOM.sngCurrentX = 0;
						m_UCOM.sngCurrentY = -0.5f;
					}
					else
					{
						m_UCOM.sngCurrentX = 0;
						m_UCOM.sngCurrentY = -10.5f;
					}
					
					//---------------------------------------------------------------------------------------
					// 부위별 분석 - Segmental Water
					x_start = 35f;
					// The first column of per-part values sits at x 35, starting at y 96.7 with a
					// step of 5. Rows fall at 96.7, 101.7, 106.7, 111.7 and 116.7, in the order
					// left hand, right hand, left foot, right foot, trunk. A value is drawn
					// centred only when it converts above zero, so its cell stays blank otherwise.
					y_start = 96.7f;
					x_interval = 0.5f;
					y_interval = 5f;
					
					if (m_UCOM.CSng(m_UCOM.GetInterData("left_hand_water")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 0), f, brh, m_UCOM.GetInterData("left_hand_water"), enm_Align.Center, enm_Align.Top);
					}
					
					if (m_UCOM.CSng(m_UCOM.GetInterData("rigth_hand_water")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 1), f, brh, m_UCOM.GetInterData("rigth_hand_water"), enm_Align.Center, enm_Align.Top);
					}
					
					if (m_UCOM.CSng(m_UCOM.GetInterData("left_foot_water")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 2), f, brh, m_UCOM.GetInterData("left_foot_water"), enm_Align.Center, enm_Align.Top);
					}
					
					if (m_UCOM.CSng(m_UCOM.GetInterData("right_foot_water")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 3), f, brh, m_UCOM.GetInterData("right_foot_water"), enm_Align.Center, enm_Align.Top);
					}
					
					if (m_UCOM.CSng(m_UCOM.GetInterData("trunk_water")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 4), f, brh, m_UCOM.GetInterData("trunk_water"), enm_Align.Center, enm_Align.Top);
					}
					
					
					// 부위별 분석 - Segmental ICW
					x_start = 35f;
					// The second block in the same column, for the part_*_icw keys, runs from y
					// 126.5 to 146.5 in steps of 5, with the same part order.
					y_start = 126.5f;
					x_interval = 0.5f;
					y_interval = 5f;
					
					if (m_UCOM.CSng(m_UCOM.GetInterData("part_left_hand_icw")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 0), f, brh, m_UCOM.GetInterData("part_left_hand_icw"), enm_Align.Center, enm_Align.Top);
					}
					
					if (m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_icw")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 1), f, brh, m_UCOM.GetInterData("part_right_hand_icw"), enm_Align.Center, enm_Align.Top);
					}
					
					if (m_UCOM.CSng(m_UCOM.GetInterData("part_left_foot_icw")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 2), f, brh, m_UCOM.GetInterData("part_left_foot_icw"), enm_Align.Center, enm_Align.Top);
					}
					
					if (m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_icw")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 3), f, brh, m_UCOM.GetInterData("part_right_foot_icw"), enm_Align.Center, enm_Align.Top);
					}
					
					if (m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_icw")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 4), f, brh, m_UCOM.GetInterData("part_trunk_icw"), enm_Align.Center, enm_Align.Top);
					}
					
					
					// 부위별 분석 - Segmental ECW
					x_start = 35f;
					y_start = 156.5f;
					x_interval = 0.5f;
					// The third block keeps x 35 but narrows the step to 4.5, so its five rows
					// fall at 156.5, 161, 165.5, 170 and 174.5.
					y_interval = 4.5f;
					
					if (m_UCOM.CSng(m_UCOM.GetInterData("part_left_hand_ecw")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 0), f, brh, m_UCOM.GetInterData("part_left_hand_ecw"), enm_Align.Center, enm_Align.Top);
					}
					
					if (m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_ecw")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 1), f, brh, m_UCOM.GetInterData("part_right_hand_ecw"), enm_Align.Center, enm_Align.Top);
					}
					
					if (m_UCOM.CSng(m_UCOM.GetInterData("part_left_foot_ecw")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 2), f, brh, m_UCOM.GetInterData("part_left_foot_ecw"), enm_Align.Center, enm_Align.Top);
					}
					
					if (m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_ecw")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 3), f, brh, m_UCOM.GetInterData("part_right_foot_ecw"), enm_Align.Center, enm_Align.Top);
					}
					
					if (m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_ecw")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 4), f, brh, m_UCOM.GetInterData("part_trunk_ecw"), enm_Align.Center, enm_Align.Top);
					}

					// 부위별 분석 - Segmental ECW
					x_start = 114f;
					// The right-hand column at x 114, from y 96.5 in steps of 5, holds the
					// *_edema_ecw values in the same part order. Its trunk key is trunk_ecw, which
					// also grades the trunk image below.
					y_start = 96.5f;
					x_interval = 0.5f;
					y_interval = 5f;

					if (m_UCOM.CSng(m_UCOM.GetInterData("left_hand_edema_ecw")) > 0)
					{
						m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 0), f, brh, m_UCOM.GetInterData("left_hand_edema_ecw"), enm_Align.Center, enm_Align.Top);
					}

					if (m_UCOM.CSng(m_UCOM.GetInterData("right_hand_edema_ecw")) > 0)
					{
						m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 1), f, brh, m_UCOM.GetInterData("right_hand_edema_ecw"), enm_Align.Center, enm_Align.Top);
					}

					if (m_UCOM.CSng(m_UCOM.GetInterData("left_foot_edema_ecw")) > 0)
					{
						m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 2), f, brh, m_UCOM.GetInterData("left_foot_edema_ecw"), enm_Align.Center, enm_Align.Top);
					}

					if (m_UCOM.CSng(m_UCOM.GetInterData("right_foot_edema_ecw")) > 0)
					{
						m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 3), f, brh, m_UCOM.GetInterData("right_foot_edema_ecw"), enm_Align.Center, enm_Align.Top);
					}

					if (m_UCOM.CSng(m_UCOM.GetInterData("trunk_ecw")) > 0)
					{
						m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 4), f, brh, m_UCOM.GetInterData("trunk_ecw"), enm_Align.Center, enm_Align.Top);
					}

					// 부위별 분석 - Segmental ECF
					x_start = 114f;
					// The second right-hand block, at x 114 from y 126.7, holds the *_edema_ecf
					// keys in the same part order.
					y_start = 126.7f;
					x_interval = 0.5f;
					y_interval = 5f;

					if (m_UCOM.CSng(m_UCOM.GetInterData("left_hand_edema_ecf")) > 0)
					{
						m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 0), f, brh, m_UCOM.GetInterData("left_hand_edema_ecf"), enm_Align.Center, enm_Align.Top);
					}

					if (m_UCOM.CSng(m_UCOM.GetInterData("right_hand_edema_ecf")) > 0)
					{
						m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 1), f, brh, m_UCOM.GetInterData("right_hand_edema_ecf"), enm_Align.Center, enm_Align.Top);
					}

					if (m_UCOM.CSng(m_UCOM.GetInterData("left_foot_edema_ecf")) > 0)
					{
						m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 2), f, brh, m_UCOM.GetInterData("left_foot_edema_ecf"), enm_Align.Center, enm_Align.Top);
					}

					if (m_UCOM.CSng(m_UCOM.GetInterData("right_foot_edema_ecf")) > 0)
					{
						m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 3), f, brh, m_UCOM.GetInterData("right_foot_edema_ecf"), enm_Align.Center, enm_Align.Top);
					}

					if (m_UCOM.CSng(m_UCOM.GetInterData("trunk_ecf")) > 0)
					{
						m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 4), f, brh, m_UCOM.GetInterData("trunk_ecf"), enm_Align.Center, enm_Align.Top);
					}
					
					// Offsets for the status check marks: zero for paper setting 0, and a Y of
					// -9.5 otherwise.
					if (m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						m_UCOM.sngCurrentX = 0;
						m_UCOM.sngCurrentY = 0;
					}
					else
					{
						m_UCOM.sngCurrentX = 0;
						m_UCOM.sngCurrentY = -9.5f;
					}
					
					
					// 영양 및 이뇨 상태 - 무기질 상태
					switch (m_UCOM.CInt(m_UCOM.GetInterData("mineral_grade")))
					{
						// Grades 1, 2 and 3 place a "V" at x 39.4, 51.8 or 63.5 on the y 192.5
						// row, right- and bottom-aligned to that point. Any other converted value
						// draws no mark.
						case 1:
                            m_UCOM.fuDrawTxtData(grp2, new PointF(39.4f, 192.5f), f, brh, "V", enm_Align.Right, enm_Align.Bottom);
							break;
						case 2:
                            m_UCOM.fuDrawTxtData(grp2, new PointF(51.8f, 192.5f), f, brh, "V", enm_Align.Right, enm_Align.Bottom);
							break;
						case 3:
                            m_UCOM.fuDrawTxtData(grp2, new PointF(63.5f, 192.5f), f, brh, "V", enm_Align.Right, enm_Align.Bottom);
							break;
					}

					// 영양 및 이뇨 상태 - 단백질 상태
					switch (m_UCOM.CInt(m_UCOM.GetInterData("protein_grade")))
					{
						// Protein grade uses the same three x positions, one row lower at y 200.
						case 1:
                            m_UCOM.fuDrawTxtData(grp2, new PointF(39.4f, 200.0f), f, brh, "V", enm_Align.Right, enm_Align.Bottom);
							break;
						case 2:
                            m_UCOM.fuDrawTxtData(grp2, new PointF(51.8f, 200.0f), f, brh, "V", enm_Align.Right, enm_Align.Bottom);
							break;
						case 3:
                            m_UCOM.fuDrawTxtData(grp2, new PointF(63.5f, 200.0f), f, brh, "V", enm_Align.Right, enm_Align.Bottom);
							break;
					}

					// 영양 및 이뇨 상태 - BCM
					if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) < m_UCOM.CSng(m_UCOM.GetInterData("bcm_low")))
					{
                        // BCM always places exactly one mark on the y 192.5 row. A value below
                        // bcm_low goes to x 97.9, a value above bcm_top goes to 121.7, and
                        // anything else, including a value exactly equal to either limit, goes to
                        // 110.
                        m_UCOM.fuDrawTxtData(grp2, new PointF(97.9f, 192.5f), f, brh, "V", enm_Align.Right, enm_Align.Bottom);
					}
					else if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) > m_UCOM.CSng(m_UCOM.GetInterData("bcm_top")))
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(121.7f, 192.5f), f, brh, "V", enm_Align.Right, enm_Align.Bottom);
					}
					else
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(110f, 192.5f), f, brh, "V", enm_Align.Right, enm_Align.Bottom);
					}
					
					
					
					// 상반신 Balance
					if (m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						// Offsets for the balance marks: a Y of 0.3 for paper setting 0, and -10
						// otherwise.
						m_UCOM.sngCurrentX = 0;
						m_UCOM.sngCurrentY = 0.3f;
					}
					else
					{
						m_UCOM.sngCurrentX = 0;
						m_UCOM.sngCurrentY = -10.0f;
					}
					
					// The first box (x 42.5) is marked only when upperbody_balance_std lies
					// strictly between its low and top limits. A value equal to a limit counts as
					// outside and lands at x 59.8, so one of the two marks is always drawn.
					if (m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std")) > m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_low")) &&
						m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std")) < m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_top")))
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(42.5f, 220.7f), f, brh, "V", enm_Align.Right, enm_Align.Bottom);
					}
					else
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(59.8f, 220.7f), f, brh, "V", enm_Align.Right, enm_Align.Bottom);
					}
					
					// 하반신 Balance
					if (m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std")) > m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_low")) &&
						m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std")) < m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_top")))
					{
                        // Lower-body balance follows the same strict-inequality rule, with boxes
                        // at x 101.5 (inside) and 119.3 (outside), on the same y 220.7 row.
                        m_UCOM.fuDrawTxtData(grp2, new PointF(101.5f, 220.7f), f, brh, "V", enm_Align.Right, enm_Align.Bottom);
					}
					else
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(119.3f, 220.7f), f, brh, "V", enm_Align.Right, enm_Align.Bottom);
					}
					
					
					
					// Offsets for the right-hand summary column: a Y of 0.3 for paper setting 0,
					// and -10.5 otherwise.
					if (m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						m_UCOM.sngCurrentX = 0;
						m_UCOM.sngCurrentY = 0.3f;
					}
					else
					{
						m_UCOM.sngCurrentX = 0;
						m_UCOM.sngCurrentY = -10.5f;
					}

					//--------------------------------------------------------------------------------------- TEDI
					// SEGMENTAL WATER 값의 x 좌표
					x_start = 173f;
					// SEGMENTAL WATER 값의 시작 y 좌표
					y_start = 49.5f;
					// SEGMENTAL WATER 값의 절편높이
					y_interval = 5.4f;
					// Min~Max 좌표
					x_interval = 2f;
					
					// Summary rows sit at x 173 from y 49.5 in steps of 5.4: 49.5, 54.9, 60.3,
					// 65.7, 71.1, 76.5 and 81.9. Each value is centred at 173, and its range
					// follows at 175 in the regular font as "Kg   [low ~ top]". A row is skipped
					// entirely when its value is not above zero.
					if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 0), f, brh, m_UCOM.GetInterData("tbw_quantity"), enm_Align.Center, enm_Align.Top);
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval, y_start + y_interval * 0), f_mid, brh, "Kg   [" + m_UCOM.GetInterData("tbw_low_limit") + " ~ " + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.Left, enm_Align.Top);
					}
					if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")) > 0)
					{
                        // This row uses the icw_low and icw_top keys, the same pair that sets the
                        // midpoint of the second range bar.
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 1), f, brh, m_UCOM.GetInterData("bcm_in_water"), enm_Align.Center, enm_Align.Top);
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval, y_start + y_interval * 1), f_mid, brh, "Kg   [" + m_UCOM.GetInterData("icw_low") + " ~ " + m_UCOM.GetInterData("icw_top") + "]", enm_Align.Left, enm_Align.Top);
					}
					if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")) > 0)
					{
                        // This row uses the ecw_low and ecw_top keys, matching the third range
                        // bar.
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 2), f, brh, m_UCOM.GetInterData("bcm_out_water"), enm_Align.Center, enm_Align.Top);
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval, y_start + y_interval * 2), f_mid, brh, "Kg   [" + m_UCOM.GetInterData("ecw_low") + " ~ " + m_UCOM.GetInterData("ecw_top") + "]", enm_Align.Left, enm_Align.Top);
					}
					if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) > 0)
					{
                        // The bcm_low and bcm_top limits printed here are the same ones that
                        // choose the BCM check mark.
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 3), f, brh, m_UCOM.GetInterData("bcm"), enm_Align.Center, enm_Align.Top);
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval, y_start + y_interval * 3), f_mid, brh, "Kg   [" + m_UCOM.GetInterData("bcm_low") + " ~ " + m_UCOM.GetInterData("bcm_top") + "]", enm_Align.Left, enm_Align.Top);
					}
					// Edema is printed with its optimal-range keys, bujong_judge_opt_low and
					// bujong_judge_opt_top, not the min/low/top/max keys used for its bar. The
					// range text carries spaces in place of the unit.
					if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 4), f, brh, m_UCOM.GetInterData("edema"), enm_Align.Center, enm_Align.Top);
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval, y_start + y_interval * 4), f_mid, brh, "     [" + m_UCOM.GetInterData("bujong_judge_opt_low") + " ~ " + m_UCOM.GetInterData("bujong_judge_opt_top") + "]", enm_Align.Left, enm_Align.Top);
					}
					// tbw_lbm gets a value but no range text.
					if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_lbm")) > 0)
					{
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + y_interval * 5), f, brh, m_UCOM.GetInterData("tbw_lbm"), enm_Align.Center, enm_Align.Top);
					}
					
					// Phase Angle
					if (m_UCOM.CSng(m_UCOM.GetInterData("pa_quantity")) > 0)
					{

                        // Phase angle sits one row further down, at x 183, in a 12-point bold font
                        // built inline. A small "o" follows at x 185.
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + 10, y_start + y_interval * 6), new Font(m_UCOM.gs_FontName, 12f, FontStyle.Bold), brh, m_UCOM.GetInterData("pa_quantity"), enm_Align.Center, enm_Align.Top);
                        m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + 10 + x_interval, y_start + y_interval * 6), f_s_s_s, brh, "o", enm_Align.Center, enm_Align.Top);
					}
					
					
					// 부종구간 표시===========================================================================
					if (m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						// Offsets for the large edema figure: zero for paper setting 0, and a Y of
						// -12.5 otherwise.
						m_UCOM.sngCurrentX = 0;
						m_UCOM.sngCurrentY = 0;
					}
					else
					{
						m_UCOM.sngCurrentX = 0;
						m_UCOM.sngCurrentY = -12.5f;
					}
					
					if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
					{
						// stpValue comes from GetDivide applied to the edema value with the
						// arguments 0 and 3. Its position and size then follow bujong_judge: 1
						// puts it at (162.5, 125) in 20-point bold Times New Roman, 2 puts it at
						// (147.3, 106.5) in 15-point, and any other value puts it at (175.5,
						// 106.5) in 15-point.
						stpValue = m_UCOM.GetDivide(m_UCOM.GetInterData("edema"), 0, 3);
						if (m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge")) == 1)
						{
                            m_UCOM.fuDrawTxtData(grp2, new PointF(162.5f, 125), new Font("Times New Roman", 20f, FontStyle.Bold), brh, stpValue, enm_Align.Right, enm_Align.Bottom);
						}
						else if (m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge")) == 2)
						{
                            m_UCOM.fuDrawTxtData(grp2, new PointF(147.3f, 106.5f), new Font("Times New Roman", 15f, System.Drawing.FontStyle.Bold), brh, stpValue, enm_Align.Right, enm_Align.Bottom);
						}
						else
						{
                            m_UCOM.fuDrawTxtData(grp2, new PointF(175.5f, 106.5f), new Font("Times New Roman", 15f, System.Drawing.FontStyle.Bold), brh, stpValue, enm_Align.Right, enm_Align.Bottom);
						}
					}
					//=====================================================================================
					
					// 주의사항 표기
					if (m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						// Offsets for the three frequency tables: an X of 2 for both settings, and
						// a Y of -12 for paper setting 0 and -32 otherwise.
						m_UCOM.sngCurrentX = 2f;
						m_UCOM.sngCurrentY = -12f;
					}
					else
					{
						m_UCOM.sngCurrentX = 2f;
						m_UCOM.sngCurrentY = -32f;
					}
					
					// The impedance table's origin is (134, 170), with columns 9 apart and rows
					// 3.5 apart.
					x_interval = 9f;
					y_interval = 3.5f;
					x_start = 134f;
					y_start = 170f;
					
					// A marker of asterisks appended after the overall impedance value in the
					// table title.
					string impCond = "*";
					
					strMsg = m_UCOM.GetInterData("bca_main_set");
					// The fourth character (index 3) of bca_main_set decides the marker, but only
					// when the string is longer than four characters. For example, "ABC2X" yields
					// "2", and the count 2 is passed to fuFormatSetLengthChar with '*'. A digit
					// from 1 to 3 sets the marker. Any other value, or a string of four characters
					// or fewer, leaves it empty.
					if (strMsg.Length > 4)
					{
						strMsg = strMsg.Substring(3, 1);
						if (m_UCOM.CInt(strMsg) > 0 && m_UCOM.CInt(strMsg) <= 3)
						{
							impCond = m_UCOM.fuFormatSetLengthChar(impCond, m_UCOM.CInt(strMsg), '*', enm_Direction.Forword);
						}
						else
						{
							impCond = string.Empty;
						}
					}
					else
					{
						impCond = string.Empty;
					}
					
                    // The title is drawn at y 166, four units above the origin. The overall
                    // impedance follows 22 units to the right, wrapped as "( value Ω )" with the
                    // marker after it.
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start - 4), f, brh, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.Left, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + 22, y_start - 4), f_mid, brh, "( " + m_UCOM.GetInterData("impedance") + "Ω ) " + impCond, enm_Align.Left, enm_Align.Top);
					
                    // The header rule runs at y 173.5 from x 134 to 134 + 9 × 7 = 197. A vertical
                    // rule at x 145 runs from y 170 down to 170 + 3.5 × 6 + 1 = 192, separating
                    // the label column from the values.
                    m_UCOM.fuDrawLine(grp2, pen, new PointF(x_start, y_start + 3.5f), new PointF(x_start + x_interval * (7), y_start + 3.5f));
                    m_UCOM.fuDrawLine(grp2, pen, new PointF(x_start + 11, y_start + 0), new PointF(x_start + 11, y_start + y_interval * 6 + 1));
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + 0), f_s, brh, "Freq.", enm_Align.Left, enm_Align.Top);
					// Row labels start one step below the header, at y 175, and run to 189. They
					// use the "ra", "la", "trunk", "rl" and "ll" part labels, with ".Imp" appended
					// except on the trunk row.
					y_start = y_start + 5;
					
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 0), f_s, brh, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.Left, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 1), f_s, brh, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.Left, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 2), f_s, brh, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Left, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 3), f_s, brh, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.Left, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 4), f_s, brh, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.Left, enm_Align.Top);
					
					// Values start 19 units to the right (x 153), and y returns to 170 for the
					// header row. Column k therefore sits at 153 + 9k: 153, 162, 171, 180, 189 and
					// 198.
					x_start = x_start + 19f;
					y_start = y_start - 5f;
					
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 0), f_s, brh, "1K", enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 1, y_start + y_interval * 0), f_s, brh, "5K", enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 2, y_start + y_interval * 0), f_s, brh, "50K", enm_Align.Center, enm_Align.Top);
                    // The 250K and 550K headers are shifted one unit right of their value columns,
                    // since their longer text is centred.
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 3 + 1, y_start + y_interval * 0), f_s, brh, "250K", enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 4 + 1, y_start + y_interval * 0), f_s, brh, "550K", enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 5, y_start + y_interval * 0), f_s, brh, "1M", enm_Align.Center, enm_Align.Top);
					// Data rows resume at y 175. Each row's keys follow the label order: right
					// hand, left hand, trunk, right foot, left foot. Reordering either list alone
					// would put values beside the wrong label.
					y_start = y_start + 5f;
					
                    // Impedance cells are drawn unconditionally, unlike the per-part values
                    // earlier on the page, so an empty or zero value still produces a cell.
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 0), f_s, brh, m_UCOM.GetInterData("right_hand_impedance_1k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 1, y_start + y_interval * 0), f_s, brh, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 2, y_start + y_interval * 0), f_s, brh, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 3, y_start + y_interval * 0), f_s, brh, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 4, y_start + y_interval * 0), f_s, brh, m_UCOM.GetInterData("right_hand_impedance_550k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 5, y_start + y_interval * 0), f_s, brh, m_UCOM.GetInterData("right_hand_impedance_1m"), enm_Align.Center, enm_Align.Top);
					
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 1), f_s, brh, m_UCOM.GetInterData("left_hand_impedance_1k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 1, y_start + y_interval * 1), f_s, brh, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 2, y_start + y_interval * 1), f_s, brh, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 3, y_start + y_interval * 1), f_s, brh, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 4, y_start + y_interval * 1), f_s, brh, m_UCOM.GetInterData("left_hand_impedance_550k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 5, y_start + y_interval * 1), f_s, brh, m_UCOM.GetInterData("left_hand_impedance_1m"), enm_Align.Center, enm_Align.Top);
					
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 2), f_s, brh, m_UCOM.GetInterData("trunk_impedance_1k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 1, y_start + y_interval * 2), f_s, brh, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 2, y_start + y_interval * 2), f_s, brh, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 3, y_start + y_interval * 2), f_s, brh, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 4, y_start + y_interval * 2), f_s, brh, m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 5, y_start + y_interval * 2), f_s, brh, m_UCOM.GetInterData("trunk_impedance_1m"), enm_Align.Center, enm_Align.Top);
					
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 3), f_s, brh, m_UCOM.GetInterData("right_foot_impedance_1k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 1, y_start + y_interval * 3), f_s, brh, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 2, y_start + y_interval * 3), f_s, brh, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 3, y_start + y_interval * 3), f_s, brh, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 4, y_start + y_interval * 3), f_s, brh, m_UCOM.GetInterData("right_foot_impedance_550k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 5, y_start + y_interval * 3), f_s, brh, m_UCOM.GetInterData("right_foot_impedance_1m"), enm_Align.Center, enm_Align.Top);
					
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 4), f_s, brh, m_UCOM.GetInterData("left_foot_impedance_1k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 1, y_start + y_interval * 4), f_s, brh, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 2, y_start + y_interval * 4), f_s, brh, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 3, y_start + y_interval * 4), f_s, brh, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 4, y_start + y_interval * 4), f_s, brh, m_UCOM.GetInterData("left_foot_impedance_550k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 5, y_start + y_interval * 4), f_s, brh, m_UCOM.GetInterData("left_foot_impedance_1m"), enm_Align.Center, enm_Align.Top);
					
					
					//============================== U R E S P A C E =========================================
					
					x_interval = 12f;
					// The reactance table sits below, at (134, 198), with wider 12-unit columns
					// and three frequencies. Its header rule ends at 134 + 12 × 3 + 7 = 177, and
					// its vertical rule at x 145 runs from 198 to 220.
					y_interval = 3.5f;
					x_start = 134f;
					y_start = 198f;
					
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start - 4), f, brh, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle_XC"), enm_Align.Left, enm_Align.Top);
					
                    m_UCOM.fuDrawLine(grp2, pen, new PointF(x_start, y_start + 3.5f), new PointF(x_start + x_interval * (3) + 7, y_start + 3.5f));
                    m_UCOM.fuDrawLine(grp2, pen, new PointF(x_start + 11, y_start + 0), new PointF(x_start + 11, y_start + y_interval * 6 + 1));
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + 0), f_s, brh, "Freq.", enm_Align.Left, enm_Align.Top);
					y_start = y_start + 5;
					
                    // Same five-row label order as the impedance table, with ".Xc" appended except
                    // on the trunk row.
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 0), f_s, brh, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Xc", enm_Align.Left, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 1), f_s, brh, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Xc", enm_Align.Left, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 2), f_s, brh, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk") , enm_Align.Left, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 3), f_s, brh, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Xc", enm_Align.Left, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 4), f_s, brh, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Xc", enm_Align.Left, enm_Align.Top);
					
					// Columns sit at 153, 165 and 177, and the header row returns to y 198.
					x_start = x_start + 19f;
					y_start = y_start - 5f;
					
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 0), f_s, brh, "5K", enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 1, y_start + y_interval * 0), f_s, brh, "50K", enm_Align.Center, enm_Align.Top);
                    // As in the impedance table, the 250K header is shifted one unit right of its
                    // values.
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 2 + 1, y_start + y_interval * 0), f_s, brh, "250K", enm_Align.Center, enm_Align.Top);
					y_start = y_start + 5f;
					
                    // The values use the *_xc_5k, *_xc_50k and *_xc_250k keys, in the same
                    // five-row order as the labels.
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 0), f_s, brh, m_UCOM.GetInterData("right_hand_xc_5k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 1, y_start + y_interval * 0), f_s, brh, m_UCOM.GetInterData("right_hand_xc_50k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 2, y_start + y_interval * 0), f_s, brh, m_UCOM.GetInterData("right_hand_xc_250k"), enm_Align.Center, enm_Align.Top);
					
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 1), f_s, brh, m_UCOM.GetInterData("left_hand_xc_5k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 1, y_start + y_interval * 1), f_s, brh, m_UCOM.GetInterData("left_hand_xc_50k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 2, y_start + y_interval * 1), f_s, brh, m_UCOM.GetInterData("left_hand_xc_250k"), enm_Align.Center, enm_Align.Top);
					
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 2), f_s, brh, m_UCOM.GetInterData("trunk_xc_5k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 1, y_start + y_interval * 2), f_s, brh, m_UCOM.GetInterData("trunk_xc_50k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 2, y_start + y_interval * 2), f_s, brh, m_UCOM.GetInterData("trunk_xc_250k"), enm_Align.Center, enm_Align.Top);
					
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 3), f_s, brh, m_UCOM.GetInterData("right_foot_xc_5k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 1, y_start + y_interval * 3), f_s, brh, m_UCOM.GetInterData("right_foot_xc_50k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 2, y_start + y_interval * 3), f_s, brh, m_UCOM.GetInterData("right_foot_xc_250k"), enm_Align.Center, enm_Align.Top);
					
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 4), f_s, brh, m_UCOM.GetInterData("left_foot_xc_5k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 1, y_start + y_interval * 4), f_s, brh, m_UCOM.GetInterData("left_foot_xc_50k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 2, y_start + y_interval * 4), f_s, brh, m_UCOM.GetInterData("left_foot_xc_250k"), enm_Align.Center, enm_Align.Top);
					
					//===========
					x_interval = 12f;
					y_interval = 3.5f;
					x_start = 134f;
					// The phase table uses the same column geometry at (134, 226), but with four
					// rows for pairs of parts. Its vertical rule therefore stops at 226 + 3.5 × 5
					// + 1 = 244.5.
					y_start = 226f;
					
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start - 4), f, brh, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle_PA"), enm_Align.Left, enm_Align.Top);
					
                    m_UCOM.fuDrawLine(grp2, pen, new PointF(x_start, y_start + 3.5f), new PointF(x_start + x_interval * (3) + 7, y_start + 3.5f));
                    m_UCOM.fuDrawLine(grp2, pen, new PointF(x_start + 11, y_start + 0), new PointF(x_start + 11, y_start + y_interval * 5 + 1));
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, y_start + 0), f_s, brh, "Freq.", enm_Align.Left, enm_Align.Top);
					y_start = y_start + 5;
					
                    // Row labels join two part labels with a hyphen: ra-la, ra-rl, la-ll and
                    // rl-ll. The data keys below follow the same pairs in the same order.
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 0), f_s, brh, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + "-" + m_LANG.GetMsgValue("INI_STUDY_PART", "la"), enm_Align.Left, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 1), f_s, brh, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + "-" + m_LANG.GetMsgValue("INI_STUDY_PART", "rl"), enm_Align.Left, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 2), f_s, brh, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + "-" + m_LANG.GetMsgValue("INI_STUDY_PART", "ll"), enm_Align.Left, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 3), f_s, brh, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + "-" + m_LANG.GetMsgValue("INI_STUDY_PART", "ll"), enm_Align.Left, enm_Align.Top);

					x_start = x_start + 19f;
					y_start = y_start - 5f;
					
                    // These headers use a lowercase "k", unlike the two tables above, and the 250k
                    // header is again shifted one unit right.
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 0), f_s, brh, "5k", enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 1, y_start + y_interval * 0), f_s, brh, "50k", enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 2 + 1, y_start + y_interval * 0), f_s, brh, "250k", enm_Align.Center, enm_Align.Top);
					y_start = y_start + 5;
					
                    // The values come from the *_pa_5k, *_pa_50k and *_pa_250k keys, one row per
                    // pair.
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 0), f_s, brh, m_UCOM.GetInterData("right_hand_left_hand_pa_5k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 1, y_start + y_interval * 0), f_s, brh, m_UCOM.GetInterData("right_hand_left_hand_pa_50k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 2, y_start + y_interval * 0), f_s, brh, m_UCOM.GetInterData("right_hand_left_hand_pa_250k"), enm_Align.Center, enm_Align.Top);

                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 1), f_s, brh, m_UCOM.GetInterData("right_hand_right_foot_pa_5k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 1, y_start + y_interval * 1), f_s, brh, m_UCOM.GetInterData("right_hand_right_foot_pa_50k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 2, y_start + y_interval * 1), f_s, brh, m_UCOM.GetInterData("right_hand_right_foot_pa_250k"), enm_Align.Center, enm_Align.Top);

                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 2), f_s, brh, m_UCOM.GetInterData("left_hand_left_foot_pa_5k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 1, y_start + y_interval * 2), f_s, brh, m_UCOM.GetInterData("left_hand_left_foot_pa_50k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 2, y_start + y_interval * 2), f_s, brh, m_UCOM.GetInterData("left_hand_left_foot_pa_250k"), enm_Align.Center, enm_Align.Top);

                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 0, y_start + y_interval * 3), f_s, brh, m_UCOM.GetInterData("right_foot_left_foot_pa_5k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 1, y_start + y_interval * 3), f_s, brh, m_UCOM.GetInterData("right_foot_left_foot_pa_50k"), enm_Align.Center, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(grp2, new PointF(x_start + x_interval * 2, y_start + y_interval * 3), f_s, brh, m_UCOM.GetInterData("right_foot_left_foot_pa_250k"), enm_Align.Center, enm_Align.Top);
					
					
					// Offsets for the part images: zero for paper setting 0, and a Y of -9.7
					// otherwise.
					if (m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						m_UCOM.sngCurrentX = 0f;
						m_UCOM.sngCurrentY = 0f;
					}
					else
					{
						m_UCOM.sngCurrentX = 0f;
						m_UCOM.sngCurrentY = -9.7f;
					}
					
					//============================== 부종정도 이미지 구성 =================================
					string strFile = string.Empty;
					// Each of the five parts is graded against bujong_judge_low and
					// bujong_judge_top. Strictly above top gives "3", strictly below low gives
					// "1", and anything else gives "2", so a value equal to either limit counts as
					// "2".
					string bujong_result = string.Empty;
					
					//Right Hand
					if (m_UCOM.CSng(m_UCOM.GetInterData("right_hand_edema_ecw")) > m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")))
					{
						bujong_result = "3";
					}
					else if (m_UCOM.CSng(m_UCOM.GetInterData("right_hand_edema_ecw")) < m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")))
					{
						bujong_result = "1";
					}
					else
					{
						bujong_result = "2";
					}

					// The grade plus one becomes the file-name suffix, so the suffixes run 2 to 4.
					// For example, a right-hand value above top gives grade 3 and picks the "RA"
					// image with suffix 4.
					strFile = "X SCAN 970_EDEMA_RA_" + m_UCOM.CStr(m_UCOM.CInt(bujong_result) + 1) + ".JPG";
                    // The image is taken from gsu_Img_Print_Path when the file exists there.
                    // Otherwise the same name is drawn from gsu_Img_Default_Eng_Print_Path without
                    // a further existence check.
                    if (File.Exists(m_UCOM.gsu_Img_Print_Path + strFile) == true)
					{
                        // The "RA" and "LA" images use a 5.8 by 27.2 box at y 105.2. The right
                        // hand is at x 75.5 and the left hand below at x 51.
                        m_UCOM.fuDrawImageData(grp2, new PointF(75.5f, 105.2f), new SizeF(5.8f, 27.2f), m_UCOM.gsu_Img_Print_Path + strFile);
					}
					else
					{
                        m_UCOM.fuDrawImageData(grp2, new PointF(75.5f, 105.2f), new SizeF(5.8f, 27.2f), m_UCOM.gsu_Img_Default_Eng_Print_Path + strFile);
					}
					
					//Left Hand
					if (m_UCOM.CSng(m_UCOM.GetInterData("left_hand_edema_ecw")) > m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")))
					{
						bujong_result = "3";
					}
					else if (m_UCOM.CSng(m_UCOM.GetInterData("left_hand_edema_ecw")) < m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")))
					{
						bujong_result = "1";
					}
					else
					{
						bujong_result = "2";
					}

					// Same grading and path fallback for left_hand_edema_ecw, with the "LA" image.
					strFile = "X SCAN 970_EDEMA_LA_" + m_UCOM.CStr(m_UCOM.CInt(bujong_result) + 1) + ".JPG";
                    if (File.Exists(m_UCOM.gsu_Img_Print_Path + strFile) == true)
					{
                        m_UCOM.fuDrawImageData(grp2, new PointF(51.0f, 105.2f), new SizeF(5.8f, 27.2f), m_UCOM.gsu_Img_Print_Path + strFile);
					}
					else
					{
                        m_UCOM.fuDrawImageData(grp2, new PointF(51.0f, 105.2f), new SizeF(5.8f, 27.2f), m_UCOM.gsu_Img_Default_Eng_Print_Path + strFile);
					}
					
					//Right Foot
					if (m_UCOM.CSng(m_UCOM.GetInterData("right_foot_edema_ecw")) > m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")))
					{
						bujong_result = "3";
					}
					else if (m_UCOM.CSng(m_UCOM.GetInterData("right_foot_edema_ecw")) < m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")))
					{
						bujong_result = "1";
					}
					else
					{
						bujong_result = "2";
					}

					// The "RL" and "LL" images use a larger 7.6 by 30.3 box at y 131, the right
					// foot at x 67.7 and the left foot at 57.6.
					strFile = "X SCAN 970_EDEMA_RL_" + m_UCOM.CStr(m_UCOM.CInt(bujong_result) + 1) + ".JPG";
                    if (File.Exists(m_UCOM.gsu_Img_Print_Path + strFile) == true)
					{
                        m_UCOM.fuDrawImageData(grp2, new PointF(67.7f, 131.0f), new SizeF(7.6f, 30.3f), m_UCOM.gsu_Img_Print_Path + strFile);
					}
					else
					{
                        m_UCOM.fuDrawImageData(grp2, new PointF(67.7f, 131.0f), new SizeF(7.6f, 30.3f), m_UCOM.gsu_Img_Default_Eng_Print_Path + strFile);
					}

					//Left Foot
					if (m_UCOM.CSng(m_UCOM.GetInterData("left_foot_edema_ecw")) > m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")))
					{
						bujong_result = "3";
					}
					else if (m_UCOM.CSng(m_UCOM.GetInterData("left_foot_edema_ecw")) < m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")))
					{
						bujong_result = "1";
					}
					else
					{
						bujong_result = "2";
					}

					strFile = "X SCAN 970_EDEMA_LL_" + m_UCOM.CStr(m_UCOM.CInt(bujong_result) + 1) + ".JPG";
                    if (File.Exists(m_UCOM.gsu_Img_Print_Path + strFile) == true)
					{
                        m_UCOM.fuDrawImageData(grp2, new PointF(57.6f, 131.0f), new SizeF(7.6f, 30.3f), m_UCOM.gsu_Img_Print_Path + strFile);
					}
					else
					{
                        m_UCOM.fuDrawImageData(grp2, new PointF(57.6f, 131.0f), new SizeF(7.6f, 30.3f), m_UCOM.gsu_Img_Default_Eng_Print_Path + strFile);
					}

					//Trunk
					if (m_UCOM.CSng(m_UCOM.GetInterData("trunk_ecw")) > m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")))
					{
						bujong_result = "3";
					}
					else if (m_UCOM.CSng(m_UCOM.GetInterData("trunk_ecw")) < m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")))
					{
						bujong_result = "1";
					}
					else
					{
						bujong_result = "2";
					}

					// The trunk grade uses trunk_ecw, the same key shown in the x 114 column. Its
					// "BD" image fills the largest box, 17.4 by 26.2 at (57.6, 104.7).
					strFile = "X SCAN 970_EDEMA_BD_" + m_UCOM.CStr(m_UCOM.CInt(bujong_result) + 1) + ".JPG";
                    if (File.Exists(m_UCOM.gsu_Img_Print_Path + strFile) == true)
					{
                        m_UCOM.fuDrawImageData(grp2, new PointF(57.6f, 104.7f), new SizeF(17.4f, 26.2f), m_UCOM.gsu_Img_Print_Path + strFile);
					}
					else
					{
                        m_UCOM.fuDrawImageData(grp2, new PointF(57.6f, 104.7f), new SizeF(17.4f, 26.2f), m_UCOM.gsu_Img_Default_Eng_Print_Path + strFile);
					}
					//===========================================================

					//====================================== Prev Result 그래프 ============================
					if (m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						m_UCOM.sngCurrentX = 0;
						m_UCOM.sngCurrentY = 0;
					}
					else
					{
						m_UCOM.sngCurrentX = 0;
						m_UCOM.sngCurrentY = -30;
					}

					// The history graph runs with a Y of -19 for paper setting 0, and -29
					// otherwise.
					if (m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						m_UCOM.sngCurrentX = 0;
						m_UCOM.sngCurrentY = -19;
					}
					else
					{
						m_UCOM.sngCurrentX = 0;
						m_UCOM.sngCurrentY = -29;
					}

					strMsg = string.Empty;
					// Running extremes are kept for each of the four graphed measures. Max starts
					// at 0 and min at 999, so a positive value no higher than 999 replaces both on
					// first sight.
					float max_tbw_quantity = 0;
					float min_tbw_quantity = 999;
					float max_bcm_in_water = 0;
					float min_bcm_in_water = 999;
					float max_bcm_out_water = 0;
					float min_bcm_out_water = 999;
					float max_edema = 0;
					float min_edema = 999;
					float tbw_quantity_per;
					float bcm_in_water_per;
					float bcm_out_water_per;
					float edema_per;
					float y_end;
					
					y_interval = 14f;
					// The empty catch below contains errors in this block. An exception stops the
					// history graph where it is, but the rest of the page still draws and the
					// method can still return true.
					try
					{
						// The current measurement is folded into the extremes first, then every
						// row of dtPrevData.
						if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > max_tbw_quantity)
						{
							max_tbw_quantity = m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity"));
						}
						if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) < min_tbw_quantity)
						{
							min_tbw_quantity = m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity"));
						}
						if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")) > max_bcm_in_water)
						{
							max_bcm_in_water = m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water"));
						}
						if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")) < min_bcm_in_water)
						{
							min_bcm_in_water = m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water"));
						}
						if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")) > max_bcm_out_water)
						{
							max_bcm_out_water = m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water"));
						}
						if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")) < min_bcm_out_water)
						{
							min_bcm_out_water = m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water"));
						}
						if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > max_edema)
						{
							max_edema = m_UCOM.CSng(m_UCOM.GetInterData("edema"));
						}
						if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) < min_edema)
						{
							min_edema = m_UCOM.CSng(m_UCOM.GetInterData("edema"));
						}
						
						// History rows are read by column name. Only values that convert above
						// zero take part, so empty or zero entries in earlier measurements do not
						// stretch the range.
						for (int i = 0; i < m_UCOM.dtPrevData.Rows.Count; i++)
						{
							strMsg = m_UCOM.dtPrevData.Rows[i]["tbw_quantity"].ToString();
							if (m_UCOM.CSng(strMsg) > 0)
							{
								if (m_UCOM.CSng(strMsg) > max_tbw_quantity)
								{
									max_tbw_quantity = m_UCOM.CSng(strMsg);
								}
								if (m_UCOM.CSng(strMsg) < min_tbw_quantity)
								{
									min_tbw_quantity = m_UCOM.CSng(strMsg);
								}
							}

							strMsg = m_UCOM.dtPrevData.Rows[i]["bcm_in_water"].ToString();
							if (m_UCOM.CSng(strMsg) > 0)
							{
								if (m_UCOM.CSng(strMsg) > max_bcm_in_water)
								{
									max_bcm_in_water = m_UCOM.CSng(strMsg);
								}
								if (m_UCOM.CSng(strMsg) < min_bcm_in_water)
								{
									min_bcm_in_water = m_UCOM.CSng(strMsg);
								}
							}

							strMsg = m_UCOM.dtPrevData.Rows[i]["bcm_out_water"].ToString();
							if (m_UCOM.CSng(strMsg) > 0)
							{
								if (m_UCOM.CSng(strMsg) > max_bcm_out_water)
								{
									max_bcm_out_water = m_UCOM.CSng(strMsg);
								}
								if (m_UCOM.CSng(strMsg) < min_bcm_out_water)
								{
									min_bcm_out_water = m_UCOM.CSng(strMsg);
								}
							}

							strMsg = m_UCOM.dtPrevData.Rows[i]["edema"].ToString();
							if (m_UCOM.CSng(strMsg) > 0)
							{
								if (m_UCOM.CSng(strMsg) > max_edema)
								{
									max_edema = m_UCOM.CSng(strMsg);
								}
								if (m_UCOM.CSng(strMsg) < min_edema)
								{
									min_edema = m_UCOM.CSng(strMsg);
								}
							}
						}

						// The scale factor maps the range onto 3.4 units of bar height: per = 3.4
						// / (max − min). With min 30 and max 38, per is 0.425. When max equals min
						// the factor is 3.4, but every plotted value then equals min, so the rise
						// above the base is zero.
						if (max_tbw_quantity == min_tbw_quantity)
						{
							tbw_quantity_per = 3.4f;
						}
						else
						{
							tbw_quantity_per = 3.4f / (max_tbw_quantity - min_tbw_quantity);
						}

						if (max_bcm_in_water == min_bcm_in_water)
						{
							bcm_in_water_per = 3.4f;
						}
						else
						{
							bcm_in_water_per = 3.4f / (max_bcm_in_water - min_bcm_in_water);
						}
						if (max_bcm_out_water == min_bcm_out_water)
						{
							bcm_out_water_per = 3.4f;
						}
						else
						{
							bcm_out_water_per = 3.4f / (max_bcm_out_water - min_bcm_out_water);
						}
						if (max_edema == min_edema)
						{
							edema_per = 3.4f;
						}
						else
						{
							edema_per = 3.4f / (max_edema - min_edema);
						}
				
						
						// Columns start at x 39 and advance by y_interval, 14, per entry: 39, 53,
						// 67 and so on. The number of columns grows with the row count of
						// dtPrevData.
						x_start = 39f;
						y_end = 0;
						y_start = 0;
						y_interval = 14f;
						// Entry 0 is the current measurement and entry i ≥ 1 is history row i − 1,
						// hence the bound Count + 1 and the i − 1 indexing below.
						for (int i = 0; i < m_UCOM.dtPrevData.Rows.Count +1; i++)
						{
							string strGraphTime = string.Empty;
							string strGraphDate = string.Empty;

							if (i == 0)
							{
								// Two labels are built from the same received_date, using the
								// short and DB-time format strings from m_UCOM, with dots replaced
								// by colons.
								strGraphTime = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date"))).Replace(".", ":");
								strGraphDate = string.Format("{0:" + m_UCOM.gs_DATETIME_DB_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date"))).Replace(".", ":");
							}
							else
							{
								strGraphTime = string.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[i-1]["received_date"].ToString())).Replace(".", ":");
								strGraphDate = string.Format("{0:" + m_UCOM.gs_DATETIME_DB_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[i-1]["received_date"].ToString())).Replace(".", ":");
							 }
							// Both labels are right-aligned at the column's x, at y 289 and 291,
							// below the lowest bar baseline.
							m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, 289f), f_s_s, brh, strGraphTime, enm_Align.Right, enm_Align.Top);
							m_UCOM.fuDrawTxtData(grp2, new PointF(x_start, 291f), f_s_s, brh, strGraphDate, enm_Align.Right, enm_Align.Top);
							
							if (i == 0)
							{
								// The current value is read through GetInterData. History values
								// come from the same-named column of row i − 1.
								strMsg = m_UCOM.GetInterData("tbw_quantity");
							}
							else
							{
								strMsg = m_UCOM.dtPrevData.Rows[i - 1]["tbw_quantity"].ToString();
							}

							if (m_UCOM.CSng(strMsg) > 0)
							{
								// Each measure has its own baseline: 261 for total water, then
								// 270, 279 and 288 for the next three. A bar rises 2 units plus
								// the scaled excess over the minimum. With min 30, per 0.425 and
								// value 34, y_start = 261 − 2 − 1.7 = 257.3, and the height passed
								// is 3.7. The minimum gets a height of 2 and the maximum 5.4.
								y_end = 261f;
								y_start = (m_UCOM.CSng(strMsg) - min_tbw_quantity) * tbw_quantity_per;
								y_start = y_end - 2f - y_start;

								if (y_start == y_end)
								{
									y_start = y_end;
								}
								// The bar is anchored at its baseline and drawn with line_width,
								// still 1.5 from the range-bar block, together with the value
								// text.
								PointF drawLocation = new PointF(x_start, y_end);
								m_UCOM.fuDrawLineVerWidthData(grp2, f_s_s, brh, drawLocation, line_width, y_end - y_start, strMsg);
                            }

							if (i == 0)
							{
								strMsg = m_UCOM.GetInterData("bcm_in_water");
							}
							else
							{
								strMsg = m_UCOM.dtPrevData.Rows[i - 1]["bcm_in_water"].ToString();
							}

							if (m_UCOM.CSng(strMsg) > 0)
							{
								// Same bar at baseline 270 for bcm_in_water, scaled by its own
								// extremes and factor.
								y_end = 270f;
								y_start = (m_UCOM.CSng(strMsg) - min_bcm_in_water) * bcm_in_water_per;
								y_start = y_end - 2f - y_start;

								if (y_start == y_end)
								{
									y_start = y_end;
								}
								PointF drawLocation = new PointF(x_start, y_end);
								m_UCOM.fuDrawLineVerWidthData(grp2, f_s_s, brh, drawLocation, line_width, y_end - y_start ,  strMsg);
							}

							if (i == 0)
							{
								strMsg = m_UCOM.GetInterData("bcm_out_water");
							}
							else
							{
								strMsg = m_UCOM.dtPrevData.Rows[i - 1]["bcm_out_water"].ToString();
							}

							if (m_UCOM.CSng(strMsg) > 0)
							{
								// Same bar at baseline 279 for bcm_out_water.
								y_end = 279f;
								y_start = (m_UCOM.CSng(strMsg) - min_bcm_out_water) * bcm_out_water_per;
								y_start = y_end - 2f - y_start;

								if (y_start == y_end)
								{
									y_start = y_end;
								}
								PointF drawLocation = new PointF(x_start, y_end);
								m_UCOM.fuDrawLineVerWidthData(grp2, f_s_s, brh, drawLocation, line_width, y_end - y_start ,  strMsg);
							}

							if (i == 0)
							{
								strMsg = m_UCOM.GetInterData("edema");
							}
							else
							{
								strMsg = m_UCOM.dtPrevData.Rows[i - 1]["edema"].ToString();
							}

							if (m_UCOM.CSng(strMsg) > 0)
							{
								// Edema uses baseline 288, the lowest row, just above the date
								// labels at 289.
								y_end = 288f;
								y_start = (m_UCOM.CSng(strMsg) - min_edema) * edema_per;
								y_start = y_end - 2f - y_start;

								if (y_start == y_end)
								{
									y_start = y_end;
								}
								PointF drawLocation = new PointF(x_start, y_end);
								m_UCOM.fuDrawLineVerWidthData(grp2, f_s_s, brh, drawLocation, line_width, y_end - y_start ,  strMsg);
							} 

							// The column step reuses y_interval, set to 14 before the loop, so
							// changing that variable inside the loop would move all later columns.
							x_start = x_start + y_interval;

						} //End for (int i = 0; i < m_UCOM.dtPrevData.Rows.Count +1; i++)
								
					}
					catch
					{
				
					}
					//======================================================================================
				 
					if (m_UCOM.gnu_result_paper_a4_letter == 0)
					{
						// Offsets for the closing comments: zero for paper setting 0, and a Y of
						// -20 otherwise.
						m_UCOM.sngCurrentX = 0;
						m_UCOM.sngCurrentY = 0;
					}
					else
					{
						m_UCOM.sngCurrentX = 0;
						m_UCOM.sngCurrentY = -20;
					}

					string strComment_ChangeRate;
					// fuDrawDEXAndBMRComment builds a text from the dex_mode and bmr_mode values.
					// The text is drawn at (187, 286), to the right of the impedance comment.
					strComment_ChangeRate = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));

				   // Impedance Comment
					strMsg = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xsp970");
					// The impedance comment text comes from the language table and is drawn
					// through the area helper at (11, 286), in the 7-point font, with 120 as its
					// last argument.
					m_UCOM.fuDrawTxtData_Area(grp2, new PointF(11, 286f), f_s_s, brh, strMsg, 120);
					m_UCOM.fuDrawTxtData(grp2, new PointF(187, 286f), f_s_s, brh, strComment_ChangeRate, enm_Align.Left, enm_Align.Top);
				 
					//=========================================================================================
				
				isSuccess = true;
			} // try
			catch (Exception ex)
			{
				// Exceptions from the background load, the logo or any drawing outside the history
				// graph land here. They are logged under the method name and make the method
				// return false.
				m_UCOM.fuSaveLog("GetPrintInterfaceData_Page2", ex);
				isSuccess = false;
			} // End try - catch - finally
			finally
			{
				// Each object is disposed only when fuIsAssigned reports it assigned, so objects
				// that the background call never supplied are skipped.
				if (m_UCOM.fuIsAssigned(grp))
				{
					grp.Dispose();
				}
				if (m_UCOM.fuIsAssigned(grp2))
				{
					grp2.Dispose();
				}
				if (m_UCOM.fuIsAssigned(wmf))
				{
					wmf.Dispose();
				}
				if (m_UCOM.fuIsAssigned(pBox))
				{
					pBox.Dispose();
				}
				// The reload runs after the disposals and also after a failure. imgMain then holds
				// print.wmf from the application path, replacing what the background call
				// returned.
				if (bIsReal)
				{
					imgMain = Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf");
				}
			} // End try - catch - finally
			
			return isSuccess;
		}

	}
}
