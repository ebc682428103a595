/*
 * Draws the second result-sheet page for the X SCAN 950 device onto a background the m_UCOM helper
 * loads. It first picks the background resource names for all three pages from paper size and unit
 * mode, then passes the page-2 trio to the background loader. Unless the kids-state flag is set,
 * it then draws the member header, segmental body-water, muscle and MBF tables, two six-frequency
 * impedance grids, per-part judgement images and footer comments. Every drawing call goes through
 * m_UCOM, and the shared m_UCOM.sngCurrentX/Y position is set again before most sections, with
 * Letter paper shifting it by fixed amounts. Exceptions are logged and turn the result into false,
 * and the finally block disposes the graphics objects and, for a real print, reloads the caller's
 * image from print.wmf.
 */
using CPLI_DEVICE;
using PRIRENOR;
using ZENNENIX;
using System;
using System.Windows.Forms;

namespace CPLU_BCA_X_SCAN_PLUS_950_EN_3_1_00
{
    public partial class uBCA_X_SCAN_PLUS_950_EN_3_1_00 : iDEVICE
    {
        /// <summary>
        /// Returns true when drawing finished or when the kids-state flag made the method skip
        /// drawing, and false when any step threw. bIsReal is forwarded to the background loader
        /// and also decides whether imgMain is replaced from print.wmf in the finally block. That
        /// replacement happens whatever the outcome. strTempQRFilePath is not read by this method.
        /// </summary>
        public bool GetPrintInterfaceData_Page2(bool bIsReal, ref System.Drawing.Image imgMain, string strTempQRFilePath)
        {
            // Set to 0 here and again before the age and weight block, and never given another
            // value, so every "- f_AreaX" or "+ f_AreaX" below leaves its x unchanged: 135.6f - 0
            // is still 135.6.
            float f_AreaX = 0;
            // Gap between a right-aligned measured value and the left-aligned range text after it.
            // With 0.5, a value whose right edge sits at x 39 has its "[low ~ top]" text starting
            // at x 39.5.
            float f_LinePitch = 0;
            // Reused with different meanings by section. In the body-water, muscle and MBF tables
            // it is the x of the value column. In the impedance grids it is the 9-unit step
            // between frequency columns.
            float f_FirstPitchX = 0;
            // In the tables it is the y of the first row of a block. In the impedance grids it is
            // the 3.5-unit step between rows.
            float f_FirstPitchY = 0;
            // Only the impedance grids use this, as the running x origin of a grid: 12 for the
            // left grid and 135 for the right, each later moved 19 units to the first value
            // column.
            float f_LastPitchX = 0;
            // In the tables it is the 4.8-unit step between rows. In the impedance grids it is the
            // running y origin, starting at 230 and moved by plus or minus 5 between the label
            // rows and the header row.
            float f_LastPitchY = 0;
            // Never changed from 0 in this method, so every "reset to margin" below puts the
            // shared position at 0 or at the Letter-only constant on its own.
            float f_MarginX = 0; //페이지 데이터틀 시작 건너 뛰기: x축 증가시킬 변수값
            float f_MarginY = 0; //페이지 데이터틀 시작 건너 뛰기: y축 증가시킬 변수값

            // Holds the return value. It first receives the background-load result, is set to true
            // after all drawing, and is set to false in the catch.
            bool bOpen = false;
            string sMsg = string.Empty;

            // objGraphPage, objGraph and MFile start null and are filled by
            // GetPrintInterfaceBackground through ref. The finally block disposes each only when
            // m_UCOM.fuIsAssigned reports it set, so a failure before loading, or the
            // skipped-drawing path, does not dispose nulls.
            System.Drawing.Graphics objGraphPage = null;
            System.Drawing.Graphics objGraph = null;

            System.Drawing.Imaging.Metafile MFile = null;

            // Handle passed by ref into the background loader along with the graphics objects.
            // This method does not otherwise read it.
            IntPtr imghdc = new IntPtr();

            // Font roles in this page: fnt_Title (9 bold) for header fields and measured values,
            // fnt_Data (9) for range texts and the Letter unit labels, fnt_Data1 (8) for the
            // impedance grids, and fnt_Data3 (7) for the footer comments.
            System.Drawing.Font fnt_Title = new System.Drawing.Font(m_UCOM.gs_FontName, 9, System.Drawing.FontStyle.Bold);
            System.Drawing.Font fnt_Data = new System.Drawing.Font(m_UCOM.gs_FontName, 9);
            System.Drawing.Font fnt_Data1 = new System.Drawing.Font(m_UCOM.gs_FontName, 8);
            System.Drawing.Font fnt_Data3 = new System.Drawing.Font(m_UCOM.gs_FontName, 7);
            System.Drawing.Font fnt_Data2 = new System.Drawing.Font(m_UCOM.gs_FontName, 6);

            PictureBox DrawImage = new System.Windows.Forms.PictureBox();

            try
            {
                // The shared current position on m_UCOM is reset to the origin before any drawing,
                // so a value left by an earlier page does not carry into this one.
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                // The kids-state value is mapped through the protocol lookup and converted with
                // m_UCOM.CBool. A true result makes the method skip all page-2 drawing below while
                // still returning true.
                string sKey = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));
                bool bDataFlag = m_UCOM.CBool(sKey);

                // The graph helper receives the same flag before any background is loaded, so it
                // runs even when drawing is skipped.
                GetGraphDivideData(bDataFlag); //그래프 좌표 넘기기

