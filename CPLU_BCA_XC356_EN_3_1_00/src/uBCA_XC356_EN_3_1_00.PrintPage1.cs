/*
 * Renders the first result page of a body-composition report. Each value is read as a string from
 * m_UCOM.GetInterData and drawn at fixed page coordinates on the Graphics that
 * m_UCOM.GetPrintInterfaceBackground returns. A flag derived from "kiko_kids_state_ext" picks one
 * of two layouts: the adult main sheet or the child sheet, each with its own background, graphs,
 * tables, QR code and history rows. Before each block the shared m_UCOM.sngCurrentX and
 * sngCurrentY offsets are reset by paper type (A4 when gnu_result_paper_a4_letter is 0, letter
 * otherwise). Any exception is logged and yields false; the finally block disposes the drawing
 * objects and, for real output, reloads imgMain from print.wmf.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using CPLI_DEVICE;
using TALVITEC;
using PRIRENOR;
using ZENNENIX;

namespace CPLU_BCA_XC356_EN_3_1_00
{
    public partial class uBCA_XC356_EN_3_1_00 : iDEVICE
    {
        /// <summary>
        /// Returns true only when every block below finishes without throwing. bIsReal is passed to
        /// the background loader and to the child chart lookup, and it also decides whether imgMain
        /// is reloaded from print.wmf at the end. imgMain is passed by ref so the background loader
        /// can replace it. strTempQRFilePath is the path where the QR image file is created and
        /// then read back on both sheets.
        /// </summary>
        public bool GetPrintInterfaceData_Page1(bool bIsReal, int nStudy, ref Image imgMain, string strTempQRFilePath)
        {
            // These float locals are scratch values reused by almost every block, and their
            // meaning changes from block to block. sngBoundaryLeft, for instance, holds a row y in
            // the adult line graphs, while sngLineWidth and sngCurrentX serve as column and row
            // pitches in the tables. Each block assigns them before use, so take a value from the
            // nearest assignment above it, not from the variable's name.
            float sngCurrentX;
            float sngCurrentY;
            float sngBoundaryLeft;
            float sngBoundaryRight;
            float sngBoundaryTop;

            // sngX and sngY are assigned before every read. In the adult body-type block they are
            // also passed by reference, so values can come back from the called method.
            float sngX;
            float sngY;
            float sngLineWidth;
            // sngPrintXOffset shifts the judgement column of the segmental tables. It is set per
            // language just before those tables: −4 for English and Thai on the adult sheet, −2
            // for English on the child sheet, and 0 otherwise.
            float sngPrintXOffset = 0;

            // nTemp is reused for several jobs. It holds a judgement code in the adult measurement
            // table and the history row counter on both sheets. In the child growth section it
            // holds the age in years that places the dots on the charts.
            int nTemp;
            // bTemp holds the method's result. The background loads set it first, reaching the end
            // sets it true, and the catch sets it false.
            bool bTemp = false;
          
            bool bIsProtocol_Kiko;
            string strTemp = string.Empty;
            string strParim;

            // pntTitle receives the computed page point of each dot on the child height and weight
            // charts.
            PointF pntTitle = new PointF(0, 0);

            // g, gPreview and Mtf start null and are filled by reference in
            // GetPrintInterfaceBackground. All drawing below goes through gPreview. The finally
            // block disposes whichever of the three were assigned, including when the load failed
            // part-way.
            Graphics g = null;
            Graphics gPreview = null;
            Metafile Mtf = null;

            // ptrhDc starts as the zero handle and goes by reference into
            // GetPrintInterfaceBackground together with the Graphics objects.
            IntPtr ptrhDc;
            ptrhDc = default(IntPtr);

            PictureBox imgQRCode = new PictureBox();
            
            // The font sizes step down from a 9-point base, all in the configured gs_FontName:
            // fMember is 9 bold, fGen 9, fFormaula 8, fTable 7 and fTableBody 6. Values and
            // headings use fMember, ranges and small tables use fTable, and unit tags beside the
            // graphs use fTableBody.
            Font fMember = new Font(m_UCOM.gs_FontName, 9 - 0, FontStyle.Bold);
            Font fGen = new Font(m_UCOM.gs_FontName, 9 - 0);
            Font fFormaula = new Font(m_UCOM.gs_FontName, (9 - 1) - 0);
            Font fTable = new Font(m_UCOM.gs_FontName, (9 - 1) - 1);
            Font fTableBody = new Font(m_UCOM.gs_FontName, (9 - 1) - 2);

            // The gray brush is passed only to fuDrawDevideLine for the reference lines on the bar
            // graphs. Text, bars and dots use the black brush that each branch creates for itself.
            SolidBrush solidGray = new SolidBrush(Color.DarkGray);

            try
            {
                // Clearing the shared offsets first means values left in m_UCOM by an earlier call
                // do not carry into the first block.
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                // The kids state string is turned into a flag through
                // GetProtocolKikoBodyResultSheetState and then CBool. GetGraphDivideData is called
                // with the same flag before any typeGRAPH_WIDTH_Info value is read below.
                string strTempValue = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));
                bIsProtocol_Kiko = m_UCOM.CBool(strTempValue);
                GetGraphDivideData(bIsProtocol_Kiko);

                // strUnitType is the trimmed unit text. It is appended before each segmental range
                // and, on letter paper outside unit mode 1, also drawn as a standalone label.
                string strUnitType = m_UCOM.fuGetUnitType().Trim();

                // Background names come from two settings. Paper 0 gives plain names and any other
                // paper value adds the "LETTER " prefix; unit mode 0 gives plain names and any
                // other mode adds "LB ". For example, letter paper in unit mode 1 yields "LETTER
                // LB XC356 MAIN.wmf". Names for all three pages are set here, but this method
                // opens only the page 1 set for the adult sheet or the page 3 set for the child
                // sheet.
                if (m_UCOM.gnu_result_paper_a4_letter == 0)
                {
                    if (m_UCOM.gnu_SYS_UnitMode == 0)
                    {
                        sPrintColorPage1 = "XC356 MAIN.wmf";
                        sPrintBlackPage1 = "XC356 MAIN BLACK.wmf";
                        sPrintPreviewPage1 = "XC356 MAIN.jpg";

                        sPrintColorPage2 = "XC356 SECOND.wmf";
                        sPrintBlackPage2 = "XC356 SECOND BLACK.wmf";
                        sPrintPreviewPage2 = "XC356 SECOND.jpg";

                        sPrintColorPage3 = "XC356 KID.wmf";
                        sPrintBlackPage3 = "XC356 KID BLACK.wmf";
                        sPrintPreviewPage3 = "XC356 KID.jpg";
                    }
                    else
                    {
                        sPrintColorPage1 = "LB XC356 MAIN.wmf";
                        sPrintBlackPage1 = "LB XC356 MAIN BLACK.wmf";
                        sPrintPreviewPage1 = "LB XC356 MAIN.jpg";

                        sPrintColorPage2 = "LB XC356 SECOND.wmf";
                        sPrintBlackPage2 = "LB XC356 SECOND BLACK.wmf";
                        sPrintPreviewPage2 = "LB XC356 SECOND.jpg";

                        sPrintColorPage3 = "LB XC356 KID.wmf";
                        sPrintBlackPage3 = "LB XC356 KID BLACK.wmf";
                        sPrintPreviewPage3 = "LB XC356 KID.jpg";
                    }
                }
                else
                {
                    if (m_UCOM.gnu_SYS_UnitMode == 0)
                    {
                        sPrintColorPage1 = "LETTER XC356 MAIN.wmf";
                        sPrintBlackPage1 = "LETTER XC356 MAIN BLACK.wmf";
                        sPrintPreviewPage1 = "LETTER XC356 MAIN.jpg";

                        sPrintColorPage2 = "LETTER XC356 SECOND.wmf";
                        sPrintBlackPage2 = "LETTER XC356 SECOND BLACK.wmf";
                        sPrintPreviewPage2 = "LETTER XC356 SECOND.jpg";

                        sPrintColorPage3 = "LETTER XC356 KID.wmf";
                        sPrintBlackPage3 = "LETTER XC356 KID BLACK.wmf";
                        sPrintPreviewPage3 = "LETTER XC356 KID.jpg";
                    }
                    else
                    {
                        sPrintColorPage1 = "LETTER LB XC356 MAIN.wmf";
                        sPrintBlackPage1 = "LETTER LB XC356 MAIN BLACK.wmf";
                        sPrintPreviewPage1 = "LETTER LB XC356 MAIN.jpg";

                        sPrintColorPage2 = "LETTER LB XC356 SECOND.wmf";
                        sPrintBlackPage2 = "LETTER LB XC356 SECOND BLACK.wmf";
                        sPrintPreviewPage2 = "LETTER LB XC356 SECOND.jpg";

                        sPrintColorPage3 = "LETTER LB XC356 KID.wmf";
                        sPrintBlackPage3 = "LETTER LB XC356 KID BLACK.wmf";
                        sPrintPreviewPage3 = "LETTER LB XC356 KID.jpg";
                    }
                }

                if (!bIsProtocol_Kiko)
                {
                    // Loads the colour, black or preview background for page 1 and receives the
                    // Graphics objects and metafile by reference. A false return is turned into an
                    // exception, so control jumps straight to the catch and the method returns
                    // false without drawing anything.
                    bTemp = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage1, sPrintBlackPage1, sPrintPreviewPage1, ref ptrhDc, ref g, ref gPreview, ref Mtf, ref imgMain);
                    if (bTemp == false) { throw (new ArgumentException("background image load error")); }

                    // The logo starts as a 1×1 placeholder so the draw below always has an image
                    // to use. If the logo file is missing, that blank bitmap is what gets
                    // stretched into the 51×12 box. The finally disposes whichever bitmap the
                    // variable holds at that point.
                    Bitmap imgBitmap = new Bitmap(1, 1);
                    try
                    {
                        imgBitmap.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        // File.Exists guards the Bitmap constructor, which throws when given a
                        // path that does not exist.
                        if (System.IO.File.Exists(m_UCOM.gsu_ImageLogo24FullName)) { imgBitmap = new Bitmap(m_UCOM.gsu_ImageLogo24FullName); }
                        // The PictureBox only carries the image. The drawn size comes from the
                        // DrawImage arguments (51×12), and the x position depends on paper: 146 on
                        // A4 (136 + 10) and 152.5 on letter, both at y 20.5.
                        using (PictureBox imgCtl = new PictureBox())
                        {
                            int nImgCtlSizeX = 51;
                            int nImgCtlSizeY = 12;

                            imgCtl.SizeMode = PictureBoxSizeMode.StretchImage;
                            imgCtl.Size = new System.Drawing.Size(nImgCtlSizeX, nImgCtlSizeY);
                            imgCtl.Image = imgBitmap;
                            if (m_UCOM.gnu_result_paper_a4_letter == 0)
                            {
                                gPreview.DrawImage(imgCtl.Image, 136 + 10, 20.5f, nImgCtlSizeX, nImgCtlSizeY);
                            }
                            else
                            {
                                gPreview.DrawImage(imgCtl.Image, 152.5f, 20.5f, nImgCtlSizeX, nImgCtlSizeY);
                            }
                        }
                    }
                    finally
                    {
                        imgBitmap.Dispose();
                    }
                    // The brush and pen are local to this branch; the child branch creates its own
                    // pair with the same settings. The 0.01 pen width is used for the two rules of
                    // the impedance table.
                    SolidBrush m_sbBlack = new SolidBrush(Color.Black);
                    Pen m_penLine = new Pen(m_sbBlack, 0.01f);

                    m_UCOM.sngCurrentX = 0.0f;
                    m_UCOM.sngCurrentY = 0.0f;

                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                    {
                        m_UCOM.sngCurrentY = -0.1f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentY = 0.0f;
                    }

                    // The numbered "--- n" log markers trace progress through the blocks. A
                    // failure logged by the catch can be located from the last marker written
                    // before it.
                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 1", m_UCOM.gs_SYS_DebugLog_General);

                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }

                    //형인정보 출력
                    {
                        // Date, id and name are drawn left-aligned as stored. Height, age and
                        // weight are right-aligned, so their right ends stay at the given x
                        // whatever the digit count.
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(27.8f, 15.4f), fMember, m_sbBlack, m_UCOM.GetInterData("received_date"), enm_Align.Left, enm_Align.Middle);                     //측정일
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(19.0f, 9.7f), fMember, m_sbBlack, m_UCOM.GetInterData("id_number"), enm_Align.Left, enm_Align.Middle);                  //아이디
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(90.0f, 9.7f), fMember, m_sbBlack, m_UCOM.GetInterData("mname"), enm_Align.Left, enm_Align.Middle);                     //성명

                        // In unit mode 1, fuGetUnitForInchToFtIn splits the height into feet and
                        // inch strings, drawn in two right-aligned slots at 89.4 and 101.0. Any
                        // other mode prints the raw height at 96.5.
                        if (m_UCOM.gnu_SYS_UnitMode == 1)
                        {
                            string m_strFeet = string.Empty;
                            string m_strInch = string.Empty;

                            m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref m_strFeet, ref m_strInch);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(89.4f, 15.4f), fMember, m_sbBlack, m_strFeet, enm_Align.Right, enm_Align.Middle);   //키
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(101.0f, 15.4f), fMember, m_sbBlack, m_strInch, enm_Align.Right, enm_Align.Middle);    //키
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(96.5f, 15.4f), fMember, m_sbBlack, m_UCOM.GetInterData("height"), enm_Align.Right, enm_Align.Middle);    //키
                        }

                        // English moves age and weight right by 5 and 6 units (162.1 and 135.6
                        // against 157.1 and 129.6). Thai moves the gender text from 184 to 187.
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(162.1f, 15.4f), fMember, m_sbBlack, m_UCOM.GetInterData("age"), enm_Align.Right, enm_Align.Middle);    //연령     
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(135.6f, 15.4f), fMember, m_sbBlack, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Middle);    //몸무게
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(157.1f, 15.4f), fMember, m_sbBlack, m_UCOM.GetInterData("age"), enm_Align.Right, enm_Align.Middle);    //연령     
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(129.6f, 15.4f), fMember, m_sbBlack, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Middle);    //몸무게

                        }

                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.THA)
                        {
                            // Gender text comes from GetMemberGender, given the language table and
                            // the sex code converted with CInt.
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(187.0f, 15.4f), fMember, m_sbBlack, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.Left, enm_Align.Middle);  //남녀
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(184.0f, 15.4f), fMember, m_sbBlack, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.Left, enm_Align.Middle);  //남녀
                        }

                        // The program name is printed at the top for every value except the exact,
                        // case-sensitive string "CONTACT".
                        if (!m_UCOM.GetInterData("used_program").Equals("CONTACT"))
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(11.0f, 3.0f), fMember, m_sbBlack, m_UCOM.GetInterData("used_program"), enm_Align.Left, enm_Align.Middle);  //사용 프로그램
                        }
                    }

                    //Kiko 어린이 코멘트
                    m_UCOM.sngCurrentX = 0.0f;
                    // Offsets are zeroed before fuKidPerComment_Draw, which receives the language
                    // table, the preview Graphics, the black brush, man_age converted with CInt,
                    // and the constant 1.
                    m_UCOM.sngCurrentY = 0.0f;
                    m_UCOM.fuKidPerComment_Draw(m_LANG, gPreview, m_sbBlack, m_UCOM.CInt(m_UCOM.GetInterData("man_age")), 1);

                    // This offset pair, (0, 9.3) on A4 or (0, 1.0) on letter, stays in m_UCOM
                    // through the measurement table below. That table passes only absolute
                    // coordinates to fuDrawTxtData.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 9.3f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 1.0f;
                    }

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 2", m_UCOM.gs_SYS_DebugLog_General);
                    //체중(kg), 제지방(lbm), 근육량(muscle), 수분량(tbw)
                    {
                        sngX = 59.0f;         // Level정보(X) 시작위치
                        sngY = 7.5f;            // Level정보(Y) 시작위치    
                        sngCurrentX = 43.0f;    // 진단값(X) 시작위치
                        sngCurrentY = 48.0f;

                        // Each measure follows one pattern: the value in bold at (x, y), its "[low
                        // ~ top]" range 3 units lower in the 7-point font, and a judgement word 8
                        // or 9 units to the right of the value. Get_Compare_Measure_Data_Judge
                        // compares the value with its two limits and returns a code.
                        // Get_Compare_Measure_Data_Judge_Sub then turns that code into localized
                        // text under the INI_LOW_OPTIMAL_TOP_JUDGE key.
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(13.0f, 47.0f), fMember, m_sbBlack, m_UCOM.GetInterData("weight"), enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(13.0f, 50.0f), fTable, m_sbBlack, "[" + m_UCOM.GetInterData("weight_low_limit") + " ~ " + m_UCOM.GetInterData("weight_top_limit") + "]", enm_Align.Left, enm_Align.Middle);                  //체중
                        // Standard weight sits at x 70 on the weight row, with no range or
                        // judgement of its own.
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(70.0f, 47.0f), fMember, m_sbBlack, m_UCOM.GetInterData("std_weight"), enm_Align.Left, enm_Align.Middle);       //표준체중
                        // nTemp and strTemp are overwritten for every measure, so nothing carries
                        // from one row to the next.
                        nTemp = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("weight_low_limit"), m_UCOM.GetInterData("weight_top_limit"), m_UCOM.GetInterData("weight"));
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nTemp);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(22.0f, 47.0f), fTable, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);                //체중

                        // Rows in the x 13 column are 10 units apart: weight at 47, lean mass at
                        // 57, muscle at 67 and water at 77. The judgement for each starts at x 22.
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(13.0f, 57.0f), fMember, m_sbBlack, m_UCOM.GetInterData("lbm_quantity"), enm_Align.Left, enm_Align.Middle);    //제지방
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(13.0f, 60.0f), fTable, m_sbBlack, "[" + m_UCOM.GetInterData("lbm_low_limit") + " ~ " + m_UCOM.GetInterData("lbm_top_limit") + "]", enm_Align.Left, enm_Align.Middle);                  //제지방
                        nTemp = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("lbm_low_limit"), m_UCOM.GetInterData("lbm_top_limit"), m_UCOM.GetInterData("lbm_quantity"));
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nTemp);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(22.0f, 57.0f), fTable, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);                //제지방

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(13.0f, 67.0f), fMember, m_sbBlack, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Left, enm_Align.Middle);   //근육
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(13.0f, 70.0f), fTable, m_sbBlack, "[" + m_UCOM.GetInterData("muscle_low_limit") + " ~ " + m_UCOM.GetInterData("muscle_top_limit") + "]", enm_Align.Left, enm_Align.Middle);                  //근육
                        nTemp = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("muscle_low_limit"), m_UCOM.GetInterData("muscle_top_limit"), m_UCOM.GetInterData("muscle_quantity"));
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nTemp);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(22.0f, 67.0f), fTable, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);                //근육

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(13.0f, 77.0f), fMember, m_sbBlack, m_UCOM.GetInterData("tbw_quantity"), enm_Align.Left, enm_Align.Middle);   //수분량
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(13.0f, 80.0f), fTable, m_sbBlack, "[" + m_UCOM.GetInterData("tbw_low_limit") + " ~ " + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.Left, enm_Align.Middle);                  //수분량
                        nTemp = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("tbw_low_limit"), m_UCOM.GetInterData("tbw_top_limit"), m_UCOM.GetInterData("tbw_quantity"));
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nTemp);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(22.0f, 77.0f), fTable, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);                //수분량

                        // The other cells reuse the same three-part pattern with the judgement 8
                        // units right of the value: protein at (59, 77), bone_slim at (47.6, 67),
                        // mineral at (83, 67) and fat mass at (106, 57).
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(59.0f, 77.0f), fMember, m_sbBlack, m_UCOM.GetInterData("protein_quantity"), enm_Align.Left, enm_Align.Middle);   //단백질
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(59.0f, 80.0f), fTable, m_sbBlack, "[" + m_UCOM.GetInterData("protein_low_limit") + " ~ " + m_UCOM.GetInterData("protein_top_limit") + "]", enm_Align.Left, enm_Align.Middle);                  //단백질
                        nTemp = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("protein_low_limit"), m_UCOM.GetInterData("protein_top_limit"), m_UCOM.GetInterData("protein_quantity"));
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nTemp);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(67.0f, 77.0f), fTable, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);                //단백질

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(47.6f, 67.0f), fMember, m_sbBlack, m_UCOM.GetInterData("bone_slim"), enm_Align.Left, enm_Align.Middle);   //골격근량
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(47.6f, 70.0f), fTable, m_sbBlack, "[" + m_UCOM.GetInterData("bone_slim_low") + " ~ " + m_UCOM.GetInterData("bone_slim_top") + "]", enm_Align.Left, enm_Align.Middle);                  //골격근량
                        nTemp = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("bone_slim_low"), m_UCOM.GetInterData("bone_slim_top"), m_UCOM.GetInterData("bone_slim"));
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nTemp);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(55.6f, 67.0f), fTable, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);                //골격근량

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(83.0f, 67.0f), fMember, m_sbBlack, m_UCOM.GetInterData("mineral_quantity"), enm_Align.Left, enm_Align.Middle);   //광물질
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(83.0f, 70.0f), fTable, m_sbBlack, "[" + m_UCOM.GetInterData("mineral_low_limit") + " ~ " + m_UCOM.GetInterData("mineral_top_limit") + "]", enm_Align.Left, enm_Align.Middle);                  //광물질
                        // Only the mineral judgement converts its limits with CSng before the
                        // call. A different overload of Get_Compare_Measure_Data_Judge therefore
                        // receives numbers, not strings, for the two limits.
                        nTemp = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("mineral_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("mineral_top_limit")), m_UCOM.GetInterData("mineral_quantity"));
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nTemp);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(91.0f, 67.0f), fTable, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);                //광물질

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(106.0f, 57.0f), fMember, m_sbBlack, m_UCOM.GetInterData("mbf_quantity"), enm_Align.Left, enm_Align.Middle);   //체지방량
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(106.0f, 60.0f), fTable, m_sbBlack, "[" + m_UCOM.GetInterData("mbf_low_limit") + " ~ " + m_UCOM.GetInterData("mbf_top_limit") + "]", enm_Align.Left, enm_Align.Middle);                  //체지방량
                        nTemp = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.GetInterData("mbf_low_limit"), m_UCOM.GetInterData("mbf_top_limit"), m_UCOM.GetInterData("mbf_quantity"));
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_LOW_OPTIMAL_TOP_JUDGE", nTemp);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(114.0f, 57.0f), fTable, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);                //체지방량
                    }

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 3", m_UCOM.gs_SYS_DebugLog_General);
                    //체성분선분석(1/2) - 체중, BMI, PBF, 근육량(%), 제지방(%), 골격근량(%), 수분량(%)
                    {
                        // The line-graph offsets, (0, −17.2) on A4 or (0, −27.2) on letter, stay
                        // set for both graph halves below.
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = -17.2f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = -27.2f;
                        }
                        // Despite its name, sngBoundaryLeft holds the y of the first bar row here
                        // and sngBoundaryTop holds the row pitch. Rows therefore fall at 127.8 +
                        // 7.2·k: 127.8, 135.0, 142.2, 149.4 and 156.6 for weight, BMI, PBF, muscle
                        // and bone_slim.
                        sngBoundaryLeft = 127.8f;
                        sngBoundaryTop = 7.2f;
                        sngLineWidth = 1.5f;

                        // Each bar row is drawn only when its value converts to more than zero, so
                        // a zero or missing measure leaves the row blank. fuDrawLineData spans
                        // GRAPH_START_POINT to GRAPH_TOTAL_WIDTH and takes the precomputed
                        // inter_Graph…Percent plus the raw value text. fuDrawDevideLine takes the
                        // value, the min, low, std, top and max references, and the matching
                        // segment widths. The unit tag goes 6 units past the graph end and 3.5
                        // above the row.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                        {
                            m_UCOM.fuDrawLineData(gPreview, fMember, m_sbBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, (sngBoundaryLeft + (sngBoundaryTop * 0.0f))), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, (sngBoundaryLeft + (sngBoundaryTop * 0.0f))), sngLineWidth, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWeightPercent")), m_UCOM.GetInterData("weight"));
                            // Weight passes std_weight as its middle reference; each later row
                            // computes its own middle reference instead.
                            m_UCOM.fuDrawDevideLine(gPreview, fMember, solidGray, (sngBoundaryLeft + (sngBoundaryTop * 0.0f)), m_UCOM.CSng(m_UCOM.GetInterData("weight")), m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("std_weight")), m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngLineWidth, 1);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF((m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6.0f), (sngBoundaryLeft - 3.5f) + (sngBoundaryTop * 0.0f)), fTableBody, m_sbBlack, "(%)", enm_Align.Left, enm_Align.Middle);
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                        {
                            m_UCOM.fuDrawLineData(gPreview, fMember, m_sbBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, (sngBoundaryLeft + (sngBoundaryTop * 1.0f))), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, (sngBoundaryLeft + (sngBoundaryTop * 1.0f))), sngLineWidth, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphBMIPercent")), m_UCOM.GetInterData("bmi"));
                            // The BMI middle reference is the mean of the low and top limits,
                            // passed through GetDivide(…, 0, 2) and converted back to a number.
                            // For limits 18.5 and 25.0 the mean is 21.75. The PBF, muscle and
                            // bone_slim rows build their reference the same way.
                            m_UCOM.fuDrawDevideLine(gPreview, fMember, solidGray, (sngBoundaryLeft + (sngBoundaryTop * 1.0f)), m_UCOM.CSng(m_UCOM.GetInterData("bmi")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2, 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngLineWidth, 1);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF((m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6.0f), (sngBoundaryLeft - 3.5f) + (sngBoundaryTop * 1.0f)), fTableBody, m_sbBlack, "(kg/m²)", enm_Align.Left, enm_Align.Middle);
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                        {
                            // PBF is the third row, at y 142.2, and has the same percent unit tag
                            // as weight.
                            m_UCOM.fuDrawLineData(gPreview, fMember, m_sbBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, (sngBoundaryLeft + (sngBoundaryTop * 2.0f))), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, (sngBoundaryLeft + (sngBoundaryTop * 2.0f))), sngLineWidth, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphPBFPercent")), m_UCOM.GetInterData("pbf_rate"));
                            m_UCOM.fuDrawDevideLine(gPreview, fMember, solidGray, (sngBoundaryLeft + (sngBoundaryTop * 2.0f)), m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2, 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngLineWidth, 1);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF((m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6.0f), (sngBoundaryLeft - 3.5f) + (sngBoundaryTop * 2.0f)), fTableBody, m_sbBlack, "(%)", enm_Align.Left, enm_Align.Middle);
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                        {
                            m_UCOM.fuDrawLineData(gPreview, fMember, m_sbBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, (sngBoundaryLeft + (sngBoundaryTop * 3.0f))), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, (sngBoundaryLeft + (sngBoundaryTop * 3.0f))), sngLineWidth, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent")), m_UCOM.GetInterData("muscle_quantity"));
                            m_UCOM.fuDrawDevideLine(gPreview, fMember, solidGray, (sngBoundaryLeft + (sngBoundaryTop * 3.0f)), m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit"))) / 2, 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngLineWidth, 1);

                            // The muscle row also places the slm_graph_percent value just past the
                            // bar's end. The end is x = start + (total − start) × percent / 100.
                            // With start 40, total 120 and 50 percent, the bar ends at 40 + 80 ×
                            // 0.5 = 80, so the label sits at 88, 1.3 above the row.
                            sngBoundaryRight = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH - m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                            sngBoundaryRight = sngBoundaryRight * m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent")) / 100;
                            sngBoundaryRight = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT + sngBoundaryRight;

                            m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryRight + 8.0f, sngBoundaryLeft + (sngBoundaryTop * 3.0f) - 1.3f), fGen, m_sbBlack, "(" + m_UCOM.GetInterData("slm_graph_percent") + "%)", enm_Align.Left, enm_Align.Middle);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF((m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6.0f), (sngBoundaryLeft - 3.5f) + (sngBoundaryTop * 3.0f)), fTableBody, m_sbBlack, "(%)", enm_Align.Left, enm_Align.Middle);
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                        {
                            m_UCOM.fuDrawLineData(gPreview, fMember, m_sbBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, (sngBoundaryLeft + (sngBoundaryTop * 4.0f))), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, (sngBoundaryLeft + (sngBoundaryTop * 4.0f))), sngLineWidth, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSMMPercent")), m_UCOM.GetInterData("bone_slim"));
                            m_UCOM.fuDrawDevideLine(gPreview, fMember, solidGray, (sngBoundaryLeft + (sngBoundaryTop * 4.0f)), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")), m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2, 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngLineWidth, 1);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF((m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6.0f), (sngBoundaryLeft - 3.5f) + (sngBoundaryTop * 4.0f)), fTableBody, m_sbBlack, "(%)", enm_Align.Left, enm_Align.Middle);
                        }
                    }

                    //체성분선분석(2/2) - 체중, BMI, PBF, 근육량(%), 제지방(%), 골격근량(%), 수분량(%)
                    {
                        // The scale rows sit 4.3 units above the bars (123.5 against 127.8) with
                        // the same 7.2 pitch. They use the same value > 0 gates, so a scale
                        // appears only on rows where a bar was drawn. Each call passes a starting
                        // number, an enm_Graduation kind, the graph widths, and the sex and age
                        // codes.
                        sngBoundaryLeft = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                        sngBoundaryTop = 123.5f;
                        sngCurrentY = 7.2f;
                        sngLineWidth = 1.5f;

                        if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                        {
                            m_UCOM.Graph_Graduation_Mark_Adult(gPreview, fTableBody, m_sbBlack, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 0.0f))),
                                                                70, enm_Graduation.MxI, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                        {
                            m_UCOM.Graph_Graduation_Mark_Adult(gPreview, fTableBody, m_sbBlack, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 1.0f))),
                                                                0, enm_Graduation.PbfI, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                        {
                            m_UCOM.Graph_Graduation_Mark_Adult(gPreview, fTableBody, m_sbBlack, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 2.0f))),
                                                                10, enm_Graduation.PbfO, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                        {
                            m_UCOM.Graph_Graduation_Mark_Adult(gPreview, fTableBody, m_sbBlack, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 3.0f))),
                                                               70, enm_Graduation.BosI, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                        {
                            m_UCOM.Graph_Graduation_Mark_Adult(gPreview, fTableBody, m_sbBlack, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 4.0f))),
                                                               70, enm_Graduation.BosO, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                        }
                    }

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 4", m_UCOM.gs_SYS_DebugLog_General);
                    //WHR레벨, 내장지방, WHR, 허리둘레
                    {
                        // The WHR level, VFA and WHR rate rows use fixed y values of 175.5, 182
                        // and 194 on the typeGRAPH_WHR_VFA_WIDTH_Info geometry. Offsets are (0,
                        // −16.2) on A4 and (0, −28.5) on letter.
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = -16.2f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = -28.5f;
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("whr_level")) > 0)
                        {
                            // The WHR level row takes its five reference values from
                            // typeMVFMeasureInfo, not from per-member limits. It passes 3 as the
                            // last fuDrawDevideLine argument, where VFA and WHR rate pass 4.
                            // sngLineWidth still holds 1.5 from the graph blocks above.
                            m_UCOM.fuDrawLineData(gPreview, fMember, m_sbBlack, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 175.5f), new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 175.5f), sngLineWidth, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWHRLevelPercent")), m_UCOM.GetInterData("whr_level"));
                            m_UCOM.fuDrawDevideLine(gPreview, fMember, solidGray, 175.5f, m_UCOM.CSng(m_UCOM.GetInterData("whr_level")), m_UCOM.typeMVFMeasureInfo.sngStructureMVFMin, m_UCOM.typeMVFMeasureInfo.sngStructureMVFLow, m_UCOM.typeMVFMeasureInfo.sngStructureMVFStd, m_UCOM.typeMVFMeasureInfo.sngStructureMVFTop, m_UCOM.typeMVFMeasureInfo.sngStructureMVFMax, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, sngLineWidth, 3);
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("vfa")) > 0)
                        {
                            m_UCOM.fuDrawLineData(gPreview, fMember, m_sbBlack, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 182f), new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 182f), sngLineWidth, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphVFAPercent")), m_UCOM.GetInterData("vfa"));
                            m_UCOM.fuDrawDevideLine(gPreview, fMember, solidGray, 182f, m_UCOM.CSng(m_UCOM.GetInterData("vfa")), m_UCOM.CSng(m_UCOM.GetInterData("vfa_min")), m_UCOM.CSng(m_UCOM.GetInterData("vfa_low")), m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("vfa_low")) + m_UCOM.CSng(m_UCOM.GetInterData("vfa_top"))) / 2, 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("vfa_top")), m_UCOM.CSng(m_UCOM.GetInterData("vfa_max")), m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, sngLineWidth, 4);
                            // The VFA low and top limits are printed 3 units above the bar at the
                            // low and top segment edges, low left-aligned and top right-aligned.
                            // Both go through CInt and CStr, so they appear as whole numbers.
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, 179f), fTableBody, m_sbBlack, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_low"))), enm_Align.Left, enm_Align.Middle);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, 179f), fTableBody, m_sbBlack, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_top"))), enm_Align.Right, enm_Align.Middle);
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                        {
                            m_UCOM.fuDrawLineData(gPreview, fMember, m_sbBlack, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 194f), new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 194f), sngLineWidth, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWHRRatePercent")), m_UCOM.GetInterData("whr_rate"));
                            m_UCOM.fuDrawDevideLine(gPreview, fMember, solidGray, 194f, m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")), m_UCOM.CSng(m_UCOM.GetInterData("whr_min")), m_UCOM.CSng(m_UCOM.GetInterData("whr_low")), m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2, 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("whr_top")), m_UCOM.CSng(m_UCOM.GetInterData("whr_max")), m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, sngLineWidth, 4);
                            // The WHR low and top limits are printed as stored, without the
                            // integer conversion used for VFA.
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, 191f), fTableBody, m_sbBlack, m_UCOM.GetInterData("whr_low"), enm_Align.Left, enm_Align.Middle);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, 191f), fTableBody, m_sbBlack, m_UCOM.GetInterData("whr_top"), enm_Align.Right, enm_Align.Middle);
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("waist_measurement")) > 0)
                        {
                            // The waist text comes preformatted from GetInterWaistMeasurement,
                            // which also receives the sex code. Nothing is drawn when the waist
                            // value is zero or missing.
                            strTemp = m_UCOM.GetInterWaistMeasurement(m_LANG, m_UCOM.GetInterData("waist_measurement"), m_UCOM.GetInterData("sex"));
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(38.0f, 198.5f), fMember, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);   //허리둘레
                        }
                    }

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 5", m_UCOM.gs_SYS_DebugLog_General);
                    //권장목표값,권장시간,1일섭취량,1일필요량,1일운동량
                    {
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 0.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = -14.0f;
                        }

                        // Rows fall at 206.5 + 8·k for fat mass, muscle and weight (206.5, 214.5
                        // and 222.5). Each row shows the current value right-aligned at 44.4 and
                        // its control value right-aligned at 44.4 + 24 = 68.4; sngLineWidth serves
                        // as that column gap.
                        sngBoundaryLeft = 44.4f;
                        sngBoundaryTop = 206.5f;
                        sngCurrentY = 8.0f;
                        sngLineWidth = 24; //간격으로 사용

                        if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 0.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("mbf_quantity"), enm_Align.Right, enm_Align.Bottom);
                            // The inter_…_control_value_1 fields have no zero check of their own.
                            // The row is gated only by the member value.
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth, (sngBoundaryTop + (sngCurrentY * 0.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("inter_mbf_control_value_1"), enm_Align.Right, enm_Align.Bottom);
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 1.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Right, enm_Align.Bottom);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth, (sngBoundaryTop + (sngCurrentY * 1.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("inter_muscle_control_value_1"), enm_Align.Right, enm_Align.Bottom);
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 2.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Bottom);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth, (sngBoundaryTop + (sngCurrentY * 2.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("inter_weight_control_value_1"), enm_Align.Right, enm_Align.Bottom);
                        }

                        // The right-hand column holds three values drawn even when the member
                        // values are zero: target_to_control passed through GetDivide with 10 and
                        // 1, the weekly control value, and the weekly calorie time. The first two
                        // are right-aligned at 115.6; the calorie time sits 2 units further left,
                        // at 113.6.
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(115.6f, 206.8f), fMember, m_sbBlack, m_UCOM.GetDivide(m_UCOM.GetInterData("target_to_control"), 10, 1, true), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(115.6f, 214.8f), fMember, m_sbBlack, m_UCOM.GetInterData("inter_OneWeekControl"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(113.6f, 222.8f), fMember, m_sbBlack, m_UCOM.GetInterData("week_time_for_calory"), enm_Align.Right, enm_Align.Bottom);
                    }

                    // Letter paper shifts the daily control and calorie lines by −16.5 in y.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = -16.5f;
                    }

                    // The Korean layout puts inter_OneDayControl at x 82 and calory at 42. Thai
                    // (46 and 112, 0.5 higher) and the other languages (54.5 and 106) put the
                    // daily control value left of calory instead.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                    {
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(82.0f, 236.0f), fMember, m_sbBlack, m_UCOM.GetInterData("inter_OneDayControl"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(42.0f, 236.0f), fMember, m_sbBlack, m_UCOM.GetInterData("calory"), enm_Align.Right, enm_Align.Bottom);
                    }
                    else if(m_UCOM.gnu_SYS_Language == enm_LANGuage.THA)
                    {
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(46.0f, 235.5f), fMember, m_sbBlack, m_UCOM.GetInterData("inter_OneDayControl"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(112.0f, 235.5f), fMember, m_sbBlack, m_UCOM.GetInterData("calory"), enm_Align.Right, enm_Align.Bottom);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(54.5f, 236.0f), fMember, m_sbBlack, m_UCOM.GetInterData("inter_OneDayControl"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(106.0f, 236.0f), fMember, m_sbBlack, m_UCOM.GetInterData("calory"), enm_Align.Right, enm_Align.Bottom);
                    }


                    // Guide mode 3 prints the eating and exercise prescriptions in the 7-point
                    // font; any other mode uses the 9-point bold font. Pipe characters in the
                    // prescription strings mark line breaks and are replaced with CRLF. The
                    // centred alignment at x 126.4 keeps each line centred.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("control_guide_for_me")) == 3)
                    {
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(53.8f,  243.0f), fMember, m_sbBlack, m_UCOM.GetInterData("inter_EatControl"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(126.4f, 243.0f), fTable, m_sbBlack, m_UCOM.GetInterData("inter_EatPrescriptionCalory").Replace("|", "\r\n"), enm_Align.Center, enm_Align.Bottom);

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(53.8f, 250.3f), fMember, m_sbBlack, m_UCOM.GetInterData("inter_ExerciseControl"), enm_Align.Right, enm_Align.Bottom);

                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                        {
                            // English instead splits the exercise prescription at '|' and draws
                            // the first two parts in separate calls, 2 units apart at 249.3 and
                            // 251.3. Parts after the second are not drawn. A string with no '|'
                            // has no element 1, so the indexer throws and the method returns false
                            // through the catch.
                            string[] strExerciseValue = m_UCOM.GetInterData("inter_ExercisePrescriptionCalory").Split('|');
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(126.4f, 249.3f), fTable, m_sbBlack, strExerciseValue[0], enm_Align.Center, enm_Align.Bottom);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(126.4f, 251.3f), fTable, m_sbBlack, strExerciseValue[1], enm_Align.Center, enm_Align.Bottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(126.4f, 250.3f), fTable, m_sbBlack, m_UCOM.GetInterData("inter_ExercisePrescriptionCalory").Replace("|", "\r\n"), enm_Align.Center, enm_Align.Bottom);
                        }

                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(53.8f,  243.0f), fMember, m_sbBlack, m_UCOM.GetInterData("inter_EatControl"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(126.4f, 243.0f), fMember, m_sbBlack, m_UCOM.GetInterData("inter_EatPrescriptionCalory").Replace("|", "\r\n"), enm_Align.Center, enm_Align.Bottom);

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(53.8f, 250.3f), fMember, m_sbBlack, m_UCOM.GetInterData("inter_ExerciseControl"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(126.4f, 250.3f), fMember, m_sbBlack, m_UCOM.GetInterData("inter_ExercisePrescriptionCalory").Replace("|", "\r\n"), enm_Align.Center, enm_Align.Bottom);
                    
                    }

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 6", m_UCOM.gs_SYS_DebugLog_General);
                    //체형판명및 체형상태에 따른 판명
                    {
                        // On letter paper the body-type block also shifts x by 3.
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 0.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0f + 3.0f;
                            m_UCOM.sngCurrentY = -14.0f;
                        }

                        // sngX and sngY must be zeroed here because they go by reference into
                        // Picture_Print_Measure_Body_Type_Judge_Table. The comment text is later
                        // placed at (140 + sngX, 90 + sngY) on A4 or (139 + sngX, 89.5 + sngY) on
                        // letter. Without the reset, the 59 and 7.5 left by the measurement block
                        // would be added unless that call overwrote them.
                        sngX = 0.0f;          // Level정보(X) 시작위치
                        sngY = 0.0f;          // Level정보(Y) 시작위치    
                        sngBoundaryLeft = 140;    // 진단값(X) 시작위치
                        sngBoundaryTop = 90;

                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            sngBoundaryLeft = 140;    // 진단값(X) 시작위치
                            sngBoundaryTop = 90;
                        }
                        else
                        {
                            sngBoundaryLeft = 139;    // 진단값(X) 시작위치
                            sngBoundaryTop = 89.5f;
                        }

                        //체형 판정표 출력
                        m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", " fat_type : " + m_UCOM.GetInterData("fat_type"), m_UCOM.gs_SYS_DebugLog_General);
                        m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", " bujong_judge : " + m_UCOM.GetInterData("bujong_judge"), m_UCOM.gs_SYS_DebugLog_General);
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            // The fat_type code goes to the judge table with paper-specific
                            // origins, (57, 36) on A4 and (62, 28) on letter, both with 1.5.
                            Picture_Print_Measure_Body_Type_Judge_Table(m_UCOM.CInt(m_UCOM.GetInterData("fat_type")), 57f, 36f, 1.5f, ref sngX, ref sngY);
                        }
                        else
                        {
                            Picture_Print_Measure_Body_Type_Judge_Table(m_UCOM.CInt(m_UCOM.GetInterData("fat_type")), 62f, 28f, 1.5f, ref sngX, ref sngY);
                        }
                        // strParim is cleared and passed by reference to
                        // fuGetBodyTypeComment_XC357S, together with fat_type, bujong_judge and
                        // true. The returned comment is logged, then wrapped within a width of 25
                        // by fuDrawTxtData_Area with Right and Bottom alignment.
                        strParim = string.Empty;

                        strTemp = m_UCOM.fuGetBodyTypeComment_XC357S(m_LANG, m_UCOM.GetInterData("fat_type"), m_UCOM.GetInterData("bujong_judge"), true, ref strParim);
                        m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", " GetBodyTypeComment : " + strTemp, m_UCOM.gs_SYS_DebugLog_General);
                        m_UCOM.fuDrawTxtData_Area(gPreview, new PointF(sngBoundaryLeft + sngX, sngBoundaryTop + sngY), fMember, m_sbBlack, strTemp, 25, enm_Align.Right, enm_Align.Bottom);


                        // 체중, bmi, 체지방율
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(168.0f, 89.2f), fTable, m_sbBlack, m_UCOM.GetInterData("bmi"), enm_Align.Center, enm_Align.Middle);
                        // BMI is centred at (168, 89.2). The unit is drawn as "[kg/m  ]" with two
                        // blank spaces, and the 6-point "2" is placed at 174.5, 0.3 higher, to
                        // fill that gap as the exponent.
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(168.0f, 89.2f), fTable, m_sbBlack, "[kg/m  ]", enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(174.5f, 88.9f), fTableBody, m_sbBlack, "2", enm_Align.Left, enm_Align.Middle);

                        // Body fat percent gets a literal "%" appended and is centred at (138.8,
                        // 71).
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(138.8f, 71.0f), fTable, m_sbBlack, m_UCOM.GetInterData("pbf_rate") + "%", enm_Align.Center, enm_Align.Bottom);
                    }

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 7", m_UCOM.gs_SYS_DebugLog_General);
                    //분절근육균형, 다분절근육균형
                    {
                        // On letter paper the segmental tables are offset by −13.5 in y.
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 0.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = -13.5f;
                        }

                        // Segmental rows fall at 98 + 5·k for left arm, right arm, left leg, right
                        // leg and trunk (98 to 118). The value is centred at 161 (163 for Thai),
                        // the unit and range start 2 units right, and the judgement starts 30
                        // units beyond that, at 193 plus sngPrintXOffset.
                        sngBoundaryLeft = 161.0f;
                        sngBoundaryTop = 98.0f;
                        sngLineWidth = 5;
                        sngCurrentX = 2;

                        Font fJudge;
                       
                        // English uses the 8-point fFormaula for the judgement text and moves it 4
                        // units left. Thai keeps the 9-point font, also moves the judgement 4
                        // left, and shifts the whole muscle table 2 units right.
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                        {
                            fJudge = fFormaula;
                            sngPrintXOffset = -4;
                        }
                        else if(m_UCOM.gnu_SYS_Language == enm_LANGuage.THA)
                        {
                            sngBoundaryLeft = 163.0f;
                            fJudge = fGen;
                            sngPrintXOffset = -4;
                        }
                        else
                        {
                            fJudge = fGen;
                            sngPrintXOffset = 0;
                        }

                        // strGrade joins the two grade fields into one digit string, read one
                        // character per row: index 0 left arm, 1 right arm, 2 left leg, 3 right
                        // leg, 4 trunk. Each character goes through CInt into
                        // Get_Compare_Measure_Data_Judge_Sub with
                        // INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE. If the joined string is shorter than
                        // five characters, Substring throws and the catch returns false.
                        string strGrade = m_UCOM.GetInterData("muscle_grade_i") + m_UCOM.GetInterData("muscle_grade_ii");

                        //왼팔 근육
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngLineWidth * 0.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("left_hand_muscle"), enm_Align.Center, enm_Align.Middle);
                        // Both arm rows print the shared part_hand_muscle range, both leg rows the
                        // part_foot range, and the trunk row the part_trunk range.
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX, (sngBoundaryTop + (sngLineWidth * 0.0f))), fGen, m_sbBlack, strUnitType + "   [" + m_UCOM.GetInterData("part_hand_muscle_low") + "~" + m_UCOM.GetInterData("part_hand_muscle_top") + "]", enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(0, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX + 30 + sngPrintXOffset, (sngBoundaryTop + (sngLineWidth * 0.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                        //오른팔 근육
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngLineWidth * 1.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("right_hand_muscle"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX, (sngBoundaryTop + (sngLineWidth * 1.0f))), fGen, m_sbBlack, strUnitType + "   [" + m_UCOM.GetInterData("part_hand_muscle_low") + "~" + m_UCOM.GetInterData("part_hand_muscle_top") + "]", enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(1, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX + 30 + sngPrintXOffset, (sngBoundaryTop + (sngLineWidth * 1.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                        //왼발 근육
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngLineWidth * 2.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("left_foot_muscle"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX, (sngBoundaryTop + (sngLineWidth * 2.0f))), fGen, m_sbBlack, strUnitType + "   [" + m_UCOM.GetInterData("part_foot_muscle_low") + "~" + m_UCOM.GetInterData("part_foot_muscle_top") + "]", enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(2, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX + 30 + sngPrintXOffset, (sngBoundaryTop + (sngLineWidth * 2.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                        //오른발 근육
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngLineWidth * 3.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("right_foot_muscle"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX, (sngBoundaryTop + (sngLineWidth * 3.0f))), fGen, m_sbBlack, strUnitType + "   [" + m_UCOM.GetInterData("part_foot_muscle_low") + "~" + m_UCOM.GetInterData("part_foot_muscle_top") + "]", enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(3, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX + 30 + sngPrintXOffset, (sngBoundaryTop + (sngLineWidth * 3.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                        //몸통 근육
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngLineWidth * 4.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("trunk_muscle"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX, (sngBoundaryTop + (sngLineWidth * 4.0f))), fGen, m_sbBlack, strUnitType + "   [" + m_UCOM.GetInterData("part_trunk_muscle_low") + "~" + m_UCOM.GetInterData("part_trunk_muscle_top") + "]", enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(4, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX + 30 + sngPrintXOffset, (sngBoundaryTop + (sngLineWidth * 4.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);


                        // Fat rows start at 128 with the same pitch of 5. Thai uses x 163, start
                        // 128.5 and a pitch of 5.1, so its trunk row lands at 128.5 + 4 × 5.1 =
                        // 148.9.
                        sngBoundaryLeft = 161.0f;
                        sngBoundaryTop = 128;
                        sngLineWidth = 5;
                        sngCurrentX = 2;

                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.THA)
                        {
                            sngBoundaryLeft = 163.0f;
                            sngBoundaryTop = 128.5f;
                            sngLineWidth = 5.1f;
                        }

                        // With gbu_SYS_MBF_Judge_Check set, the fat grades come straight from the
                        // stored mbf_grade fields. Otherwise fuGetMBFJudge derives the string from
                        // the right hand, right foot and trunk limits and the five segment fat
                        // values. Either way the string is read one character per row, like the
                        // muscle grades, but through the INI_CONTROL_TARGET texts.
                        if (m_UCOM.gbu_SYS_MBF_Judge_Check)
                        {
                            strGrade = m_UCOM.GetInterData("mbf_grade_i") + m_UCOM.GetInterData("mbf_grade_ii");
                        }
                        else
                        {
                            strGrade = m_UCOM.fuGetMBFJudge(
                                        m_UCOM.GetInterData("part_right_hand_mbf_low"),
                                        m_UCOM.GetInterData("part_right_hand_mbf_top"),
                                        m_UCOM.GetInterData("part_right_foot_mbf_low"),
                                        m_UCOM.GetInterData("part_right_foot_mbf_top"),
                                        m_UCOM.GetInterData("part_trunk_mbf_low"),
                                        m_UCOM.GetInterData("part_trunk_mbf_top"),
                                        m_UCOM.GetInterData("left_hand_bmf"),
                                        m_UCOM.GetInterData("right_hand_mbf"),
                                        m_UCOM.GetInterData("left_foot_mbf"),
                                        m_UCOM.GetInterData("right_foot_mbf"),
                                        m_UCOM.GetInterData("trunk_mbf")
                                        );
                        }

                        //왼팔 체지방
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngLineWidth * 0.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("left_hand_bmf"), enm_Align.Center, enm_Align.Middle);
                        // The range text for both arms uses the part_right_hand_mbf limits, and
                        // both legs use the part_right_foot_mbf limits. These are the same limits
                        // given to fuGetMBFJudge.
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX, (sngBoundaryTop + (sngLineWidth * 0.0f))), fGen, m_sbBlack, strUnitType + "   [" + m_UCOM.GetInterData("part_right_hand_mbf_low") + "~" + m_UCOM.GetInterData("part_right_hand_mbf_top") + "]", enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(0, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX + 30 + sngPrintXOffset, (sngBoundaryTop + (sngLineWidth * 0.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                        //오른팔 체지방
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngLineWidth * 1.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("right_hand_mbf"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX, (sngBoundaryTop + (sngLineWidth * 1.0f))), fGen, m_sbBlack, strUnitType + "   [" + m_UCOM.GetInterData("part_right_hand_mbf_low") + "~" + m_UCOM.GetInterData("part_right_hand_mbf_top") + "]", enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(1, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX + 30 + sngPrintXOffset, (sngBoundaryTop + (sngLineWidth * 1.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                        //왼발 체지방
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngLineWidth * 2.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("left_foot_mbf"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX, (sngBoundaryTop + (sngLineWidth * 2.0f))), fGen, m_sbBlack, strUnitType + "   [" + m_UCOM.GetInterData("part_right_foot_mbf_low") + "~" + m_UCOM.GetInterData("part_right_foot_mbf_top") + "]", enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(2, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX + 30 + sngPrintXOffset, (sngBoundaryTop + (sngLineWidth * 2.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                        //오른발 체지방
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngLineWidth * 3.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("right_foot_mbf"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX, (sngBoundaryTop + (sngLineWidth * 3.0f))), fGen, m_sbBlack, strUnitType + "   [" + m_UCOM.GetInterData("part_right_foot_mbf_low") + "~" + m_UCOM.GetInterData("part_right_foot_mbf_top") + "]", enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(3, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX + 30 + sngPrintXOffset, (sngBoundaryTop + (sngLineWidth * 3.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                        //몸통 체지방
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngLineWidth * 4.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("trunk_mbf"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX, (sngBoundaryTop + (sngLineWidth * 4.0f))), fGen, m_sbBlack, strUnitType + "   [" + m_UCOM.GetInterData("part_trunk_mbf_low") + "~" + m_UCOM.GetInterData("part_trunk_mbf_top") + "]", enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(4, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX + 30 + sngPrintXOffset, (sngBoundaryTop + (sngLineWidth * 4.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);
                    }

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 8", m_UCOM.gs_SYS_DebugLog_General);
                    //상하체 균형
                    {
                        // The balance marks use offsets (0, 19) on A4 and (1.5, 4) on letter.
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 19.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 1.5f;
                            m_UCOM.sngCurrentY = 4.0f;
                        }

                        // A "V" goes in the first box at x 159 only when the standard value lies
                        // strictly between low and top. A value equal to a limit, or outside the
                        // limits, goes to the second box at 175.4. For example, low 45, top 55 and
                        // std 55 puts the mark at 175.4. The upper-body row is at y 140.5 and the
                        // lower-body row at 145.8.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std")) > m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_low")) && m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std")) < m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_top")))
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(159.0f, 140.5f), fMember, m_sbBlack, "V", enm_Align.Right, enm_Align.Bottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(175.4f, 140.5f), fMember, m_sbBlack, "V", enm_Align.Right, enm_Align.Bottom);
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std")) > m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_low")) && m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std")) < m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_top")))
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(159.0f, 145.8f), fMember, m_sbBlack, "V", enm_Align.Right, enm_Align.Bottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(175.4f, 145.8f), fMember, m_sbBlack, "V", enm_Align.Right, enm_Align.Bottom);
                        }
                    }

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 9", m_UCOM.gs_SYS_DebugLog_General);
                    //부종판정 관련
                    {
                        // The edema block uses offsets (0, 17.3) on A4 and (1.5, 2) on letter.
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 17.3f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 1.5f;
                            m_UCOM.sngCurrentY = 2.0f;
                        }

                        // The whole edema block is skipped when the value is zero or missing, so
                        // neither the number nor the judgement mark appears. The value passes
                        // through GetDivide with 0 and 3 before being wrapped in "( … )".
                        if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
                        {
                            strTemp = m_UCOM.GetDivide(m_UCOM.GetInterData("edema"), 0, 3);

                            // The position depends on language: English at x 172, Vietnamese at x
                            // 193 and one line lower (150.5 + 5.2 = 155.7), others at x 162.
                            if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                            {
                                m_UCOM.fuDrawTxtData(gPreview, new PointF(172, 150.5f), fMember, m_sbBlack, "( " + strTemp + " )", enm_Align.Left, enm_Align.Middle); 
                            }
                            else if(m_UCOM.gnu_SYS_Language == enm_LANGuage.VIETNAM)
                            {
                                m_UCOM.fuDrawTxtData(gPreview, new PointF(193, (150.5f + 5.20f)), fMember, m_sbBlack, "( " + strTemp + " )", enm_Align.Left, enm_Align.Middle); 
                            }
                            else
                            {
                                m_UCOM.fuDrawTxtData(gPreview, new PointF(162, 150.5f), fMember, m_sbBlack, "( " + strTemp + " )", enm_Align.Left, enm_Align.Middle); 
                            }

                            // bujong_judge 1 marks the box at 138.4 and 2 the box at 155.4. Every
                            // other code marks the third box at 175.6, all at y 157.9.
                            if (m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge")) == 1)
                            {
                                m_UCOM.fuDrawTxtData(gPreview, new PointF(138.4f, 157.9f), fMember, m_sbBlack, "V", enm_Align.Right, enm_Align.Bottom);
                            }
                            else if (m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge")) == 2)
                            {
                                m_UCOM.fuDrawTxtData(gPreview, new PointF(155.4f, 157.9f), fMember, m_sbBlack, "V", enm_Align.Right, enm_Align.Bottom);
                            }
                            else
                            {
                                m_UCOM.fuDrawTxtData(gPreview, new PointF(175.6f, 157.9f), fMember, m_sbBlack, "V", enm_Align.Right, enm_Align.Bottom);
                            }
                        }
                    }

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 10", m_UCOM.gs_SYS_DebugLog_General);
                    //기초대사량, 권장섭취열량, 신체연령, 종합점수
                    {
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 0.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = -16.0f;
                        }

                        // Rows fall at 179.5 + 5·k for bcm, bmr, calory and body_age. Values are
                        // centred at 165 and their unit text starts 2 units right, at 167.
                        sngBoundaryLeft = 165.0f;       // 진단값(X) 시작위치
                        sngBoundaryTop = 179.5f;
                        sngLineWidth = 5;
                        sngCurrentX = 2;
                        strTemp = string.Empty;

                        // The Vietnamese extra applies when either the system language or the
                        // international language from fuGet_International_Language is Vietnamese.
                        enm_LANGuage enmLanguage = m_UCOM.fuGet_International_Language();

                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.VIETNAM ||
                            enmLanguage == enm_LANGuage.VIETNAM)
                        {
                            // It appends bcm as a percentage of weight, passed through
                            // GetDivide(…, 0, 1, false). For example, bcm 30 and weight 60 give 30
                            // / 60 × 100 = 50 before formatting. For other languages strTemp stays
                            // empty, so nothing follows the bcm range.
                            float sngTempBCM = m_UCOM.CSng(m_UCOM.GetInterData("bcm")) / m_UCOM.CSng(m_UCOM.GetInterData("weight")) * 100;

                            strTemp = " /" + m_UCOM.GetDivide(m_UCOM.CStr(sngTempBCM), 0, 1, false) + "%";
                        }

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngLineWidth * 0.0f)))                               , fMember, m_sbBlack, m_UCOM.GetInterData("bcm"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX, (sngBoundaryTop + (sngLineWidth * 0.0f))), fGen, m_sbBlack, strUnitType + "   [" + m_UCOM.GetInterData("bcm_low") + " ~ " + m_UCOM.GetInterData("bcm_top") + "]" + strTemp, enm_Align.Left, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft                    , (sngBoundaryTop + (sngLineWidth * 1.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("bmr"), enm_Align.Center, enm_Align.Middle);         //기초대사량(kcal)
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX, (sngBoundaryTop + (sngLineWidth * 1.0f))), fGen, m_sbBlack, "Kcal", enm_Align.Left, enm_Align.Middle);     //기초대사량(kcal)

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft                    , (sngBoundaryTop + (sngLineWidth * 2.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("calory"), enm_Align.Center, enm_Align.Middle);         //권장섭취열량(kcal)
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX, (sngBoundaryTop + (sngLineWidth * 2.0f))), fGen, m_sbBlack, "Kcal", enm_Align.Left, enm_Align.Middle);     //권장섭취열량(kcal)

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft                    , (sngBoundaryTop + (sngLineWidth * 3.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("body_age"), enm_Align.Center, enm_Align.Middle);         //신체연령
                        // The age suffix comes from the MSGBOX strResultAge message, not from a
                        // fixed unit string.
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngCurrentX, (sngBoundaryTop + (sngLineWidth * 3.0f))), fGen, m_sbBlack, m_LANG.GetMsgValue("MSGBOX", "strResultAge"), enm_Align.Left, enm_Align.Middle);     //신체연령(세)

                        // The total score sits at (168, 203.6), moved 10 right for English and
                        // Vietnamese. It is drawn only when IsTotalScore converts to 0 and
                        // total_score to zero or more. The score uses a new 16-point bold Times
                        // New Roman font and " / 100" a 12-point one, drawn 0.2 higher.
                        sngBoundaryLeft = 168.0f;
                        sngBoundaryTop = 203.6f;
                        //종합점수
                        if (m_UCOM.CInt(m_UCOM.GetInterData("IsTotalScore")) == 0 && m_UCOM.CInt(m_UCOM.GetInterData("total_score")) >= 0)
                        {
                            if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                            {
                                sngX = 10;
                            }
                            else if(m_UCOM.gnu_SYS_Language == enm_LANGuage.VIETNAM)
                            {
                                sngX = 10;
                            }
                            else
                            {
                                sngX = 0;
                            }

                            m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngX, sngBoundaryTop), new Font("Times New Roman", 16, FontStyle.Bold), m_sbBlack, m_UCOM.GetInterData("total_score"), enm_Align.Center, enm_Align.Bottom);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngX, sngBoundaryTop - 0.20f), new Font("Times New Roman", 12), m_sbBlack, " / 100", enm_Align.Left, enm_Align.Bottom);

                        }
                    }

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 11", m_UCOM.gs_SYS_DebugLog_General);

                    // The impedance table uses offsets (2, 45) on A4 and (2, 28) on letter, set
                    // once for the whole table.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 2f;
                        m_UCOM.sngCurrentY = 45f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 2f;
                        m_UCOM.sngCurrentY = 28f;
                    }

                    // Here sngLineWidth is the 12-unit column pitch and sngCurrentX is the
                    // 3.5-unit row pitch. The table is anchored at (134, 172).
                    sngLineWidth = 12;//간격
                    sngCurrentX = 3.5f;//간격

                    sngBoundaryLeft = 134;
                    sngBoundaryTop = 172;

                    strTemp = "*";

                    // bca_main_set decides the asterisks shown after the impedance title. When the
                    // string is longer than four characters, its character at index 3 is read; a
                    // value of 1 to 3 is passed as the count to fuFormatSetLengthChar with '*' and
                    // LEFT, so "ABC2E" gives 2. Any other value at that position, or a string of
                    // four characters or fewer, leaves strTemp empty.
                    string strMainSet = m_UCOM.GetInterData("bca_main_set");

                    if (strMainSet.Length > 4)
                    {
                        strMainSet = strMainSet.Substring(3, 1);
                        if (m_UCOM.CInt(strMainSet) > 0 && m_UCOM.CInt(strMainSet) <= 3)
                        {
                            strTemp = m_UCOM.fuFormatSetLengthChar(strTemp, m_UCOM.CInt(strMainSet), '*', enm_Direction.LEFT);
                        }
                        else
                        {
                            strTemp = string.Empty;
                        }
                    }
                    else
                    {
                        strTemp = string.Empty;
                    }

                    // The title is drawn at y 168, with the overall impedance in ohms 32 units to
                    // its right, followed by the asterisks.
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop - 4.0f)), fMember, m_sbBlack, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + 32), (sngBoundaryTop - 4.0f)), fGen, m_sbBlack, "( " + m_UCOM.GetInterData("impedance") + "Ω ) " + strTemp, enm_Align.Left, enm_Align.Middle);

                    // The header rule runs at y 175.5 from x 134 to 134 + 12 × 4 − 5 = 177. The
                    // column rule stands at x 145, from 172 down to 172 + 3.5 × 6 + 1 = 194.
                    m_UCOM.fuDrawLine(gPreview, m_penLine, new PointF(sngBoundaryLeft, (sngBoundaryTop + 3.5f)), new PointF(sngBoundaryLeft + (sngLineWidth * 4) - 5, (sngBoundaryTop + 3.5f)));
                    m_UCOM.fuDrawLine(gPreview, m_penLine, new PointF(sngBoundaryLeft + 11, sngBoundaryTop + 0.0f), new PointF(sngBoundaryLeft + 11, (sngBoundaryTop + (sngCurrentX * 6)) + 1.0f));

                    // Labels sit in column 134: "Freq." at y 172, then the five segment names
                    // every 3.5 units from 177 (177, 180.5, 184, 187.5, 191). Each name is an
                    // INI_STUDY_PART message with ".Imp" appended, except the trunk.
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, sngBoundaryTop), fFormaula, m_sbBlack, "Freq.", enm_Align.Left, enm_Align.Middle);                                      //빈도수(KHz)
                    sngBoundaryTop = sngBoundaryTop + 5;

                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 0.0f)), (sngBoundaryTop + (sngCurrentX * 0.0f))), fFormaula, m_sbBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 0.0f)), (sngBoundaryTop + (sngCurrentX * 1.0f))), fFormaula, m_sbBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 0.0f)), (sngBoundaryTop + (sngCurrentX * 2.0f))), fFormaula, m_sbBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 0.0f)), (sngBoundaryTop + (sngCurrentX * 3.0f))), fFormaula, m_sbBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 0.0f)), (sngBoundaryTop + (sngCurrentX * 4.0f))), fFormaula, m_sbBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.Left, enm_Align.Middle);

                    // Data columns start 19 units right, at 153, with a pitch of 12: 153, 165 and
                    // 177, with one extra unit for the 250K header (178). The frequency headers go
                    // back up to y 172, and the values start at 177, level with the label rows.
                    sngBoundaryLeft = sngBoundaryLeft + 19;
                    sngBoundaryTop = sngBoundaryTop - 5;

                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 0.0f)), (sngBoundaryTop + (sngCurrentX * 0.0f))), fFormaula, m_sbBlack, "5K", enm_Align.Center, enm_Align.Middle);          //빈도수(KHz)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 1.0f)), (sngBoundaryTop + (sngCurrentX * 0.0f))), fFormaula, m_sbBlack, "50K", enm_Align.Center, enm_Align.Middle);         //빈도수(KHz)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 2.0f) + 1f), (sngBoundaryTop + (sngCurrentX * 0.0f))), fFormaula, m_sbBlack, "250K", enm_Align.Center, enm_Align.Middle);      //빈도수(KHz)

                    sngBoundaryTop = sngBoundaryTop + 5;
                    // Each row lists the 5k, 50k and 250k impedances for one segment, in the label
                    // order: right hand, left hand, trunk, right foot, left foot.
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 0.0f)), (sngBoundaryTop + (sngCurrentX * 0.0f))), fFormaula, m_sbBlack, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.Center, enm_Align.Middle);         //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 1.0f)), (sngBoundaryTop + (sngCurrentX * 0.0f))), fFormaula, m_sbBlack, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.Center, enm_Align.Middle);        //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 2.0f)), (sngBoundaryTop + (sngCurrentX * 0.0f))), fFormaula, m_sbBlack, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.Center, enm_Align.Middle);    //체성분분석(OHM)

                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 0.0f)), (sngBoundaryTop + (sngCurrentX * 1.0f))), fFormaula, m_sbBlack, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.Center, enm_Align.Middle);         //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 1.0f)), (sngBoundaryTop + (sngCurrentX * 1.0f))), fFormaula, m_sbBlack, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.Center, enm_Align.Middle);        //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 2.0f)), (sngBoundaryTop + (sngCurrentX * 1.0f))), fFormaula, m_sbBlack, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.Center, enm_Align.Middle);    //체성분분석(OHM)

                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 0.0f)), (sngBoundaryTop + (sngCurrentX * 2.0f))), fFormaula, m_sbBlack, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.Center, enm_Align.Middle);         //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 1.0f)), (sngBoundaryTop + (sngCurrentX * 2.0f))), fFormaula, m_sbBlack, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.Center, enm_Align.Middle);        //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 2.0f)), (sngBoundaryTop + (sngCurrentX * 2.0f))), fFormaula, m_sbBlack, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.Center, enm_Align.Middle);    //체성분분석(OHM)

                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 0.0f)), (sngBoundaryTop + (sngCurrentX * 3.0f))), fFormaula, m_sbBlack, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.Center, enm_Align.Middle);         //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 1.0f)), (sngBoundaryTop + (sngCurrentX * 3.0f))), fFormaula, m_sbBlack, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.Center, enm_Align.Middle);        //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 2.0f)), (sngBoundaryTop + (sngCurrentX * 3.0f))), fFormaula, m_sbBlack, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.Center, enm_Align.Middle);    //체성분분석(OHM)

                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 0.0f)), (sngBoundaryTop + (sngCurrentX * 4.0f))), fFormaula, m_sbBlack, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.Center, enm_Align.Middle);         //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 1.0f)), (sngBoundaryTop + (sngCurrentX * 4.0f))), fFormaula, m_sbBlack, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.Center, enm_Align.Middle);        //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngBoundaryLeft + (sngLineWidth * 2.0f)), (sngBoundaryTop + (sngCurrentX * 4.0f))), fFormaula, m_sbBlack, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.Center, enm_Align.Middle);    //체성분분석(OHM)

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 12", m_UCOM.gs_SYS_DebugLog_General);
                    //혈압데이타 출력
                    {
                        // The blood pressure block uses offsets (0, 5) on A4 and (0, −12) on
                        // letter. fuBloodPress_Draw receives only the language table, the Graphics
                        // and the brush.
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 5.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = -12.0f;
                        }

                        m_UCOM.fuBloodPress_Draw(m_LANG, gPreview, m_sbBlack);
                    }

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 13", m_UCOM.gs_SYS_DebugLog_General);
                    //QR코드
                    {
                        // The QR file is created at strTempQRFilePath with the "MF" argument and
                        // loaded only if it then exists. If it does not exist, neither the code
                        // nor its help text is drawn.
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 6.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = -11.0f;
                        }
                        m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_KgLb("MF", strTempQRFilePath);

                        // imgBitmap from the logo step is reused. The new 1×1 placeholder is
                        // disposed in finally, or the loaded QR bitmap if it replaced the
                        // placeholder.
                        imgBitmap = new Bitmap(1, 1);
                        try
                        {
                            imgBitmap.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                            if (System.IO.File.Exists(strTempQRFilePath))
                            {
                                imgBitmap = new Bitmap(strTempQRFilePath);

                                using (PictureBox imgCtrl = new PictureBox())
                                {
                                    int nImgCtlSizeX = 27;
                                    int nImgCtlSizeY = 27;
                                    imgCtrl.SizeMode = PictureBoxSizeMode.StretchImage;
                                    imgCtrl.Size = new System.Drawing.Size(nImgCtlSizeX, nImgCtlSizeY);
                                    imgCtrl.Image = imgBitmap;
                                    // The QR image is drawn at 27×27 with the offsets added here
                                    // directly: (136, 262) on A4 and (136, 245) on letter. The
                                    // help text is wrapped within width 38 at (166, 262).
                                    gPreview.DrawImage(imgCtrl.Image, (136 + m_UCOM.sngCurrentX), (256 + m_UCOM.sngCurrentY), nImgCtlSizeX, nImgCtlSizeY);


                                    strTemp = m_LANG.GetMsgValue("MSGBOX", "qrcode_help");
                                    m_UCOM.fuDrawTxtData_Area(gPreview, new PointF(166.0f, 262.0f), fFormaula, m_sbBlack, strTemp, (float)38);
                                }
                            } 
                        }
                        finally
                        {
                            imgBitmap.Dispose();
                        }
                    }

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 14", m_UCOM.gs_SYS_DebugLog_General);
                    //지난 측정기록
                    {
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 0.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = -18.40f;
                        }

                        // History rows: the current measurement sits at y 278.4. When dtPrevData
                        // has any rows, its first row is drawn one step of −6.5 higher, at 271.9.
                        // nTemp is 1 for that row, so Rows[nTemp − 1] is Rows[0]; no later row is
                        // printed.
                        sngCurrentY = -6.5f;
                        sngBoundaryTop = 278.4f;
                        nTemp = 0;
                        int nPrevCount = m_UCOM.dtPrevData.Rows.Count;

                        // Dates pass through CDate and are formatted by building a composite
                        // format from gs_DATETIME_DATE_FORMAT, such as "{0:yyyy-MM-dd}".
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(46.8f, sngBoundaryTop + (sngCurrentY * nTemp)), fMember, m_sbBlack, string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date"))), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(71.7f, sngBoundaryTop + (sngCurrentY * nTemp)), fMember, m_sbBlack, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(93.6f, sngBoundaryTop + (sngCurrentY * nTemp)), fMember, m_sbBlack, m_UCOM.GetInterData("pbf_rate"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(115.8f, sngBoundaryTop + (sngCurrentY * nTemp)), fMember, m_sbBlack, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Right, enm_Align.Bottom);

                        nTemp++;
                        if (nPrevCount > 0)
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(46.8f, sngBoundaryTop + (sngCurrentY * nTemp)), fMember, m_sbBlack, string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[nTemp - 1]["received_date"].ToString())), enm_Align.Right, enm_Align.Bottom);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(71.7f, sngBoundaryTop + (sngCurrentY * nTemp)), fMember, m_sbBlack, m_UCOM.dtPrevData.Rows[nTemp - 1]["weight"].ToString(), enm_Align.Right, enm_Align.Bottom);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(93.6f, sngBoundaryTop + (sngCurrentY * nTemp)), fMember, m_sbBlack, m_UCOM.dtPrevData.Rows[nTemp - 1]["pbf_rate"].ToString(), enm_Align.Right, enm_Align.Bottom);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(115.8f, sngBoundaryTop + (sngCurrentY * nTemp)), fMember, m_sbBlack, m_UCOM.dtPrevData.Rows[nTemp - 1]["muscle_quantity"].ToString(), enm_Align.Right, enm_Align.Bottom);
                        }
                    }

                    m_UCOM.fuSaveLog("GetPrintInterfaceData_Page1", "--- 15", m_UCOM.gs_SYS_DebugLog_General);
                    //판정 의견
                    {
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 0.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = -17.50f;
                        }

                         
                        // The DEX/BMR mode text comes from fuDrawDEXAndBMRComment and is printed
                        // at (187, 290). On A4, the impedance note from MSGBOX
                        // impedance_comment_xc357s is also wrapped within width 150 at (11, 290);
                        // letter paper prints only the mode text.
                        strTemp = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));
                        string strInterComment = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xc357s");

                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.fuDrawTxtData_Area(gPreview, new PointF(11f, 290.0f), fTable, m_sbBlack, strInterComment, 150);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(187.0f, 290.0f), fTable, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(187.0f, 290.0f), fTable, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);
                        }
                    }

                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }

                    // Only on letter paper with a unit mode other than 1 are "cm" and strUnitType
                    // added at fixed points: next to height and weight in the header, in the "[ ]"
                    // heading at (123.5, 40.5), and in three groups below.
                    if (m_UCOM.gnu_result_paper_a4_letter != 0 && m_UCOM.gnu_SYS_UnitMode != 1)
                    {
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(107, 15.40f), fGen, m_sbBlack, "cm", enm_Align.Right, enm_Align.Middle);	//단위(cm)
                        m_UCOM.fuDrawTxtData(gPreview, new PointF((136.6f + 0), 15.40f), fGen, m_sbBlack, strUnitType, enm_Align.Right, enm_Align.Middle);	//단위(kg)

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(123.5f, 40.5f), fTable, m_sbBlack, "[" + strUnitType + "]", enm_Align.Left, enm_Align.Middle);	//단위([kg])

                        // First group: x 30.5, y = 100 + 7·k for k 0, 3 and 4, giving 100, 121 and
                        // 128.
                        sngBoundaryLeft = 47.5f;
                        sngBoundaryTop = 7f;
                        sngCurrentX = 30.5f;
                        sngCurrentY = 100f;
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngCurrentX + (sngBoundaryLeft * 0.0f), sngCurrentY + (sngBoundaryTop * 0.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);		//체중 팝업정보
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngCurrentX + (sngBoundaryLeft * 0.0f), sngCurrentY + (sngBoundaryTop * 3.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);		//근육량 팝업정보
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngCurrentX + (sngBoundaryLeft * 0.0f), sngCurrentY + (sngBoundaryTop * 4.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);		//지방량 팝업정보

                        // Second group: x 30.5, y = 193 + 7.6·k for k 0 to 2, giving 193, 200.6
                        // and 208.2.
                        sngBoundaryLeft = 47.5f;
                        sngBoundaryTop = 7.6f;
                        sngCurrentX = 30.5f;
                        sngCurrentY = 193f;
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngCurrentX + (sngBoundaryLeft * 0.0f), sngCurrentY + (sngBoundaryTop * 0.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);		//체중 정상 치 정보
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngCurrentX + (sngBoundaryLeft * 0.0f), sngCurrentY + (sngBoundaryTop * 1.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);		//체중 정상 치 정보
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngCurrentX + (sngBoundaryLeft * 0.0f), sngCurrentY + (sngBoundaryTop * 2.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);		//체중 정상 치 정보

                        // Third group: a 2×2 grid at x 79.5 and 124, y 252.5 and 259.
                        sngBoundaryLeft = 44.5f;
                        sngBoundaryTop = 6.5f;
                        sngCurrentX = 79.5f;
                        sngCurrentY = 252.5f;
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngCurrentX + (sngBoundaryLeft * 0.0f), sngCurrentY + (sngBoundaryTop * 0.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);		//체중 정상 치 정보
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngCurrentX + (sngBoundaryLeft * 0.0f), sngCurrentY + (sngBoundaryTop * 1.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);		//체중 정상 치 정보
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngCurrentX + (sngBoundaryLeft * 1.0f), sngCurrentY + (sngBoundaryTop * 0.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);		//체중 정상 치 정보
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngCurrentX + (sngBoundaryLeft * 1.0f), sngCurrentY + (sngBoundaryTop * 1.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);		//체중 정상 치 정보
                    }
                }
                else
                {
                    // Child sheet: offsets start at zero and the page 3 background set is loaded
                    // the same way as page 1. A failed load throws into the catch.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }

                    bTemp = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage3, sPrintBlackPage3, sPrintPreviewPage3, ref ptrhDc, ref g, ref gPreview, ref Mtf, ref imgMain);
                    if (bTemp == false) { throw (new ArgumentException("background image load error")); }

                    // Logo handling matches the adult sheet, except that letter paper raises the
                    // logo 1.5 units, to y 19.
                    Bitmap imgBitmap = new Bitmap(1, 1);
                    try
                    {
                        imgBitmap.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (System.IO.File.Exists(m_UCOM.gsu_ImageLogo24FullName)) { imgBitmap = new Bitmap(m_UCOM.gsu_ImageLogo24FullName); }
                        using (PictureBox imgCtl = new PictureBox())
                        {
                            int nImgCtlSizeX = 51;
                            int nImgCtlSizeY = 12;

                            imgCtl.SizeMode = PictureBoxSizeMode.StretchImage;
                            imgCtl.Size = new System.Drawing.Size(nImgCtlSizeX, nImgCtlSizeY);
                            imgCtl.Image = imgBitmap;
                            if (m_UCOM.gnu_result_paper_a4_letter == 0)
                            {
                                gPreview.DrawImage(imgCtl.Image, 146f, 20.5f, nImgCtlSizeX, nImgCtlSizeY);
                            }
                            else
                            {
                                gPreview.DrawImage(imgCtl.Image, 152.5f, 20.5f-1.5f, nImgCtlSizeX, nImgCtlSizeY);
                            }
                        }
                    }
                    finally
                    {
                        imgBitmap.Dispose();
                    }
                    SolidBrush m_sbBlack = new SolidBrush(Color.Black);
                    Pen m_penLine = new Pen(m_sbBlack, 0.01f);

                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }

                    // Here the English −0.1 y offset stays in m_UCOM through the member header and
                    // is replaced only at the composition table.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                    {
                        m_UCOM.sngCurrentY = -0.1f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentY = 0.0f;
                    }


                    //형인정보 출력
                    {
                        // The header repeats the adult layout, except that gender is always at 184
                        // and the program name is not printed.
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(27.8f, 15.4f), fMember, m_sbBlack, m_UCOM.GetInterData("received_date"), enm_Align.Left, enm_Align.Middle);                     //측정일
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(19.0f, 9.7f), fMember, m_sbBlack, m_UCOM.GetInterData("id_number"), enm_Align.Left, enm_Align.Middle);                  //아이디
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(90.0f, 9.7f), fMember, m_sbBlack, m_UCOM.GetInterData("mname"), enm_Align.Left, enm_Align.Middle);                     //성명

                        if (m_UCOM.gnu_SYS_UnitMode == 1)
                        {
                            string m_strFeet = string.Empty;
                            string m_strInch = string.Empty;

                            m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref m_strFeet, ref m_strInch);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(89.4f, 15.4f), fMember, m_sbBlack, m_strFeet, enm_Align.Right, enm_Align.Middle);   //키
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(101.0f, 15.4f), fMember, m_sbBlack, m_strInch, enm_Align.Right, enm_Align.Middle);    //키
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(96.5f, 15.4f), fMember, m_sbBlack, m_UCOM.GetInterData("height"), enm_Align.Right, enm_Align.Middle);    //키
                        }

                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(162.1f, 15.4f), fMember, m_sbBlack, m_UCOM.GetInterData("age"), enm_Align.Right, enm_Align.Middle);    //연령     
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(135.6f, 15.4f), fMember, m_sbBlack, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Middle);    //몸무게
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(157.1f, 15.4f), fMember, m_sbBlack, m_UCOM.GetInterData("age"), enm_Align.Right, enm_Align.Middle);    //연령     
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(129.6f, 15.4f), fMember, m_sbBlack, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Middle);    //몸무게

                        }

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(184.0f, 15.4f), fMember, m_sbBlack, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.Left, enm_Align.Middle);  //남녀
                    }

                    // The composition table adds the shared offsets to its points itself: column x
                    // = 43 + 48·c + sngCurrentX and row y = 48 + pitch·r + sngCurrentY. On A4
                    // (44.3, −1.5, pitch 7.6) the columns fall at 87.3 and 135.3 and the rows at
                    // 46.5, 54.1, 61.7, 69.3 and 76.9. On letter (46.3, −1.8, pitch 6.5) the
                    // columns are 89.3 and 137.3 and the rows start at 46.2.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 44.30f;
                        m_UCOM.sngCurrentY = -1.5f;

                        sngBoundaryLeft = 48;
                        sngBoundaryTop = 7.6f;
                        sngX = 43;
                        sngY = 48;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 46.30f;
                        m_UCOM.sngCurrentY = -1.8f;

                        sngBoundaryLeft = 48;
                        sngBoundaryTop = 6.5f;
                        sngX = 43;
                        sngY = 48;
                    }

                    // Each cell appears only when its value is above zero. The value is centred,
                    // and its range starts one unit left of that centre in the regular font.
                    // Column 0 holds weight, lean mass, muscle, bone_slim and water; column 1
                    // holds standard weight, fat mass, mineral and protein, with row 2 left empty.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f) + m_UCOM.sngCurrentX, sngY + (sngBoundaryTop * 0.0f) + m_UCOM.sngCurrentY), fMember, m_sbBlack, m_UCOM.GetInterData("weight"), enm_Align.Center, enm_Align.Middle);														                    // 체중
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f) - 1 + m_UCOM.sngCurrentX, sngY + (sngBoundaryTop * 0.0f) + m_UCOM.sngCurrentY), fGen, m_sbBlack, "[" + m_UCOM.GetInterData("weight_low_limit") + "~" + m_UCOM.GetInterData("weight_top_limit") + "]", enm_Align.Left, enm_Align.Middle);												// 체중
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("std_weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f) + m_UCOM.sngCurrentX, sngY + (sngBoundaryTop * 0.0f) + m_UCOM.sngCurrentY), fMember, m_sbBlack, m_UCOM.GetInterData("std_weight"), enm_Align.Center, enm_Align.Middle);											        // 표준체중
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f) + m_UCOM.sngCurrentX, sngY + (sngBoundaryTop * 1.0f) + m_UCOM.sngCurrentY), fMember, m_sbBlack, m_UCOM.GetInterData("lbm_quantity"), enm_Align.Center, enm_Align.Middle);													        // 제지방량
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f) - 1 + m_UCOM.sngCurrentX, sngY + (sngBoundaryTop * 1.0f) + m_UCOM.sngCurrentY), fGen, m_sbBlack, "[" + m_UCOM.GetInterData("lbm_low_limit") + "~" + m_UCOM.GetInterData("lbm_top_limit") + "]", enm_Align.Left, enm_Align.Middle);											// 제지방량
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f) + m_UCOM.sngCurrentX, sngY + (sngBoundaryTop * 2.0f) + m_UCOM.sngCurrentY), fMember, m_sbBlack, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Center, enm_Align.Middle);												// 근육량
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f) - 1 + m_UCOM.sngCurrentX, sngY + (sngBoundaryTop * 2.0f) + m_UCOM.sngCurrentY), fGen, m_sbBlack, "[" + m_UCOM.GetInterData("muscle_low_limit") + "~" + m_UCOM.GetInterData("muscle_top_limit") + "]", enm_Align.Left, enm_Align.Middle);										// 근육량
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f) + m_UCOM.sngCurrentX, sngY + (sngBoundaryTop * 3.0f) + m_UCOM.sngCurrentY), fMember, m_sbBlack, m_UCOM.GetInterData("bone_slim"), enm_Align.Center, enm_Align.Middle);													        // 골격근량
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f) - 1 + m_UCOM.sngCurrentX, sngY + (sngBoundaryTop * 3.0f) + m_UCOM.sngCurrentY), fGen, m_sbBlack, "[" + m_UCOM.GetInterData("bone_slim_low") + "~" + m_UCOM.GetInterData("bone_slim_top") + "]", enm_Align.Left, enm_Align.Middle);											// 골격근량
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f) + m_UCOM.sngCurrentX, sngY + (sngBoundaryTop * 4.0f) + m_UCOM.sngCurrentY), fMember, m_sbBlack, m_UCOM.GetInterData("tbw_quantity"), enm_Align.Center, enm_Align.Middle);												// 체수분량
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f) - 1 + m_UCOM.sngCurrentX, sngY + (sngBoundaryTop * 4.0f) + m_UCOM.sngCurrentY), fGen, m_sbBlack, "[" + m_UCOM.GetInterData("tbw_low_limit") + "~" + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.Left, enm_Align.Middle);		                                        // 체수분량
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f) + m_UCOM.sngCurrentX, sngY + (sngBoundaryTop * 1.0f) + m_UCOM.sngCurrentY), fMember, m_sbBlack, m_UCOM.GetInterData("mbf_quantity"), enm_Align.Center, enm_Align.Middle);												        // 체지방량
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f) - 1 + m_UCOM.sngCurrentX, sngY + (sngBoundaryTop * 1.0f) + m_UCOM.sngCurrentY), fGen, m_sbBlack, "[" + m_UCOM.GetInterData("mbf_low_limit") + "~" + m_UCOM.GetInterData("mbf_top_limit") + "]", enm_Align.Left, enm_Align.Middle);										        // 체지방량
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("mineral_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f) + m_UCOM.sngCurrentX, sngY + (sngBoundaryTop * 3.0f) + m_UCOM.sngCurrentY), fMember, m_sbBlack, m_UCOM.GetInterData("mineral_quantity"), enm_Align.Center, enm_Align.Middle);												        // 무기질
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f) - 1 + m_UCOM.sngCurrentX, sngY + (sngBoundaryTop * 3.0f) + m_UCOM.sngCurrentY), fGen, m_sbBlack, "[" + m_UCOM.GetInterData("mineral_low_limit") + "~" + m_UCOM.GetInterData("mineral_top_limit") + "]", enm_Align.Left, enm_Align.Middle);										        // 무기질
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("protein_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f) + m_UCOM.sngCurrentX, sngY + (sngBoundaryTop * 4.0f) + m_UCOM.sngCurrentY), fMember, m_sbBlack, m_UCOM.GetInterData("protein_quantity"), enm_Align.Center, enm_Align.Middle);												        // 단백질
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f) - 1 + m_UCOM.sngCurrentX, sngY + (sngBoundaryTop * 4.0f) + m_UCOM.sngCurrentY), fGen, m_sbBlack, "[" + m_UCOM.GetInterData("protein_low_limit") + "~" + m_UCOM.GetInterData("protein_top_limit") + "]", enm_Align.Left, enm_Align.Middle);										        // 단백질
                    }

                    // The graph row pitch is 7.2 on A4 and 6.4 on letter, with rows starting at y
                    // 106. Letter also sets offsets (5.2, −7.2).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;

                        sngCurrentY = 7.2f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0f + 5.2f;
                        m_UCOM.sngCurrentY = -7.2f;

                        sngCurrentY = 6.4f;
                    }

                    sngBoundaryTop = 106;
                    sngLineWidth = 1.5f;

                    // The child graphs use GetGRAPH_KIDE_WIDTH_Info instead of
                    // typeGRAPH_WIDTH_Info. Each bar length comes from GetGraphPercent, computed
                    // here from the value, the five references and those widths, not from the
                    // inter_Graph…Percent fields.
                    GRAPH_WIDTH_Info GdWInfo = GetGRAPH_KIDE_WIDTH_Info();

                    //체성분선분석(1/2) - 체중, BMI, PBF, 근육량(%), 제지방(%), 골격근량(%), 수분량(%)
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // GetGraphPercent returns text, which is converted with CSng before being
                        // handed to fuDrawLineData.
                        strTemp = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("weight"), m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")),
                            m_UCOM.CSng(m_UCOM.GetInterData("std_weight")), m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")), GdWInfo.sngGRAPH_START_POINT, GdWInfo.sngGRAPH_MIN_WIDTH, GdWInfo.sngGRAPH_LOW_WIDTH, GdWInfo.sngGRAPH_STD_WIDTH, GdWInfo.sngGRAPH_TOP_WIDTH, GdWInfo.sngGRAPH_TOTAL_WIDTH);
                        m_UCOM.fuDrawLineData(gPreview, fMember, m_sbBlack, new PointF(GdWInfo.sngGRAPH_START_POINT, (sngBoundaryTop + (sngCurrentY * 0.0f))), new PointF(GdWInfo.sngGRAPH_TOTAL_WIDTH, (sngBoundaryTop + (sngCurrentY * 0.0f))), sngLineWidth, m_UCOM.CSng(strTemp), m_UCOM.GetInterData("weight"));
                        m_UCOM.fuDrawDevideLine(gPreview, fMember, solidGray, (sngBoundaryTop + (sngCurrentY * 0.0f)), m_UCOM.CSng(m_UCOM.GetInterData("weight")), m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("std_weight")), m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")), GdWInfo.sngGRAPH_START_POINT, GdWInfo.sngGRAPH_MIN_WIDTH, GdWInfo.sngGRAPH_LOW_WIDTH, GdWInfo.sngGRAPH_STD_WIDTH, GdWInfo.sngGRAPH_TOP_WIDTH, GdWInfo.sngGRAPH_TOTAL_WIDTH, sngLineWidth, 1);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF((GdWInfo.sngGRAPH_TOTAL_WIDTH + 6.0f), (sngBoundaryTop - 3.5f) + (sngCurrentY * 0.0f)), fTableBody, m_sbBlack, "(%)", enm_Align.Left, enm_Align.Middle);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        // BMI and the later rows build the middle reference as the mean of low and
                        // top through GetDivide, as on the adult sheet. The same value goes to
                        // both GetGraphPercent and fuDrawDevideLine, so the bar and the reference
                        // lines agree.
                        strTemp = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bmi"), m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2, 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit")), GdWInfo.sngGRAPH_START_POINT, GdWInfo.sngGRAPH_MIN_WIDTH, GdWInfo.sngGRAPH_LOW_WIDTH, GdWInfo.sngGRAPH_STD_WIDTH, GdWInfo.sngGRAPH_TOP_WIDTH, GdWInfo.sngGRAPH_TOTAL_WIDTH);
                        m_UCOM.fuDrawLineData(gPreview, fMember, m_sbBlack, new PointF(GdWInfo.sngGRAPH_START_POINT, (sngBoundaryTop + (sngCurrentY * 1.0f))), new PointF(GdWInfo.sngGRAPH_TOTAL_WIDTH, (sngBoundaryTop + (sngCurrentY * 1.0f))), sngLineWidth, m_UCOM.CSng(strTemp), m_UCOM.GetInterData("bmi"));
                        m_UCOM.fuDrawDevideLine(gPreview, fMember, solidGray, (sngBoundaryTop + (sngCurrentY * 1.0f)), m_UCOM.CSng(m_UCOM.GetInterData("bmi")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2, 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit")), GdWInfo.sngGRAPH_START_POINT, GdWInfo.sngGRAPH_MIN_WIDTH, GdWInfo.sngGRAPH_LOW_WIDTH, GdWInfo.sngGRAPH_STD_WIDTH, GdWInfo.sngGRAPH_TOP_WIDTH, GdWInfo.sngGRAPH_TOTAL_WIDTH, sngLineWidth, 1);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF((GdWInfo.sngGRAPH_TOTAL_WIDTH + 6.0f), (sngBoundaryTop - 3.5f) + (sngCurrentY * 1.0f)), fTableBody, m_sbBlack, "(kg/m²)", enm_Align.Left, enm_Align.Middle);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        strTemp = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("pbf_rate"), m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2, 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit")), GdWInfo.sngGRAPH_START_POINT, GdWInfo.sngGRAPH_MIN_WIDTH, GdWInfo.sngGRAPH_LOW_WIDTH, GdWInfo.sngGRAPH_STD_WIDTH, GdWInfo.sngGRAPH_TOP_WIDTH, GdWInfo.sngGRAPH_TOTAL_WIDTH);
                        m_UCOM.fuDrawLineData(gPreview, fMember, m_sbBlack, new PointF(GdWInfo.sngGRAPH_START_POINT, (sngBoundaryTop + (sngCurrentY * 2.0f))), new PointF(GdWInfo.sngGRAPH_TOTAL_WIDTH, (sngBoundaryTop + (sngCurrentY * 2.0f))), sngLineWidth, m_UCOM.CSng(strTemp), m_UCOM.GetInterData("pbf_rate"));
                        m_UCOM.fuDrawDevideLine(gPreview, fMember, solidGray, (sngBoundaryTop + (sngCurrentY * 2.0f)), m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2, 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit")), GdWInfo.sngGRAPH_START_POINT, GdWInfo.sngGRAPH_MIN_WIDTH, GdWInfo.sngGRAPH_LOW_WIDTH, GdWInfo.sngGRAPH_STD_WIDTH, GdWInfo.sngGRAPH_TOP_WIDTH, GdWInfo.sngGRAPH_TOTAL_WIDTH, sngLineWidth, 1);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF((GdWInfo.sngGRAPH_TOTAL_WIDTH + 6.0f), (sngBoundaryTop - 3.5f) + (sngCurrentY * 2.0f)), fTableBody, m_sbBlack, "(%)", enm_Align.Left, enm_Align.Middle);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        strTemp = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("muscle_quantity"), m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit"))) / 2, 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit")), GdWInfo.sngGRAPH_START_POINT, GdWInfo.sngGRAPH_MIN_WIDTH, GdWInfo.sngGRAPH_LOW_WIDTH, GdWInfo.sngGRAPH_STD_WIDTH, GdWInfo.sngGRAPH_TOP_WIDTH, GdWInfo.sngGRAPH_TOTAL_WIDTH);
                        m_UCOM.fuDrawLineData(gPreview, fMember, m_sbBlack, new PointF(GdWInfo.sngGRAPH_START_POINT, (sngBoundaryTop + (sngCurrentY * 3.0f))), new PointF(GdWInfo.sngGRAPH_TOTAL_WIDTH, (sngBoundaryTop + (sngCurrentY * 3.0f))), sngLineWidth, m_UCOM.CSng(strTemp), m_UCOM.GetInterData("muscle_quantity"));
                        m_UCOM.fuDrawDevideLine(gPreview, fMember, solidGray, (sngBoundaryTop + (sngCurrentY * 3.0f)), m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit"))) / 2, 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit")), GdWInfo.sngGRAPH_START_POINT, GdWInfo.sngGRAPH_MIN_WIDTH, GdWInfo.sngGRAPH_LOW_WIDTH, GdWInfo.sngGRAPH_STD_WIDTH, GdWInfo.sngGRAPH_TOP_WIDTH, GdWInfo.sngGRAPH_TOTAL_WIDTH, sngLineWidth, 1);

                        sngBoundaryRight = GdWInfo.sngGRAPH_TOTAL_WIDTH - GdWInfo.sngGRAPH_START_POINT;
                        sngBoundaryRight = sngBoundaryRight * m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSLMPercent")) / 100;
                        sngBoundaryRight = GdWInfo.sngGRAPH_START_POINT + sngBoundaryRight;

                        m_UCOM.fuDrawTxtData(gPreview, new PointF((GdWInfo.sngGRAPH_TOTAL_WIDTH + 6.0f), (sngBoundaryTop - 3.5f) + (sngCurrentY * 3.0f)), fTableBody, m_sbBlack, "(%)", enm_Align.Left, enm_Align.Middle);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        strTemp = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bone_slim"), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")), m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2, 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")), GdWInfo.sngGRAPH_START_POINT, GdWInfo.sngGRAPH_MIN_WIDTH, GdWInfo.sngGRAPH_LOW_WIDTH, GdWInfo.sngGRAPH_STD_WIDTH, GdWInfo.sngGRAPH_TOP_WIDTH, GdWInfo.sngGRAPH_TOTAL_WIDTH);
                        m_UCOM.fuDrawLineData(gPreview, fMember, m_sbBlack, new PointF(GdWInfo.sngGRAPH_START_POINT, (sngBoundaryTop + (sngCurrentY * 4.0f))), new PointF(GdWInfo.sngGRAPH_TOTAL_WIDTH, (sngBoundaryTop + (sngCurrentY * 4.0f))), sngLineWidth, m_UCOM.CSng(strTemp), m_UCOM.GetInterData("bone_slim"));
                        m_UCOM.fuDrawDevideLine(gPreview, fMember, solidGray, (sngBoundaryTop + (sngCurrentY * 4.0f)), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")), m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2, 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")), GdWInfo.sngGRAPH_START_POINT, GdWInfo.sngGRAPH_MIN_WIDTH, GdWInfo.sngGRAPH_LOW_WIDTH, GdWInfo.sngGRAPH_STD_WIDTH, GdWInfo.sngGRAPH_TOP_WIDTH, GdWInfo.sngGRAPH_TOTAL_WIDTH, sngLineWidth, 1);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF((GdWInfo.sngGRAPH_TOTAL_WIDTH + 6.0f), (sngBoundaryTop - 3.5f) + (sngCurrentY * 4.0f)), fTableBody, m_sbBlack, "(%)", enm_Align.Left, enm_Align.Middle);
                    }

                    // Scales sit 4.5 above the bars (101.5 against 106) with the same pitch and
                    // the same value > 0 gates.
                    sngBoundaryLeft = GdWInfo.sngGRAPH_START_POINT;
                    sngBoundaryTop = 101.5f;
                    sngLineWidth = 1.5f;

                    //체성분선분석(2/2) - 체중, BMI, PBF, 근육량(%), 제지방(%), 골격근량(%), 수분량(%)
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(gPreview, fTableBody, m_sbBlack, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 0.0f))), 70, enm_Graduation.MxI, GdWInfo.sngGRAPH_START_POINT, GdWInfo.sngGRAPH_MIN_WIDTH, GdWInfo.sngGRAPH_LOW_WIDTH, GdWInfo.sngGRAPH_STD_WIDTH, GdWInfo.sngGRAPH_TOP_WIDTH, GdWInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(gPreview, fTableBody, m_sbBlack, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 1.0f))), 0, enm_Graduation.PbfI, GdWInfo.sngGRAPH_START_POINT, GdWInfo.sngGRAPH_MIN_WIDTH, GdWInfo.sngGRAPH_LOW_WIDTH, GdWInfo.sngGRAPH_STD_WIDTH, GdWInfo.sngGRAPH_TOP_WIDTH, GdWInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(gPreview, fTableBody, m_sbBlack, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 2.0f))), 10, enm_Graduation.PbfO, GdWInfo.sngGRAPH_START_POINT, GdWInfo.sngGRAPH_MIN_WIDTH, GdWInfo.sngGRAPH_LOW_WIDTH, GdWInfo.sngGRAPH_STD_WIDTH, GdWInfo.sngGRAPH_TOP_WIDTH, GdWInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(gPreview, fTableBody, m_sbBlack, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 3.0f))), 70, enm_Graduation.BosI, GdWInfo.sngGRAPH_START_POINT, GdWInfo.sngGRAPH_MIN_WIDTH, GdWInfo.sngGRAPH_LOW_WIDTH, GdWInfo.sngGRAPH_STD_WIDTH, GdWInfo.sngGRAPH_TOP_WIDTH, GdWInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(gPreview, fTableBody, m_sbBlack, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 4.0f))), 70, enm_Graduation.BosO, GdWInfo.sngGRAPH_START_POINT, GdWInfo.sngGRAPH_MIN_WIDTH, GdWInfo.sngGRAPH_LOW_WIDTH, GdWInfo.sngGRAPH_STD_WIDTH, GdWInfo.sngGRAPH_TOP_WIDTH, GdWInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }

                    // On letter paper the body-type text is offset by (4, −11.5).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0f + 4.0f;
                        m_UCOM.sngCurrentY = -11.5f;
                    }

                    strTemp = string.Empty;
                    // Only the last character of Kiko_fatXY_ext is used as the body-type code. An
                    // empty string makes Substring throw, and the method returns false.
                    strParim = m_UCOM.GetInterData("Kiko_fatXY_ext");
                    strParim = strParim.Substring(strParim.Length - 1, 1);

                    //체형판명
                    strTemp = m_UCOM.fuGetBodyTypeComment_kiko(m_LANG, string.Empty, strParim, m_UCOM.GetInterData("bujong_judge"), ref strTemp);

                    // fuGetBodyTypeComment_kiko receives an empty first text, that code and
                    // bujong_judge, and returns the comment into strTemp. The comment is drawn at
                    // x 127, y 140.5 in a new 11-point bold font, moved 13 further right for
                    // Vietnamese.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.VIETNAM)
                    {
                        sngX = 13f;
                    }
                    else
                    {
                        sngX = 0.0f;    
                    }

                    m_UCOM.fuDrawTxtData(gPreview, new PointF((127f + sngX), 140.5f), new Font(m_UCOM.gs_FontName, 11, FontStyle.Bold), m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0f + 5.0f;
                        m_UCOM.sngCurrentY = -13f;
                    }

                    // Six values sit in a 3×2 grid: columns at 129, 160 and 195.5 (129 + 31 × 2 +
                    // 4.5), rows at 150 and 154.5. bmr is above calory, bcm above body_age, and
                    // fat above whr_rate.
                    sngBoundaryLeft = 129;
                    sngBoundaryTop = 150;
                    sngX = 31;
                    sngY = 4.5f;

                    //기초대사량
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + (sngX * 0.0f), sngBoundaryTop + (sngY * 0.0f)), fMember, m_sbBlack, m_UCOM.GetInterData("bmr"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + (sngX * 0.0f), sngBoundaryTop + (sngY * 1.0f)), fMember, m_sbBlack, m_UCOM.GetInterData("calory"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + (sngX * 1.0f), sngBoundaryTop + (sngY * 0.0f)), fMember, m_sbBlack, m_UCOM.GetInterData("bcm"), enm_Align.Center, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + (sngX * 1.0f), sngBoundaryTop + (sngY * 1.0f)), fMember, m_sbBlack, m_UCOM.GetInterData("body_age"), enm_Align.Center, enm_Align.Middle);
                    // fat passes through GetDivide with 0, 1 and true. whr_rate is skipped when
                    // zero, leaving that cell blank.
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + (sngX * 2.0f) + 4.5f, sngBoundaryTop + (sngY * 0.0f)), fMember, m_sbBlack, m_UCOM.GetDivide(m_UCOM.GetInterData("fat"), 0, 1, true), enm_Align.Center, enm_Align.Middle);
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + (sngX * 2.0f) + 4.5f, sngBoundaryTop + (sngY * 1.0f)), fMember, m_sbBlack, m_UCOM.GetInterData("whr_rate"), enm_Align.Center, enm_Align.Middle);
                    }

                    //무기질, 단백질, 체세포량 판정
                    {
                        // The grade marks use offsets (4.5, −15) on letter.
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 0.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 4.5f;
                            m_UCOM.sngCurrentY = -15.0f;
                        }

                        // Mineral and protein grades 1 to 3 put a "V" at 126.2, 135.7 or 145.7 on
                        // their rows (173.8 and 181.2). Any other grade leaves the row unmarked.
                        switch (m_UCOM.CInt(m_UCOM.GetInterData("mineral_grade")))
                        {
                            case 1:
                                m_UCOM.fuDrawTxtData(gPreview, new PointF(126.2f, 173.8f), fMember, m_sbBlack, "V", enm_Align.Right, enm_Align.Bottom);
                                break;
                            case 2:
                                m_UCOM.fuDrawTxtData(gPreview, new PointF(135.7f, 173.8f), fMember, m_sbBlack, "V", enm_Align.Right, enm_Align.Bottom);
                                break;
                            case 3:
                                m_UCOM.fuDrawTxtData(gPreview, new PointF(145.7f, 173.8f), fMember, m_sbBlack, "V", enm_Align.Right, enm_Align.Bottom);
                                break;
                        }
                        switch (m_UCOM.CInt(m_UCOM.GetInterData("protein_grade")))
                        {
                            case 1:
                                m_UCOM.fuDrawTxtData(gPreview, new PointF(126.2f, 181.2f), fMember, m_sbBlack, "V", enm_Align.Right, enm_Align.Bottom);
                                break;
                            case 2:
                                m_UCOM.fuDrawTxtData(gPreview, new PointF(135.7f, 181.2f), fMember, m_sbBlack, "V", enm_Align.Right, enm_Align.Bottom);
                                break;
                            case 3:
                                m_UCOM.fuDrawTxtData(gPreview, new PointF(145.7f, 181.2f), fMember, m_sbBlack, "V", enm_Align.Right, enm_Align.Bottom);
                                break;
                        }

                        // bcm is compared with its limits: below bcm_low marks 174, above bcm_top
                        // marks 193.6, and anything from low to top inclusive marks the middle box
                        // at 184.1. For limits 30 and 40, a bcm of exactly 40 marks 184.1.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) < m_UCOM.CSng(m_UCOM.GetInterData("bcm_low")))
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(174.0f, 173.8f), fMember, m_sbBlack, "V", enm_Align.Right, enm_Align.Bottom);
                        }
                        else if (m_UCOM.CSng(m_UCOM.GetInterData("bcm")) > m_UCOM.CSng(m_UCOM.GetInterData("bcm_top")))
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(193.6f, 173.8f), fMember, m_sbBlack, "V", enm_Align.Right, enm_Align.Bottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(184.1f, 173.8f), fMember, m_sbBlack, "V", enm_Align.Right, enm_Align.Bottom);
                        }
                    }

                    //분절근육균형, 다분절근육균형
                    {
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 0.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 4.5f;
                            m_UCOM.sngCurrentY = -18f;
                        }
                        // Child segmental rows fall at 215.8 + 4.85·k (215.8 to 235.2). The muscle
                        // column centres values at 129, the unit starts 0.5 to the right, and the
                        // judgement starts at 129 + 0.5 + 7 = 136.5, or 134.5 for English, which
                        // also uses the 8-point font.
                        sngBoundaryLeft = 129;
                        sngBoundaryTop = 215.8f;
                        sngLineWidth = 0.5f;
                        sngCurrentY = 4.85f;

                        Font fJudge;

                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                        {
                            fJudge = fFormaula;
                            sngPrintXOffset = -2;
                        }
                        else
                        {
                            fJudge = fGen;
                            sngPrintXOffset = 0;
                        }

                        // The grade string is handled as on the adult sheet: five characters read
                        // by index, and a shorter string throws into the catch.
                        string strGrade = m_UCOM.GetInterData("muscle_grade_i") + m_UCOM.GetInterData("muscle_grade_ii");

                        //부위별 근육
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 0.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("left_hand_muscle"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth, (sngBoundaryTop + (sngCurrentY * 0.0f))), fGen, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(0, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth + 7 + sngPrintXOffset, (sngBoundaryTop + (sngCurrentY * 0.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 1.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("right_hand_muscle"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth, (sngBoundaryTop + (sngCurrentY * 1.0f))), fGen, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(1, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth + 7 + sngPrintXOffset, (sngBoundaryTop + (sngCurrentY * 1.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 2.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("left_foot_muscle"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth, (sngBoundaryTop + (sngCurrentY * 2.0f))), fGen, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(2, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth + 7 + sngPrintXOffset, (sngBoundaryTop + (sngCurrentY * 2.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 3.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("right_foot_muscle"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth, (sngBoundaryTop + (sngCurrentY * 3.0f))), fGen, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(3, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth + 7 + sngPrintXOffset, (sngBoundaryTop + (sngCurrentY * 3.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 4.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("trunk_muscle"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth, (sngBoundaryTop + (sngCurrentY * 4.0f))), fGen, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(4, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth + 7 + sngPrintXOffset, (sngBoundaryTop + (sngCurrentY * 4.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                        // The fat column centres values at 182, so the unit starts at 182.5 and
                        // the judgement at 189.5 (187.5 for English). Grades come from the stored
                        // fields or from fuGetMBFJudge, as on the adult sheet. Only strUnitType
                        // follows each value here; no ranges are printed.
                        sngBoundaryLeft = 182;
                        sngBoundaryTop = 215.8f;
                        sngLineWidth = 0.5f;
                        sngCurrentY = 4.85f;

                        if (m_UCOM.gbu_SYS_MBF_Judge_Check)
                        {
                            strGrade = m_UCOM.GetInterData("mbf_grade_i") + m_UCOM.GetInterData("mbf_grade_ii");
                        }
                        else
                        {
                            strGrade = m_UCOM.fuGetMBFJudge(
                                        m_UCOM.GetInterData("part_right_hand_mbf_low"),
                                        m_UCOM.GetInterData("part_right_hand_mbf_top"),
                                        m_UCOM.GetInterData("part_right_foot_mbf_low"),
                                        m_UCOM.GetInterData("part_right_foot_mbf_top"),
                                        m_UCOM.GetInterData("part_trunk_mbf_low"),
                                        m_UCOM.GetInterData("part_trunk_mbf_top"),
                                        m_UCOM.GetInterData("left_hand_bmf"),
                                        m_UCOM.GetInterData("right_hand_mbf"),
                                        m_UCOM.GetInterData("left_foot_mbf"),
                                        m_UCOM.GetInterData("right_foot_mbf"),
                                        m_UCOM.GetInterData("trunk_mbf")
                                        );
                        }

                        //부위별 체지방
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 0.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("left_hand_bmf"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth, (sngBoundaryTop + (sngCurrentY * 0.0f))), fGen, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(0, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth + 7 + sngPrintXOffset, (sngBoundaryTop + (sngCurrentY * 0.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 1.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("right_hand_mbf"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth, (sngBoundaryTop + (sngCurrentY * 1.0f))), fGen, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(1, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth + 7 + sngPrintXOffset, (sngBoundaryTop + (sngCurrentY * 1.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 2.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("left_foot_mbf"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth, (sngBoundaryTop + (sngCurrentY * 2.0f))), fGen, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(2, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth + 7 + sngPrintXOffset, (sngBoundaryTop + (sngCurrentY * 2.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 3.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("right_foot_mbf"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth, (sngBoundaryTop + (sngCurrentY * 3.0f))), fGen, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(3, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth + 7 + sngPrintXOffset, (sngBoundaryTop + (sngCurrentY * 3.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft, (sngBoundaryTop + (sngCurrentY * 4.0f))), fMember, m_sbBlack, m_UCOM.GetInterData("trunk_mbf"), enm_Align.Center, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth, (sngBoundaryTop + (sngCurrentY * 4.0f))), fGen, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        strTemp = strGrade.Substring(4, 1);
                        strTemp = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_CONTROL_TARGET", m_UCOM.CInt(strTemp));
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngBoundaryLeft + sngLineWidth + 7 + sngPrintXOffset, (sngBoundaryTop + (sngCurrentY * 4.0f))), fJudge, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);
                    }

                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0f + 4.5f;
                        m_UCOM.sngCurrentY = -16.5f;
                    }

                    //체형결과 측정기록
                    {
                        // History: sngX is the −6.6 row step, so the current row is at y 205.5 and
                        // the first dtPrevData row at 198.9. Only Rows[0] is read.
                        sngX = -6.6f;
                        sngY = 205.5f;
                        nTemp = 0;
                        int nPrevCount = m_UCOM.dtPrevData.Rows.Count;

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(132.5f, sngY + (sngX * nTemp)), fMember, m_sbBlack, string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date"))), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(152.6f, sngY + (sngX * nTemp)), fMember, m_sbBlack, m_UCOM.GetInterData("weight"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(170.3f, sngY + (sngX * nTemp)), fMember, m_sbBlack, m_UCOM.GetInterData("pbf_rate"), enm_Align.Right, enm_Align.Bottom);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(188.3f, sngY + (sngX * nTemp)), fMember, m_sbBlack, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Right, enm_Align.Bottom);

                        nTemp++;
                        if (nPrevCount > 0)
                        {
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(132.5f, sngY + (sngX * nTemp)), fMember, m_sbBlack, string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[nTemp - 1]["received_date"].ToString())), enm_Align.Right, enm_Align.Bottom);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(152.6f, sngY + (sngX * nTemp)), fMember, m_sbBlack, m_UCOM.dtPrevData.Rows[nTemp - 1]["weight"].ToString(), enm_Align.Right, enm_Align.Bottom);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(170.3f, sngY + (sngX * nTemp)), fMember, m_sbBlack, m_UCOM.dtPrevData.Rows[nTemp - 1]["pbf_rate"].ToString(), enm_Align.Right, enm_Align.Bottom);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(188.3f, sngY + (sngX * nTemp)), fMember, m_sbBlack, m_UCOM.dtPrevData.Rows[nTemp - 1]["muscle_quantity"].ToString(), enm_Align.Right, enm_Align.Bottom);
                        }
                    }

                    //임피던스
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // The impedance table is drawn from the same nominal anchor (134, 172) as
                        // on the adult sheet. The shared offsets are set to (−32, 82) on A4 and
                        // (−26, 64) on letter, instead of (2, 45) and (2, 28).
                        m_UCOM.sngCurrentX = -32.0f;
                        m_UCOM.sngCurrentY = 82f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = -26.0f;
                        m_UCOM.sngCurrentY = 64f;
                    }

                    // Here sngBoundaryLeft is a 9-unit column pitch and sngBoundaryTop the 3.5 row
                    // pitch, while sngX and sngY carry the anchor. Data columns therefore fall at
                    // 153, 162 and 171, with the 250K header at 172.
                    sngBoundaryLeft = 9;
                    sngBoundaryTop = 3.5f;
                    sngX = 134;
                    sngY = 172;
                    strTemp = "*";

                    // The asterisks follow the same bca_main_set rule as on the adult sheet.
                    string strMainSet = m_UCOM.GetInterData("bca_main_set");

                    if (strMainSet.Length > 4)
                    {
                        strMainSet = strMainSet.Substring(3, 1);
                        if (m_UCOM.CInt(strMainSet) > 0 && m_UCOM.CInt(strMainSet) <= 3)
                        {
                            strTemp = m_UCOM.fuFormatSetLengthChar(strTemp, m_UCOM.CInt(strMainSet), '*', enm_Direction.LEFT);
                        }
                        else
                        {
                            strTemp = string.Empty;
                        }
                    }
                    else
                    {
                        strTemp = string.Empty;
                    }

                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX, (sngY - 4.0f)), fMember, m_sbBlack, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPreview, new PointF((sngX + 32), (sngY - 4.0f)), fGen, m_sbBlack, "( " + m_UCOM.GetInterData("impedance") + "Ω ) " + strTemp, enm_Align.Left, enm_Align.Middle);

                    // The header rule runs at y 175.5 from 134 to 134 + 9 × 4 + 2 = 172. The
                    // column rule stands at x 145, from 172 down to 172 + 3.5 × 6 + 1 = 194.
                    m_UCOM.fuDrawLine(gPreview, m_penLine, new PointF(sngX, sngY + 3.5f), new PointF(sngX + (sngBoundaryLeft * 4) + 2, (sngY + 3.5f)));
                    m_UCOM.fuDrawLine(gPreview, m_penLine, new PointF(sngX + 11, sngY), new PointF(sngX + 11, sngY + (sngBoundaryTop * 6) + 1.0f));

                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX, sngY), fFormaula, m_sbBlack, "Freq.", enm_Align.Left, enm_Align.Middle);                                      //빈도수(KHz)

                    sngY = sngY + 5;
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 0.0f)), fFormaula, m_sbBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 1.0f)), fFormaula, m_sbBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 2.0f)), fFormaula, m_sbBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 3.0f)), fFormaula, m_sbBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.Left, enm_Align.Middle);
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 4.0f)), fFormaula, m_sbBlack, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.Left, enm_Align.Middle);

                    sngX = sngX + 19;
                    sngY = sngY - 5;
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 0.0f)), fFormaula, m_sbBlack, "5K", enm_Align.Center, enm_Align.Middle);          //빈도수(KHz)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f), sngY + (sngBoundaryTop * 0.0f)), fFormaula, m_sbBlack, "50K", enm_Align.Center, enm_Align.Middle);         //빈도수(KHz)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 2.0f) + 1, sngY + (sngBoundaryTop * 0.0f)), fFormaula, m_sbBlack, "250K", enm_Align.Center, enm_Align.Middle);      //빈도수(KHz)

                    sngY = sngY + 5;
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 0.0f)), fFormaula, m_sbBlack, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.Center, enm_Align.Middle);         //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f), sngY + (sngBoundaryTop * 0.0f)), fFormaula, m_sbBlack, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.Center, enm_Align.Middle);        //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 2.0f), sngY + (sngBoundaryTop * 0.0f)), fFormaula, m_sbBlack, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.Center, enm_Align.Middle);    //체성분분석(OHM)

                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 1.0f)), fFormaula, m_sbBlack, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.Center, enm_Align.Middle);         //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f), sngY + (sngBoundaryTop * 1.0f)), fFormaula, m_sbBlack, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.Center, enm_Align.Middle);        //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 2.0f), sngY + (sngBoundaryTop * 1.0f)), fFormaula, m_sbBlack, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.Center, enm_Align.Middle);    //체성분분석(OHM)

                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 2.0f)), fFormaula, m_sbBlack, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.Center, enm_Align.Middle);         //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f), sngY + (sngBoundaryTop * 2.0f)), fFormaula, m_sbBlack, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.Center, enm_Align.Middle);        //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 2.0f), sngY + (sngBoundaryTop * 2.0f)), fFormaula, m_sbBlack, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.Center, enm_Align.Middle);    //체성분분석(OHM)

                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 3.0f)), fFormaula, m_sbBlack, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.Center, enm_Align.Middle);        //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f), sngY + (sngBoundaryTop * 3.0f)), fFormaula, m_sbBlack, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.Center, enm_Align.Middle);       //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 2.0f), sngY + (sngBoundaryTop * 3.0f)), fFormaula, m_sbBlack, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.Center, enm_Align.Middle);   //체성분분석(OHM)

                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 4.0f)), fFormaula, m_sbBlack, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.Center, enm_Align.Middle);        //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f), sngY + (sngBoundaryTop * 4.0f)), fFormaula, m_sbBlack, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.Center, enm_Align.Middle);       //체성분분석(OHM)
                    m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 2.0f), sngY + (sngBoundaryTop * 4.0f)), fFormaula, m_sbBlack, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.Center, enm_Align.Middle);   //체성분분석(OHM)

                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = -16.0f;
                    }

                    //체형 상태 출력
                    {
                        // The impedance note is wrapped within width 120 at (11, 288) on A4 or
                        // (11, 284) on letter. The DEX/BMR text sits at (187, 288) on both.
                        strTemp = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));
                        string strInterComment = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xc357s");

                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.fuDrawTxtData_Area(gPreview, new PointF(11f, 288.0f), fTable, m_sbBlack, strInterComment, 120);
                            m_UCOM.fuDrawTxtData(gPreview, new PointF(187.0f, 288.0f), fTable, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData_Area(gPreview, new PointF(11f, 284f), fTable, m_sbBlack, strInterComment, 120);

                            m_UCOM.fuDrawTxtData(gPreview, new PointF(187.0f, 288.0f), fTable, m_sbBlack, strTemp, enm_Align.Left, enm_Align.Middle);
                        }
                    }

                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }


                    #region Kids Graph
                    // man_age converted with CInt drives the growth section. Under 18, the three
                    // chart images and the two dots are drawn; at 18 or more, none of them are.
                    nTemp = m_UCOM.CInt(m_UCOM.GetInterData("man_age"));

                    Bitmap imgCmnt = new Bitmap(1, 1);
                    Bitmap imgHeight = new Bitmap(1, 1);
                    Bitmap imgWeight = new Bitmap(1, 1);
                    string strCmntFilePath = string.Empty;
                    string strH_MFilePath = string.Empty;
                    string strW_MFilePath = string.Empty;

                    // GetKikoResultSheet fills the comment, height-chart and weight-chart image
                    // paths by reference, from the sex code and bIsReal.
                    if (nTemp < 18)
                    {
                        //성장기 코멘트
                        m_UCOM.GetKikoResultSheet(m_UCOM.CInt(m_UCOM.GetInterData("sex")), bIsReal, ref strCmntFilePath, ref strH_MFilePath, ref strW_MFilePath);

                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 0.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = -1;
                        }
                        try
                        {
                            // Each chart image is drawn only if its file exists. The comment image
                            // goes at (14.5, 55) and the height chart at (14.5, 144), both
                            // 80×67.7; the weight chart goes at (14, 229) at 81.45×33.63. Each is
                            // shifted by the offsets set just before it, which on letter are −1,
                            // −8 and −17 in y.
                            imgCmnt.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                            if (System.IO.File.Exists(strCmntFilePath))
                            {
                                imgCmnt = new Bitmap(strCmntFilePath);
                                using (PictureBox imgCtl = new PictureBox())
                                {
                                    imgCtl.SizeMode = PictureBoxSizeMode.StretchImage;
                                    imgCtl.Size = new System.Drawing.Size(487, 337);
                                    imgCtl.Image = imgCmnt;
                                    gPreview.DrawImage(imgCtl.Image, (float)14.5 + m_UCOM.sngCurrentX, (float)55 + m_UCOM.sngCurrentY, (float)80, (float)67.7);
                                }
                            }
                        }
                        finally
                        {
                            imgCmnt.Dispose();
                        }

                        //신장 그래프
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 0.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = -8;
                        }
                        try
                        {
                            imgHeight.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                            if (System.IO.File.Exists(strH_MFilePath))
                            {
                                imgHeight = new Bitmap(strH_MFilePath);
                                using (PictureBox imgCtl = new PictureBox())
                                {
                                    imgCtl.SizeMode = PictureBoxSizeMode.StretchImage;
                                    imgCtl.Size = new System.Drawing.Size(487, 337);
                                    imgCtl.Image = imgHeight;
                                    gPreview.DrawImage(imgCtl.Image, (float)14.5 + m_UCOM.sngCurrentX, (float)144 + m_UCOM.sngCurrentY, (float)80, (float)67.7);
                                }
                            }
                        }
                        finally
                        {
                            imgHeight.Dispose();
                        }

                        //몸무게 그래프
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 0.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = -17;
                        }
                        try
                        {
                            imgWeight.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                            if (System.IO.File.Exists(strW_MFilePath))
                            {
                                imgWeight = new Bitmap(strW_MFilePath);
                                using (PictureBox imgCtl = new PictureBox())
                                {
                                    imgCtl.SizeMode = PictureBoxSizeMode.StretchImage;
                                    imgCtl.Size = new System.Drawing.Size(448, 185);
                                    imgCtl.Image = imgWeight;
                                    gPreview.DrawImage(imgCtl.Image, (float)14 + m_UCOM.sngCurrentX, (float)229 + m_UCOM.sngCurrentY, (float)81.45, (float)33.63);
                                }
                            }
                        }
                        finally
                        {
                            imgWeight.Dispose();
                        }
                    }
                    #endregion

                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }

                    // In unit mode 1, height and weight are converted before plotting: inches ×
                    // 2.54 to centimetres and pounds ÷ 2.204623 to kilograms. For example, 60 in
                    // becomes 152.4 cm and 88 lb about 39.9 kg.
                    float sngTempHeight = m_UCOM.CSng(m_UCOM.GetInterData("height"));
                    float sngTempWeight = m_UCOM.CSng(m_UCOM.GetInterData("weight"));

                    if (m_UCOM.gnu_SYS_UnitMode == 1)
                    {
                        sngTempHeight = m_UCOM.CSng(m_UCOM.GetInterData("height")) * (float)2.540000;
                        sngTempWeight = m_UCOM.CSng(m_UCOM.GetInterData("weight")) / 2.204623f;
                    }

                    float sngBaseX = 0.0f;
                    float sngBaseY = 0.0f;

                    // Each dot is placed at x = left + xStep × (age − baseAge) and y = top − yStep
                    // × (value − baseValue), after age and value are clamped to fixed limits. The
                    // Korean height chart uses base age 0 (ages raised to at least 1), base height
                    // 70 and clamps of 75 to 185.
                    if (nTemp < 18)
                    {
                        // 키값 찍기
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            sngBoundaryLeft = 17f;
                            sngBoundaryTop = 119.40f;
                            sngX = 4.1f;
                            sngY = 0.56f;
                            sngBaseX = 0;
                            sngBaseY = 70;

                            if (nTemp < 1)
                            {
                                nTemp = 1;
                            }

                            if (sngTempHeight < 75)
                            {
                                sngTempHeight = 75;
                            }
                            if (sngTempHeight > 185)
                            {
                                sngTempHeight = 185;
                            }
                        }
                        else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.VIETNAM)
                        {
                            // The Vietnamese height chart uses origin (19.096, 116.1), 4.302 per
                            // year and 0.542 per cm. Its base is age 3 and height 85, with ages
                            // below 5 raised to 5 and heights clamped to 85 to 195.
                            sngBoundaryLeft = 19.096f;
                            sngBoundaryTop = 116.10f;
                            sngX = 4.302f;
                            sngY = 0.542f;
                            sngBaseX = 3f;
                            sngBaseY = 85;

                            if (nTemp < 5)
                            {
                                nTemp = 5;
                            }

                            if (sngTempHeight < 85)
                            {
                                sngTempHeight = 85;
                            }
                            if (sngTempHeight > 195)
                            {
                                sngTempHeight = 195;
                            }
                        }
                        else
                        {
                            // Other languages use origin (18.4, 118.3), 4.44 per year and 0.56 per
                            // cm. Their base is age 3 and height 85, with ages raised to at least
                            // 5 and heights clamped to 90 to 195.
                            sngBoundaryLeft = 18.4f;
                            sngBoundaryTop = 118.3f;
                            sngX = 4.44f;
                            sngY = 0.56f;
                            sngBaseX = 3f;
                            sngBaseY = 85;

                            if (nTemp < 5)
                            {
                                nTemp = 5;
                            }

                            if (sngTempHeight < 90)
                            {
                                sngTempHeight = 90;
                            }
                            if (sngTempHeight > 195)
                            {
                                sngTempHeight = 195;
                            }
                        }

                        sngLineWidth = 1.5f;
                        pntTitle = new PointF(0, 0);

                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 0.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = -1;
                        }

                        // Korean example: age 10 and height 140 cm give x = 17 + 4.1 × 10 = 58 and
                        // y = 119.4 − 0.56 × (140 − 70) = 80.2. A dot of size 1.5 × 1.5 is drawn
                        // there.
                        pntTitle = new PointF(sngBoundaryLeft + (sngX * (nTemp - sngBaseX)), sngBoundaryTop - (sngY * (sngTempHeight - sngBaseY)));
                        m_UCOM.fuDrawCircle(gPreview, m_sbBlack, new SizeF(sngLineWidth, sngLineWidth), pntTitle, true);

                        // 몸무게 찍기
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            // Weight clamps: Korean 0 to 90 kg with base weight 0; Vietnamese and
                            // other languages 15 to 105 kg with base weight 10, on their own
                            // origins and steps.
                            sngBoundaryLeft = 17;
                            sngBoundaryTop = 208.50f;
                            sngX = 4.1f;
                            sngY = 0.717f;
                            sngBaseX = 0;
                            sngBaseY = 0;

                            if (sngTempWeight < 0)
                            {
                                sngTempWeight = 0;
                            }

                            if (sngTempWeight > 90)
                            {
                                sngTempWeight = 90;
                            }
                        }
                        else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.VIETNAM)
                        {
                            sngBoundaryLeft = 19.096f;
                            sngBoundaryTop = 205.90f;
                            sngX = 4.302f;
                            sngY = 0.635f;
                            sngBaseX = 3f;
                            sngBaseY = 10;

                            if (sngTempWeight < 15)
                            {
                                sngTempWeight = 15;
                            }

                            if (sngTempWeight > 105)
                            {
                                sngTempWeight = 105;
                            }
                        }
                        else
                        {
                            sngBoundaryLeft = 18.5f;
                            sngBoundaryTop = 208.10f;
                            sngX = 4.435f;
                            sngY = 0.655f;
                            sngBaseX = 3f;
                            sngBaseY = 10;

                            if (sngTempWeight < 15)
                            {
                                sngTempWeight = 15;
                            }

                            if (sngTempWeight > 105)
                            {
                                sngTempWeight = 105;
                            }
                        }

                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 0.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = -8;
                        }

                        // Korean example: age 10 and 30 kg give x = 58 and y = 208.5 − 0.717 × 30
                        // ≈ 186.99. The age keeps any clamp already applied for the height dot.
                        pntTitle = new PointF(sngBoundaryLeft + (sngX * (nTemp - sngBaseX)), sngBoundaryTop - (sngY * (sngTempWeight - sngBaseY)));
                        m_UCOM.fuDrawCircle(gPreview, m_sbBlack, new SizeF(sngLineWidth, sngLineWidth), pntTitle, true);

                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 0.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = -17;
                        }

                        // Kiko_Height_Weight_Graph_Draw runs with offsets (0, −17) on letter, the
                        // same shift used for the weight chart image.
                        m_UCOM.Kiko_Height_Weight_Graph_Draw(m_LANG, gPreview, m_sbBlack);
                    }

                    //QR 코드 출력
                    {
                        // The child QR code sits at (166, 244) plus offsets, which is (171, 230)
                        // on letter. Its help text uses the qrcode_help_up message, wrapped within
                        // width 52 at (157, 275), and is drawn only when the QR file exists.
                        if (m_UCOM.gnu_result_paper_a4_letter == 0)
                        {
                            m_UCOM.sngCurrentX = 0.0f;
                            m_UCOM.sngCurrentY = 0.0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 5.0f;
                            m_UCOM.sngCurrentY = -14.0f;
                        }

                        m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_KgLb("MF", strTempQRFilePath);

                        imgBitmap = new Bitmap(1, 1);
                        try
                        {
                            imgBitmap.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                            if (System.IO.File.Exists(strTempQRFilePath))
                            {
                                imgBitmap = new Bitmap(strTempQRFilePath);

                                using (PictureBox imgCtrl = new PictureBox())
                                {
                                    int nImgCtlSizeX = 27;
                                    int nImgCtlSizeY = 27;
                                    imgCtrl.SizeMode = PictureBoxSizeMode.StretchImage;
                                    imgCtrl.Size = new System.Drawing.Size(nImgCtlSizeX, nImgCtlSizeY);
                                    imgCtrl.Image = imgBitmap;
                                    gPreview.DrawImage(imgCtrl.Image, (166 + m_UCOM.sngCurrentX), (244 + m_UCOM.sngCurrentY), nImgCtlSizeX, nImgCtlSizeY);

                                    strTemp = m_LANG.GetMsgValue("MSGBOX", "qrcode_help_up");
                                    m_UCOM.fuDrawTxtData_Area(gPreview, new PointF(157.0f, 275.0f), fFormaula, m_sbBlack, strTemp, (float)52);
                                }
                            }
                        }
                        finally
                        {
                            imgBitmap.Dispose();
                        }
                    }

                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;
                    }

                    // Letter-only unit labels for the child sheet, skipped in unit mode 1. They go
                    // in a grid at x 123 and 170.5 from y 46.5 with a 6.5 pitch, three more at x
                    // 123 (y 97.5, 117 and 123.5), one at (167, 137), and a 2×2 grid at x 163 and
                    // 199.5, y 182 and 188.5.
                    if (m_UCOM.gnu_result_paper_a4_letter != 0 && m_UCOM.gnu_SYS_UnitMode != 1)
                    {
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(107, 15.40f), fGen, m_sbBlack, "cm", enm_Align.Right, enm_Align.Middle);	//단위(cm)
                        m_UCOM.fuDrawTxtData(gPreview, new PointF((136.6f + 0), 15.40f), fGen, m_sbBlack, strUnitType, enm_Align.Right, enm_Align.Middle);	//단위(kg)

                        sngBoundaryLeft = 47.5f;
                        sngBoundaryTop = 6.5f;
                        sngX = 123.0f;
                        sngY = 46.5f;
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 0.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 1.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 2.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 3.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 4.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f), sngY + (sngBoundaryTop * 0.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f), sngY + (sngBoundaryTop * 1.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f), sngY + (sngBoundaryTop * 3.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f), sngY + (sngBoundaryTop * 4.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);

                        sngBoundaryLeft = 47.5f;
                        sngBoundaryTop = 6.5f;
                        sngX = 123.0f;
                        sngY = 97.5f;
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 0.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 3.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 4.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);

                        m_UCOM.fuDrawTxtData(gPreview, new PointF(167.0f, 137.0f), fGen, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);

                        sngBoundaryLeft = 36.5f;
                        sngBoundaryTop = 6.5f;
                        sngX = 163.0f;
                        sngY = 182.0f;
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 0.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 0.0f), sngY + (sngBoundaryTop * 1.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f), sngY + (sngBoundaryTop * 0.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                        m_UCOM.fuDrawTxtData(gPreview, new PointF(sngX + (sngBoundaryLeft * 1.0f), sngY + (sngBoundaryTop * 1.0f)), fTable, m_sbBlack, strUnitType, enm_Align.Left, enm_Align.Middle);
                    }
                }

                // Reached only when every block on the chosen sheet finished without throwing.
                bTemp = true;
            }
            catch (Exception ex)
            {
                // An exception from any block lands here. It is logged under the method name and
                // the result becomes false, with no further drawing.
                m_UCOM.fuSaveLog("GetPrintInterfaceData", ex);
                bTemp = false;
            }
            finally
            {
                // Cleanup runs on both paths. Each object is disposed only if fuIsAssigned reports
                // it set, because the background load may have failed before filling it.
                if (m_UCOM.fuIsAssigned(g)) { g.Dispose(); }
                if (m_UCOM.fuIsAssigned(gPreview)) { gPreview.Dispose(); }
                if (m_UCOM.fuIsAssigned(Mtf)) { Mtf.Dispose(); }
                if (m_UCOM.fuIsAssigned(imgQRCode)) { imgQRCode.Dispose(); }

                // For real output, imgMain is replaced by the image read from print.wmf under
                // gsu_App_Path. This happens after the Graphics and metafile are disposed, and
                // also when the method is about to return false. If that file cannot be read, the
                // exception leaves the method from this finally block.
                if (bIsReal) { imgMain = System.Drawing.Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf"); }
            }
            return bTemp;
        }
    }
}
