/*
 * Draws the second page of a result sheet onto a Graphics surface that the shared helper m_UCOM
 * supplies, filling it with header fields, per-segment ECW, muscle and fat-mass values with
 * ranges, two impedance tables, fat-judgement body images, segment percentages and footer
 * comments. Control first asks m_UCOM for the graph-divide state and passes it to
 * GetGraphDivideData, and draws only when that state is false. The surfaces g, g2 and mf come back
 * from GetPrintInterfaceBackground through ref parameters, and the finally block releases them.
 * The shared cursor fields m_UCOM.sngCurrentX and sngCurrentY are reset before most groups of
 * drawing calls.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PRIRENOR;
using ZENNENIX;
using CPLI_DEVICE;
using TALVITEC;

namespace CPLU_BCA_XC357S_EN_2_3_00
{
	public sealed partial class uBCA_XC357S_EN_2_3_00 : iDEVICE
    {
		#region Page2 결과지 출력
         /// <summary>
         /// Returns true when drawing completes, and also when the divided layout skips all
         /// drawing; returns false when any exception is caught and logged. When bIsReal is true,
         /// imgMain is replaced in the finally block by the image file print.wmf from the
         /// application path.
         /// </summary>
         public bool GetPrintInterfaceData_Page2(bool bIsReal, ref Image imgMain, string strTempQRFilePath)
		{
            //받은내용
			float x, z,
				  a, b, c, d;

			// Holds the background-setup result first and is then reused as the method's return
			// value.
			bool IsSetData = false;

			string Temp1 = string.Empty;
            //설정기본값
			PointF p = new PointF(0F, 0F);
			//기무그래프분리
			bool IsSetGraphDivide;
            //기무메세지
			string strMsgText;
            //이미지 설정부
			Graphics g = null;	//출력하기 위해
			// g2, mf and _IntPtr0 are filled by reference in GetPrintInterfaceBackground; g2 and
			// mf are then disposed in finally.
			Graphics g2 = null;
			Metafile mf = null;
			IntPtr _IntPtr0 = IntPtr.Zero;
			//항목명폰트
			Font myFont = new Font(m_UCOM.gs_FontName, 9, FontStyle.Bold), 
			//데이터 넣을 폰트
			FontN3 = new Font(m_UCOM.gs_FontName, 9), 
			FontN = new Font(m_UCOM.gs_FontName, 8), 
			FontN2 = new Font(m_UCOM.gs_FontName, 7), 
			FontN4 = new Font(m_UCOM.gs_FontName, 6);
			// Created before the try block so that finally can dispose it on every path.
			PictureBox pBox = new PictureBox();

			try
			{
				// Clears the shared drawing cursor so that no earlier page's position carries into
				// this one.
				m_UCOM.sngCurrentX = 0.0F;
				m_UCOM.sngCurrentY = 0.0F;

                //기무/KIDS 프로토콜 바디결과지 KIDSBackNORMAL(DEFAULT)-->BodyResultSheet_xc357s.wmf
                //기무/KIDS 프로토콜 바디결과지 KIDSBackExtensioin-->BodyResultSheetExtend_xc357s.wmf
                string KikoState = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));
                // The state string from m_UCOM is converted with CBool; a true value selects the
                // divided layout, for which this method draws nothing.
                IsSetGraphDivide = m_UCOM.CBool(KikoState);
                // Called on both layouts, before the branch, so the divide data is prepared
                // whether or not this page is drawn.
                GetGraphDivideData(IsSetGraphDivide);

				// Only the default layout is drawn here; when divided, control goes straight to
				// IsSetData = true and the method still reports success.
				if (!IsSetGraphDivide)	//결과지 초기값 NORMAL
				{
                    Temp1 = m_UCOM.fuGetUnitType().Trim();
                    //이미지 셋팅----------------------------------------------
					IsSetData = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage2, sPrintBlackPage2, sPrintPreviewPage2, ref _IntPtr0, ref g2, ref g, ref mf, ref imgMain);
					// A failed background setup is turned into an exception, so the catch block
					// logs it and the method returns false.
					if (!IsSetData)
						throw new ArgumentException("background image load error");

					//로고
					Bitmap bmp = new Bitmap(1, 1);
					// The inner finally disposes whichever bitmap bmp refers to at the end, the
					// 1x1 placeholder or the loaded logo.
					try
					{
						// 모니터의 해상도(LOGPIXELSX)를 출력장치의 해상도로 변경하지 않으면 원하는 크기로 그려지지 않음!
						bmp.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
						// cf.CF.ImageLoad("print_logo_up") -- 리소스 Image 를 로드하면, PictureBox.Image 속성을 지정할때 
						// '표시되는 문자열로 XML을 계산하는 중 오류가 발생했습니다.' 에러가 발생 ㅡㅡ;
						if (File.Exists(m_UCOM.gsu_ImageLogo24FullName))
							bmp = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);
						// The PictureBox only carries the image; the printed size comes from the
						// width and height passed to DrawImage, which stretches the logo to 51 by
						// 12 at (146, 20.5).
						using (PictureBox pb = new PictureBox())
						{
							int w = 51, h = 12;
							pb.SizeMode = PictureBoxSizeMode.StretchImage;
							pb.Size = new Size(w, h);
							pb.Image = bmp;
							g.DrawImage(pb.Image, 146, 20.5F, w, h);
						}
					}
					finally { bmp.Dispose(); }
					//*************************************** 미리보기 자료 추가분 ***************************************

					//채취일 
					using (SolidBrush myBrush = new SolidBrush(Color.Black))
					{
						// A very thin pen, used only for the rules of the two impedance tables
						// below.
						using (Pen blackPen = new Pen(myBrush, 0.01F))
						{

							//자료파일의 채취일  	//담당의하단 일자
							m_UCOM.sngCurrentX = 0;
							m_UCOM.sngCurrentY = 0;
							// Header fields are drawn at fixed page coordinates; height, age and
							// weight are right-aligned so that their last digit ends at the given
							// x.
							m_UCOM.fuDrawTxtData(g, new PointF(27.8f, 15.4f), myFont, myBrush, m_UCOM.GetInterData("received_date"), enm_Align.Align_Left, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(19, 9.7f), myFont, myBrush, m_UCOM.GetInterData("id_number"), enm_Align.Align_Left, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(90, 9.7f), myFont, myBrush, m_UCOM.GetInterData("mname"), enm_Align.Align_Left, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(96.5f, 15.4f), myFont, myBrush, m_UCOM.GetInterData("height"), enm_Align.Align_Right, enm_Align.Align_Middle);
							// For Spanish, age and weight move 3 units right; for example, age
							// ends at 160.1 instead of 157.1.
							float AgeX = 0;
							if (m_UCOM.gnu_SYS_Language == enm_LANGuage.SPA)
							{
								AgeX = 3;
							}
							m_UCOM.fuDrawTxtData(g, new PointF(157.1f + AgeX, 15.4f), myFont, myBrush, m_UCOM.GetInterData("age"), enm_Align.Align_Right, enm_Align.Align_Middle);

							m_UCOM.fuDrawTxtData(g, new PointF(129.6f + AgeX, 15.4f), myFont, myBrush, m_UCOM.GetInterData("weight"), enm_Align.Align_Right, enm_Align.Align_Middle);
							// The stored sex code is converted with CInt and mapped to a localized
							// gender label through m_LANG.
							m_UCOM.fuDrawTxtData(g, new PointF(188, 15.4f), myFont, myBrush, m_UCOM.GetMemberGender(m_LANG,m_UCOM.CInt(m_UCOM.GetInterData("sex"))),
								enm_Align.Align_Left, enm_Align.Align_Middle);

							m_UCOM.sngCurrentX = 0;
							m_UCOM.sngCurrentY = 0;
							// The cursor is reset again first, because fuKidPerComment_Draw is
							// handed no position and draws from man_age converted with CInt.
							m_UCOM.fuKidPerComment_Draw(m_LANG, g, myBrush, m_UCOM.CInt(m_UCOM.GetInterData("man_age")));

							m_UCOM.sngCurrentX = 0.0F;
							m_UCOM.sngCurrentY = 0.0F;
							// a is the centre x of the column, b the first row's y, and d the row
							// step; c is not read in this block. Rows fall at 94, 98.8, 103.6,
							// 108.4 and 113.2.
							a = 46;
							b = 94;
							c = 0.5F;
							d = 4.8F;
							m_UCOM.fuDrawTxtData(g, new PointF(a, b + d * 0), myFont, myBrush, m_UCOM.GetInterData("left_hand_edema_ecw"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a, b + d * 1), myFont, myBrush, m_UCOM.GetInterData("right_hand_edema_ecw"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a, b + d * 2), myFont, myBrush, m_UCOM.GetInterData("left_foot_edema_ecw"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a, b + d * 3), myFont, myBrush, m_UCOM.GetInterData("right_foot_edema_ecw"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a, b + d * 4), myFont, myBrush, m_UCOM.GetInterData("trunk_ecw"), enm_Align.Align_Center, enm_Align.Align_Middle);

							//근육량
							m_UCOM.sngCurrentX = 0.0F;
							m_UCOM.sngCurrentY = 0.0F;
							// Each muscle value is centred on x = 176, and the unit and range text
							// starts at a + c = 176.5, left-aligned. Rows step by 5, from 94 to
							// 114.
							a = 176;
							b = 94;
							c = 0.5F;
							d = 5;
							m_UCOM.fuDrawTxtData(g, new PointF(a, b + d * 0), myFont, myBrush, m_UCOM.GetInterData("left_hand_muscle"), enm_Align.Align_Center, enm_Align.Align_Middle);
							// Both hand rows read the same part_hand_muscle low and top keys, and
							// both foot rows read the same part_foot_muscle keys.
							m_UCOM.fuDrawTxtData(g, new PointF(a + c, b + d * 0), FontN3, myBrush, "Kg  [" + m_UCOM.GetInterData("part_hand_muscle_low") + " ~ " + m_UCOM.GetInterData("part_hand_muscle_top") + "]", enm_Align.Align_Left, enm_Align.Align_Middle);

							m_UCOM.fuDrawTxtData(g, new PointF(a, b + d * 1), myFont, myBrush, m_UCOM.GetInterData("right_hand_muscle"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + c, b + d * 1), FontN3, myBrush, "Kg  [" + m_UCOM.GetInterData("part_hand_muscle_low") + " ~ " + m_UCOM.GetInterData("part_hand_muscle_top") + "]", enm_Align.Align_Left, enm_Align.Align_Middle);

							m_UCOM.fuDrawTxtData(g, new PointF(a, b + d * 2), myFont, myBrush, m_UCOM.GetInterData("left_foot_muscle"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + c, b + d * 2), FontN3, myBrush, "Kg  [" + m_UCOM.GetInterData("part_foot_muscle_low") + " ~ " + m_UCOM.GetInterData("part_foot_muscle_top") + "]", enm_Align.Align_Left, enm_Align.Align_Middle);

							m_UCOM.fuDrawTxtData(g, new PointF(a, b + d * 3), myFont, myBrush, m_UCOM.GetInterData("right_foot_muscle"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + c, b + d * 3), FontN3, myBrush, "Kg  [" + m_UCOM.GetInterData("part_foot_muscle_low") + " ~ " + m_UCOM.GetInterData("part_foot_muscle_top") + "]", enm_Align.Align_Left, enm_Align.Align_Middle);

							m_UCOM.fuDrawTxtData(g, new PointF(a, b + d * 4), myFont, myBrush, m_UCOM.GetInterData("trunk_muscle"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + c, b + d * 4), FontN3, myBrush, "Kg  [" + m_UCOM.GetInterData("part_trunk_muscle_low") + " ~ " + m_UCOM.GetInterData("part_trunk_muscle_top") + "]", enm_Align.Align_Left, enm_Align.Align_Middle);

							//체지방량
							m_UCOM.sngCurrentX = 0.0F;
							m_UCOM.sngCurrentY = 0.0F;
							// The fat-mass block reuses the muscle-column x and row step but
							// starts at y = 125.5, so its rows fall at 125.5, 130.5, 135.5, 140.5
							// and 145.5.
							a = 176;
							b = 125.5F;
							c = 0.5F;
							d = 5;
							m_UCOM.fuDrawTxtData(g, new PointF(a, b + d * 0), myFont, myBrush, m_UCOM.GetInterData("left_hand_bmf"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + c, b + d * 0), FontN3, myBrush, "Kg  [" + m_UCOM.GetInterData("part_right_hand_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_mbf_top") + "]", enm_Align.Align_Left, enm_Align.Align_Middle);

							m_UCOM.fuDrawTxtData(g, new PointF(a, b + d * 1), myFont, myBrush, m_UCOM.GetInterData("right_hand_mbf"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + c, b + d * 1), FontN3, myBrush, "Kg  [" + m_UCOM.GetInterData("part_right_hand_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_mbf_top") + "]", enm_Align.Align_Left, enm_Align.Align_Middle);

							m_UCOM.fuDrawTxtData(g, new PointF(a, b + d * 2), myFont, myBrush, m_UCOM.GetInterData("left_foot_mbf"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + c, b + d * 2), FontN3, myBrush, "Kg  [" + m_UCOM.GetInterData("part_right_foot_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_mbf_top") + "]", enm_Align.Align_Left, enm_Align.Align_Middle);

							m_UCOM.fuDrawTxtData(g, new PointF(a, b + d * 3), myFont, myBrush, m_UCOM.GetInterData("right_foot_mbf"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + c, b + d * 3), FontN3, myBrush, "Kg  [" + m_UCOM.GetInterData("part_right_foot_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_mbf_top") + "]", enm_Align.Align_Left, enm_Align.Align_Middle);

							m_UCOM.fuDrawTxtData(g, new PointF(a, b + d * 4), myFont, myBrush, m_UCOM.GetInterData("trunk_mbf"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + c, b + d * 4), FontN3, myBrush, "Kg  [" + m_UCOM.GetInterData("part_trunk_mbf_low") + " ~ " + m_UCOM.GetInterData("part_trunk_mbf_top") + "]", enm_Align.Align_Left, enm_Align.Align_Middle);

							//임피던스
							//스터디 항목 표 쓰기
							m_UCOM.sngCurrentX = 0.0F; m_UCOM.sngCurrentY = 0.0F;
							// Zeroes the layout variables before the table setup just below
							// assigns them their real values.
							x = 0; z = 0;
							a = 0; b = 0;

							// Left impedance table: x is the column width, z the row height and
							// (a, b) = (12, 230) the top-left point. The title sits 4 units above,
							// a horizontal rule at y 233.5 runs from 12 to 12 + 55 = 67, and a
							// vertical rule at x 23 runs from 230 to 245.
							x = 12; z = 3.5F; a = 12; b = 230;
							m_UCOM.fuDrawTxtData(g, new PointF(a, b - 4), myFont, myBrush, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.Align_Left, enm_Align.Align_Middle);
							m_UCOM.fuDrawLine(g, blackPen, new PointF(a, b + 3.5F), new PointF(a + x * 5 - 5, b + 3.5F));
							m_UCOM.fuDrawLine(g, blackPen, new PointF(a + 11, b + 0), new PointF(a + 11, b + z * 4 + 1));
							m_UCOM.fuDrawTxtData(g, new PointF(a, b), FontN, myBrush, "Freq.", enm_Align.Align_Left, enm_Align.Align_Middle);
							// Moves b down to 235 for the three row labels, which sit at 235,
							// 238.5 and 242.
							b = b + 5;
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 0, b + z * 0), FontN, myBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.Align_Left, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 0, b + z * 1), FontN, myBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.Align_Left, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 0, b + z * 2), FontN, myBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Align_Left, enm_Align.Align_Middle);
							// Shifts to the data columns at a = 31 and returns b to 230 for the
							// frequency headers. Headers fall at 31, 43, 56 and 68; the last two
							// carry an extra 1 unit that the data cells below do not.
							a = a + 19; b = b - 5;
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 0, b + z * 0), FontN, myBrush, "5K", enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 1, b + z * 0), FontN, myBrush, "50K", enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 2 + 1, b + z * 0), FontN, myBrush, "250K", enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 3 + 1, b + z * 0), FontN, myBrush, "550K", enm_Align.Align_Center, enm_Align.Align_Middle);
							// Data rows start at 235, the same y values as the row labels, so each
							// value lines up with its label.
							b = b + 5;
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 0, b + z * 0), FontN, myBrush, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 1, b + z * 0), FontN, myBrush, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 2, b + z * 0), FontN, myBrush, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 3, b + z * 0), FontN, myBrush, m_UCOM.GetInterData("left_hand_impedance_550k"), enm_Align.Align_Center, enm_Align.Align_Middle);

							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 0, b + z * 1), FontN, myBrush, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 1, b + z * 1), FontN, myBrush, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 2, b + z * 1), FontN, myBrush, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 3, b + z * 1), FontN, myBrush, m_UCOM.GetInterData("left_foot_impedance_550k"), enm_Align.Align_Center, enm_Align.Align_Middle);

							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 0, b + z * 2), FontN, myBrush, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 1, b + z * 2), FontN, myBrush, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 2, b + z * 2), FontN, myBrush, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 3, b + z * 2), FontN, myBrush, m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.Align_Center, enm_Align.Align_Middle);

							// Right impedance table with the same geometry, at a = 135: the rule
							// runs from 135 to 190, the vertical line sits at 146 and data columns
							// begin at 154. The trunk row repeats the same trunk values as the
							// left table.
							x = 12; z = 3.5F; a = 135; b = 230;
							m_UCOM.fuDrawTxtData(g, new PointF(a, b - 4), myFont, myBrush, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.Align_Left, enm_Align.Align_Middle);
							m_UCOM.fuDrawLine(g, blackPen, new PointF(a, b + 3.5F), new PointF(a + x * 5 - 5, b + 3.5F));
							m_UCOM.fuDrawLine(g, blackPen, new PointF(a + 11, b + 0), new PointF(a + 11, b + z * 4 + 1));
							m_UCOM.fuDrawTxtData(g, new PointF(a, b), FontN, myBrush, "Freq.", enm_Align.Align_Left, enm_Align.Align_Middle);
							b = b + 5;
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 0, b + z * 0), FontN, myBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.Align_Left, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 0, b + z * 1), FontN, myBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.Align_Left, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 0, b + z * 2), FontN, myBrush, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Align_Left, enm_Align.Align_Middle);
							a = a + 19; b = b - 5;
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 0, b + z * 0), FontN, myBrush, "5K", enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 1, b + z * 0), FontN, myBrush, "50K", enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 2 + 1, b + z * 0), FontN, myBrush, "250K", enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 3 + 1, b + z * 0), FontN, myBrush, "550K", enm_Align.Align_Center, enm_Align.Align_Middle);
							b = b + 5;
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 0, b + z * 0), FontN, myBrush, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 1, b + z * 0), FontN, myBrush, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 2, b + z * 0), FontN, myBrush, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 3, b + z * 0), FontN, myBrush, m_UCOM.GetInterData("right_hand_impedance_550k"), enm_Align.Align_Center, enm_Align.Align_Middle);

							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 0, b + z * 1), FontN, myBrush, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 1, b + z * 1), FontN, myBrush, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 2, b + z * 1), FontN, myBrush, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 3, b + z * 1), FontN, myBrush, m_UCOM.GetInterData("right_foot_impedance_550k"), enm_Align.Align_Center, enm_Align.Align_Middle);

							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 0, b + z * 2), FontN, myBrush, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 1, b + z * 2), FontN, myBrush, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 2, b + z * 2), FontN, myBrush, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.Align_Center, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(a + x * 3, b + z * 2), FontN, myBrush, m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.Align_Center, enm_Align.Align_Middle);

							m_UCOM.sngCurrentX = 0f;
							// The cursor is set to y 13.3 rather than zero before the segment
							// images are drawn.
							m_UCOM.sngCurrentY = 13.3f;
							string tempImgName = string.Empty;
							string tempMPBjudge = string.Empty;
							string tempMPBjudge1 = string.Empty;
							//왼오 손발몸통 순서

							//강제 세팅
							if (m_UCOM.gbu_SYS_MBF_Judge_Check)
							{
								tempMPBjudge = m_UCOM.GetInterData("mbf_grade_i") + m_UCOM.GetInterData("mbf_grade_ii");
							}
							else
							{
								tempMPBjudge = m_UCOM.fuGetMBFJudge(
								m_UCOM.GetInterData("part_right_hand_mbf_low"), m_UCOM.GetInterData("part_right_hand_mbf_top"),
								m_UCOM.GetInterData("part_right_foot_mbf_low"), m_UCOM.GetInterData("part_right_foot_mbf_top"),
								m_UCOM.GetInterData("part_trunk_mbf_low"), m_UCOM.GetInterData("part_trunk_mbf_top"),
								m_UCOM.GetInterData("left_hand_bmf"), m_UCOM.GetInterData("right_hand_mbf"),
								m_UCOM.GetInterData("left_foot_mbf"), m_UCOM.GetInterData("right_foot_mbf"),
								m_UCOM.GetInterData("trunk_mbf")
							);
							}
							// Each character is a grade digit; CInt plus 1 picks the image number.
							// For example, '0' at index 1 selects "X SCAN 970_MBF_RA_1.JPG", drawn
							// at (127.8, 75.8).
							tempMPBjudge1 = tempMPBjudge.Substring(1, 1);//왼손
							tempImgName = "X SCAN 970_MBF_RA_" + m_UCOM.CStr(m_UCOM.CInt(tempMPBjudge1) + 1) + ".JPG";
							// The image is taken from gsu_Img_Print_Path when it exists there;
							// otherwise the same file name is drawn from
							// gsu_Img_Default_Eng_Print_Path without another existence check.
							if (File.Exists(m_UCOM.gsu_Img_Print_Path + tempImgName))
							{
								m_UCOM.fuDrawImageData(g, new PointF(127.8f, 75.8f), new SizeF(13.8f, 79.6f), m_UCOM.gsu_Img_Print_Path + tempImgName);
							}
							else
							{
								m_UCOM.fuDrawImageData(g, new PointF(127.8f, 75.8f), new SizeF(13.8f, 79.6f), m_UCOM.gsu_Img_Default_Eng_Print_Path + tempImgName);
							}

							// Index 0 selects the LA image, placed at x 69 with the same size as
							// the RA image.
							tempMPBjudge1 = tempMPBjudge.Substring(0, 1);//오손
							tempImgName = "X SCAN 970_MBF_LA_" + m_UCOM.CStr(m_UCOM.CInt(tempMPBjudge1) + 1) + ".JPG";
							if (File.Exists(m_UCOM.gsu_Img_Print_Path + tempImgName))
							{
								m_UCOM.fuDrawImageData(g, new PointF(69f, 75.8f), new SizeF(13.8f, 79.6f), m_UCOM.gsu_Img_Print_Path + tempImgName);
							}
							else
							{
								m_UCOM.fuDrawImageData(g, new PointF(69f, 75.8f), new SizeF(13.8f, 79.6f), m_UCOM.gsu_Img_Default_Eng_Print_Path + tempImgName);
							}

							// Index 3 selects the RL image at (108.3, 153.5), and index 2 below
							// selects the LL image at (84.4, 153.5); both are 18 by 92.
							tempMPBjudge1 = tempMPBjudge.Substring(3, 1);//왼발
							tempImgName = "X SCAN 970_MBF_RL_" + m_UCOM.CStr(m_UCOM.CInt(tempMPBjudge1) + 1) + ".JPG";
							if (File.Exists(m_UCOM.gsu_Img_Print_Path + tempImgName))
							{
								m_UCOM.fuDrawImageData(g, new PointF(108.3f, 153.5f), new SizeF(18f, 92f), m_UCOM.gsu_Img_Print_Path + tempImgName);
							}
							else
							{
								m_UCOM.fuDrawImageData(g, new PointF(108.3f, 153.5f), new SizeF(18f, 92f), m_UCOM.gsu_Img_Default_Eng_Print_Path + tempImgName);
							}

							tempMPBjudge1 = tempMPBjudge.Substring(2, 1);//오발
							tempImgName = "X SCAN 970_MBF_LL_" + m_UCOM.CStr(m_UCOM.CInt(tempMPBjudge1) + 1) + ".JPG";
							if (File.Exists(m_UCOM.gsu_Img_Print_Path + tempImgName))
							{
								m_UCOM.fuDrawImageData(g, new PointF(84.4f, 153.5f), new SizeF(18f, 92f), m_UCOM.gsu_Img_Print_Path + tempImgName);
							}
							else
							{
								m_UCOM.fuDrawImageData(g, new PointF(84.4f, 153.5f), new SizeF(18f, 92f), m_UCOM.gsu_Img_Default_Eng_Print_Path + tempImgName);
							}
							// Index 4 selects the BD image, the widest one, 41.7 by 76.7 at (84.5,
							// 75), which sits between the two upper images.
							tempMPBjudge1 = tempMPBjudge.Substring(4, 1);//몸통
							tempImgName = "X SCAN 970_MBF_BD_" + m_UCOM.CStr(m_UCOM.CInt(tempMPBjudge1) + 1) + ".JPG";
							if (File.Exists(m_UCOM.gsu_Img_Print_Path + tempImgName))
							{
								m_UCOM.fuDrawImageData(g, new PointF(84.5f, 75f), new SizeF(41.7f, 76.7f), m_UCOM.gsu_Img_Print_Path + tempImgName);
							}
							else
							{
								m_UCOM.fuDrawImageData(g, new PointF(84.5f, 75f), new SizeF(41.7f, 76.7f), m_UCOM.gsu_Img_Default_Eng_Print_Path + tempImgName);
							}

							// Each percentage passes through CInt and back to text before "%" is
							// added, then is drawn right-aligned in a new 22-point bold font next
							// to its segment image.
							m_UCOM.fuDrawTxtData(g, new PointF(76.8f, 68f), new Font(m_UCOM.gs_FontName, 22, FontStyle.Bold), myBrush, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_left_hand_mbf_percent"))) + "%", enm_Align.Align_Right, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(135, 68f), new Font(m_UCOM.gs_FontName, 22, FontStyle.Bold), myBrush, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_right_hand_mbf_percent"))) + "%", enm_Align.Align_Right, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(74, 172f), new Font(m_UCOM.gs_FontName, 22, FontStyle.Bold), myBrush, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_left_foot_mbf_percent"))) + "%", enm_Align.Align_Right, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(135, 172f), new Font(m_UCOM.gs_FontName, 22, FontStyle.Bold), myBrush, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_right_foot_mbf_percent"))) + "%", enm_Align.Align_Right, enm_Align.Align_Middle);
							m_UCOM.fuDrawTxtData(g, new PointF(107, 112f), new Font(m_UCOM.gs_FontName, 22, FontStyle.Bold), myBrush, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_trunk_mbf_percent"))) + "%", enm_Align.Align_Right, enm_Align.Align_Middle);

							//DEX&BMR 객관적평가
							m_UCOM.sngCurrentX = 0;
							m_UCOM.sngCurrentY = 0;
							// Builds the DEX and BMR text from the two stored mode values; it is
							// drawn at (187, 288) after the impedance comment.
							string Temp2 = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));

							strMsgText = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xc357s");
							// The localized impedance comment is drawn in 7-point type within a
							// width of 120 starting at (11, 288), leaving the right side of the
							// same line for the DEX and BMR text.
							m_UCOM.fuDrawTxtData_Area(g, new PointF(11, 288), FontN2, myBrush, strMsgText, 120);
							m_UCOM.fuDrawTxtData(g, new PointF(187, 288), FontN2, myBrush, Temp2, enm_Align.Align_Left, enm_Align.Align_Middle);
						}
					}
				}

				// Reached by both layouts once no exception has occurred.
				IsSetData = true;
			}
			catch (Exception e)
			{
				// Any exception from background setup, parsing or drawing ends here and is logged
				// under this method's name.
				m_UCOM.fuSaveLog("GetPrintInterfaceData_Page2", e);
				IsSetData = false;
			}
			finally
			{
				// Each disposal is guarded by fuIsAssigned, because g, g2 and mf are still unset
				// when the background setup fails before assigning them.
				if (m_UCOM.fuIsAssigned(g2))
					g2.Dispose();
				if (m_UCOM.fuIsAssigned(g))
					g.Dispose();
				if (m_UCOM.fuIsAssigned(mf))
					mf.Dispose();
				if (m_UCOM.fuIsAssigned(pBox))
					pBox.Dispose();
				// Runs after g and mf have been disposed, on success and on failure alike.
				// Image.FromFile throws when print.wmf is missing, and an exception raised inside
				// finally leaves the method instead of returning IsSetData.
				if (bIsReal)
					imgMain = Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf");
			}
			// True only when the try block reached its end; false after a logged exception.
			return IsSetData;
		}
		#endregion
	}
}
