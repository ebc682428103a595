/*
 * Draws the height and weight percentile results of a result sheet onto a caller-supplied GDI+
 * Graphics surface. The public Kiko_Height_Weight_Graph_Draw_160518 reads a sheet-state flag and
 * the stored height and weight values through GetInterData. It passes them to a private helper
 * that scales them, prints each as a label at fixed page coordinates and writes localized comment
 * text below. fuDrawKikoBackgroundCurve separately draws one labelled grid with percentile curves
 * from a gender-by-curve-by-column table, plus a circle marking the person's age and value. The
 * three text methods catch exceptions and pass them to fuSaveLog; the curve method has no handler,
 * so a failed cast of drawBrush to SolidBrush propagates from it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TALVITEC
{
    public sealed partial class uUCOM : ZENNENIX.uCOM
	{

		/// <summary>
		/// Prints the height and weight percentile labels, then builds a four-part comment from
		/// range-specific message keys and draws it as three text lines. The 160518 helper instead
		/// takes its comment from GetKideHeightWeightComment_Type5.
		/// </summary>
		private void Kiko_Height_Weight_Graph_Temp_Draw_160222(PRIRENOR.uLANG m_LANG, Graphics drawGraph, Brush drawBrush, int intTempLoopCount, float sngTempHeightPosition, float sngTempWeightPosition, System.DateTime sTempDate)
		{
			string[] strFeelText = new string[4];
			int intXPoint = 0;
			string strFeel = string.Empty;

			try {
				float sngXPoint;
				float sngYPoint;
				Font gFont = new Font(gs_FontName, 7f);

				// Only the case where both are zero returns early. If just one is zero, it still
				// reaches the below-3 branches and prints the "lessthan3" text.
				if (sngTempHeightPosition == 0f & sngTempWeightPosition == 0f) {
					return;
				}


				// Incoming values are in tenths. A stored 254 becomes 25.4 before the zero-digit
				// cut-off. A nonzero value under 1 is raised to 1, so a stored 4 gives 1 rather
				// than 0.
				sngTempHeightPosition = sngTempHeightPosition / 10f;
				if (sngTempHeightPosition != 0f & sngTempHeightPosition < 1f) {
					sngTempHeightPosition = 1f;
				}
				sngTempHeightPosition = Set_Decimal_Point_Cut_Off(sngTempHeightPosition, 0);

				sngTempWeightPosition = sngTempWeightPosition / 10f;
				if (sngTempWeightPosition != 0f & sngTempWeightPosition < 1f) {
					sngTempWeightPosition = 1f;
				}
				sngTempWeightPosition = Set_Decimal_Point_Cut_Off(sngTempWeightPosition, 0);

				// Only loop count 0 draws anything; for any other count the method ends after
				// normalizing.
				if (intTempLoopCount == 0) {
					// Three bands: below 3 and 97-or-above print fixed messages, anything between
					// prints the whole percentile with a percent sign, e.g. 25 gives "25%". Height
					// goes at x 56, weight at x 115, both at y 164 for either paper setting.
					if (sngTempHeightPosition < 3f) {
						strFeel = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "lessthan3");
						sngXPoint = 56f;
					} else if (sngTempHeightPosition >= 97f) {
						strFeel = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "morethan97");
						sngXPoint = 56f;
					} else {
						strFeel = CStr(CInt(sngTempHeightPosition)) + "%";
						sngXPoint = 56f;
					}
					if (gnu_result_paper_a4_letter == 0) {
						sngYPoint = 164f;
					} else {
						sngYPoint = 164f;
					}
					fuDrawTxtData(drawGraph, new PointF(sngXPoint, sngYPoint), gFont, (SolidBrush)drawBrush, strFeel, ZENNENIX.enm_Align.center, ZENNENIX.enm_Align.bottom);

					if (sngTempWeightPosition < 3f) {
						strFeel = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "lessthan3");
						sngXPoint = 115f;
					} else if (sngTempWeightPosition >= 97f) {
						strFeel = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "morethan97");
						sngXPoint = 115f;
					} else {
						strFeel = CStr(CInt(sngTempWeightPosition)) + "%";
						sngXPoint = 115f;
					}
					if (gnu_result_paper_a4_letter == 0) {
						sngYPoint = 164f;
					} else {
						sngYPoint = 164f;
					}
					fuDrawTxtData(drawGraph, new PointF(sngXPoint, sngYPoint), gFont, (SolidBrush)drawBrush, strFeel, ZENNENIX.enm_Align.center, ZENNENIX.enm_Align.bottom);

					// The slot indexes fix the phrase order inside each printed line. For ENG and
					// MAY, line one is the height comment then the height detail, and line two is
					// the weight comment then the weight detail. Other languages put each detail
					// before its comment.
					int nFeel0 = 0;
					int nFeel1 = 0;
					int nFeel2 = 0;
					int nFeel3 = 0;
					if (gnu_SYS_Language == ZENNENIX.enm_LANGuage.ENG || gnu_SYS_Language == ZENNENIX.enm_LANGuage.MAY) {
						nFeel0 = 0;
						nFeel1 = 2;
						nFeel2 = 1;
						nFeel3 = 3;
					} else {
						nFeel0 = 1;
						nFeel1 = 3;
						nFeel2 = 0;
						nFeel3 = 2;
					}
					strFeelText[nFeel0] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "HeightComment100");
					strFeelText[nFeel1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "WeightComment100");
					// This placeholder is removed from a measure's comment when that measure falls
					// outside the 3 to 97 band. For ARE, the text removed is read from the
					// INI_KIKO_CURVE_RESULT_TEMP section instead.
					string strDefHeightComment = "*****";
					string strDefWeightComment = "*****";
					if (gnu_SYS_Language == ZENNENIX.enm_LANGuage.ARE) {
						strDefHeightComment = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_TEMP", "HeightComment100");
						strDefWeightComment = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_TEMP", "WeightComment100");
					}

					// Nine cases follow, one for each pair of height and weight bands. An in-band
					// measure gets its "in" message with %num replaced by the whole percentile. An
					// out-of-band measure gets the matching fixed message, and its placeholder is
					// stripped from its comment.
					if (sngTempHeightPosition >= 3f & sngTempHeightPosition < 97f) {
						if (sngTempWeightPosition >= 3f & sngTempWeightPosition < 97f) {
							if (gnu_SYS_Language == ZENNENIX.enm_LANGuage.RUS) {
								// For RUS, this text substitution is applied to the weight comment
								// when weight is in band.
								strFeelText[nFeel1] = strFeelText[nFeel1].Replace(" til ", " å ");
							}

							strFeelText[nFeel2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inheight").Replace("%num", CStr(CInt(sngTempHeightPosition)));
							strFeelText[nFeel3] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inweight").Replace("%num", CStr(CInt(sngTempWeightPosition)));
						} else if (sngTempWeightPosition < 3f) {
							strFeelText[nFeel2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inheight").Replace("%num", CStr(CInt(sngTempHeightPosition)));
							strFeelText[nFeel3] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_weight");
							strFeelText[nFeel1] = strFeelText[nFeel1].Replace(strDefWeightComment, string.Empty);
						} else if (sngTempWeightPosition >= 97f) {
							strFeelText[nFeel2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inheight").Replace("%num", CStr(CInt(sngTempHeightPosition)));
							strFeelText[nFeel3] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_weight");
							strFeelText[nFeel1] = strFeelText[nFeel1].Replace(strDefWeightComment, string.Empty);
						}

					} else if (sngTempHeightPosition < 3f) {
						if (sngTempWeightPosition >= 3f & sngTempWeightPosition < 97f) {
							if (gnu_SYS_Language == ZENNENIX.enm_LANGuage.RUS) {
								strFeelText[nFeel1] = strFeelText[nFeel1].Replace(" til ", " å ");
							}

							strFeelText[nFeel2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_height");
							strFeelText[nFeel3] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inweight").Replace("%num", CStr(CInt(sngTempWeightPosition)));
							strFeelText[nFeel0] = strFeelText[nFeel0].Replace(strDefHeightComment, string.Empty);
						} else if (sngTempWeightPosition < 3f) {
							strFeelText[nFeel2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_height");
							strFeelText[nFeel3] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_weight");
							strFeelText[nFeel0] = strFeelText[nFeel0].Replace(strDefHeightComment, string.Empty);
							strFeelText[nFeel1] = strFeelText[nFeel1].Replace(strDefWeightComment, string.Empty);
						} else if (sngTempWeightPosition >= 97f) {
							strFeelText[nFeel2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_height");
							strFeelText[nFeel3] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_weight");
							strFeelText[nFeel0] = strFeelText[nFeel0].Replace(strDefHeightComment, string.Empty);
							strFeelText[nFeel1] = strFeelText[nFeel1].Replace(strDefWeightComment, string.Empty);
						}

					} else if (sngTempHeightPosition >= 97f) {
						if (sngTempWeightPosition >= 3f & sngTempWeightPosition < 97f) {
							if (gnu_SYS_Language == ZENNENIX.enm_LANGuage.RUS) {
								strDefWeightComment = strDefWeightComment.Replace(" til ", " å ");
							}

							strFeelText[nFeel2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_height");
							strFeelText[nFeel3] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inweight").Replace("%num", CStr(CInt(sngTempWeightPosition)));
							strFeelText[nFeel0] = strFeelText[nFeel0].Replace(strDefHeightComment, string.Empty);
						} else if (sngTempWeightPosition < 3f) {
							strFeelText[nFeel2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_height");
							strFeelText[nFeel3] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_weight");
							strFeelText[nFeel0] = strFeelText[nFeel0].Replace(strDefHeightComment, string.Empty);
							strFeelText[nFeel1] = strFeelText[nFeel1].Replace(strDefWeightComment, string.Empty);
						} else if (sngTempWeightPosition >= 97f) {
							strFeelText[nFeel2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_height");
							strFeelText[nFeel3] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_weight");
							strFeelText[nFeel0] = strFeelText[nFeel0].Replace(strDefHeightComment, string.Empty);
							strFeelText[nFeel1] = strFeelText[nFeel1].Replace(strDefWeightComment, string.Empty);
						}
					}

					intXPoint = 0;
					strFeel = string.Empty;
					if (gnu_SYS_Language == ZENNENIX.enm_LANGuage.ARE || gnu_SYS_Language == ZENNENIX.enm_LANGuage.ARE)
					{
						gFont = new Font(gs_FontName, 7f);
					}

					// Slots 0 and 1 form the first line and slots 2 and 3 the second, in the order
					// set by the slot indexes above.
					string strFeels = strFeelText[0] + strFeelText[1];
					string strFeels2 = strFeelText[2] + strFeelText[3];

					//검사평가 영역
					sngXPoint = 16f;
					// The three lines are stacked 4 units apart at y 220, 224 and 228, each
					// starting at x 16 and passed 110 as the area width for fuDrawTxtData_Area.
					sngYPoint = 220f + intXPoint;
					fuDrawTxtData_Area(drawGraph, new PointF(sngXPoint, sngYPoint), gFont, (SolidBrush)drawBrush, strFeels, 110);

					sngXPoint = 16f;
					sngYPoint = 224f;
					fuDrawTxtData_Area(drawGraph, new PointF(sngXPoint, sngYPoint), gFont, (SolidBrush)drawBrush, strFeels2, 110);

					//기준치 영역

					string strStds = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "result_standard_comment");

					sngXPoint = 16f;
					sngYPoint = 228f;
					fuDrawTxtData_Area(drawGraph, new PointF(sngXPoint, sngYPoint), gFont, (SolidBrush)drawBrush, strStds, 110);
				}

			} catch (Exception e) {
				// Any exception, including a failed SolidBrush cast, is logged under the method
				// name and nothing more is drawn.
				fuSaveLog("Kiko_Height_Weight_Graph_Temp_Draw_160222", e);
			}
		}
		/// <summary>
		/// Public entry point for the percentile text. It draws nothing when the sheet state is
		/// false or when both stored values are zero.
		/// </summary>
		public void Kiko_Height_Weight_Graph_Draw_160518(PRIRENOR.uLANG m_LANG, Graphics drawGraph, Brush drawBrush)
		{
			string[] strFeelText = new string[4];
			string strFeel = string.Empty;

			try {
				// The state string comes from the "kiko_kids_state_ext" interface value and is
				// converted with CBool. A string that CBool cannot convert throws and ends up in
				// the log.
				string strState = GetProtocolKikoBodyResultSheetState(GetInterData("kiko_kids_state_ext"));

				if (CBool(strState)) {
					float sngHeight = CSng(GetInterData("height_for_kiko"));
					float sngWeight = CSng(GetInterData("weight_for_kiko"));

					if (sngHeight == 0f & sngWeight == 0f) {
						return;
					}

					// Loop count 0 is passed so that the helper actually draws.
					Kiko_Height_Weight_Graph_Temp_Draw_160518(m_LANG, drawGraph, drawBrush, 0, sngHeight, sngWeight, CDate(GetInterData("received_date")));
				}
			} catch (Exception e) {
				fuSaveLog("Kiko_Height_Weight_Graph_Draw_160518", e);
			}
		}

		/// <summary>
		/// Prints the same two percentile labels as the 160222 helper, but writes one combined
		/// comment block instead of three lines.
		/// </summary>
		private void Kiko_Height_Weight_Graph_Temp_Draw_160518(PRIRENOR.uLANG m_LANG, Graphics drawGraph, Brush drawBrush, int intTempLoopCount, float sngTempHeightPosition, float sngTempWeightPosition, System.DateTime sTempDate)
		{
			string[] strFeelText = new string[4];
			string strFeel;
			int intXPoint = 0;
			string strFeelStr = string.Empty;

			try {
				float sngXPoint;
				float sngYPoint;
				Font gFont = new Font(gs_FontName, 7f);

				if (sngTempHeightPosition == 0f & sngTempWeightPosition == 0f) {
					return;
				}


				sngTempHeightPosition = sngTempHeightPosition / 10f;
				if (sngTempHeightPosition != 0f & sngTempHeightPosition < 1f) {
					sngTempHeightPosition = 1f;
				}
				sngTempHeightPosition = Set_Decimal_Point_Cut_Off(sngTempHeightPosition, 0);

				sngTempWeightPosition = sngTempWeightPosition / 10f;
				if (sngTempWeightPosition != 0f & sngTempWeightPosition < 1f) {
					sngTempWeightPosition = 1f;
				}
				sngTempWeightPosition = Set_Decimal_Point_Cut_Off(sngTempWeightPosition, 0);

				if (intTempLoopCount == 0) {
					if (sngTempHeightPosition < 3f) {
						strFeel = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "lessthan3");
						sngXPoint = 56f;
					} else if (sngTempHeightPosition >= 97f) {
						strFeel = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "morethan97");
						sngXPoint = 56f;
					} else {
                        // When the language object's name contains LANG_TR, the height label puts
                        // the percent sign first, e.g. "%25"; the weight label below always puts
                        // it last.
                        if (m_LANG.ToString().ToUpper().IndexOf("LANG_TR") > -1)
                        {
                            strFeel = "%" + CStr(CInt(sngTempHeightPosition));
                        }
                        else
                        {
                            strFeel = CStr(CInt(sngTempHeightPosition)) + "%";
                        }
						sngXPoint = 56f;
					}

                    if (gnu_result_paper_a4_letter == 0)
                    {
                        sngYPoint = 164f;
                    }
                    else
                    {
                        sngYPoint = 164f;
                    }

					fuDrawTxtData(drawGraph, new PointF(sngXPoint, sngYPoint), gFont, (SolidBrush)drawBrush, strFeel, ZENNENIX.enm_Align.center, ZENNENIX.enm_Align.bottom);

					if (sngTempWeightPosition < 3f) {
						strFeel = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "lessthan3");
						sngXPoint = 115f;
					} else if (sngTempWeightPosition >= 97f) {
						strFeel = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "morethan97");
						sngXPoint = 115f;
					} else {
						strFeel = CStr(CInt(sngTempWeightPosition)) + "%";
						sngXPoint = 115f;
					}
                    if (gnu_result_paper_a4_letter == 0)
                    {
                        sngYPoint = 164f;
                    }
                    else
                    {
                        sngYPoint = 164f;
                    }

					fuDrawTxtData(drawGraph, new PointF(sngXPoint, sngYPoint), gFont, (SolidBrush)drawBrush, strFeel, ZENNENIX.enm_Align.center, ZENNENIX.enm_Align.bottom);

					// The comment for the normalized positions and the standard text are joined
					// with one space and drawn as one block at x 12, y 220, width 110.
					string strComment = GetKideHeightWeightComment_Type5(m_LANG, sngTempHeightPosition, sngTempWeightPosition) + " " + m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "result_standard_comment");

					intXPoint = 0;
					strFeelStr = string.Empty;
					if (gnu_SYS_Language == ZENNENIX.enm_LANGuage.ARE || gnu_SYS_Language == ZENNENIX.enm_LANGuage.ARE) {
						gFont = new Font(gs_FontName, 7f);
					}

					sngXPoint = 12f;
					sngYPoint = 220f + intXPoint;
					fuDrawTxtData_Area(drawGraph, new PointF(sngXPoint, sngYPoint), gFont, (SolidBrush)drawBrush, strComment, 110);
				}

			} catch (Exception e) {
				fuSaveLog("Kiko_Height_Weight_Graph_Temp_Draw_160518", e);
			}
		}

		/// <summary>
		/// Draws one growth grid with its bottom-left corner at poStart, using nWidthBoxNum columns
		/// and nHeightBoxNum rows, and y decreasing upward. It then draws the percentile curves
		/// from KIKO_TABLE and a circle at the person's age and value. nType 1 titles the grid for
		/// height and nType 2 for weight; other types draw it untitled.
		/// </summary>
		public void fuDrawKikoBackgroundCurve(PRIRENOR.uLANG m_LANG, Graphics drawGraph, Brush drawBrush, float sngFontSzie, PointF poStart, SizeF szBox, int nHeightBoxNum, int nWidthBoxNum, int nStartValue, int nGapValue, int[,,] KIKO_TABLE, int nType, int nManAge, int nGender, float sngValue)
		{

			int intPoIdx = 0;
			float sngRightStdPoY = 0;
			float sngBeforeStdValuePoY;
			int nGraphStartCol = -1;
			float nHeightPoint = 0;
			float sngWidth;
			float sngHeight;
			string strUnit = string.Empty;

			float sngTopPositionLow = 1.5f;
			float sngTopPositionHigh = 1.5f;
			float sngTopFont = 0;

			Font gFontSmGraph = new Font(gs_FontName, sngFontSzie);
			Font gFontSmSquareInfo = new Font(gs_FontName, sngFontSzie - 1f);

			// At 8 points or more, the fonts become bold, and the dash lengths, label spacing and
			// label offsets grow.
			if (sngFontSzie >= 8f)
			{
				sngTopPositionLow = 2.0f;
				sngTopPositionHigh = 3.5f;
				sngTopFont = 1.0f;
				gFontSmGraph = new Font(gs_FontName, sngFontSzie, FontStyle.Bold);
				gFontSmSquareInfo = new Font(gs_FontName, sngFontSzie - 1f, FontStyle.Bold);
			}

			sngHeight = szBox.Height / nHeightBoxNum;
			sngWidth = szBox.Width / nWidthBoxNum;

			int intGender;
			// An nGender of 1 selects table index 0 and any other value selects index 1.
			if (nGender == 1) {
				intGender = 0;
			} else {
				intGender = 1;
			}

			//배경
			for (int iVVloop = 0; iVVloop <= nWidthBoxNum; iVVloop++) {
				// Columns 1 to 3 stop one row below the top, leaving room for the title. Columns
				// nWidthBoxNum-3 to nWidthBoxNum-1 start one row above the bottom, leaving room
				// for the age caption.
				if (iVVloop >= 1 & iVVloop <= 3) {
					fuDrawLine(drawGraph, new Pen(drawBrush, 0.2f), new PointF(poStart.X + iVVloop * sngWidth, poStart.Y), new PointF(poStart.X + iVVloop * sngWidth, poStart.Y - szBox.Height + sngHeight));
				} else if (iVVloop >= nWidthBoxNum - 3 & iVVloop <= nWidthBoxNum - 1) {
					fuDrawLine(drawGraph, new Pen(drawBrush, 0.2f), new PointF(poStart.X + iVVloop * sngWidth, poStart.Y - sngHeight), new PointF(poStart.X + iVVloop * sngWidth, poStart.Y - szBox.Height));
				} else {
					fuDrawLine(drawGraph, new Pen(drawBrush, 0.2f), new PointF(poStart.X + iVVloop * sngWidth, poStart.Y), new PointF(poStart.X + iVVloop * sngWidth, poStart.Y - szBox.Height));
				}
			}

			// Row lines are drawn bottom to top. Every line except the bottom one gets a value
			// label, e.g. start 50 and gap 10 give 60, 70, and so on.
			for (int iHHloop = 0; iHHloop <= nHeightBoxNum; iHHloop++) {
				fuDrawLine(drawGraph, new Pen(drawBrush, 0.2f), new PointF(poStart.X, poStart.Y - iHHloop * sngHeight), new PointF(poStart.X + szBox.Width, poStart.Y - iHHloop * sngHeight));
				if (iHHloop > 0) {
					fuDrawTxtData(drawGraph, new PointF(poStart.X - sngTopFont, poStart.Y - iHHloop * sngHeight), gFontSmGraph, (SolidBrush)drawBrush, CStr(nStartValue + iHHloop * nGapValue), ZENNENIX.enm_Align.center, ZENNENIX.enm_Align.top);
				}
			}

			if (nType == 1) {
				// An IsKgLb of 0 selects metric units, and any other value selects imperial ones.
				if (CInt(GetInterData("IsKgLb")) == 0) {
					strUnit = "cm";
				} else {
					strUnit = "in";
				}

				string sTitle1 = "cum_height";
				string sTitle2 = "man_age";
				// For ITA, both caption keys take the "_it" suffix.
				if (gnu_SYS_Language == ZENNENIX.enm_LANGuage.ITA)
				{
					sTitle1 += "_it";
					sTitle2 += "_it";
				}

				fuDrawTxtData(drawGraph, new PointF(poStart.X + (2f * sngWidth), poStart.Y - szBox.Height + sngHeight * 0.5f), gFontSmSquareInfo, (SolidBrush)drawBrush, m_LANG.GetMsgValue("GRID_COLUNM", sTitle1) + "[" + strUnit + "]", ZENNENIX.enm_Align.left, ZENNENIX.enm_Align.top);

				fuDrawTxtData(drawGraph, new PointF(poStart.X + (nWidthBoxNum - 2) * sngWidth, poStart.Y - sngHeight * 0.5f), gFontSmSquareInfo, (SolidBrush)drawBrush, m_LANG.GetColumnValue("INTERFACE", sTitle2) + "[" + m_LANG.GetMsgValue("MSGBOX", "strResultAge") + "]", ZENNENIX.enm_Align.left, ZENNENIX.enm_Align.top);
			} else if (nType == 2) {
				if (CInt(GetInterData("IsKgLb")) == 0) {
					strUnit = "kg";
				} else {
					strUnit = "lb";
				}

				string sTitle1 = "cum_weight";
				string sTitle2 = "man_age";
				if (gnu_SYS_Language == ZENNENIX.enm_LANGuage.ITA)
				{
					sTitle1 += "_it";
					sTitle2 += "_it";
				}
				fuDrawTxtData(drawGraph, new PointF(poStart.X + (2f * sngWidth), poStart.Y - szBox.Height + sngHeight * 0.5f), gFontSmSquareInfo, (SolidBrush)drawBrush, m_LANG.GetMsgValue("GRID_COLUNM", sTitle1) + "[" + strUnit + "]", ZENNENIX.enm_Align.left, ZENNENIX.enm_Align.top);

				fuDrawTxtData(drawGraph, new PointF(poStart.X + (nWidthBoxNum - 2) * sngWidth, poStart.Y - sngHeight * 0.5f), gFontSmSquareInfo, (SolidBrush)drawBrush, m_LANG.GetColumnValue("INTERFACE", sTitle2) + "[" + m_LANG.GetMsgValue("MSGBOX", "strResultAge") + "]", ZENNENIX.enm_Align.left, ZENNENIX.enm_Align.top);
			}
			//body
			float sngLeftStdPoY = 0;
			sngRightStdPoY = 0;

			string strStdValue = string.Empty;

			// One pen is shared by all curves, and only its dash pattern is changed for each
			// curve.
			Pen pGraph = new Pen(drawBrush, 0.15f);

			for (int intStdLineLoop = 0; intStdLineLoop < KIKO_TABLE.GetLength(1); intStdLineLoop++)
			{
				sngBeforeStdValuePoY = 0;
				// Curve index gives the right-edge label: 3, 10 or 15, 25, 50, 75, 90 or 85, and
				// 97, with ENG using 10 and 90. Indexes past 6 are solid and keep the previous
				// label text.
				switch (intStdLineLoop)
				{
					case 0:

						strStdValue = "3";
						pGraph.DashStyle = DashStyle.Custom;
						pGraph.DashPattern = new float[] { sngTopPositionLow, sngTopPositionLow };

						break;
					case 1:
                        if (gnu_SYS_Language == ZENNENIX.enm_LANGuage.ENG)
                        {
                            strStdValue = "10";
                        }
                        else
                        {
                            strStdValue = "15";
                        }

						pGraph.DashStyle = DashStyle.Custom;
						pGraph.DashPattern = new float[] { sngTopPositionLow * 4f, sngTopPositionLow * 4f };
						break;
					case 2:
						strStdValue = "25";
						pGraph.DashStyle = DashStyle.Custom;
						pGraph.DashPattern = new float[] { sngTopPositionLow * 8f, sngTopPositionLow * 8f };
						break;
					case 3:
						pGraph.DashStyle = DashStyle.Solid;
						strStdValue = "50";
						break;
					case 4:
						strStdValue = "75";
						pGraph.DashStyle = DashStyle.Custom;
						pGraph.DashPattern = new float[] { sngTopPositionLow * 2, sngTopPositionLow * 2 };
						break;
					case 5:
                        if (gnu_SYS_Language == ZENNENIX.enm_LANGuage.ENG)
                        {
                            strStdValue = "90";
                        }
                        else
                        {
                            strStdValue = "85";
                        }

						pGraph.DashStyle = DashStyle.Custom;
						pGraph.DashPattern = new float[] { sngTopPositionLow * 4, sngTopPositionLow * 2, sngTopPositionLow, sngTopPositionLow };
						break;
					case 6:
						strStdValue = "97";
						pGraph.DashStyle = DashStyle.Custom;
						pGraph.DashPattern = new float[] { sngTopPositionLow * 6, sngTopPositionLow * 2 };
						break;
					default:
						pGraph.DashStyle = DashStyle.Solid;
						break;
				}

				// Column n is labelled n and plots table entry n-1. Columns 1 to nWidthBoxNum-1
				// are used, so the outer grid lines carry no data.
				for (int iHHloop = 1; iHHloop < nWidthBoxNum; iHHloop++) {
					// The table value is divided by csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT.
					// fuGetEquationPos is given the grid's bottom and top y and its value range,
					// and returns the y for that value.
					sngLeftStdPoY = fuGetEquationPos(poStart.Y, poStart.Y - szBox.Height, nStartValue, nStartValue + nGapValue * nHeightBoxNum, KIKO_TABLE[intGender, intStdLineLoop, iHHloop - 1] / (float)csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT);

					// A segment is drawn only from a previously plotted point. Columns where curve
					// 0 has a zero entry count as empty for every curve, breaking all lines there.
					if (sngBeforeStdValuePoY > 0 & KIKO_TABLE[intGender, 0, iHHloop - 1] > 0) {
						fuDrawLine(drawGraph, pGraph, new PointF(poStart.X + (iHHloop - 1) * sngWidth, sngBeforeStdValuePoY), new PointF(poStart.X + iHHloop * sngWidth, sngLeftStdPoY));
					}

					if (KIKO_TABLE[intGender, 0, iHHloop - 1] > 0) {
						sngBeforeStdValuePoY = sngLeftStdPoY;
						// Age labels and the first data column are taken on the first curve only.
						if (intStdLineLoop == 0) {
							fuDrawTxtData(drawGraph, new PointF(poStart.X + iHHloop * sngWidth, poStart.Y + sngTopFont), gFontSmGraph, (SolidBrush)drawBrush, CStr(iHHloop), ZENNENIX.enm_Align.left, ZENNENIX.enm_Align.bottom);
							if (nGraphStartCol < 0) {
								nGraphStartCol = iHHloop;
							}
						}

						// Right-edge labels are placed at the last data column. "[%]" is drawn
						// just below the first label, while no label has been placed yet.
						if (iHHloop == nWidthBoxNum - 1) {
							if (sngRightStdPoY == 0) {
								fuDrawTxtData(drawGraph, new PointF(poStart.X + szBox.Width + sngTopFont, sngLeftStdPoY + sngTopPositionHigh * 2f), gFontSmGraph, (SolidBrush)drawBrush, "[%]", ZENNENIX.enm_Align.right, ZENNENIX.enm_Align.top);
							}

							// When a curve lands less than sngTopPositionHigh below the previous
							// label's y, its label is pushed up from that label instead. E.g. a
							// previous label at 100, a curve at 99 and a spacing of 1.5 place it
							// at 98.5.
							if (sngRightStdPoY > 0 & sngRightStdPoY - sngLeftStdPoY < sngTopPositionHigh) {
								fuDrawTxtData(drawGraph, new PointF(poStart.X + szBox.Width + sngTopFont, sngRightStdPoY - (sngTopPositionHigh)), gFontSmGraph, (SolidBrush)drawBrush, strStdValue, ZENNENIX.enm_Align.right, ZENNENIX.enm_Align.top);
								sngRightStdPoY = sngRightStdPoY - (sngTopPositionHigh);
							} else {
								fuDrawTxtData(drawGraph, new PointF(poStart.X + szBox.Width + sngTopFont, sngLeftStdPoY), gFontSmGraph, (SolidBrush)drawBrush, strStdValue, ZENNENIX.enm_Align.right, ZENNENIX.enm_Align.top);
								sngRightStdPoY = sngLeftStdPoY;
							}
						}
					}
				}
			}



			// The marker column is the age held between the first data column and cintMEASURE_ICW.
			if (nManAge < nGraphStartCol) {
				intPoIdx = nGraphStartCol;
			} else if (nManAge > cintMEASURE_ICW) {
				intPoIdx = cintMEASURE_ICW;
			} else {
				intPoIdx = nManAge;
			}

			// The value is held between the first labelled row line and the grid top, e.g. 60 to
			// 150 for start 50, gap 10 and 10 rows.
			if (sngValue < nStartValue + nGapValue) {
				nHeightPoint = nStartValue + nGapValue;
			} else if (sngValue > nStartValue + nGapValue * nHeightBoxNum) {
				nHeightPoint = nStartValue + nGapValue * nHeightBoxNum;
			} else {
				nHeightPoint = sngValue;
			}

            // The circle is half a column wide, and it is offset by half its size so that it is
            // centred on the age column and value.
            SizeF szPoint = new SizeF(sngWidth / 2f, sngWidth / 2f); ;
            sngRightStdPoY = fuGetEquationPos(poStart.Y, poStart.Y - szBox.Height, nStartValue, nStartValue + nGapValue * nHeightBoxNum, nHeightPoint);
			fuDrawCircle(drawGraph, drawBrush, szPoint, new PointF(poStart.X + intPoIdx * sngWidth - szPoint.Width / 2f, sngRightStdPoY - szPoint.Width / 2f), true);


		}
    }
}