                // Nine shared resource fields are overwritten on every call: color, black and
                // preview names for pages 1, 2 and 3. Paper type 0 selects the A4 set; any other
                // value selects the "LETTER" set.
                if (m_UCOM.gnu_result_paper_a4_letter == 0) //결과지 유형에 따라 구분(0:A4 / 1:LETTER)
                {
                    // Unit mode 0 gets the plain names. Every other value gets the "LB" names, so
                    // a mode of 2 would still load LB backgrounds.
                    if (m_UCOM.gnu_SYS_UnitMode == 0) //[start] kg/sec 전용 프린터 출력 코드
                    {
                        // Example for A4 with unit mode 0: page 2 uses "X SCAN 950 SECOND.wmf" in
                        // color, its BLACK variant, and the .jpg preview. Only the page-2 trio is
                        // passed to the loader below.
                        sPrintColorPage1 = "X SCAN 950 MAIN.wmf"; //X-SCAN 950 전용이므로 바로 결과지 리소스 입력
                        sPrintBlackPage1 = "X SCAN 950 MAIN BLACK.wmf";
                        sPrintPreviewPage1 = "X SCAN 950 MAIN.jpg";

                        sPrintColorPage2 = "X SCAN 950 SECOND.wmf";
                        sPrintBlackPage2 = "X SCAN 950 SECOND BLACK.wmf";
                        sPrintPreviewPage2 = "X SCAN 950 SECOND.jpg";

                        sPrintColorPage3 = "X SCAN 950 KID.wmf";
                        sPrintBlackPage3 = "X SCAN 950 KID BLACK.wmf";
                        sPrintPreviewPage3 = "X SCAN 950 KID.jpg";
                    }
                    else
                    {
                        // A4 with a non-zero unit mode: the same three pages, each name prefixed
                        // with "LB ".
                        sPrintColorPage1 = "LB X SCAN 950 MAIN.wmf"; //LB 전용
                        sPrintBlackPage1 = "LB X SCAN 950 MAIN BLACK.wmf";
                        sPrintPreviewPage1 = "LB X SCAN 950 MAIN.jpg";

                        sPrintColorPage2 = "LB X SCAN 950 SECOND.wmf"; //LB 전용
                        sPrintBlackPage2 = "LB X SCAN 950 SECOND BLACK.wmf";
                        sPrintPreviewPage2 = "LB X SCAN 950 SECOND.jpg";

                        sPrintColorPage3 = "LB X SCAN 950 KID.wmf"; //LB 전용
                        sPrintBlackPage3 = "LB X SCAN 950 KID BLACK.wmf";
                        sPrintPreviewPage3 = "LB X SCAN 950 KID.jpg";
                    }
                }
                else
                {
                    if (m_UCOM.gnu_SYS_UnitMode == 0)
                    {
                        // Letter with unit mode 0: the A4 names prefixed with "LETTER ".
                        sPrintColorPage1 = "LETTER X SCAN 950 MAIN.wmf"; //X-SCAN 950 전용이므로 바로 결과지 리소스 입력
                        sPrintBlackPage1 = "LETTER X SCAN 950 MAIN BLACK.wmf";
                        sPrintPreviewPage1 = "LETTER X SCAN 950 MAIN.jpg";

                        sPrintColorPage2 = "LETTER X SCAN 950 SECOND.wmf";
                        sPrintBlackPage2 = "LETTER X SCAN 950 SECOND BLACK.wmf";
                        sPrintPreviewPage2 = "LETTER X SCAN 950 SECOND.jpg";

                        sPrintColorPage3 = "LETTER X SCAN 950 KID.wmf";
                        sPrintBlackPage3 = "LETTER X SCAN 950 KID BLACK.wmf";
                        sPrintPreviewPage3 = "LETTER X SCAN 950 KID.jpg";
                    }
                    else
                    {
                        // Letter with a non-zero unit mode: both prefixes combined, as "LETTER LB
                        // X SCAN 950 SECOND.wmf" for the page-2 color background.
                        sPrintColorPage1 = "LETTER LB X SCAN 950 MAIN.wmf"; //LB 전용
                        sPrintBlackPage1 = "LETTER LB X SCAN 950 MAIN BLACK.wmf";
                        sPrintPreviewPage1 = "LETTER LB X SCAN 950 MAIN.jpg";

                        sPrintColorPage2 = "LETTER LB X SCAN 950 SECOND.wmf"; //LB 전용
                        sPrintBlackPage2 = "LETTER LB X SCAN 950 SECOND BLACK.wmf";
                        sPrintPreviewPage2 = "LETTER LB X SCAN 950 SECOND.jpg";

                        sPrintColorPage3 = "LETTER LB X SCAN 950 KID.wmf"; //LB 전용
                        sPrintBlackPage3 = "LETTER LB X SCAN 950 KID BLACK.wmf";
                        sPrintPreviewPage3 = "LETTER LB X SCAN 950 KID.jpg";
                    } //[end] kg/sec 전용 프린터 출력 코드
                }

                // All drawing happens only when the kids-state flag is false. Otherwise control
                // goes straight to setting bOpen to true.
                if (bDataFlag == false)
                {
                    // Unit text from m_UCOM, trimmed. It is prefixed to every range string in the
                    // tables, as "marker  [low ~ top]". On Letter paper without unit mode 1, it is
                    // also printed beside the weight.
                    string sPartHandMarker = m_UCOM.fuGetUnitType().Trim(); //kg/%/W 마커추가

                    // Loads the page-2 background by name and hands back, through ref, the
                    // graphics to draw on, the page graphics, the metafile, the device handle and
                    // the caller's image. bIsReal is passed through unchanged.
                    bOpen = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage2, sPrintBlackPage2, sPrintPreviewPage2, ref imghdc, ref objGraphPage, ref objGraph, ref MFile, ref imgMain);
                    if (bOpen == false)
                    {
                        // Thrown inside the try, so the method's own catch logs it and returns
                        // false. The finally block still runs its disposals and, for a real print,
                        // the print.wmf reload.
                        throw new ArgumentException("background image load error");
                    }
                    // A 1x1 placeholder ensures ImageLogo24 always holds a bitmap when no logo
                    // file exists. SetResolution applies to this placeholder. If the file exists,
                    // the variable is replaced by a bitmap loaded from it, and the finally below
                    // disposes whichever bitmap the variable holds last.
                    System.Drawing.Bitmap ImageLogo24 = new System.Drawing.Bitmap(1, 1);
                    try
                    {
                        ImageLogo24.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (System.IO.File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            ImageLogo24 = new System.Drawing.Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }
                        // The PictureBox is only a holder for the image. The drawing call below
                        // passes an explicit width and height, so the logo is scaled into a 51 by
                        // 12 box on the page whatever the file's own size.
                        using (PictureBox DrawImage1 = new PictureBox())
                        {
                            int nPicWidth = 51; //로고 사이즈 X 지정
                            int nPicHeight = 12; //로고 사이즈 Y 지정

                            DrawImage1.SizeMode = PictureBoxSizeMode.StretchImage;
                            DrawImage1.Size = new System.Drawing.Size(nPicWidth, nPicHeight);
                            DrawImage1.Image = ImageLogo24;

                            //A4(0), LETTER(1)
                            if (m_UCOM.gnu_result_paper_a4_letter == 0)
                            {
                                // A4 logo position. Letter uses a box 6.5 units further right and
                                // 1.5 units higher.
                                objGraph.DrawImage(DrawImage1.Image, 146, 20.50f, nPicWidth, nPicHeight); //로고 위치 지정
                            }
                            else
                            {
                                objGraph.DrawImage(DrawImage1.Image, 152.5f, 19, nPicWidth, nPicHeight); //로고 위치 지정
                            }
                        }
                    }
                    finally
                    {
                        ImageLogo24.Dispose();
                    }
                    // Brush and hairline pen (width 0.01) are shared by every text and line call
                    // on this page.
                    System.Drawing.SolidBrush Black = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                    System.Drawing.Pen BPen = new System.Drawing.Pen(Black, 0.01f);

                    //***********************************
                    //***** 인적사항, 분석결과
                    //***********************************
                    //A4(0), LETTER(1)
                    if (m_UCOM.gnu_result_paper_a4_letter == 0) //A4
                        m_UCOM.sngCurrentX = f_MarginX;
                    m_UCOM.sngCurrentY = f_MarginY;

                    //검사일자
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(27.80f, 15.4f), fnt_Title, Black, m_UCOM.GetInterData("received_date"), enm_Align.Left, enm_Align.Top);
                    //ID
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(19, 9.7f), fnt_Title, Black, m_UCOM.GetInterData("id_number"), enm_Align.Left, enm_Align.Top);
                    //이름
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(90, 9.7f), fnt_Title, Black, m_UCOM.GetInterData("mname"), enm_Align.Left, enm_Align.Top);
                    //신장
                    if (m_UCOM.gnu_SYS_UnitMode == 1) //LB모드 키 단위변환 피트,인치
                    {
                        // Unit mode 1 converts the stored height through
                        // m_UCOM.fuGetUnitForInchToFtIn, which fills ft and inch by ref. The two
                        // parts are drawn as separate centered texts at x 89.4 and 101 on the same
                        // line.
                        string ft = string.Empty;
                        string inch = string.Empty;

                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref ft, ref inch); //CM 데이타값을 보내 FT/인치 문자열로 분할 처리
                        m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(89.4f, 15.40f), fnt_Title, Black, ft, enm_Align.Center, enm_Align.Top);
                        m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(101f, 15.40f), fnt_Title, Black, inch, enm_Align.Center, enm_Align.Top);
                    }
                    else //KG 모드 Cm 표출
                    {
                        // Every unit mode other than 1 prints the stored height as is, centered at
                        // x 96.5. Unit mode 2 therefore gets an LB background (chosen above) with
                        // this height text.
                        m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(96.5f, 15.40f), fnt_Title, Black, m_UCOM.GetInterData("height"), enm_Align.Center, enm_Align.Top);
                    }

                    f_AreaX = 0;

                    // English layout places age and weight further right than other languages: age
                    // at 162.1 instead of 157.1, and weight at 135.6 instead of 129.6.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                    {
                        m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(162.1f, 15.40f), fnt_Title, Black, m_UCOM.GetInterData("age"), enm_Align.Center, enm_Align.Top);
                        m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(135.6f - f_AreaX, 15.40f), fnt_Title, Black, m_UCOM.GetInterData("weight"), enm_Align.Center, enm_Align.Top);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(157.1f, 15.40f), fnt_Title, Black, m_UCOM.GetInterData("age"), enm_Align.Center, enm_Align.Top);
                        m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(129.6f - f_AreaX, 15.40f), fnt_Title, Black, m_UCOM.GetInterData("weight"), enm_Align.Center, enm_Align.Top);
                    }
                    //성별
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(184f, 15.40f), fnt_Title, Black, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.Left, enm_Align.Top);


                    //A4(0), LETTER(1)
                    if (m_UCOM.gnu_result_paper_a4_letter == 0) //A4
                    {
                        // Before the age-dependent comment, A4 puts the shared position at the
                        // margins. Letter moves it 40 right and 3 up, so whatever
                        // m_UCOM.fuKidPerComment_Draw places relative to that position lands
                        // elsewhere on Letter.
                        m_UCOM.sngCurrentX = f_MarginX;
                        m_UCOM.sngCurrentY = f_MarginY;
                    }
                    else //LETTER
                    {
                        m_UCOM.sngCurrentX = ((float)40.0 + (float)f_MarginX);
                        m_UCOM.sngCurrentY = ((float)-3.0 + (float)f_MarginY);
                    }

                    // The age is converted with m_UCOM.CInt before being handed over. This helper
                    // takes no coordinates, only the graphics, brush, language object and age.
                    m_UCOM.fuKidPerComment_Draw(m_LANG, objGraph, Black, m_UCOM.CInt(m_UCOM.GetInterData("man_age")));

                    //A4(0), LETTER(1)
                    if (m_UCOM.gnu_result_paper_a4_letter == 0) //A4
                    {
                        // Letter moves the shared position 18.5 up before the body-water tables.
                        // A4 sets it back to the margins.
                        m_UCOM.sngCurrentX = f_MarginX;
                        m_UCOM.sngCurrentY = f_MarginY;
                    }
                    else //LETTER
                    {
                        m_UCOM.sngCurrentX = (f_MarginX);
                        m_UCOM.sngCurrentY = ((float)-18.5 + (float)f_MarginY);
                    }

                    //***********************************
                    //***** 체수분 데이타 
                    //***********************************
                    //=====================
                    //좌상
                    //=====================
                    //표시좌표
                    f_FirstPitchX = (float)39.0; //Y값 첫번째 시작위치
                    // Each block has five rows: left arm, right arm, left leg, right leg, trunk.
                    // Row n is at y = 62 + 4.8 × n, so the trunk row is at 62 + 19.2 = 81.2. The
                    // value is right-aligned at x 39 and its range starts at x 39.5.
                    f_FirstPitchY = (float)62.0; //X값 첫번째 시작위치
                    f_LinePitch = (float)0.50;
                    f_LastPitchY = (float)4.8; //다음 데이타 출력시 X축으로 이동할 변수값

                    //왼팔 좌표 설정
                    //필기색 글씨 - 측정값
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 0)), fnt_Title, Black, m_UCOM.GetInterData("left_hand_water"), enm_Align.Right, enm_Align.Top);
                    //기준좌표 - 검장값
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 0)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_left_hand_tbw_low") + " ~ " + m_UCOM.GetInterData("part_left_hand_tbw_top") + "]", enm_Align.Left, enm_Align.Top);

                    //오른팔 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 1)), fnt_Title, Black, m_UCOM.GetInterData("rigth_hand_water"), enm_Align.Right, enm_Align.Top);
                    // Same row layout with multiplier 1, y 66.8. Keys follow the hand/foot and
                    // left/right pattern of the block's source names, as spelled here.
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 1)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_right_hand_tbw_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_tbw_top") + "]", enm_Align.Left, enm_Align.Top);

                    //왼발 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 2)), fnt_Title, Black, m_UCOM.GetInterData("left_foot_water"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 2)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_left_foot_tbw_low") + " ~ " + m_UCOM.GetInterData("part_left_foot_tbw_top") + "]", enm_Align.Left, enm_Align.Top);

                    //오른발 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 3)), fnt_Title, Black, m_UCOM.GetInterData("right_foot_water"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 3)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_right_foot_tbw_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_tbw_top") + "]", enm_Align.Left_Align, enm_Align.Bottom_Align);

                    //몸통 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 4)), fnt_Title, Black, m_UCOM.GetInterData("trunk_water"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 4)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_trunk_tbw_low") + " ~ " + m_UCOM.GetInterData("part_trunk_tbw_top") + "]", enm_Align.Left, enm_Align.Top);

                    //=====================
                    //좌중
                    //=====================
                    //표시좌표
                    f_FirstPitchX = (float)39.0; //Y값 첫번째 시작위치
                    // Second left block, 32 units below the first, y 94 to 113.2. It shows the
                    // part values with the "_icw" suffix and their low/top ranges.
                    f_FirstPitchY = (float)94.0; //X값 첫번째 시작위치
                    f_LinePitch = (float)0.50;
                    f_LastPitchY = (float)4.8; //다음 데이타 출력시 X축으로 이동할 변수값

                    //왼팔 좌표 설정
                    //필기색 글씨 - 측정값
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 0)), fnt_Title, Black, m_UCOM.GetInterData("part_left_hand_icw"), enm_Align.Right, enm_Align.Top);
                    //기준좌표 - 검장값
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 0)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_left_hand_icw_low") + " ~ " + m_UCOM.GetInterData("part_left_hand_icw_top") + "]", enm_Align.Left, enm_Align.Top);

                    //오른팔 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 1)), fnt_Title, Black, m_UCOM.GetInterData("part_right_hand_icw"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 1)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_right_hand_icw_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_icw_top") + "]", enm_Align.Left, enm_Align.Top);

                    //왼발 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 2)), fnt_Title, Black, m_UCOM.GetInterData("part_left_foot_icw"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 2)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_left_foot_icw_low") + " ~ " + m_UCOM.GetInterData("part_left_foot_icw_top") + "]", enm_Align.Left, enm_Align.Top);

                    //오른발 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 3)), fnt_Title, Black, m_UCOM.GetInterData("part_right_foot_icw"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 3)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_right_foot_icw_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_icw_top") + "]", enm_Align.Left, enm_Align.Top);

                    //몸통 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 4)), fnt_Title, Black, m_UCOM.GetInterData("part_trunk_icw"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 4)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_trunk_icw_low") + " ~ " + m_UCOM.GetInterData("part_trunk_icw_top") + "]", enm_Align.Left, enm_Align.Top);

                    //=====================
                    //좌하
                    //=====================
                    //표시좌표
                    f_FirstPitchX = (float)39.0; //Y값 첫번째 시작위치
                    // Third left block at y 126: the "_ecw" part values with their ranges, on the
                    // same 4.8-unit row step.
                    f_FirstPitchY = (float)126.0; //X값 첫번째 시작위치
                    f_LinePitch = (float)0.50;
                    f_LastPitchY = (float)4.8; //다음 데이타 출력시 X축으로 이동할 변수값

                    //왼팔 좌표 설정
                    //필기색 글씨 - 측정값
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 0)), fnt_Title, Black, m_UCOM.GetInterData("part_left_hand_ecw"), enm_Align.Right, enm_Align.Top);
                    //기준좌표 - 검장값
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 0)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_left_hand_ecw_low") + " ~ " + m_UCOM.GetInterData("part_left_hand_ecw_top") + "]", enm_Align.Left, enm_Align.Top);

                    //오른팔 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 1)), fnt_Title, Black, m_UCOM.GetInterData("part_right_hand_ecw"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 1)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_right_hand_ecw_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_ecw_top") + "]", enm_Align.Left, enm_Align.Top);

                    //왼발 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 2)), fnt_Title, Black, m_UCOM.GetInterData("part_left_foot_ecw"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 2)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_left_foot_ecw_low") + " ~ " + m_UCOM.GetInterData("part_left_foot_ecw_top") + "]", enm_Align.Left, enm_Align.Top);

                    //오른발 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 3)), fnt_Title, Black, m_UCOM.GetInterData("part_right_foot_ecw"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 3)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_right_foot_ecw_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_ecw_top") + "]", enm_Align.Left, enm_Align.Top);

                    //몸통 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 4)), fnt_Title, Black, m_UCOM.GetInterData("part_trunk_ecw"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 4)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_trunk_ecw_low") + " ~ " + m_UCOM.GetInterData("part_trunk_ecw_top") + "]", enm_Align.Left, enm_Align.Top);

                    //=====================
                    //좌하1/5
                    //=====================
                    //표시좌표
                    f_FirstPitchX = (float)46.0; //Y값 첫번째 시작위치
                    // Fourth left block: value column moved to x 46, first row at y 159. Only
                    // values are drawn here, with no range text, so f_LinePitch is set but not
                    // used in this block.
                    f_FirstPitchY = (float)159.0; //X값 첫번째 시작위치
                    f_LinePitch = (float)0.50;
                    f_LastPitchY = (float)4.8; //다음 데이타 출력시 X축으로 이동할 변수값

                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 0)), fnt_Title, Black, m_UCOM.GetInterData("left_hand_edema_ecw"), enm_Align.Right, enm_Align.Top);   //필기색 글씨 - 측정값

                    //오른팔 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 1)), fnt_Title, Black, m_UCOM.GetInterData("right_hand_edema_ecw"), enm_Align.Right, enm_Align.Top);   //필기색 글씨 - 측정값

                    //왼발 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 2)), fnt_Title, Black, m_UCOM.GetInterData("left_foot_edema_ecw"), enm_Align.Right, enm_Align.Top);   //필기색 글씨 - 측정값

                    //오른발 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 3)), fnt_Title, Black, m_UCOM.GetInterData("right_foot_edema_ecw"), enm_Align.Right, enm_Align.Top);   //필기색 글씨 - 측정값

                    //몸통 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 4)), fnt_Title, Black, m_UCOM.GetInterData("trunk_ecw"), enm_Align.Right, enm_Align.Top);   //필기색 글씨 - 측정값

                    //=====================
                    //좌하2/5
                    //=====================
                    //표시좌표
                    f_FirstPitchX = (float)46.0; //Y값 첫번째 시작위치
                    // Fifth left block at y 191 with the "_edema_ecf" values. As in the previous
                    // block, only right-aligned values are drawn at x 46.
                    f_FirstPitchY = (float)191.0; //X값 첫번째 시작위치
                    f_LinePitch = (float)0.50;
                    f_LastPitchY = (float)4.8; //다음 데이타 출력시 X축으로 이동할 변수값

                    //왼팔 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 0)), fnt_Title, Black, m_UCOM.GetInterData("left_hand_edema_ecf"), enm_Align.Right, enm_Align.Top);   //필기색 글씨 - 측정값

                    //오른팔 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 1)), fnt_Title, Black, m_UCOM.GetInterData("right_hand_edema_ecf"), enm_Align.Right, enm_Align.Top);   //필기색 글씨 - 측정값

                    //왼발 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 2)), fnt_Title, Black, m_UCOM.GetInterData("left_foot_edema_ecf"), enm_Align.Right, enm_Align.Top);   //필기색 글씨 - 측정값

                    //오른발 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 3)), fnt_Title, Black, m_UCOM.GetInterData("right_foot_edema_ecf"), enm_Align.Right, enm_Align.Top);   //필기색 글씨 - 측정값

                    //몸통 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 4)), fnt_Title, Black, m_UCOM.GetInterData("trunk_ecf"), enm_Align.Right, enm_Align.Top);   //필기색 글씨 - 측정값

                    //=====================
                    //우상
                    //=====================
                    //표시좌표
                    f_FirstPitchX = (float)176.0; //Y값 첫번째 시작위치
                    // First right-hand block: value column at x 176, so range texts start at
                    // 176.5. The rows are at the same y values as the first left block (62 to
                    // 81.2).
                    f_FirstPitchY = (float)62.0; //X값 첫번째 시작위치
                    f_LinePitch = (float)0.50;
                    f_LastPitchY = (float)4.8; //다음 데이타 출력시 X축으로 이동할 변수값

                    //왼팔 좌표 설정
                    //필기색 글씨 - 측정값
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 0)), fnt_Title, Black, m_UCOM.GetInterData("left_hand_muscle"), enm_Align.Right, enm_Align.Top);
                    //기준좌표 - 검장값
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 0)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_hand_muscle_low") + " ~ " + m_UCOM.GetInterData("part_hand_muscle_top") + "]", enm_Align.Left, enm_Align.Top);

                    //오른팔 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 1)), fnt_Title, Black, m_UCOM.GetInterData("right_hand_muscle"), enm_Align.Right, enm_Align.Top);
                    // Both arm rows print the same shared hand range keys, and both leg rows print
                    // the same shared foot range keys. Only the trunk row has its own range pair.
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 1)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_hand_muscle_low") + " ~ " + m_UCOM.GetInterData("part_hand_muscle_top") + "]", enm_Align.Left, enm_Align.Top);

                    //왼발 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 2)), fnt_Title, Black, m_UCOM.GetInterData("left_foot_muscle"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 2)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_foot_muscle_low") + " ~ " + m_UCOM.GetInterData("part_foot_muscle_top") + "]", enm_Align.Left, enm_Align.Top);

                    //오른발 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 3)), fnt_Title, Black, m_UCOM.GetInterData("right_foot_muscle"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 3)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_foot_muscle_low") + " ~ " + m_UCOM.GetInterData("part_foot_muscle_top") + "]", enm_Align.Left, enm_Align.Top);

                    //몸통 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 4)), fnt_Title, Black, m_UCOM.GetInterData("trunk_muscle"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 4)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_trunk_muscle_low") + " ~ " + m_UCOM.GetInterData("part_trunk_muscle_top") + "]", enm_Align.Left, enm_Align.Top);

                    //=====================
                    //우중
                    //=====================
                    //표시좌표
                    f_FirstPitchX = (float)176.0; //Y값 첫번째 시작위치
                    // Second right-hand block starts at y 94.5, half a unit lower than its
                    // left-hand counterpart, and runs to 113.7.
                    f_FirstPitchY = (float)94.5; //X값 첫번째 시작위치
                    f_LinePitch = (float)0.50;
                    f_LastPitchY = (float)4.8; //다음 데이타 출력시 X축으로 이동할 변수값

                    //왼팔 좌표 설정
                    //필기색 글씨 - 측정값
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 0)), fnt_Title, Black, m_UCOM.GetInterData("left_hand_bmf"), enm_Align.Right, enm_Align.Top);
                    //기준좌표 - 검장값
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 0)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_right_hand_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_mbf_top") + "]", enm_Align.Left, enm_Align.Top);

                    //오른팔 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 1)), fnt_Title, Black, m_UCOM.GetInterData("right_hand_mbf"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 1)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_right_hand_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_mbf_top") + "]", enm_Align.Left, enm_Align.Top);

                    //왼발 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 2)), fnt_Title, Black, m_UCOM.GetInterData("left_foot_mbf"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 2)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_right_foot_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_mbf_top") + "]", enm_Align.Left, enm_Align.Top);

                    //오른발 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 3)), fnt_Title, Black, m_UCOM.GetInterData("right_foot_mbf"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 3)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_right_foot_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_mbf_top") + "]", enm_Align.Left, enm_Align.Top);

                    //몸통 좌표 설정
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX, f_FirstPitchY + (float)(f_LastPitchY * 4)), fnt_Title, Black, m_UCOM.GetInterData("trunk_mbf"), enm_Align.Right, enm_Align.Top);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_FirstPitchX + f_LinePitch, f_FirstPitchY + (float)(f_LastPitchY * 4)), fnt_Data, Black, sPartHandMarker + "  [" + m_UCOM.GetInterData("part_trunk_mbf_low") + " ~ " + m_UCOM.GetInterData("part_trunk_mbf_top") + "]", enm_Align.Left, enm_Align.Top);

                    //A4(0), LETTER(1)
                    if (m_UCOM.gnu_result_paper_a4_letter == 0) //A4
                    {
                        m_UCOM.sngCurrentX = f_MarginX;
                        m_UCOM.sngCurrentY = f_MarginY;
                    }
                    else //LETTER
                    {
                        // Letter moves the shared position 18.5 up again before the impedance
                        // grids. A4 resets it to the margins.
                        m_UCOM.sngCurrentX = (f_MarginX);
                        m_UCOM.sngCurrentY = ((float)-18.5 + f_MarginY);
                    }

                    f_FirstPitchX = (float)0.0; //Y값 첫번째 시작위치
                    f_FirstPitchY = (float)0.0; //X값 첫번째 시작위치
                    f_LastPitchX = (float)0.0; //다음 데이타 출력시 Y축으로 이동할 변수값
                    f_LastPitchY = (float)0.0; //다음 데이타 출력시 X축으로 이동할 변수값

                    // Impedance grid geometry: frequency columns 9 apart, rows 3.5 apart, left
                    // grid origin at x 12 and y 230. The four zero assignments just above are
                    // overwritten here before use.
                    f_FirstPitchX = (float)9.0f; //Y값 첫번째 시작위치
                    f_FirstPitchY = (float)3.50; //X값 첫번째 시작위치
                    f_LastPitchX = (float)12.0; //다음 데이타 출력시 Y축으로 이동할 변수값
                    f_LastPitchY = (float)230.0; //다음 데이타 출력시 X축으로 이동할 변수값

                    // Section title drawn 4 units above the grid origin (y 226), bottom-aligned so
                    // the text ends on that line.
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX, f_LastPitchY - 4), fnt_Title, Black, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.Left_Align, enm_Align.Bottom_Align); //측정 부위
                    // Horizontal rule under the header row at y 233.5, running 7 column steps:
                    // from x 12 to 12 + 63 = 75.
                    m_UCOM.fuDrawLine(objGraph, BPen, new System.Drawing.PointF(f_LastPitchX, f_LastPitchY + 3.5f), new System.Drawing.PointF((f_LastPitchX + (f_FirstPitchX * 7)), (f_LastPitchY + 3.5f))); //주파수 title len
                    // Vertical divider 11 units right of the origin (x 23), running from y 230 to
                    // 230 + 3.5 × 4 + 1 = 245. It separates the part labels from the values.
                    m_UCOM.fuDrawLine(objGraph, BPen, new System.Drawing.PointF((f_LastPitchX + 11), f_LastPitchY), new System.Drawing.PointF((f_LastPitchX + 11), (f_LastPitchY + (f_FirstPitchY * 4)) + 1)); //세로 구분선

                    //각 타이틀 한줄만 출력 6줄
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF((f_LastPitchX), f_LastPitchY), fnt_Data1, Black, m_LANG.GetMsgValue("INI_STUDY_PART", "freq"), enm_Align.Left_Align, enm_Align.Bottom_Align); //주파수
                    // Labels move down 5 to y 235. The three part labels sit at 235, 238.5 and
                    // 242, which are the same y values as the three value rows drawn later.
                    f_LastPitchY = f_LastPitchY + 5;
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF((f_LastPitchX + f_FirstPitchX * 0), f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.Left_Align, enm_Align.Bottom_Align); //좌팔(AI)
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF((f_LastPitchX + f_FirstPitchX * 0), f_LastPitchY + f_FirstPitchY * 1), fnt_Data1, Black, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.Left_Align, enm_Align.Bottom_Align); //좌다리(AI)
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF((f_LastPitchX + f_FirstPitchX * 0), f_LastPitchY + f_FirstPitchY * 2), fnt_Data1, Black, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Left_Align, enm_Align.Bottom_Align); //몸톩(AI)

                    //x축으로 이동
                    f_LastPitchX = f_LastPitchX + 19;
                    // The origin moves 19 right to x 31, the first value column, and back up 5 to
                    // y 230 so the frequency headers share the "freq" label's line. All header and
                    // value texts are right-aligned on these x values.
                    f_LastPitchY = f_LastPitchY - 5;

                    //숫자 text
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 0, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, "1K", enm_Align.Right_Align, enm_Align.Bottom_Align); //1K
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 1, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, "5K", enm_Align.Right_Align, enm_Align.Bottom_Align); //5K
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 2, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, "50K", enm_Align.Right_Align, enm_Align.Bottom_Align); //50K
                    // The 250K and 550K headers get an extra 1 unit, ending at x 59 and 68, while
                    // their values below end at 58 and 67.
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 3 + 1, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, "250K", enm_Align.Right_Align, enm_Align.Bottom_Align); //250K
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 4 + 1, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, "550K", enm_Align.Right_Align, enm_Align.Bottom_Align); //550K
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 5, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, "1M", enm_Align.Right_Align, enm_Align.Bottom_Align); //1M

                    // Value rows start at y 235. Columns end at x 31, 40, 49, 58, 67 and 76 for
                    // the 1K to 1M readings.
                    f_LastPitchY = f_LastPitchY + 5;

                    //임피던스
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 0, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, m_UCOM.GetInterData("left_hand_impedance_1k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //좌팔(AI)
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 1, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //left_hand_impe_5k
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 2, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //left_hand_impedance_50k
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 3, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //left_hand_impedance_250k
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 4, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, m_UCOM.GetInterData("left_hand_impedance_550k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //left_hand_impedance_550k
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 5, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, m_UCOM.GetInterData("left_hand_impedance_1m"), enm_Align.Right_Align, enm_Align.Bottom_Align); //left_hand_impedance_1m

                    // Left-leg row, 3.5 lower at y 238.5, with the same six columns.
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 0, f_LastPitchY + f_FirstPitchY * 1), fnt_Data1, Black, m_UCOM.GetInterData("left_foot_impedance_1k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //좌다리 임피던스
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 1, f_LastPitchY + f_FirstPitchY * 1), fnt_Data1, Black, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //left_foot_impe_5k
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 2, f_LastPitchY + f_FirstPitchY * 1), fnt_Data1, Black, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //left_foot_impedance_50K
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 3, f_LastPitchY + f_FirstPitchY * 1), fnt_Data1, Black, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //left_foot_impedance_250k
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 4, f_LastPitchY + f_FirstPitchY * 1), fnt_Data1, Black, m_UCOM.GetInterData("left_foot_impedance_550k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //left_foot_impedance_550k
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 5, f_LastPitchY + f_FirstPitchY * 1), fnt_Data1, Black, m_UCOM.GetInterData("left_foot_impedance_1m"), enm_Align.Right_Align, enm_Align.Bottom_Align); //left_foot_impedance_1m

                    // Trunk row at y 242. The right-hand grid below repeats these same trunk keys,
                    // so both grids show identical trunk values.
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 0, f_LastPitchY + f_FirstPitchY * 2), fnt_Data1, Black, m_UCOM.GetInterData("trunk_impedance_1k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //몸통 임피던스
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 1, f_LastPitchY + f_FirstPitchY * 2), fnt_Data1, Black, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //trunk_impedance_5k
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 2, f_LastPitchY + f_FirstPitchY * 2), fnt_Data1, Black, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //trunk_impedance_50K
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 3, f_LastPitchY + f_FirstPitchY * 2), fnt_Data1, Black, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //trunk_impedance_250k
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 4, f_LastPitchY + f_FirstPitchY * 2), fnt_Data1, Black, m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //trunk_impedance_550k
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 5, f_LastPitchY + f_FirstPitchY * 2), fnt_Data1, Black, m_UCOM.GetInterData("trunk_impedance_1m"), enm_Align.Right_Align, enm_Align.Bottom_Align); //trunk_impedance_1m

                    //---------------------
                    //갈색봉투 영역
                    //---------------------
                    f_FirstPitchX = (float)9.0f; //Y값 첫번째 시작위치
                    f_FirstPitchY = (float)3.50; //X값 첫번째 시작위치
                    // Right-hand grid, drawn with the same geometry: origin at x 135. Its rule
                    // runs 135 to 198, its divider is at x 146, and its value columns end at 154,
                    // 163, 172, 181, 190 and 199.
                    f_LastPitchX = (float)135.0f; //다음 데이타 출력시 Y축으로 이동할 변수값
                    f_LastPitchY = (float)230.0; //다음 데이타 출력시 X축으로 이동할 변수값

                    //***** 측정항목
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX, f_LastPitchY - 4), fnt_Title, Black, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.Left_Align, enm_Align.Bottom_Align); //측정 부위
                    m_UCOM.fuDrawLine(objGraph, BPen, new System.Drawing.PointF(f_LastPitchX, f_LastPitchY + 3.5f), new System.Drawing.PointF((f_LastPitchX + (f_FirstPitchX * 7)), (f_LastPitchY + 3.5f))); //주파수 title len
                    m_UCOM.fuDrawLine(objGraph, BPen, new System.Drawing.PointF(f_LastPitchX + 11.0f, f_LastPitchY), new System.Drawing.PointF((f_LastPitchX + 11.0f), (f_LastPitchY + (f_FirstPitchY * 4)) + 1)); //세로 구분선

                    //복부 각 타이틀 한줄만 출력 6줄
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF((f_LastPitchX), f_LastPitchY), fnt_Data1, Black, m_LANG.GetMsgValue("INI_STUDY_PART", "freq"), enm_Align.Left_Align, enm_Align.Bottom_Align); //주파수
                    f_LastPitchY = f_LastPitchY + 5;
                    // Right-arm and right-leg labels, plus the same trunk label as the left grid,
                    // at y 235, 238.5 and 242.
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF((f_LastPitchX + f_FirstPitchX * 0), f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.Left_Align, enm_Align.Bottom_Align); //우팔(AI)
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF((f_LastPitchX + f_FirstPitchX * 0), f_LastPitchY + f_FirstPitchY * 1), fnt_Data1, Black, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.Left_Align, enm_Align.Bottom_Align); //우다리(AI)
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF((f_LastPitchX + f_FirstPitchX * 0), f_LastPitchY + f_FirstPitchY * 2), fnt_Data1, Black, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Left_Align, enm_Align.Bottom_Align); //몸톩(AI)

                    //x축으로 이동
                    f_LastPitchX = f_LastPitchX + 19;
                    f_LastPitchY = f_LastPitchY - 5;

                    //숫자 text
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 0, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, "1K", enm_Align.Right_Align, enm_Align.Bottom_Align); //1K
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 1, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, "5K", enm_Align.Right_Align, enm_Align.Bottom_Align); //5K
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 2, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, "50K", enm_Align.Right_Align, enm_Align.Bottom_Align); //50K
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 3 + 1, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, "250K", enm_Align.Right_Align, enm_Align.Bottom_Align); //250K
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 4 + 1, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, "550K", enm_Align.Right_Align, enm_Align.Bottom_Align); //550K
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 5, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, "1M", enm_Align.Right_Align, enm_Align.Bottom_Align); //1M

                    f_LastPitchY = f_LastPitchY + 5;

                    //임피던스
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 0, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, m_UCOM.GetInterData("right_hand_impedance_1k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //우팔(AI)
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 1, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //우팔(AI)
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 2, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //우팔(AI)
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 3, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //우팔(AI)
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 4, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, m_UCOM.GetInterData("right_hand_impedance_550k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //우팔(AI)
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 5, f_LastPitchY + f_FirstPitchY * 0), fnt_Data1, Black, m_UCOM.GetInterData("right_hand_impedance_1m"), enm_Align.Right_Align, enm_Align.Bottom_Align); //우팔(AI)

                    // Right-leg impedances on row y 238.5.
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 0, f_LastPitchY + f_FirstPitchY * 1), fnt_Data1, Black, m_UCOM.GetInterData("right_foot_impedance_1k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //우다리 임피던스
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 1, f_LastPitchY + f_FirstPitchY * 1), fnt_Data1, Black, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //우다리 임피던스
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 2, f_LastPitchY + f_FirstPitchY * 1), fnt_Data1, Black, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //우다리 임피던스
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 3, f_LastPitchY + f_FirstPitchY * 1), fnt_Data1, Black, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //우다리 임피던스
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 4, f_LastPitchY + f_FirstPitchY * 1), fnt_Data1, Black, m_UCOM.GetInterData("right_foot_impedance_550k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //우다리 임피던스
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 5, f_LastPitchY + f_FirstPitchY * 1), fnt_Data1, Black, m_UCOM.GetInterData("right_foot_impedance_1m"), enm_Align.Right_Align, enm_Align.Bottom_Align); //우다리 임피던스

                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 0, f_LastPitchY + f_FirstPitchY * 2), fnt_Data1, Black, m_UCOM.GetInterData("trunk_impedance_1k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //몸통 임피던스
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 1, f_LastPitchY + f_FirstPitchY * 2), fnt_Data1, Black, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //몸통 임피던스
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 2, f_LastPitchY + f_FirstPitchY * 2), fnt_Data1, Black, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //몸통 임피던스
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 3, f_LastPitchY + f_FirstPitchY * 2), fnt_Data1, Black, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //몸통 임피던스
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 4, f_LastPitchY + f_FirstPitchY * 2), fnt_Data1, Black, m_UCOM.GetInterData("trunk_impedance_550k"), enm_Align.Right_Align, enm_Align.Bottom_Align); //몸통 임피던스
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(f_LastPitchX + f_FirstPitchX * 5, f_LastPitchY + f_FirstPitchY * 2), fnt_Data1, Black, m_UCOM.GetInterData("trunk_impedance_1m"), enm_Align.Right_Align, enm_Align.Bottom_Align); //몸통 임피던스

                    //A4(0), LETTER(1)
                    if (m_UCOM.gnu_result_paper_a4_letter == 0) //A4
                    {
                        m_UCOM.sngCurrentX = f_MarginX;
                        m_UCOM.sngCurrentY = f_MarginY;
                    }
                    else //LETTER
                    {
                        // Letter moves the shared position 0.4 down before the judgement images.
                        // A4 resets it to the margins.
                        m_UCOM.sngCurrentX = f_MarginX;
                        m_UCOM.sngCurrentY = ((float)0.4 + f_MarginY);
                    }

                    //*************************************
                    //***** 운동량/근육량 device image
                    //*************************************

                    string sPath = string.Empty;
                    string sLocate = string.Empty;
                    string sMBFJudge = string.Empty;
                    // Judgement string source: when the system flag is set it comes from two
                    // stored grade fields joined together. Otherwise m_UCOM.fuGetMBFJudge derives
                    // it from the range limits and measured values passed in.
                    if (m_UCOM.gbu_SYS_MBF_Judge_Check == true)
                    {
                        // The joined text must supply at least five characters, because positions
                        // 0 to 4 are read below. A shorter string makes Substring throw, and the
                        // catch then logs it and returns false.
                        sMBFJudge = m_UCOM.GetInterData("mbf_grade_i") + m_UCOM.GetInterData("mbf_grade_ii"); //only36 (ng evalation_mbf_default 함수에 적용)
                    }
                    else
                    {
                        // The right-hand and right-foot range limits stand in for both sides here,
                        // followed by the five part values.
                        sMBFJudge = m_UCOM.fuGetMBFJudge(m_UCOM.GetInterData("part_right_hand_mbf_low"), m_UCOM.GetInterData("part_right_hand_mbf_top"), m_UCOM.GetInterData("part_right_foot_mbf_low"), m_UCOM.GetInterData("part_right_foot_mbf_top"), m_UCOM.GetInterData("part_trunk_mbf_low"), m_UCOM.GetInterData("part_trunk_mbf_top"), m_UCOM.GetInterData("left_hand_bmf"), m_UCOM.GetInterData("right_hand_mbf"), m_UCOM.GetInterData("left_foot_mbf"), m_UCOM.GetInterData("right_foot_mbf"), m_UCOM.GetInterData("trunk_mbf"));
                    }                    

                    // Each judgement character picks an image by adding 1 to its integer value. A
                    // "2" at index 1 loads "X SCAN 970_MBF_RA_3.JPG". Index 1 feeds the RA image
                    // drawn at x 127.8.
                    sLocate = sMBFJudge.Substring(1, 1); //좌팔
                    sPath = "X SCAN 970_MBF_RA_" + m_UCOM.CStr(m_UCOM.CInt(sLocate) + 1) + ".JPG";
                    // The print image folder is tried first. If the file is not there, the default
                    // English folder plus the same name is used without a further existence check.
                    if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + sPath) == true)
                        m_UCOM.fuDrawImageData(objGraph, new System.Drawing.PointF(127.80f, 75.80f), new System.Drawing.SizeF(13.80f, 79.6f), m_UCOM.gsu_Img_Print_Path + sPath);
                    else
                        m_UCOM.fuDrawImageData(objGraph, new System.Drawing.PointF(127.80f, 75.80f), new System.Drawing.SizeF(13.80f, 79.6f), m_UCOM.gsu_Img_Default_Eng_Print_Path + sPath);

                    // Index 0 feeds the LA image at x 69. Arm images share the size 13.8 by 79.6
                    // and the top y 75.8.
                    sLocate = sMBFJudge.Substring(0, 1); //우팔
                    sPath = "X SCAN 970_MBF_LA_" + m_UCOM.CStr(m_UCOM.CInt(sLocate) + 1) + ".JPG";
                    //신규 인체 이미지 XSCAN LOAD
                    if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + sPath) == true)
                        m_UCOM.fuDrawImageData(objGraph, new System.Drawing.PointF(69f, 75.80f), new System.Drawing.SizeF(13.80f, 79.6f), m_UCOM.gsu_Img_Print_Path + sPath);
                    else
                        m_UCOM.fuDrawImageData(objGraph, new System.Drawing.PointF(69f, 75.80f), new System.Drawing.SizeF(13.80f, 79.6f), m_UCOM.gsu_Img_Default_Eng_Print_Path + sPath);

                    // Index 3 feeds the RL image at x 108.3. Leg images are 18 by 92 and start at
                    // y 153.5.
                    sLocate = sMBFJudge.Substring(3, 1); //우다리
                    sPath = "X SCAN 970_MBF_RL_" + m_UCOM.CStr(m_UCOM.CInt(sLocate) + 1) + ".JPG";
                    if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + sPath) == true)
                        m_UCOM.fuDrawImageData(objGraph, new System.Drawing.PointF(108.30f, 153.50f), new System.Drawing.SizeF(18.00f, 92.00f), m_UCOM.gsu_Img_Print_Path + sPath);
                    else
                        m_UCOM.fuDrawImageData(objGraph, new System.Drawing.PointF(108.30f, 153.50f), new System.Drawing.SizeF(18.00f, 92.00f), m_UCOM.gsu_Img_Default_Eng_Print_Path + sPath);

                    // Index 2 feeds the LL image at x 84.4, beside the RL image with a 6-unit gap
                    // (84.4 + 18 = 102.4).
                    sLocate = sMBFJudge.Substring(2, 1); //좌다리
                    sPath = "X SCAN 970_MBF_LL_" + m_UCOM.CStr(m_UCOM.CInt(sLocate) + 1) + ".JPG";
                    //신규 인체 이미지 XSCAN LOAD
                    if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + sPath) == true)
                        m_UCOM.fuDrawImageData(objGraph, new System.Drawing.PointF(84.40f, 153.50f), new System.Drawing.SizeF(18.00f, 92.00f), m_UCOM.gsu_Img_Print_Path + sPath);
                    else
                        m_UCOM.fuDrawImageData(objGraph, new System.Drawing.PointF(84.40f, 153.50f), new System.Drawing.SizeF(18.00f, 92.00f), m_UCOM.gsu_Img_Default_Eng_Print_Path + sPath);


                    // Index 4 feeds the BD (trunk) image, 41.7 by 76.7 at (84.5, 75), between the
                    // two arm images.
                    sLocate = sMBFJudge.Substring(4, 1); //몸통
                    sPath = "X SCAN 970_MBF_BD_" + m_UCOM.CStr(m_UCOM.CInt(sLocate) + 1) + ".JPG";
                    if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + sPath) == true)
                        m_UCOM.fuDrawImageData(objGraph, new System.Drawing.PointF(84.50f, 75.00f), new System.Drawing.SizeF(41.70f, 76.70f), m_UCOM.gsu_Img_Print_Path + sPath);
                    else
                        m_UCOM.fuDrawImageData(objGraph, new System.Drawing.PointF(84.50f, 75.00f), new System.Drawing.SizeF(41.70f, 76.70f), m_UCOM.gsu_Img_Default_Eng_Print_Path + sPath);

                    //***** 운동량/근육량 device data
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(76.80f, 68), new System.Drawing.Font(m_UCOM.gs_FontName, 22, System.Drawing.FontStyle.Bold), Black, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_left_hand_mbf_percent"))) + "%", enm_Align.Center_Align, enm_Align.Bottom_Align);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(135f, 68), new System.Drawing.Font(m_UCOM.gs_FontName, 22, System.Drawing.FontStyle.Bold), Black, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_right_hand_mbf_percent"))) + "%", enm_Align.Center_Align, enm_Align.Bottom_Align);


                    // The two leg figures sit on y 172 at x 74 and 135. The trunk figure is at
                    // (107, 112), over the trunk image.
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(74, 172), new System.Drawing.Font(m_UCOM.gs_FontName, 22, System.Drawing.FontStyle.Bold), Black, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_left_foot_mbf_percent"))) + "%", enm_Align.Center_Align, enm_Align.Bottom_Align);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(135, 172), new System.Drawing.Font(m_UCOM.gs_FontName, 22, System.Drawing.FontStyle.Bold), Black, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_right_foot_mbf_percent"))) + "%", enm_Align.Center_Align, enm_Align.Bottom_Align);
                    m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(107, 112), new System.Drawing.Font(m_UCOM.gs_FontName, 22, System.Drawing.FontStyle.Bold), Black, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_trunk_mbf_percent"))) + "%", enm_Align.Center_Align, enm_Align.Bottom_Align);

                    //A4(0), LETTER(1)
                    if (m_UCOM.gnu_result_paper_a4_letter == 0) //A4
                    {
                        m_UCOM.sngCurrentX = f_MarginX;
                        m_UCOM.sngCurrentY = f_MarginY;
                    }
                    else //LETTER
                    {
                        m_UCOM.sngCurrentX = f_MarginX;
                        // Letter moves the shared position 16.5 up before the footer. A4 resets it
                        // to the margins.
                        m_UCOM.sngCurrentY = ((float)-16.5 + f_MarginY);
                    }

                    //DExA,BMR Comment
                    string sDExAndBMRCommnet = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));
                    // The DEX/BMR comment text comes from m_UCOM using the two stored mode values.
                    // The impedance note comes from the language table under the MSGBOX section.
                    sMsg = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xc357s"); //임피던스 결과값은 인체구성 보조 데이터이며 참고용으로만 사용하시기 바랍니다.

                    //A4(0), LETTER(1)
                    if (m_UCOM.gnu_result_paper_a4_letter == 0) //A4
                    {
                        // Only A4 draws the impedance note, at (11, 288) through the area-text
                        // helper with 150 as its area argument. The DEX/BMR comment is drawn
                        // bottom-left-aligned at (187, 288) on both paper types.
                        m_UCOM.fuDrawTxtData_Area(objGraph, new System.Drawing.PointF(11f, 288f), fnt_Data3, Black, sMsg, 150f);
                        m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(187f, 288f), fnt_Data3, Black, sDExAndBMRCommnet, enm_Align.Left_Align, enm_Align.Bottom_Align);
                    }
                    else //LETTER
                    {
                        // Letter draws only the DEX/BMR comment, at the same coordinates. The
                        // impedance note is omitted on Letter.
                        m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(187f, 288f), fnt_Data3, Black, sDExAndBMRCommnet, enm_Align.Left_Align, enm_Align.Bottom_Align);
                    }

                    //A4(0), LETTER(1)
                    if (m_UCOM.gnu_result_paper_a4_letter == 0) //A4
                    {
                        // Both branches set the same values, so the shared position is left at the
                        // margins (0, 0) for the final labels and for whatever reads it after this
                        // method.
                        m_UCOM.sngCurrentX = f_MarginX;
                        m_UCOM.sngCurrentY = f_MarginY;
                    }
                    else //LETTER
                    {
                        m_UCOM.sngCurrentX = f_MarginX;
                        m_UCOM.sngCurrentY = f_MarginY;
                    }

                    //무게 cm 검사보고서 표시
                    if ((m_UCOM.gnu_result_paper_a4_letter != 0) && (m_UCOM.gnu_SYS_UnitMode != 1))
                    {
                        // Only Letter paper outside unit mode 1 prints "cm" after the height and
                        // the unit marker after the weight. A4 and unit mode 1 rely on the
                        // background or other text for these.
                        m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(107f, 15.40f), fnt_Data, Black, "cm", enm_Align.Center_Align, enm_Align.Bottom_Align);
                        m_UCOM.fuDrawTxtData(objGraph, new System.Drawing.PointF(136.60f + f_AreaX, 15.40f), fnt_Data, Black, sPartHandMarker, enm_Align.Center_Align, enm_Align.Bottom_Align);
                    }
                }

                // Reached both after full drawing and when the kids-state flag skipped it, so the
                // caller cannot tell these two apart from the return value.
                bOpen = true;
            }

            catch (System.Exception f_err)
            {
                // Errors are logged under the tag "GetPrintInterfaceData", and the method returns
                // false instead of rethrowing.
                m_UCOM.fuSaveLog("GetPrintInterfaceData", f_err);
                bOpen = false;
            }
            finally
            {
                // The page graphics and drawing graphics are disposed before the metafile, and all
                // three are disposed before print.wmf is reloaded below.
                if (m_UCOM.fuIsAssigned(objGraphPage) == true) objGraphPage.Dispose();
                if (m_UCOM.fuIsAssigned(objGraph) == true) objGraph.Dispose();
                if (m_UCOM.fuIsAssigned(MFile) == true) MFile.Dispose();
                if (m_UCOM.fuIsAssigned(DrawImage) == true) DrawImage.Dispose();
                // For a real print, the caller's image is replaced by print.wmf from the
                // application path after every outcome: success, skipped drawing or caught error.
                // Image.FromFile throws if the file is missing, and an exception raised in this
                // finally block is not caught by the method.
                if (bIsReal == true) imgMain = System.Drawing.Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf");
            }
            // true after completed or skipped drawing, false after any caught exception.
            return bOpen;
        }
    }
}
