/*
 * Renders one body-composition result sheet onto a graphics surface, using the current measurement
 * held in m_UCOM and a state flag read from that measurement. The flag picks one of two complete
 * layouts, and both follow the same path. Background image names are fetched,
 * m_UCOM.GetPrintInterfaceBackground prepares the surface gP, and the logo and header are drawn.
 * Each value block is then drawn as text, range bars, scale marks, judgement words and tables
 * through m_UCOM helpers. Before each block the shared fields m_UCOM.sngCurrentX and sngCurrentY
 * are set for the paper setting, and sometimes the language, so a block cannot be moved without
 * its offset setup. Any exception is logged and makes the result false, and the finally block
 * releases the graphics objects and, for a real print, reloads imgMain from a file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.IO;

using ZENNENIX;
using TALVITEC;

namespace CPLU_BCA_BC360_EN_1_0_00
{
    public partial class uBCA_BC360_EN_1_0_00 : CPLI_DEVICE.iDEVICE
    {
        /// <summary>
        /// Returns true only when every drawing step in the chosen layout completes; any exception
        /// thrown while drawing returns false, after the finally block has run. bIsReal goes to the
        /// background preparation and also decides whether imgMain is reloaded from print.wmf at
        /// the end. imgMain is passed by ref to GetPrintInterfaceBackground, so that call hands the
        /// image back through it. strTempQRFilePath is the file the QR code is written to and read
        /// back from.
        /// </summary>
        public Boolean GetPrintInterfaceData_Page1(Boolean bIsReal, int nStudy, ref System.Drawing.Image imgMain, string strTempQRFilePath)
        {
            // Starts false. It takes the background call's result and is set to true only after
            // the whole layout has been drawn, so an early throw leaves it false.
            Boolean fnRetVal = false;

            string strText = ""; //값 넣어서 그릴때 그리기 편하도록 임시로 문자 저장.
            // Holds the five-character segment judge string in the segment tables and, further
            // down, the raw text of each point in the history chart; each use assigns it first.
            string strTemp = "";

            // Working coordinates shared by all blocks. Most blocks reassign what they read, but
            // some inherit values: the scale marks at sngY 91.3 reuse the sngDevideValue chosen
            // for the bars above them. Changing one block's spacing can therefore shift the next
            // one.
            float sngLeft = 0;
            float sngTop = 0;
            float sngY = 0;
            float sngX = 0;
            float sngXTxt = 0;
            float sngLineTimesX = 0;

            // gP is the surface every helper below draws on, and gR travels with it. Both stay
            // null until GetPrintInterfaceBackground fills them through ref; the finally block
            // disposes each one only if it was assigned, so a failure before that point still
            // cleans up correctly.
            Graphics gP = null;
            Graphics gR = null;

            // The metafile object is also filled by the background call through ref and disposed
            // in the finally block under the same assignment check as the graphics objects.
            System.Drawing.Imaging.Metafile metaPrt = null;

            // A zero handle passed by ref to the background call together with the graphics
            // objects.
            IntPtr ptrRe = new IntPtr();

            ptrRe = new IntPtr(0);

            // Created here and released in the finally block with the other drawing objects.
            PictureBox pctBoc = new PictureBox();

            // Every font uses the face named by m_UCOM.gs_FontName. 9pt bold is used for measured
            // values and marks, 9pt regular for unit and range columns and comments, 8pt for table
            // text, 7pt for ranges, judgement words and history labels, and 6pt for unit tags and
            // scale marks.
            System.Drawing.Font fntDraw9b = new System.Drawing.Font(m_UCOM.gs_FontName, 9.0F, System.Drawing.FontStyle.Bold);
            System.Drawing.Font fntDraw9 = new System.Drawing.Font(m_UCOM.gs_FontName, 9.0F);
            System.Drawing.Font fntDraw8 = new System.Drawing.Font(m_UCOM.gs_FontName, 8.0F);
            System.Drawing.Font fntDraw7 = new System.Drawing.Font(m_UCOM.gs_FontName, 7.0F);
            System.Drawing.Font fntDraw6 = new System.Drawing.Font(m_UCOM.gs_FontName, 6.0F);

            // The dark gray brush is passed only to fuDrawDevideLine for the band dividers on each
            // bar; all text, dots and marks use the black brush.
            System.Drawing.SolidBrush br_Color = new System.Drawing.SolidBrush(System.Drawing.Color.DarkGray);
            System.Drawing.SolidBrush br_Black = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            // Row spacing for whichever block is being drawn. It changes per block and per paper
            // setting: the bar rows of the flag-false layout are 7.5 apart for paper setting 0 and
            // 6.9 apart otherwise.
            float sngDevideValue = 0.0F;

            try
            {
                // The offsets are fields on m_UCOM and outlive this call, so they are zeroed
                // first; otherwise the last offset of a previous sheet would still be set when
                // drawing starts.
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                // The kiko_kids_state_ext value is mapped to a result-sheet state string and then
                // to a boolean. That one boolean chooses between the two layouts below and is also
                // passed to GetGraphDivideData.
                string fnState = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));

                bool bKikoKigoDataChk = m_UCOM.CBool(fnState);

                // Fills the graph width fields (typeGRAPH_WIDTH_Info and related) that every bar,
                // divider and scale mark below reads. It gets the same flag that picks the layout,
                // and it must run before the first of those reads.
                this.GetGraphDivideData(bKikoKigoDataChk);

                // The unit label appended to every segment value and range in both layouts; it is
                // trimmed so the two spaces placed after it stay consistent.
                string strBraledorUnitType = m_UCOM.fuGetBraledorUnitType().Trim();

                // Fills nine ref fields, a color, black and preview name for three page sets. This
                // method passes only set 1 (flag false) or set 3 (flag true) to the background
                // call.
                fuGetBackgroundImage(
                            ref sPrintColorPage1, ref sPrintBlackPage1, ref sPrintPreviewPage1,
                            ref sPrintColorPage2, ref sPrintBlackPage2, ref sPrintPreviewPage2,
                            ref sPrintColorPage3, ref sPrintBlackPage3, ref sPrintPreviewPage3);

                // Flag false: draws the layout that uses background set 1, with history chart,
                // blood pressure, QR code and the impedance table.
                if (!bKikoKigoDataChk)
                {
                    // Prepares the surface from background set 1 and returns gR, gP, metaPrt and
                    // imgMain through ref. A false result means no usable surface, so nothing
                    // below can draw.
                    fnRetVal = m_UCOM.GetPrintInterfaceBackground(
                                                                bIsReal,
                                                                sPrintColorPage1, sPrintBlackPage1, sPrintPreviewPage1,
                                                                ref ptrRe, ref gR, ref gP, ref metaPrt, ref imgMain);

                    if (!fnRetVal)
                    {
                        // The throw is caught by the outer catch, which logs it and returns false;
                        // the finally block still releases whatever was assigned.
                        throw new System.ArgumentException("background image load error");
                    }

                    ////로고값 버전에서는 자사로고는 무조건 자시값 기본로고 찍기
                    Bitmap bmpTemp = new Bitmap(1, 1);
                    // bmpTemp starts as a 1×1 blank bitmap, so a missing logo file still leaves a
                    // bitmap to draw and to dispose.
                    try
                    {
                        // The resolution is set on the placeholder only. When the logo file
                        // exists, the placeholder is replaced by the loaded bitmap, which keeps
                        // the resolution stored in its file.
                        bmpTemp.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                        // Without the logo file the blank 1×1 placeholder is drawn, stretched over
                        // the logo area.
                        if (System.IO.File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            bmpTemp = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }

                        // The PictureBox only holds the image. The draw call reads pbTemp.Image
                        // and passes the width and height itself, so the on-page size comes from
                        // nWidth and nHeigth, not from the control.
                        using (PictureBox pbTemp = new PictureBox())
                        {
                            // The defaults equal the paper-0 values, which the if repeats. Any
                            // other paper setting moves the logo to (158.5, 13.5) and shrinks it
                            // to 48×11.
                            int nWidth = 51;
                            int nHeigth = 12;
                            float X = 149.5F;
                            float Y = 19;
                            if (m_UCOM.gnu_result_paper_a4_letter == 0)
                            {
                                X = 149.5F;
                                Y = 19;
                                nWidth = 51;
                                nHeigth = 12;
                            }
                            else
                            {
                                X = 158.5F;
                                Y = 13.5F;
                                nWidth = 48;
                                nHeigth = 11;
                            }
                            pbTemp.SizeMode = PictureBoxSizeMode.StretchImage;
                            pbTemp.Size = new Size(nWidth, nHeigth);
                            pbTemp.Image = bmpTemp;
                            // Draws the logo, or the blank placeholder, scaled into the rectangle
                            // chosen above.
                            gP.DrawImage(pbTemp.Image, X, Y, nWidth, nHeigth);
                        }
                    }
                    finally
                    {
                        // Disposes whichever bitmap bmpTemp refers to at this point: the loaded
                        // logo when the file existed, otherwise the placeholder.
                        bmpTemp.Dispose();
                    }

                    // A thin black pen, used only for the two rule lines of the impedance table
                    // further down.
                    SolidBrush foreBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                    Pen pLine = new Pen(foreBrush, 0.01F);

                    // Header offsets: no shift for paper setting 0; otherwise 8 right and 5.5 up,
                    // held in the shared fields until the next block resets them.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 8;
                        m_UCOM.sngCurrentY = -5.5F;
                    }

                    // sngTop is used here as the x position of the received date; each language
                    // has its own start point. For example RUS starts at 108 and any language not
                    // listed at 97.5.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        sngTop = 100;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngTop = 106;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.PRT)
                    {
                        sngTop = 106;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ITA)
                    {
                        sngTop = 100;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS)
                    {
                        sngTop = 108;
                    }
                    else
                    {
                        sngTop = 97.5F;
                    }

                    // Only the value 1 adds the extra unit. Other non-zero paper values get the
                    // shifted offsets elsewhere, because those tests compare with 0, but they do
                    // not get this +1.
                    if (m_UCOM.gnu_result_paper_a4_letter == 1)
                    {
                        sngTop += 1;
                    }

                    // Each space in received_date is doubled, so "A B" prints as "A  B", which
                    // widens the gap between the parts of the stamp.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngTop, 25.8F),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("received_date").Replace(" ", "  "),
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    // The id number, a "/" separator at 88 and the member name at 90 share the
                    // 19.3 line; the name's start is fixed, so a long id runs into the separator.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(30, 19.3F),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("id_number"),
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    // The separator is a literal, drawn even when either field is empty.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(88, 19.3F),
                                         fntDraw9b,
                                         br_Black,
                                         "/", enm_Align.Left, enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(90, 19.3F),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("mname"),
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    // x of the height column per language. GER, RUS and every unlisted language
                    // all use 22, so only CED (23.5) and ITA (24) differ.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        sngLeft = 22;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngLeft = 23.5F;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ITA)
                    {
                        sngLeft = 24;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS)
                    {
                        sngLeft = 22;
                    }
                    else
                    {
                        sngLeft = 22;
                    }

                    // Unit mode 1: fuGetUnitForInchToFtIn splits the height into two strings,
                    // drawn right-aligned at sngLeft-3 and sngLeft+11 (19 and 33 with the default
                    // 22). Any other mode prints the raw height centered at sngLeft+2.
                    if (m_UCOM.gnu_SYS_UnitMode == 1)
                    {
                        String sLb = String.Empty;
                        String sOz = String.Empty;
                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref sLb, ref sOz);

                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(sngLeft - 3, 25.8F),
                                             fntDraw9b,
                                             br_Black,
                                             sLb,
                                             enm_Align.Right,
                                             enm_Align.Mid);

                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(sngLeft + 11, 25.8F),
                                             fntDraw9b,
                                             br_Black,
                                             sOz,
                                             enm_Align.Right,
                                             enm_Align.Mid);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(sngLeft + 2, 25.8F),
                                             fntDraw9b,
                                             br_Black,
                                             m_UCOM.GetInterData("height"),
                                             enm_Align.Center,
                                             enm_Align.Mid);
                    }

                    // x of the age column per language: 45 for GER, 50 for CED, 49.5 for ITA and
                    // RUS, 51 otherwise.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        sngLeft = 45;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngLeft = 50;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ITA)
                    {
                        sngLeft = 49.5F;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS)
                    {
                        sngLeft = 49.5F;
                    }
                    else
                    {
                        sngLeft = 51;
                    }

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft, 25.8F),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("age"),
                                         enm_Align.Center,
                                         enm_Align.Mid);

                    // x of the gender column per language: GER and ITA 65, CED 71, RUS and the
                    // rest 73.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        sngLeft = 65;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngLeft = 71;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ITA)
                    {
                        sngLeft = 65;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS)
                    {
                        sngLeft = 73;
                    }
                    else
                    {
                        sngLeft = 73;
                    }

                    // The sex code is converted with CInt and turned into display text by
                    // GetResultSheetMemberGender through the language table m_LANG.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft, 25.8F),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetResultSheetMemberGender(m_LANG,
                                            m_UCOM.CInt(m_UCOM.GetInterData("sex"))),
                                            enm_Align.Left,
                                            enm_Align.Mid);

                    // The used_program name is printed at the top left (11, 3) unless it equals
                    // the one literal name exactly; Equals here is a case-sensitive ordinal
                    // comparison.
                    if (!m_UCOM.GetInterData("used_program").Equals("CONTACT PLUS"))
                    {
                        m_UCOM.fuDrawTxtData(gP,
                                             new PointF(11, 3),
                                             fntDraw9b,
                                             br_Black,
                                             m_UCOM.GetInterData("used_program"),
                                             enm_Align.Left,
                                             enm_Align.Mid);
                    }

                    // Offsets for the per-age comment drawn next by fuKidPerComment_Draw, which
                    // receives man_age converted with CInt; paper setting 0 uses no shift, others
                    // (8, -5.5).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 8;
                        m_UCOM.sngCurrentY = -5.5F;
                    }

                    //1페이지 Kid Data Print
                    m_UCOM.fuKidPerComment_Draw(m_LANG,
                                                gP,
                                                br_Black,
                                                m_UCOM.CInt(m_UCOM.GetInterData("man_age")));

                    // Start values for the composition block; the paper branch below overrides the
                    // spacing to 6.8 for non-zero paper settings.
                    sngY = 59;
                    sngDevideValue = 7.5F;
                    sngX = 43;
                    sngXTxt = 48;

                    // Composition block offsets: none for paper setting 0, otherwise 3.7 right and
                    // 7.2 up.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                        sngDevideValue = 7.5F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.7F;
                        m_UCOM.sngCurrentY = -7.2F;
                        sngDevideValue = 6.8F;
                    }

                    // Each composition value prints only when it parses above 0, so a zero or
                    // empty value leaves both the number and its range blank. The value is 9pt
                    // bold and its range 3 units lower in 7pt. Weight writes its range as low~top
                    // without spaces, while the other values use " ~ ".
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(112, 59 + 7), fntDraw9b, br_Black, m_UCOM.GetInterData("weight"), enm_Align.Center, enm_Align.Mid);

                        m_UCOM.fuDrawTxtData(gP, new PointF(112, 62 + 7), fntDraw7, br_Black, "(" + m_UCOM.GetInterData("weight_low_limit") + "~" + m_UCOM.GetInterData("weight_top_limit") + ")", enm_Align.Center, enm_Align.Mid);
                    }

                    // Lean mass sits at x 93.2, between the weight column at 112 and the muscle
                    // column at 74.5, with its range 3 units below.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(93.2F, 59), fntDraw9b, br_Black, m_UCOM.GetInterData("lbm_quantity"), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(gP, new PointF(93.2F, 62), fntDraw7, br_Black, "(" + m_UCOM.GetInterData("lbm_low_limit") + " ~ " + m_UCOM.GetInterData("lbm_top_limit") + ")", enm_Align.Center, enm_Align.Mid);
                    }

                    // Muscle value at (74.5, 52) with its range at 55, using the muscle low and
                    // top limits.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(74.5F, 52), fntDraw9b, br_Black, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(gP, new PointF(74.5F, 55), fntDraw7, br_Black, "(" + m_UCOM.GetInterData("muscle_low_limit") + " ~ " + m_UCOM.GetInterData("muscle_top_limit") + ")", enm_Align.Center, enm_Align.Mid);
                    }

                    // The body water value is drawn twice, at (56, 50) and at (38, 49); only the
                    // second copy gets a range line, at 52.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(56, 50), fntDraw9b, br_Black, m_UCOM.GetInterData("tbw_quantity"), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(gP, new PointF(38, 49), fntDraw9b, br_Black, m_UCOM.GetInterData("tbw_quantity"), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(gP, new PointF(38, 52), fntDraw7, br_Black, "(" + m_UCOM.GetInterData("tbw_low_limit") + " ~ " + m_UCOM.GetInterData("tbw_top_limit") + ")", enm_Align.Center, enm_Align.Mid);
                    }

                    // The column at x 38 stacks body water 49, protein 56.2, mineral 63.5 and fat
                    // mass 70.7, about 7.2 apart, each with its range 3 below.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(38, 70.7F), fntDraw9b, br_Black, m_UCOM.GetInterData("mbf_quantity"), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(gP, new PointF(38, 73.7F), fntDraw7, br_Black, "(" + m_UCOM.GetInterData("mbf_low_limit") + " ~ " + m_UCOM.GetInterData("mbf_top_limit") + ")", enm_Align.Center, enm_Align.Mid);
                    }

                    // Mineral row of that stack at 63.5, range at 66.5.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mineral_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(38, 63.5F), fntDraw9b, br_Black, m_UCOM.GetInterData("mineral_quantity"), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(gP, new PointF(38, 66.5F), fntDraw7, br_Black, "(" + m_UCOM.GetInterData("mineral_low_limit") + " ~ " + m_UCOM.GetInterData("mineral_top_limit") + ")", enm_Align.Center, enm_Align.Mid);
                    }

                    // Protein row of that stack at 56.2, range at 59.2.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("protein_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(38, 56.2F), fntDraw9b, br_Black, m_UCOM.GetInterData("protein_quantity"), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(gP, new PointF(38, 59.2F), fntDraw7, br_Black, "(" + m_UCOM.GetInterData("protein_low_limit") + " ~ " + m_UCOM.GetInterData("protein_top_limit") + ")", enm_Align.Center, enm_Align.Mid);
                    }

                    // Offsets for the three main bars. For paper setting 0 the rows are 7.5 apart;
                    // otherwise the block moves 3.7 right and 9.2 up with rows 6.9 apart.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                        sngDevideValue = 7.5F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.7F;
                        m_UCOM.sngCurrentY = -9.2F;
                        sngDevideValue = 6.9F;
                    }

                    // Row n of this block is at 95.6 + n × spacing. For paper setting 0 that gives
                    // 95.6, 103.1 and 110.6 for weight, skeletal muscle and fat mass.
                    sngY = 95.6F;
                    sngLineTimesX = 1.5F;

                    //체중
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // The bar runs from the graph start to the total width. Its fill comes
                        // from the ready-made percent inter_GraphWeightPercent, and the weight
                        // text is passed to be printed with it.
                        m_UCOM.fuDrawLineData(gP,
                                              fntDraw9b,
                                              br_Black,
                                              new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngY + (sngDevideValue * 0)),
                                              new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngY + (sngDevideValue * 0)),
                                              sngLineTimesX,
                                              m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWeightPercent")),
                                              m_UCOM.GetInterData("weight"));

                        // Band dividers for the weight row: the value, five bounds (min, low,
                        // middle, top, max) and the five matching x anchors from
                        // typeGRAPH_WIDTH_Info. Weight uses std_weight as the middle bound, while
                        // the other rows below use the midpoint of low and top.
                        m_UCOM.fuDrawDevideLine(gP,
                                                fntDraw9b,
                                                br_Color,
                                                sngY + (sngDevideValue * 0),
                                                m_UCOM.CSng(m_UCOM.GetInterData("weight")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("std_weight")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")),
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                sngLineTimesX,
                                                4);

                        // Unit tag 2.5 past the bar's right end and 3.5 above its row, in 6pt.
                        m_UCOM.fuDrawTxtData(gP,
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, (sngY - 3.5F) + sngDevideValue * 0),
                                             fntDraw6,
                                             br_Black,
                                             "(%)",
                                             enm_Align.Left,
                                             enm_Align.Mid);
                    }

                    //골격근량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        // Skeletal muscle bar on row 1, filled from inter_GraphSMMPercent.
                        m_UCOM.fuDrawLineData(gP,
                                              fntDraw9b,
                                              br_Black,
                                              new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngY + (sngDevideValue * 1)),
                                              new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngY + (sngDevideValue * 1)),
                                              sngLineTimesX,
                                              m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSMMPercent")),
                                              m_UCOM.GetInterData("bone_slim"));

                        // The middle bound is (low + top) / 2 passed through GetDivide with 0, 2
                        // and back to float. With bone_slim_low 30 and bone_slim_top 36 the raw
                        // midpoint is 33.
                        m_UCOM.fuDrawDevideLine(gP,
                                        fntDraw9b,
                                        br_Color,
                                        sngY + (sngDevideValue * 1),
                                        m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")),
                                        m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min")),
                                        m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")),
                                        m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2, 0, 2)),
                                        m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")),
                                        m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")),
                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                        sngLineTimesX,
                                        4);

                        // Same unit tag placement as the weight row, one spacing lower.
                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, (sngY - 3.5F) + sngDevideValue * 1),
                                            fntDraw6,
                                            br_Black,
                                            "(%)",
                                            enm_Align.Left,
                                            enm_Align.Mid);
                    }

                    //체지방량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        // Fat mass bar on row 2, filled from inter_GraphMBFPercent.
                        m_UCOM.fuDrawLineData(gP,
                                             fntDraw9b,
                                             br_Black,
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngY + (sngDevideValue * 2)),
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngY + (sngDevideValue * 2)),
                                             sngLineTimesX,
                                             m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphMBFPercent")),
                                             m_UCOM.GetInterData("mbf_quantity"));

                        // The middle bound is the midpoint of the fat low and top limits, rounded
                        // through GetDivide as for the muscle row: limits 10 and 20 give 15.
                        m_UCOM.fuDrawDevideLine(gP,
                                                fntDraw9b,
                                                br_Color,
                                                sngY + (sngDevideValue * 2),
                                                m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("mbf_min_limit")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")),
                                                m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit"))) / 2, 0, 2)),
                                                m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("mbf_max_limit")),
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                sngLineTimesX,
                                                4);

                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, (sngY - 3.5F) + sngDevideValue * 2),
                                            fntDraw6,
                                            br_Black,
                                            "(%)",
                                            enm_Align.Left,
                                            enm_Align.Mid);
                    }

                    // Scale marks go 4.3 above each bar and reuse the bar spacing left from the
                    // block above. For paper setting 0 the mark rows are 91.3, 98.8 and 106.3
                    // against bars at 95.6, 103.1 and 110.6.
                    sngLeft = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                    sngY = 91.3F;
                    sngLineTimesX = 1.5F;

                    //체중
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // Each mark row runs under the same >0 test as its bar, so marks appear
                        // only where a bar was drawn. It takes a start value and a mark kind (65
                        // and Mark_02 for weight) plus the sex and age codes converted with CInt.
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gP,
                                                                   fntDraw6,
                                                                   br_Black,
                                                                   new PointF(sngLeft, sngY + (sngDevideValue * 0)),
                                                                   65,
                                                                   enm_Graduation.Mark_02,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                   m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                                   m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                                   true);
                    }

                    // Skeletal muscle marks start from 70 with kind Mark_11.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        //골격근량
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gP,
                                                                   fntDraw6,
                                                                   br_Black,
                                                                   new PointF(sngLeft, sngY + (sngDevideValue * 1)),
                                                                   70,
                                                                   enm_Graduation.Mark_11,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                   m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                                   m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                                   true);
                    }

                    // Fat mass marks start from 40 with kind Mark_42.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        //체지방량
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gP,
                                                                  fntDraw6,
                                                                  br_Black,
                                                                  new PointF(sngLeft, sngY + (sngDevideValue * 2)),
                                                                  40,
                                                                  enm_Graduation.Mark_42,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                  m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                                  m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                                  true);
                    }

                    // Offsets for the BMI and body fat rate rows: no shift and spacing 7.5 for
                    // paper setting 0, otherwise (3.7, -11.9) with spacing 6.7.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                        sngDevideValue = 7.5F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.7F;
                        m_UCOM.sngCurrentY = -11.9F;
                        sngDevideValue = 6.7F;
                    }

                    // BMI at row 0 (132.5) and body fat rate one spacing lower: 140 for paper
                    // setting 0.
                    sngY = 132.5F;
                    sngLineTimesX = 1.5F;

                    //BMI
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        // BMI bar filled from inter_GraphBMIPercent with the bmi text.
                        m_UCOM.fuDrawLineData(gP,
                                             fntDraw9b,
                                             br_Black,
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngY + (sngDevideValue * 0)),
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngY + (sngDevideValue * 0)),
                                             sngLineTimesX,
                                             m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphBMIPercent")),
                                             m_UCOM.GetInterData("bmi"));

                        // The middle bound is the rounded midpoint of the BMI limits: 18.5 and 25
                        // give 21.75 before GetDivide.
                        m_UCOM.fuDrawDevideLine(gP,
                                                fntDraw9b,
                                                br_Color,
                                                sngY + (sngDevideValue * 0),
                                                m_UCOM.CSng(m_UCOM.GetInterData("bmi")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")),
                                                m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2, 0, 2)),
                                                m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit")),
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                sngLineTimesX,
                                                4);

                        // BMI carries its own unit tag instead of "(%)".
                        m_UCOM.fuDrawTxtData(gP,
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, (sngY - 3.5F) + sngDevideValue * 0),
                                             fntDraw6,
                                             br_Black,
                                             "(kg/m²)",
                                             enm_Align.Left,
                                             enm_Align.Mid);
                    }

                    //체지방율
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        // Body fat rate bar on row 1, filled from inter_GraphPBFPercent.
                        m_UCOM.fuDrawLineData(gP,
                                             fntDraw9b,
                                             br_Black,
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngY + (sngDevideValue * 1)),
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngY + (sngDevideValue * 1)),
                                             sngLineTimesX,
                                             m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphPBFPercent")),
                                             m_UCOM.GetInterData("pbf_rate"));

                        // Midpoint rule as above, applied to pbf_low_limit and pbf_top_limit.
                        m_UCOM.fuDrawDevideLine(gP,
                                                fntDraw9b,
                                                br_Color,
                                                sngY + (sngDevideValue * 1),
                                                m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")),
                                                m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2, 0, 2)),
                                                m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit")),
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                sngLineTimesX,
                                                4);

                        m_UCOM.fuDrawTxtData(gP,
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, (sngY - 3.5F) + sngDevideValue * 1),
                                             fntDraw6,
                                             br_Black,
                                             "(%)",
                                             enm_Align.Left,
                                             enm_Align.Mid);
                    }

                    // Marks for these two rows are 4.5 above them, starting at 128.
                    sngLeft = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                    sngY = 128;
                    sngLineTimesX = 1.5F;

                    //BMI
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        // BMI marks start from 0 with kind Mark_BMI.
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gP,
                                                                   fntDraw6,
                                                                   br_Black,
                                                                   new PointF(sngLeft, sngY + (sngDevideValue * 0)),
                                                                   0,
                                                                   enm_Graduation.Mark_BMI,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                   m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                                   m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                                   true);
                    }

                    //체지방율
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        // Body fat rate marks start from 10 with kind Mark_PBF.
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gP,
                                                                   fntDraw6,
                                                                   br_Black,
                                                                   new PointF(sngLeft, sngY + (sngDevideValue * 1)),
                                                                   10,
                                                                   enm_Graduation.Mark_PBF,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                   m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                                   m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                                   true);
                    }

                    // The fat value and its range are drawn without a >0 test, each passed through
                    // GetDivide with 0, 1, true; the range is centered at x 50 beside the value at
                    // 34.
                    m_UCOM.fuDrawTxtData(gP,
                                                 new PointF(34.0F, 144.8F),
                                                 fntDraw8,
                                                 br_Black,
                                                 m_UCOM.GetDivide(m_UCOM.GetInterData("fat"), 0, 1, true),
                                                 enm_Align.Center,
                                                 enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(50, 144.8F),
                                        fntDraw8,
                                        br_Black,
                                        "(" + m_UCOM.GetDivide(m_UCOM.GetInterData("fat_low"), 0, 1, true) + " ~ " + m_UCOM.GetDivide(m_UCOM.GetInterData("fat_top"), 0, 1, true) + ")",
                                        enm_Align.Center,
                                        enm_Align.Mid);

                    // Waist text comes from GetInterWaistMeasurement with the waist value and the
                    // sex code. ITA uses 7pt at (86, 145.2); every other language uses 8pt at (85,
                    // 144.8).
                    if (m_UCOM.CSng(m_UCOM.GetInterData("waist_measurement")) > 0)
                    {
                        strText = m_UCOM.GetInterWaistMeasurement(m_LANG, m_UCOM.GetInterData("waist_measurement"), m_UCOM.GetInterData("sex"));

                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ITA)
                        {
                            m_UCOM.fuDrawTxtData(gP,
                                                 new PointF(86, 145.2F),
                                                 fntDraw7,
                                                 br_Black,
                                                 strText,
                                                 enm_Align.Left,
                                                 enm_Align.Mid);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gP,
                                                 new PointF(85, 144.8F),
                                                 fntDraw8,
                                                 br_Black,
                                                 strText,
                                                 enm_Align.Left,
                                                 enm_Align.Mid);
                        }
                    }

                    // Offsets for the WHR, WHR level and VFA rows: 6 down for paper setting 0,
                    // otherwise (3.7, -7).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 6;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.7F;
                        m_UCOM.sngCurrentY = -7;
                    }

                    //WHR
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        // No precomputed percent is used for WHR; GetGraphPercent computes it here
                        // from the value, the five bounds and the width anchors, and the result
                        // string goes through CSng. The middle bound is the raw midpoint: whr_low
                        // 0.80 and whr_top 0.90 give 0.85.
                        float nGraphPercent = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("whr_rate"),
                                                                          m_UCOM.CSng(m_UCOM.GetInterData("whr_min")),
                                                                          m_UCOM.CSng(m_UCOM.GetInterData("whr_low")),
                                                                          m_UCOM.CSng(m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2,
                                                                          m_UCOM.CSng(m_UCOM.GetInterData("whr_top")),
                                                                          m_UCOM.CSng(m_UCOM.GetInterData("whr_max")),
                                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));

                        // WHR bar at the fixed row y 163, not tied to sngY.
                        m_UCOM.fuDrawLineData(gP,
                                             fntDraw9b,
                                             br_Black,
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 163),
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, 163),
                                             sngLineTimesX,
                                             nGraphPercent,
                                             m_UCOM.GetInterData("whr_rate"));

                        // The dividers use the same midpoint but rounded through GetDivide, while
                        // the percent above uses it unrounded.
                        m_UCOM.fuDrawDevideLine(gP,
                                                fntDraw9b,
                                                br_Color,
                                                163,
                                                m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("whr_min")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("whr_low")),
                                                m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2, 0, 2)),
                                                m_UCOM.CSng(m_UCOM.GetInterData("whr_top")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("whr_max")),
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                sngLineTimesX,
                                                4);

                        // whr_low and whr_top are printed over their anchor positions
                        // (sngGRAPH_LOW_WIDTH and sngGRAPH_TOP_WIDTH), 3.5 above the row, so the
                        // band edges show their numbers.
                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, 163 - 3.5F),
                                            fntDraw6,
                                            br_Black,
                                            m_UCOM.GetInterData("whr_low"),
                                            enm_Align.Center,
                                            enm_Align.Mid);

                        // The top bound label, placed at the top anchor like the low one.
                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, 163 - 3.5F),
                                            fntDraw6,
                                            br_Black,
                                            m_UCOM.GetInterData("whr_top"),
                                            enm_Align.Center,
                                            enm_Align.Mid);
                    }

                    //WHR Level
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_level")) > 0)
                    {
                        // WHR level uses the narrower WHR/VFA width set and row 175.5, filled from
                        // inter_GraphWHRLevelPercent.
                        m_UCOM.fuDrawLineData(gP,
                                                  fntDraw9b,
                                                  br_Black,
                                                  new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 175.5F),
                                                  new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 175.5F),
                                                  sngLineTimesX,
                                                  m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWHRLevelPercent")),
                                                  m_UCOM.GetInterData("whr_level"));

                        // Its bounds come from the fixed structure typeMVFMeasureInfo rather than
                        // the measurement, and the last argument is 3, where every other divider
                        // call passes 4.
                        m_UCOM.fuDrawDevideLine(gP,
                                                fntDraw9b,
                                                br_Color,
                                                175.5F,
                                                m_UCOM.CSng(m_UCOM.GetInterData("whr_level")),
                                                m_UCOM.typeMVFMeasureInfo.sngStructureMVFMin,
                                                m_UCOM.typeMVFMeasureInfo.sngStructureMVFLow,
                                                m_UCOM.typeMVFMeasureInfo.sngStructureMVFStd,
                                                m_UCOM.typeMVFMeasureInfo.sngStructureMVFTop,
                                                m_UCOM.typeMVFMeasureInfo.sngStructureMVFMax,
                                                m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT,
                                                m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH,
                                                m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH,
                                                m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH,
                                                m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH,
                                                m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH,
                                                sngLineTimesX,
                                                3);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("vfa")) > 0)
                    {
                        // VFA bar on the WHR/VFA width set at row 182.5, filled from
                        // inter_GraphVFAPercent.
                        m_UCOM.fuDrawLineData(gP,
                                                  fntDraw9b,
                                                  br_Black,
                                                  new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT, 182.5F),
                                                  new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH, 182.5F),
                                                  sngLineTimesX,
                                                  m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphVFAPercent")),
                                                  m_UCOM.GetInterData("vfa"));

                        // The VFA middle bound follows the rounded midpoint rule used for the main
                        // bars.
                        m_UCOM.fuDrawDevideLine(gP,
                                                fntDraw9b,
                                                br_Color,
                                                182.5F,
                                                m_UCOM.CSng(m_UCOM.GetInterData("vfa")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("vfa_min")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("vfa_low")),
                                                m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("vfa_low")) + m_UCOM.CSng(m_UCOM.GetInterData("vfa_top"))) / 2, 0, 2)),
                                                m_UCOM.CSng(m_UCOM.GetInterData("vfa_top")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("vfa_max")),
                                                m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT,
                                                m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH,
                                                m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH,
                                                m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH,
                                                m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH,
                                                m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH,
                                                sngLineTimesX,
                                                4);

                        // The VFA low and top labels go through CInt and CStr, so only whole
                        // numbers appear above the anchors.
                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH, 182.5F - 3.5F),
                                            fntDraw6,
                                            br_Black,
                                            m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_low"))),
                                            enm_Align.Center,
                                            enm_Align.Mid);

                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH, 182.5F - 3.5F),
                                            fntDraw6,
                                            br_Black,
                                            m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("vfa_top"))),
                                            enm_Align.Center,
                                            enm_Align.Mid);
                    }

                    // Offsets for the control table: none for paper setting 0, otherwise (2,
                    // -12.4).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 2;
                        m_UCOM.sngCurrentY = -12.4F;
                    }

                    // Three rows 6.5 apart at 210.5, 217 and 223.5. Current values are centered at
                    // 41.4 and control values at 41.4 + 24 = 65.4, all bottom-aligned.
                    sngLeft = 41.4F;
                    sngY = 210.5F;
                    sngDevideValue = 6.5F;
                    sngX = 24;

                    // Fat mass row: the current value beside inter_mbf_control_value_1, only when
                    // fat mass is above 0.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP,
                                             new PointF(sngLeft, sngY + sngDevideValue * 0),
                                             fntDraw9b,
                                             br_Black,
                                             m_UCOM.GetInterData("mbf_quantity"),
                                             enm_Align.Center,
                                             enm_Align.Bottom);

                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(sngLeft + sngX, sngY + sngDevideValue * 0),
                                            fntDraw9b,
                                            br_Black,
                                            m_UCOM.GetInterData("inter_mbf_control_value_1"),
                                            enm_Align.Center,
                                            enm_Align.Bottom);
                    }

                    // Muscle row: the current value beside inter_muscle_control_value_1, only when
                    // muscle is above 0.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP,
                                             new PointF(sngLeft, sngY + sngDevideValue * 1),
                                             fntDraw9b,
                                             br_Black,
                                             m_UCOM.GetInterData("muscle_quantity"),
                                             enm_Align.Center,
                                             enm_Align.Bottom);

                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(sngLeft + sngX, sngY + sngDevideValue * 1),
                                            fntDraw9b,
                                            br_Black,
                                            m_UCOM.GetInterData("inter_muscle_control_value_1"),
                                            enm_Align.Center,
                                            enm_Align.Bottom);
                    }

                    // Weight row: the current value beside inter_weight_control_value_1, only when
                    // weight is above 0.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP,
                                             new PointF(sngLeft, sngY + sngDevideValue * 2),
                                             fntDraw9b,
                                             br_Black,
                                             m_UCOM.GetInterData("weight"),
                                             enm_Align.Center,
                                             enm_Align.Bottom);

                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(sngLeft + sngX, sngY + sngDevideValue * 2),
                                            fntDraw9b,
                                            br_Black,
                                            m_UCOM.GetInterData("inter_weight_control_value_1"),
                                            enm_Align.Center,
                                            enm_Align.Bottom);
                    }

                    // The third column at x 108 (control target, one-week control and
                    // week_time_for_calory) is drawn on each row without a >0 test.
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(108, sngY + sngDevideValue * 0),
                                        fntDraw9b,
                                        br_Black,
                                        m_UCOM.GetInterData("inter_ControlTarget"),
                                        enm_Align.Center,
                                        enm_Align.Bottom);

                    m_UCOM.fuDrawTxtData(gP,
                                       new PointF(108, sngY + sngDevideValue * 1),
                                       fntDraw9b,
                                       br_Black,
                                       m_UCOM.GetInterData("inter_OneWeekControl"),
                                       enm_Align.Center,
                                       enm_Align.Bottom);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(108, sngY + sngDevideValue * 2),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("week_time_for_calory"),
                                         enm_Align.Center,
                                         enm_Align.Bottom);

                    // Edema offsets: none for paper setting 0, otherwise (3.7, -13.7).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.7F;
                        m_UCOM.sngCurrentY = -13.7F;
                    }

                    sngLineTimesX = 1.5F;
                    sngY = 245.4F;

                    //	Edema
                    if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
                    {
                        // The percent is computed here from the edema value and the bujong_judge
                        // bounds. The middle bound is the raw midpoint with no GetDivide: 0.36 and
                        // 0.39 give 0.375.
                        float nGraphPercent = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("edema"),
                                                                                 m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")),
                                                                                 m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")),
                                                                                 (m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2,
                                                                                 m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")),
                                                                                 m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")),
                                                                               m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                               m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                               m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                               m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                               m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                               m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));

                        // The bar label is formatted to three decimals, so 0.38 prints as "0.380".
                        m_UCOM.fuDrawLineData(gP,
                                              fntDraw9b,
                                              br_Black,
                                              new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngY),
                                              new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngY),
                                              sngLineTimesX,
                                              nGraphPercent,
                                              string.Format("{0:0.000}", m_UCOM.CSng(m_UCOM.GetInterData("edema"))));

                        // The dividers use the same unrounded midpoint as the percent call, so the
                        // bar fill and the bands are computed from identical bounds.
                        m_UCOM.fuDrawDevideLine(gP,
                                                fntDraw9b,
                                                br_Color,
                                                sngY,
                                                m_UCOM.CSng(m_UCOM.GetInterData("edema")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")),
                                                (m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2,
                                                m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")),
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                sngLineTimesX,
                                                4);
                    }

                    // Edema marks go 4.6 above the bar row (245.4 - 4.6 = 240.8).
                    sngLeft = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;

                    sngY = 240.8F;
                    sngLineTimesX = 1.5F;

                    //	Edema
                    if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
                    {
                        // Edema marks start from 70 with kind Mark_ECW.
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gP,
                                                                  fntDraw6,
                                                                  br_Black,
                                                                  new PointF(sngLeft, sngY),
                                                                  70,
                                                                  enm_Graduation.Mark_ECW,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                  m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                                  m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                                  true);
                    }

                    // The body type comment is drawn only for paper setting 0.
                    // fuGetBodyTypeComment_BRALEDOR takes fat_type and bujong_judge and also fills
                    // strTempRef by ref.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;

                        String strTempRef = String.Empty;
                        strText = m_UCOM.fuGetBodyTypeComment_BRALEDOR(m_LANG, m_UCOM.GetInterData("fat_type"), m_UCOM.GetInterData("bujong_judge"), true, ref strTempRef);

                        // ITA wraps the comment in a 50-unit-wide area anchored left and bottom at
                        // (150.5, 48); every other language centers it at (168.5, 44.1) on one
                        // line.
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ITA)
                        {
                            m_UCOM.fuDrawTxtData_Area(gP,
                                                 new PointF(150.5F, 48),
                                                 fntDraw9,
                                                 br_Black,
                                                 strText,
                                                 50.0F,
                                                 enm_Align.Left,
                                                 enm_Align.Bottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gP,
                                                new PointF(168.5F, 44.1F),
                                                fntDraw9,
                                                br_Black,
                                                strText,
                                                enm_Align.Center,
                                                enm_Align.Mid);
                        }
                    }

                    // Offsets for the right-hand figure column. For paper setting 0, KOR has no
                    // shift and every other language is moved 15 right; other paper settings use
                    // (19, -12.3). The spacing is 5.8 in every case.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            m_UCOM.sngCurrentX = 0;
                            m_UCOM.sngCurrentY = 0;
                            sngDevideValue = 5.8F;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 15;
                            m_UCOM.sngCurrentY = 0;
                            sngDevideValue = 5.8F;
                        }
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 19;
                        m_UCOM.sngCurrentY = -12.3F;
                        sngDevideValue = 5.8F;
                    }

                    // The figures are right-aligned at 172 on rows 49.5, 55.3, 61.1, 66.9 and 72.7
                    // (before the offsets).
                    sngLeft = 172;
                    sngY = 49.5F;
                    sngX = 2;

                    // Body age prints only when its integer value is above 0, leaving row 0 empty
                    // otherwise; bmr and calory below always print.
                    if (m_UCOM.CInt(m_UCOM.GetInterData("body_age")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP,
                                             new PointF(sngLeft, sngY + sngDevideValue * 0),
                                             fntDraw9b,
                                             br_Black,
                                             m_UCOM.GetInterData("body_age"),
                                             enm_Align.Right,
                                             enm_Align.Mid);
                    }

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft, sngY + sngDevideValue * 1),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("bmr"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft, sngY + sngDevideValue * 2),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("calory"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    // The cell-mass percent suffix is added when either the system language or the
                    // one from fuGet_International_Language is ITA.
                    String strBcmP = String.Empty;
                    enm_LANGuage enmMsg = m_UCOM.fuGet_International_Language();

                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ITA || enmMsg == enm_LANGuage.ITA)
                    {
                        // Percent = bcm / weight × 100: bcm 30 and weight 60 give 50, then
                        // GetDivide with 0, 1, false formats it inside " (…%)". This is float
                        // division, so a zero weight yields infinity or NaN rather than an
                        // exception.
                        float sngBcmP = m_UCOM.CSng(m_UCOM.GetInterData("bcm")) / m_UCOM.CSng(m_UCOM.GetInterData("weight")) * 100;
                        strBcmP = " (" + m_UCOM.GetDivide(m_UCOM.CStr(sngBcmP), 0, 1, false) + "%)";
                    }

                    // Cell mass on row 3 with the suffix; outside ITA the suffix stays empty.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft, sngY + sngDevideValue * 3),
                                        fntDraw9b,
                                        br_Black,
                                        m_UCOM.GetInterData("bcm") + strBcmP,
                                        enm_Align.Right,
                                        enm_Align.Mid);

                    // Total score only for RUS with a score above 0, on row 4 raised 0.8 (71.9
                    // before offsets).
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS && m_UCOM.CInt(m_UCOM.GetInterData("total_score")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP,
                                             new PointF(sngLeft, (sngY + sngDevideValue * 4) - 0.8F),
                                            fntDraw9b,
                                            br_Black,
                                            m_UCOM.GetInterData("total_score"),
                                            enm_Align.Right,
                                            enm_Align.Mid);
                    }

                    // x of the three balance marks: inside the band, near the band, and far from
                    // it. Paper setting 0 keeps 148.3, 163.2 and 184.8, and RUS moves 3.8 further
                    // down; other paper settings use 151.8, 165 and 184.8 with (0, -8).
                    float[] sngIconX = new float[] { 148.3F, 163.2F, 184.8F };

                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 1.5F;
                        m_UCOM.sngCurrentY = 3;
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS)
                        {
                            m_UCOM.sngCurrentY = 3 + 3.8F;
                        }

                        sngIconX = new float[] { 148.3F, 163.2F, 184.8F };
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -8;
                        sngIconX = new float[] { 151.8F, 165, 184.8F };
                    }

                    // Each balance value is read with the lower bound from the _low key, the value
                    // from the _std key and the upper bound from the _top key.
                    float sngUpperD = m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_low"));
                    float sngUpperV = m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std"));
                    float sngUpperU = m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_top"));

                    float sngLowerD = m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_low"));
                    float sngLowerV = m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std"));
                    float sngLowerU = m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_top"));

                    // Tier rule with D = low, V = value, U = top. D ≤ V ≤ U gives the first mark.
                    // V in [2D-2, D) or (U, 2U-2] gives the second. Anything further out gives the
                    // third. With D 1.8 and U 2.2: 2.0 → first, 1.7 or 2.3 → second, 1.5 or 2.5 →
                    // third.
                    if (sngUpperD <= sngUpperV && sngUpperV <= sngUpperU)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(sngIconX[0], 79.7F), fntDraw9b, br_Black, "V", enm_Align.Center, enm_Align.Bottom);
                    }
                    else if (sngUpperD - (2 - sngUpperD) <= sngUpperV && sngUpperV < sngUpperD || sngUpperU < sngUpperV && sngUpperV <= sngUpperU + (sngUpperU - 2))
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(sngIconX[1], 79.7F), fntDraw9b, br_Black, "V", enm_Align.Center, enm_Align.Bottom);
                    }
                    else if (sngUpperV < sngUpperD - (2 - sngUpperD) || sngUpperU + (sngUpperU - 2) < sngUpperV)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(sngIconX[2], 79.7F), fntDraw9b, br_Black, "V", enm_Align.Center, enm_Align.Bottom);
                    }
                    else
                    {
                        // Every finite combination of D, V and U meets one of the three tests
                        // above, so this fallback to the first mark is reached only when a
                        // comparison involves NaN.
                        m_UCOM.fuDrawTxtData(gP, new PointF(sngIconX[0], 79.7F), fntDraw9b, br_Black, "V", enm_Align.Center, enm_Align.Bottom);
                    }

                    // Lower body uses the same tier rule and the same three x positions, one row
                    // lower at 85.1.
                    if (sngLowerD <= sngLowerV && sngLowerV <= sngLowerU)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(sngIconX[0], 85.1F), fntDraw9b, br_Black, "V", enm_Align.Center, enm_Align.Bottom);
                    }
                    else if (sngLowerD - (2 - sngLowerD) <= sngLowerV && sngLowerV < sngLowerD || sngLowerU < sngLowerV && sngLowerV <= sngLowerU + (sngLowerU - 2))
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(sngIconX[1], 85.1F), fntDraw9b, br_Black, "V", enm_Align.Center, enm_Align.Bottom);
                    }
                    else if (sngLowerV < sngLowerD - (2 - sngLowerD) || sngLowerU + (sngLowerU - 2) < sngLowerV)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(sngIconX[2], 85.1F), fntDraw9b, br_Black, "V", enm_Align.Center, enm_Align.Bottom);
                    }
                    else
                    {
                        // As for the upper body, only a NaN comparison reaches this fallback to
                        // the first mark.
                        m_UCOM.fuDrawTxtData(gP, new PointF(sngIconX[0], 85.1F), fntDraw9b, br_Black, "V", enm_Align.Center, enm_Align.Bottom);
                    }

                    // Offsets for the segment muscle table: none for paper setting 0 (RUS moves
                    // -3, 2.5); otherwise (0, -11.1).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS)
                        {
                            m_UCOM.sngCurrentX = -3;
                            m_UCOM.sngCurrentY = 2.5F;
                        }
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -11.1F;
                    }

                    // Five rows 5.6 apart at 100.5, 106.1, 111.7, 117.3 and 122.9. Values are
                    // right-aligned at 165, unit and range start at 165.5, and the judgement word
                    // at 192.5.
                    sngLeft = 165;
                    sngY = 100.5F;
                    sngX = 0.5F;
                    sngDevideValue = 5.6F;

                    // ITA reads its judgement words from a separate message key; every other
                    // language uses the base key.
                    string strJudgeKey = "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE";

                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ITA)
                    {
                        strJudgeKey = "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE_ITA";
                    }
                    else
                    {
                        strJudgeKey = "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE";
                    }

                    // With gbu_SYS_MBF_Judge_Check set, the judge string is muscle_grade_i
                    // followed by muscle_grade_ii; otherwise fuGetMBFJudge builds it from the part
                    // limits and the five segment values. The rows read characters 0 to 4, so a
                    // string shorter than five characters makes Substring throw
                    // ArgumentOutOfRangeException, and the sheet returns false.
                    if (m_UCOM.gbu_SYS_MBF_Judge_Check)
                    {
                        strTemp = m_UCOM.GetInterData("muscle_grade_i") + m_UCOM.GetInterData("muscle_grade_ii");
                    }
                    else
                    {
                        strTemp = m_UCOM.fuGetMBFJudge(
                                                       m_UCOM.GetInterData("part_hand_muscle_low"),
                                                       m_UCOM.GetInterData("part_hand_muscle_top"),

                                                       m_UCOM.GetInterData("part_foot_muscle_low"),
                                                       m_UCOM.GetInterData("part_foot_muscle_top"),

                                                       m_UCOM.GetInterData("part_trunk_muscle_low"),
                                                       m_UCOM.GetInterData("part_trunk_muscle_top"),

                                                       m_UCOM.GetInterData("left_hand_muscle"),
                                                       m_UCOM.GetInterData("right_hand_muscle"),
                                                       m_UCOM.GetInterData("left_foot_muscle"),
                                                       m_UCOM.GetInterData("right_foot_muscle"),
                                                       m_UCOM.GetInterData("trunk_muscle"));
                    }

                    // Right arm on row 0.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft, sngY + (sngDevideValue * 0)),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("right_hand_muscle"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    // Unit label, two spaces, then [low ~ top]. Both arm rows show the
                    // part_hand_muscle limits.
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft + sngX, sngY + (sngDevideValue * 0)),
                                        fntDraw9,
                                        br_Black,
                                        strBraledorUnitType + "  [" + m_UCOM.GetInterData("part_hand_muscle_low") + " ~ " + m_UCOM.GetInterData("part_hand_muscle_top") + "]",
                                        enm_Align.Left,
                                        enm_Align.Mid);

                    // Character positions map to segments: index 1 is the right arm, 0 the left
                    // arm, 4 the trunk, 3 the right leg and 2 the left leg. For "01234" the right
                    // arm reads '1'. The digit goes through CInt to pick the judgement message
                    // under strJudgeKey.
                    strText = strTemp.Substring(1, 1);
                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, strJudgeKey, m_UCOM.CInt(strText));

                    // The judgement word sits 27 units right of the range text in 8pt.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + sngX + 27, sngY + (sngDevideValue * 0)),
                                         fntDraw8,
                                         br_Black,
                                         strText,
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    // Left arm on row 1.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft, sngY + (sngDevideValue * 1)),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("left_hand_muscle"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft + sngX, sngY + (sngDevideValue * 1)),
                                        fntDraw9,
                                        br_Black,
                                        strBraledorUnitType + "  [" + m_UCOM.GetInterData("part_hand_muscle_low") + " ~ " + m_UCOM.GetInterData("part_hand_muscle_top") + "]",
                                        enm_Align.Left,
                                        enm_Align.Mid);

                    // The left arm reads character 0 of the judge string.
                    strText = strTemp.Substring(0, 1);
                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, strJudgeKey, m_UCOM.CInt(strText));
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + sngX + 27, sngY + (sngDevideValue * 1)),
                                         fntDraw8,
                                         br_Black,
                                         strText,
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    // Trunk on row 2, with the part_trunk_muscle limits.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft, sngY + (sngDevideValue * 2)),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("trunk_muscle"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft + sngX, sngY + (sngDevideValue * 2)),
                                        fntDraw9,
                                        br_Black,
                                        strBraledorUnitType + "  [" + m_UCOM.GetInterData("part_trunk_muscle_low") + " ~ " + m_UCOM.GetInterData("part_trunk_muscle_top") + "]",
                                        enm_Align.Left,
                                        enm_Align.Mid);

                    // The trunk reads character 4, the last position the rows use.
                    strText = strTemp.Substring(4, 1);
                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, strJudgeKey, m_UCOM.CInt(strText));
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + sngX + 27, sngY + (sngDevideValue * 2)),
                                         fntDraw8,
                                         br_Black,
                                         strText,
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    // Right leg on row 3, with the part_foot_muscle limits.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft, sngY + (sngDevideValue * 3)),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("right_foot_muscle"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft + sngX, sngY + (sngDevideValue * 3)),
                                        fntDraw9,
                                        br_Black,
                                        strBraledorUnitType + "  [" + m_UCOM.GetInterData("part_foot_muscle_low") + " ~ " + m_UCOM.GetInterData("part_foot_muscle_top") + "]",
                                        enm_Align.Left,
                                        enm_Align.Mid);

                    // The right leg reads character 3.
                    strText = strTemp.Substring(3, 1);
                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, strJudgeKey, m_UCOM.CInt(strText));
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + sngX + 27, sngY + (sngDevideValue * 3)),
                                         fntDraw8,
                                         br_Black,
                                         strText,
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    // Left leg on row 4, sharing the foot limits with the right leg.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft, sngY + (sngDevideValue * 4)),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("left_foot_muscle"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft + sngX, sngY + (sngDevideValue * 4)),
                                        fntDraw9,
                                        br_Black,
                                        strBraledorUnitType + "  [" + m_UCOM.GetInterData("part_foot_muscle_low") + " ~ " + m_UCOM.GetInterData("part_foot_muscle_top") + "]",
                                        enm_Align.Left,
                                        enm_Align.Mid);

                    // The left leg reads character 2.
                    strText = strTemp.Substring(2, 1);
                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, strJudgeKey, m_UCOM.CInt(strText));
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + sngX + 27, sngY + (sngDevideValue * 4)),
                                         fntDraw8,
                                         br_Black,
                                         strText,
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    // Offsets for the segment fat table: none for paper setting 0 (RUS moves -3,
                    // 1.5); otherwise (0, -10.1).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;

                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS)
                        {
                            m_UCOM.sngCurrentX = -3;
                            m_UCOM.sngCurrentY = 1.5F;
                        }
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -10.1F;
                    }

                    // Same column layout as the muscle table, with rows at 136.7, 142.3, 147.9,
                    // 153.5 and 159.1.
                    sngLeft = 165;
                    sngY = 136.7F;
                    sngX = 0.5F;
                    sngDevideValue = 5.6F;

                    // The fat judge string follows the same five-position layout and the same
                    // five-character minimum. fuGetMBFJudge gets the right-arm and right-leg
                    // limits as the arm and leg bounds. The left-arm value key is left_hand_bmf,
                    // and the left-arm row below reads that same key, so both must change
                    // together.
                    if (m_UCOM.gbu_SYS_MBF_Judge_Check)
                    {
                        strTemp = m_UCOM.GetInterData("mbf_grade_i") + m_UCOM.GetInterData("mbf_grade_ii");
                    }
                    else
                    {
                        strTemp = m_UCOM.fuGetMBFJudge(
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

                                                       m_UCOM.GetInterData("trunk_mbf"));
                    }

                    // Every branch assigns the same key, so fat judgement words do not vary by
                    // language.
                    strJudgeKey = "INI_KIKO_CURVE_RESULT_SHORT";

                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ITA)
                    {
                        strJudgeKey = "INI_KIKO_CURVE_RESULT_SHORT";
                    }
                    else
                    {
                        strJudgeKey = "INI_KIKO_CURVE_RESULT_SHORT";
                    }

                    // Right arm fat on row 0.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft, sngY + (sngDevideValue * 0)),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("right_hand_mbf"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    // Both arm rows print the part_right_hand_mbf range.
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft + sngX, sngY + (sngDevideValue * 0)),
                                        fntDraw9,
                                        br_Black,
                                        strBraledorUnitType + "  [" + m_UCOM.GetInterData("part_right_hand_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_mbf_top") + "]",
                                        enm_Align.Left,
                                        enm_Align.Mid);

                    // Character 1 holds the right-arm judgement, as in the muscle table.
                    strText = strTemp.Substring(1, 1);
                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, strJudgeKey, m_UCOM.CInt(strText));
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + sngX + 27, sngY + (sngDevideValue * 0)),
                                         fntDraw8,
                                         br_Black,
                                         strText,
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    // Left arm fat on row 1, read from the left_hand_bmf key.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft, sngY + (sngDevideValue * 1)),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("left_hand_bmf"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft + sngX, sngY + (sngDevideValue * 1)),
                                        fntDraw9,
                                        br_Black,
                                        strBraledorUnitType + "  [" + m_UCOM.GetInterData("part_right_hand_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_mbf_top") + "]",
                                        enm_Align.Left,
                                        enm_Align.Mid);

                    // The left arm reads character 0.
                    strText = strTemp.Substring(0, 1);
                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, strJudgeKey, m_UCOM.CInt(strText));
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + sngX + 27, sngY + (sngDevideValue * 1)),
                                         fntDraw8,
                                         br_Black,
                                         strText,
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    // Trunk fat on row 2, with the part_trunk_mbf limits.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft, sngY + (sngDevideValue * 2)),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("trunk_mbf"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft + sngX, sngY + (sngDevideValue * 2)),
                                        fntDraw9,
                                        br_Black,
                                        strBraledorUnitType + "  [" + m_UCOM.GetInterData("part_trunk_mbf_low") + " ~ " + m_UCOM.GetInterData("part_trunk_mbf_top") + "]",
                                        enm_Align.Left,
                                        enm_Align.Mid);

                    // The trunk reads character 4.
                    strText = strTemp.Substring(4, 1);
                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, strJudgeKey, m_UCOM.CInt(strText));

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + sngX + 27, sngY + (sngDevideValue * 2)),
                                         fntDraw8,
                                         br_Black,
                                         strText,
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    // Right leg fat on row 3; both leg rows print the part_right_foot_mbf range.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft, sngY + (sngDevideValue * 3)),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("right_foot_mbf"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft + sngX, sngY + (sngDevideValue * 3)),
                                        fntDraw9,
                                        br_Black,
                                        strBraledorUnitType + "  [" + m_UCOM.GetInterData("part_right_foot_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_mbf_top") + "]",
                                        enm_Align.Left,
                                        enm_Align.Mid);

                    // The right leg reads character 3.
                    strText = strTemp.Substring(3, 1);
                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, strJudgeKey, m_UCOM.CInt(strText));
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + sngX + 27, sngY + (sngDevideValue * 3)),
                                         fntDraw8,
                                         br_Black,
                                         strText,
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    // Left leg fat on row 4.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft, sngY + (sngDevideValue * 4)),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("left_foot_mbf"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft + sngX, sngY + (sngDevideValue * 4)),
                                        fntDraw9,
                                        br_Black,
                                        strBraledorUnitType + "  [" + m_UCOM.GetInterData("part_right_foot_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_mbf_top") + "]",
                                        enm_Align.Left,
                                        enm_Align.Mid);

                    // The left leg reads character 2.
                    strText = strTemp.Substring(2, 1);
                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, strJudgeKey, m_UCOM.CInt(strText));
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + sngX + 27, sngY + (sngDevideValue * 4)),
                                         fntDraw8,
                                         br_Black,
                                         strText,
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    // Offsets for the impedance table: (-2, 2) for paper setting 0, otherwise (0,
                    // -8.2).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = -2;
                        m_UCOM.sngCurrentY = 2;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -8.2F;
                    }

                    // Frequency columns are 12 apart and rows 3.5 apart, from the table origin
                    // (134, 172).
                    sngDevideValue = 12;
                    sngLineTimesX = 3.5F;

                    float sngBasicX = 134;
                    float sngBasicY = 172;

                    string strImpText = "";
                    // The overall impedance value in parentheses goes above the table at (166,
                    // 166.3).
                    m_UCOM.fuDrawTxtData(gP,
                                            new PointF(sngBasicX + 32, sngBasicY - 5.7F),
                                            fntDraw9,
                                            br_Black,
                                            "( " + m_UCOM.GetInterData("impedance") + " ) " + strImpText,
                                            enm_Align.Left,
                                            enm_Align.Mid);

                    // Horizontal rule under the header row at y 175.5, from x 134 to 134 + 48 - 5
                    // = 177.
                    m_UCOM.fuDrawLine(gP,
                                        pLine,
                                        new PointF(sngBasicX, sngBasicY + 3.5F),
                                        new PointF(sngBasicX + sngDevideValue * 4 - 5, sngBasicY + 3.5F));

                    // Vertical rule at x 145 from y 172 to 172 + 21 + 1 = 194, between the row
                    // labels and the numbers.
                    m_UCOM.fuDrawLine(gP,
                                     pLine,
                                     new PointF(sngBasicX + 11, sngBasicY + 0),
                                     new PointF(sngBasicX + 11, sngBasicY + sngLineTimesX * 6 + 1));

                    // "Freq." names the header row at the table origin.
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngBasicX, sngBasicY + 0),
                                        fntDraw8,
                                        br_Black,
                                        "Freq.",
                                        enm_Align.Left,
                                        enm_Align.Mid);

                    // Row labels start 5 below the header, at 177, 180.5, 184, 187.5 and 191.
                    sngBasicY += 5;

                    // Labels are segment names from the INI_STUDY_PART messages plus ".Imp"; the
                    // trunk row has no suffix.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + sngDevideValue * 0, sngBasicY + sngLineTimesX * 0),
                                         fntDraw8,
                                         br_Black,
                                         m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp",
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + sngDevideValue * 0, sngBasicY + sngLineTimesX * 1),
                                         fntDraw8,
                                         br_Black,
                                         m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp",
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + sngDevideValue * 0, sngBasicY + sngLineTimesX * 2),
                                         fntDraw8,
                                         br_Black,
                                         m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"),
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + sngDevideValue * 0, sngBasicY + sngLineTimesX * 3),
                                         fntDraw8,
                                         br_Black,
                                         m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp",
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + sngDevideValue * 0, sngBasicY + sngLineTimesX * 4),
                                         fntDraw8,
                                         br_Black,
                                         m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp",
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    // Moves 19 right to 153 and back up to the header line at 172 for the
                    // frequency headings.
                    sngBasicX += 19;
                    sngBasicY -= 5;

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 0), sngBasicY + sngLineTimesX * 0),
                                         fntDraw8,
                                         br_Black,
                                         "5K",
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 1), sngBasicY + sngLineTimesX * 0),
                                         fntDraw8,
                                         br_Black,
                                         "50K",
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    // The third heading is 1 unit further right (178) than its value column (177),
                    // so the wider text lines up at its right edge.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 2) + 1, sngBasicY + sngLineTimesX * 0),
                                         fntDraw8,
                                         br_Black,
                                         "250K",
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    // Back down 5 to 177 so the values share the label rows; the value columns are
                    // right-aligned at 153, 165 and 177.
                    sngBasicY += 5;

                    // Right-arm row: readings at the three frequencies from left to right.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 0), sngBasicY + sngLineTimesX * 0),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("right_hand_impedance_5k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 1), sngBasicY + sngLineTimesX * 0),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("right_hand_impedance_50k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 2), sngBasicY + sngLineTimesX * 0),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("right_hand_impedance_250k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    // Left-arm row, one row step lower.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 0), sngBasicY + sngLineTimesX * 1),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("left_hand_impedance_5k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 1), sngBasicY + sngLineTimesX * 1),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("left_hand_impedance_50k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 2), sngBasicY + sngLineTimesX * 1),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("left_hand_impedance_250k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    // Trunk row.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 0), sngBasicY + sngLineTimesX * 2),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("trunk_impedance_5k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 1), sngBasicY + sngLineTimesX * 2),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("trunk_impedance_50k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 2), sngBasicY + sngLineTimesX * 2),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("trunk_impedance_250k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    // Right-leg row.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 0), sngBasicY + sngLineTimesX * 3),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("right_foot_impedance_5k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 1), sngBasicY + sngLineTimesX * 3),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("right_foot_impedance_50k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 2), sngBasicY + sngLineTimesX * 3),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("right_foot_impedance_250k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    // Left-leg row, the last of the five.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 0), sngBasicY + sngLineTimesX * 4),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("left_foot_impedance_5k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 1), sngBasicY + sngLineTimesX * 4),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("left_foot_impedance_50k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngBasicX + (sngDevideValue * 2), sngBasicY + sngLineTimesX * 4),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("left_foot_impedance_250k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    // Offsets for the blood pressure block: (-3, -28) for paper setting 0,
                    // otherwise (0, -38).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = -3;
                        m_UCOM.sngCurrentY = -28;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -38;
                    }

                    // The blood pressure block is drawn by fuBloodPress_Draw with the offsets set
                    // just above.
                    m_UCOM.fuBloodPress_Draw(m_LANG, gP, br_Black);

                    // QR offsets: (-4, -4) for paper setting 0, otherwise (3, -14).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = -4;
                        m_UCOM.sngCurrentY = -4;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3;
                        m_UCOM.sngCurrentY = -14;
                    }

                    //QR코드
                    if (m_UCOM.GetInterData("IsQRCode") == String.Empty || m_UCOM.GetInterData("IsQRCode") == "0")
                    {
                        // The QR code is drawn only when IsQRCode is empty or "0". The image is
                        // written to the caller's path first and drawn only if that file then
                        // exists.
                        m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_160518("Mf", strTempQRFilePath);

                        // A 1×1 placeholder again, so the finally block always has a bitmap to
                        // dispose whether or not the file loads.
                        Bitmap bmpTempQR = new Bitmap(1, 1);
                        try
                        {
                            bmpTempQR.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                            if (System.IO.File.Exists(strTempQRFilePath))
                            {
                                bmpTempQR = new Bitmap(strTempQRFilePath);

                                using (PictureBox pctTemp = new PictureBox())
                                {
                                    int nWidth = 27;
                                    int nHeigth = 27;

                                    pctTemp.SizeMode = PictureBoxSizeMode.StretchImage;

                                    pctTemp.Size = new Size(nWidth, nHeigth);
                                    pctTemp.Image = bmpTempQR;

                                    // Unlike the helper calls, this draw adds the offsets itself:
                                    // 27×27 at (149, 234) for paper setting 0, or (156, 224)
                                    // otherwise.
                                    gP.DrawImage(pctTemp.Image, 153 + m_UCOM.sngCurrentX, 238 + m_UCOM.sngCurrentY, nWidth, nHeigth);
                                    // Each "|" in the guide message becomes a line break, and the
                                    // text is wrapped in a 60-unit-wide area at (139, 275).
                                    string strGuide = m_LANG.GetMsgValue("MSGBOX", "qrcode_help_down").Replace("|", "\r\n");

                                    m_UCOM.fuDrawTxtData_Area(gP,
                                                         new PointF(139, 275),
                                                         fntDraw8,
                                                         br_Black,
                                                         strGuide,
                                                         60.0F);
                                }
                            }
                        }
                        finally
                        {
                            bmpTempQR.Dispose();
                        }
                    }

                    // History chart offsets: none for paper setting 0, otherwise (3.7, -13.8).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.7F;
                        m_UCOM.sngCurrentY = -13.8F;
                    }

                    strTemp = "";

                    // Minimum and maximum start at 999 and 0, so the scaling below assumes values
                    // between those seeds.
                    float fMaxWeight = 0.0f;
                    float fMinWeight = 999.0f;

                    float fMaxBone = 0.0f;
                    float fMinBone = 999.0f;

                    float fMaxMBF = 0.0f;
                    float fMinMBF = 999.0f;

                    float fLastWeightX = 0;
                    float fLastWeightY = 0;

                    float fLastMBFX = 0;
                    float fLastMBFY = 0;

                    float fLastBoneX = 0;
                    float fLastBoneY = 0;

                    // Columns of the history chart are 13.4 apart.
                    sngDevideValue = 13.4F;

                    // The empty catch means any failure while building this chart, such as a
                    // missing DataRow column or an unparsable date, stops the rest of the chart
                    // silently. Points already drawn stay on the page, and the sheet carries on.
                    try
                    {
                        // The current measurement seeds the ranges without the >0 filter that the
                        // history rows get below.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > fMaxWeight)
                        {
                            fMaxWeight = m_UCOM.CSng(m_UCOM.GetInterData("weight"));
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) < fMinWeight)
                        {
                            fMinWeight = m_UCOM.CSng(m_UCOM.GetInterData("weight"));
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > fMaxBone)
                        {
                            fMaxBone = m_UCOM.CSng(m_UCOM.GetInterData("bone_slim"));
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) < fMinBone)
                        {
                            fMinBone = m_UCOM.CSng(m_UCOM.GetInterData("bone_slim"));
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > fMaxMBF)
                        {
                            fMaxMBF = m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity"));
                        }

                        if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) < fMinMBF)
                        {
                            fMinMBF = m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity"));
                        }

                        // Every previous row in m_UCOM.dtPrevData widens each series' range, but
                        // only values above 0 count.
                        for (int i = 0; i < m_UCOM.dtPrevData.Rows.Count; i++)
                        {
                            strTemp = m_UCOM.dtPrevData.Rows[i]["weight"].ToString();

                            if (m_UCOM.CSng(strTemp) > 0)
                            {
                                if (m_UCOM.CSng(strTemp) > fMaxWeight)
                                {
                                    fMaxWeight = m_UCOM.CSng(strTemp);
                                }

                                if (m_UCOM.CSng(strTemp) < fMinWeight)
                                {
                                    fMinWeight = m_UCOM.CSng(strTemp);
                                }
                            }

                            strTemp = m_UCOM.dtPrevData.Rows[i]["bone_slim"].ToString();

                            if (m_UCOM.CSng(strTemp) > 0)
                            {
                                if (m_UCOM.CSng(strTemp) > fMaxBone)
                                {
                                    fMaxBone = m_UCOM.CSng(strTemp);
                                }

                                if (m_UCOM.CSng(strTemp) < fMinBone)
                                {
                                    fMinBone = m_UCOM.CSng(strTemp);
                                }
                            }

                            strTemp = m_UCOM.dtPrevData.Rows[i]["mbf_quantity"].ToString();

                            if (m_UCOM.CSng(strTemp) > 0)
                            {
                                if (m_UCOM.CSng(strTemp) > fMaxMBF)
                                {
                                    fMaxMBF = m_UCOM.CSng(strTemp);
                                }

                                if (m_UCOM.CSng(strTemp) < fMinMBF)
                                {
                                    fMinMBF = m_UCOM.CSng(strTemp);
                                }
                            }
                        }

                        float fGesuWeight;
                        float fGesuBone;
                        float fGesuMBF;
                        // Each series is squeezed into 1.5 units of height: factor = 1.5 / (max -
                        // min). When max equals min every plotted value equals that value, so each
                        // offset is 0 whatever the factor.
                        if (fMaxWeight == fMinWeight)
                        {
                            fGesuWeight = 1.5F;
                        }
                        else
                        {
                            fGesuWeight = 1.5F / (fMaxWeight - fMinWeight);
                        }

                        if (fMaxBone == fMinBone)
                        {
                            fGesuBone = 1.5F;
                        }
                        else
                        {
                            fGesuBone = 1.5F / (fMaxBone - fMinBone);
                        }

                        if (fMaxMBF == fMinMBF)
                        {
                            fGesuMBF = 1.5F;
                        }
                        else
                        {
                            fGesuMBF = 1.5F / (fMaxMBF - fMinMBF);
                        }

                        // The first column is at x 35; each later column moves 13.4 right.
                        float X = 35;
                        float Y = 0;
                        float fPointY = 0;
                        string Date;
                        string Time;

                        // Column 0 is the current measurement and column i is history row i-1, in
                        // the table's row order.
                        for (int i = 0; i < (m_UCOM.dtPrevData.Rows.Count + 1); i++)
                        {
                            if (i == 0)
                            {
                                // Date and time come from received_date in the formats
                                // m_UCOM.gs_DATETIME_SHORT_FORMAT and
                                // gs_DATETIME_SHORT_TIME_FORMAT.
                                Date = String.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date")));
                                Time = String.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.GetInterData("received_date")));
                            }
                            else
                            {
                                Date = String.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[i - 1]["received_date"].ToString()));
                                Time = String.Format("{0:" + m_UCOM.gs_DATETIME_SHORT_TIME_FORMAT + "}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[i - 1]["received_date"].ToString()));
                            }

                            // The date at y 281 and the time in parentheses at 284 are drawn for
                            // every column, even when no series has a value there.
                            m_UCOM.fuDrawTxtData(gP, new PointF(X, 281), fntDraw7, br_Black, Date, enm_Align.Center, enm_Align.Mid);
                            m_UCOM.fuDrawTxtData(gP, new PointF(X, 284), fntDraw7, br_Black, "(" + Time + ")", enm_Align.Center, enm_Align.Mid);

                            // Weight series, baseline 266.
                            if (i == 0)
                                strTemp = m_UCOM.GetInterData("weight");
                            else
                                strTemp = m_UCOM.dtPrevData.Rows[i - 1]["weight"].ToString();

                            // Only values above 0 are plotted. A skipped column leaves a gap, and
                            // the next plotted point connects back to the last plotted one.
                            if (m_UCOM.CSng(strTemp) > 0)
                            {
                                Y = 266;
                                // y = 266 - 2 - (value - min) × factor. With weights 70 and 73 the
                                // factor is 0.5, so 73 lands at 262.5 and 70 at 264: the highest
                                // value sits 1.5 above the lowest.
                                fPointY = (m_UCOM.CSng(strTemp) - fMinWeight) * fGesuWeight;
                                fPointY = Y - 2 - fPointY;

                                // A filled 1.5×1.5 dot, shifted by half its size so it centers on
                                // the point.
                                m_UCOM.fuDrawCircle(gP, br_Black, new SizeF(1.5F, 1.5F), new PointF(X - 0.75F, fPointY - 0.75F), true);

                                // The value text hangs from the point because it is top-aligned.
                                m_UCOM.fuDrawTxtData(gP, new PointF(X, fPointY), fntDraw7, br_Black, strTemp, enm_Align.Center, enm_Align.Top);

                                // From the second column on, a 0.1 line joins this point to the
                                // previous plotted point of the same series.
                                if (i > 0)
                                    m_UCOM.fuDrawLine(gP, new Pen(Color.Black, 0.1F), new PointF(fLastWeightX, fLastWeightY), new System.Drawing.PointF(X, fPointY));

                                // Remembers this point as the start of the next segment.
                                fLastWeightX = X;
                                fLastWeightY = fPointY;
                            }

                            // Skeletal muscle series with baseline 273, scaled by its own range.
                            if (i == 0)
                                strTemp = m_UCOM.GetInterData("bone_slim");
                            else
                                strTemp = m_UCOM.dtPrevData.Rows[i - 1]["bone_slim"].ToString();

                            if (m_UCOM.CSng(strTemp) > 0)
                            {
                                Y = 273;
                                fPointY = (m_UCOM.CSng(strTemp) - fMinBone) * fGesuBone;
                                fPointY = Y - 2 - fPointY;

                                m_UCOM.fuDrawCircle(gP, br_Black, new SizeF(1.5F, 1.5F), new PointF(X - 0.75F, fPointY - 0.75F), true);
                                m_UCOM.fuDrawTxtData(gP, new PointF(X, fPointY), fntDraw7, br_Black, strTemp, enm_Align.Center, enm_Align.Top);

                                if (i > 0)
                                    m_UCOM.fuDrawLine(gP, new Pen(Color.Black, 0.1F), new PointF(fLastBoneX, fLastBoneY), new PointF(X, fPointY));

                                fLastBoneX = X;
                                fLastBoneY = fPointY;
                            }

                            // Fat mass series with baseline 280, scaled by its own range.
                            if (i == 0)
                                strTemp = m_UCOM.GetInterData("mbf_quantity");
                            else
                                strTemp = m_UCOM.dtPrevData.Rows[i - 1]["mbf_quantity"].ToString();

                            if (m_UCOM.CSng(strTemp) > 0)
                            {
                                Y = 280;
                                fPointY = (m_UCOM.CSng(strTemp) - fMinMBF) * fGesuMBF;
                                fPointY = Y - 2 - fPointY;

                                m_UCOM.fuDrawCircle(gP, br_Black, new SizeF(1.5F, 1.5F), new PointF(X - 0.75F, fPointY - 0.75F), true);

                                m_UCOM.fuDrawTxtData(gP, new PointF(X, fPointY), fntDraw7, br_Black, strTemp, enm_Align.Center, enm_Align.Top);
                                if (i > 0)
                                    m_UCOM.fuDrawLine(gP, new Pen(Color.Black, 0.1F), new PointF(fLastMBFX, fLastMBFY), new PointF(X, fPointY));

                                fLastMBFX = X;
                                fLastMBFY = fPointY;
                            }

                            // Advances to the next column.
                            X += sngDevideValue;
                        }
                    }
                    catch
                    {
                    }

                    // Paper setting 0 clears the offsets; other settings keep (3.7, -13.8) in the
                    // shared fields after this layout ends.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                }
                else ////2페이지
                {
                    // Flag true: the layout uses background set 3 and follows the same
                    // throw-on-failure rule as the other branch.
                    fnRetVal = m_UCOM.GetPrintInterfaceBackground(
                                    bIsReal,
                                    sPrintColorPage3, sPrintBlackPage3, sPrintPreviewPage3,
                                    ref ptrRe, ref gR, ref gP, ref metaPrt, ref imgMain);

                    if (!fnRetVal)
                    {
                        throw new System.ArgumentException("background image load error");
                    }

                    ////로고값 버전에서는 자사로고는 무조건 자시값 기본로고 찍기
                    Bitmap bmpTemp = new Bitmap(1, 1);
                    // Logo drawing identical to the other layout, with the same placeholder, sizes
                    // and disposal.
                    try
                    {
                        bmpTemp.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                        if (System.IO.File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            bmpTemp = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }

                        using (PictureBox pbTemp = new PictureBox())
                        {
                            int nWidth = 51;
                            int nHeigth = 12;
                            float X = 149.5F;
                            float Y = 19;
                            if (m_UCOM.gnu_result_paper_a4_letter == 0)
                            {
                                X = 149.5F;
                                Y = 19;
                                nWidth = 51;
                                nHeigth = 12;
                            }
                            else
                            {
                                X = 158.5F;
                                Y = 13.5F;
                                nWidth = 48;
                                nHeigth = 11;
                            }
                            pbTemp.SizeMode = PictureBoxSizeMode.StretchImage;
                            pbTemp.Size = new Size(nWidth, nHeigth);
                            pbTemp.Image = bmpTemp;
                            gP.DrawImage(pbTemp.Image, X, Y, nWidth, nHeigth);
                        }
                    }
                    finally
                    {
                        bmpTemp.Dispose();
                    }

                    // Thin pen, used only for this layout's impedance table rules.
                    SolidBrush foreBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                    Pen pLine = new Pen(foreBrush, 0.01F);

                    // Header offsets match the other layout: none for paper setting 0, (8, -5.5)
                    // otherwise.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 8;
                        m_UCOM.sngCurrentY = -5.5F;
                    }

                    // Date x per language, as in the other layout, with +1 for paper setting 1.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        sngTop = 100;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngTop = 106;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.PRT)
                    {
                        sngTop = 106;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ITA)
                    {
                        sngTop = 100;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS)
                    {
                        sngTop = 108;
                    }
                    else
                    {
                        sngTop = 97.5F;
                    }
                    if (m_UCOM.gnu_result_paper_a4_letter == 1)
                    {
                        sngTop += 1;
                    }
                    // Received date with each space doubled, at y 25.8.
                    m_UCOM.fuDrawTxtData(gP,
                                             new PointF(sngTop, 25.8F),
                                             fntDraw9b,
                                             br_Black,
                                             m_UCOM.GetInterData("received_date").Replace(" ", "  "),
                                             enm_Align.Left,
                                             enm_Align.Mid);

                    // Id number, separator and name on the 19.3 line, at the same x positions as
                    // the other layout.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(30, 19.3F),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("id_number"),
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(88, 19.3F),
                                         fntDraw9b,
                                         br_Black,
                                         "/", enm_Align.Left, enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(90, 19.3F),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("mname"),
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    // Height column x per language, the same table as the other layout.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        sngLeft = 22;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngLeft = 23.5F;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ITA)
                    {
                        sngLeft = 24;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS)
                    {
                        sngLeft = 22;
                    }
                    else
                    {
                        sngLeft = 22;
                    }

                    // Unit mode 1 splits the height into two parts drawn right-aligned; any other
                    // mode prints the raw height centered.
                    if (m_UCOM.gnu_SYS_UnitMode == 1)
                    {
                        String sLb = String.Empty;
                        String sOz = String.Empty;
                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref sLb, ref sOz);

                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(sngLeft - 3, 25.8F),
                                             fntDraw9b,
                                             br_Black,
                                             sLb,
                                             enm_Align.Right,
                                             enm_Align.Mid);

                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(sngLeft + 11, 25.8F),
                                             fntDraw9b,
                                             br_Black,
                                             sOz,
                                             enm_Align.Right,
                                             enm_Align.Mid);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(sngLeft + 2, 25.8F),
                                             fntDraw9b,
                                             br_Black,
                                             m_UCOM.GetInterData("height"),
                                             enm_Align.Center,
                                             enm_Align.Mid);
                    }

                    // Age column x per language.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        sngLeft = 45;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngLeft = 50;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ITA)
                    {
                        sngLeft = 49.5F;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS)
                    {
                        sngLeft = 49.5F;
                    }
                    else
                    {
                        sngLeft = 51;
                    }

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft, 25.8F),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("age"),
                                         enm_Align.Center,
                                         enm_Align.Mid);

                    // Gender column x per language.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                    {
                        sngLeft = 65;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CED)
                    {
                        sngLeft = 71;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ITA)
                    {
                        sngLeft = 65;
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS)
                    {
                        sngLeft = 73;
                    }
                    else
                    {
                        sngLeft = 73;
                    }

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft, 25.8F),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetResultSheetMemberGender(m_LANG,
                                                    m_UCOM.CInt(m_UCOM.GetInterData("sex"))),
                                                    enm_Align.Left,
                                                    enm_Align.Mid);

                    // Program name at the top left unless it equals the one literal exactly.
                    if (!m_UCOM.GetInterData("used_program").Equals("CONTACT PLUS"))
                    {
                        m_UCOM.fuDrawTxtData(gP,
                                             new PointF(11, 3),
                                             fntDraw9b,
                                             br_Black,
                                             m_UCOM.GetInterData("used_program"),
                                             enm_Align.Left,
                                             enm_Align.Mid);
                    }

                    // Composition offsets match the other layout; the drawing below uses literal
                    // coordinates only.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;

                        sngY = 48;
                        sngDevideValue = 7.6F;
                        sngX = 43;
                        sngXTxt = 48;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.7F;
                        m_UCOM.sngCurrentY = -7.2F;

                        sngY = 48;
                        sngDevideValue = 6.5F;
                        sngX = 43;
                        sngXTxt = 48;
                    }

                    // Each value is drawn as in the other layout, but instead of a range a
                    // judgement word appears in parentheses. Get_Compare_Measure_Data_Judge
                    // compares the value with its low and top limits, and the resulting number
                    // selects a message under INI_KIKO_CURVE_RESULT.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(112, 59 + 7), fntDraw9b, br_Black, m_UCOM.GetInterData("weight"), enm_Align.Center, enm_Align.Mid);

                        int nResult = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")),
                                                                         m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")),
                                                                          m_UCOM.GetInterData("weight"));

                        strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", nResult);

                        m_UCOM.fuDrawTxtData(gP, new PointF(112, 62 + 7), fntDraw7, br_Black, "(" + strText + ")", enm_Align.Center, enm_Align.Mid);
                    }

                    // Lean mass judged against lbm_low_limit and lbm_top_limit.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(93.2F, 59), fntDraw9b, br_Black, m_UCOM.GetInterData("lbm_quantity"), enm_Align.Center, enm_Align.Mid);

                        int nResult = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("lbm_low_limit")),
                                                                         m_UCOM.CSng(m_UCOM.GetInterData("lbm_top_limit")),
                                                                         m_UCOM.GetInterData("lbm_quantity"));

                        strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", nResult);

                        m_UCOM.fuDrawTxtData(gP, new PointF(93.2F, 62), fntDraw7, br_Black, "(" + strText + ")", enm_Align.Center, enm_Align.Mid);
                    }

                    // Muscle uses a different message key, INI_KIKO_PART_BODY_JUDGE, for its
                    // judgement word.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(74.5F, 52), fntDraw9b, br_Black, m_UCOM.GetInterData("muscle_quantity"), enm_Align.Center, enm_Align.Mid);

                        int nResult = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")),
                                                                         m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")),
                                                                          m_UCOM.GetInterData("muscle_quantity"));

                        strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_PART_BODY_JUDGE", nResult);

                        m_UCOM.fuDrawTxtData(gP, new PointF(74.5F, 55), fntDraw7, br_Black, "(" + strText + ")", enm_Align.Center, enm_Align.Mid);
                    }

                    // Body water is again drawn at two spots, and its judgement goes under the
                    // copy at x 38.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(56, 50), fntDraw9b, br_Black, m_UCOM.GetInterData("tbw_quantity"), enm_Align.Center, enm_Align.Mid);
                        m_UCOM.fuDrawTxtData(gP, new PointF(38, 49), fntDraw9b, br_Black, m_UCOM.GetInterData("tbw_quantity"), enm_Align.Center, enm_Align.Mid);

                        int nResult = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("tbw_low_limit")),
                                                                         m_UCOM.CSng(m_UCOM.GetInterData("tbw_top_limit")),
                                                                         m_UCOM.GetInterData("tbw_quantity"));

                        strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", nResult);

                        m_UCOM.fuDrawTxtData(gP, new PointF(38, 52), fntDraw7, br_Black, "(" + strText + ")", enm_Align.Center, enm_Align.Mid);
                    }

                    // Fat mass judged against mbf_low_limit and mbf_top_limit.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(38, 70.7F), fntDraw9b, br_Black, m_UCOM.GetInterData("mbf_quantity"), enm_Align.Center, enm_Align.Mid);

                        int nResult = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")),
                                                                         m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit")),
                                                                         m_UCOM.GetInterData("mbf_quantity"));

                        strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", nResult);

                        m_UCOM.fuDrawTxtData(gP, new PointF(38, 73.7F), fntDraw7, br_Black, "(" + strText + ")", enm_Align.Center, enm_Align.Mid);
                    }

                    // Mineral judged against mineral_low_limit and mineral_top_limit.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mineral_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(38, 63.5F), fntDraw9b, br_Black, m_UCOM.GetInterData("mineral_quantity"), enm_Align.Center, enm_Align.Mid);

                        int nResult = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("mineral_low_limit")),
                                                                          m_UCOM.CSng(m_UCOM.GetInterData("mineral_top_limit")),
                                                                          m_UCOM.GetInterData("mineral_quantity"));

                        strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", nResult);

                        m_UCOM.fuDrawTxtData(gP, new PointF(38, 66.5F), fntDraw7, br_Black, "(" + strText + ")", enm_Align.Center, enm_Align.Mid);
                    }

                    // Protein judged against protein_low_limit and protein_top_limit.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("protein_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(38, 56.2F), fntDraw9b, br_Black, m_UCOM.GetInterData("protein_quantity"), enm_Align.Center, enm_Align.Mid);

                        int nResult = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("protein_low_limit")),
                                                                         m_UCOM.CSng(m_UCOM.GetInterData("protein_top_limit")),
                                                                          m_UCOM.GetInterData("protein_quantity"));

                        strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", nResult);

                        m_UCOM.fuDrawTxtData(gP, new PointF(38, 59.2F), fntDraw7, br_Black, "(" + strText + ")", enm_Align.Center, enm_Align.Mid);
                    }

                    // Bar spacing is 7.2 for both paper settings; non-zero settings shift by (3.7,
                    // -7.7).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                        sngDevideValue = 7.2F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.7F;
                        m_UCOM.sngCurrentY = -7.7F;
                        sngDevideValue = 7.2F;
                    }

                    // Bar rows at 95.6, 102.8 and 110.0.
                    sngY = 95.6F;
                    sngLineTimesX = 1.5F;

                    //체중
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // Weight bar, with std_weight as its middle bound as in the other layout.
                        m_UCOM.fuDrawLineData(gP,
                                              fntDraw9b,
                                              br_Black,
                                              new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngY + (sngDevideValue * 0)),
                                              new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngY + (sngDevideValue * 0)),
                                              sngLineTimesX,
                                              m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWeightPercent")),
                                              m_UCOM.GetInterData("weight"));

                        m_UCOM.fuDrawDevideLine(gP,
                                                fntDraw9b,
                                                br_Color,
                                                sngY + (sngDevideValue * 0),
                                                m_UCOM.CSng(m_UCOM.GetInterData("weight")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("std_weight")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")),
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                sngLineTimesX,
                                                4);

                        m_UCOM.fuDrawTxtData(gP,
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, (sngY - 3.5F) + sngDevideValue * 0),
                                             fntDraw6,
                                             br_Black,
                                             "(%)",
                                             enm_Align.Left,
                                             enm_Align.Mid);
                    }

                    //골격근량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        // Skeletal muscle bar with the rounded midpoint as its middle bound.
                        m_UCOM.fuDrawLineData(gP,
                                              fntDraw9b,
                                              br_Black,
                                              new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngY + (sngDevideValue * 1)),
                                              new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngY + (sngDevideValue * 1)),
                                              sngLineTimesX,
                                              m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSMMPercent")),
                                              m_UCOM.GetInterData("bone_slim"));

                        m_UCOM.fuDrawDevideLine(gP,
                                        fntDraw9b,
                                        br_Color,
                                        sngY + (sngDevideValue * 1),
                                        m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")),
                                        m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min")),
                                        m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")),
                                        m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2, 0, 2)),
                                        m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")),
                                        m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")),
                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                        sngLineTimesX,
                                        4);

                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, (sngY - 3.5F) + sngDevideValue * 1),
                                            fntDraw6,
                                            br_Black,
                                            "(%)",
                                            enm_Align.Left,
                                            enm_Align.Mid);
                    }

                    //체지방량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        // Fat mass bar with the rounded midpoint as its middle bound.
                        m_UCOM.fuDrawLineData(gP,
                                             fntDraw9b,
                                             br_Black,
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngY + (sngDevideValue * 2)),
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngY + (sngDevideValue * 2)),
                                             sngLineTimesX,
                                             m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphMBFPercent")),
                                             m_UCOM.GetInterData("mbf_quantity"));

                        m_UCOM.fuDrawDevideLine(gP,
                                                fntDraw9b,
                                                br_Color,
                                                sngY + (sngDevideValue * 2),
                                                m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("mbf_min_limit")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")),
                                                m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit"))) / 2, 0, 2)),
                                                m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("mbf_max_limit")),
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                sngLineTimesX,
                                                4);

                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, (sngY - 3.5F) + sngDevideValue * 2),
                                            fntDraw6,
                                            br_Black,
                                            "(%)",
                                            enm_Align.Left,
                                            enm_Align.Mid);
                    }

                    // Marks 4.3 above each bar at 91.3, 98.5 and 105.7, with the same start values
                    // and kinds as the other layout.
                    sngLeft = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                    sngY = 91.3F;
                    sngLineTimesX = 1.5F;

                    //체중
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gP,
                                                                   fntDraw6,
                                                                   br_Black,
                                                                   new PointF(sngLeft, sngY + (sngDevideValue * 0)),
                                                                   65,
                                                                   enm_Graduation.Mark_02,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                   m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                                   m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                                   true);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        //골격근량
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gP,
                                                                   fntDraw6,
                                                                   br_Black,
                                                                   new PointF(sngLeft, sngY + (sngDevideValue * 1)),
                                                                   70,
                                                                   enm_Graduation.Mark_11,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                   m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                                   m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                                   true);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        //체지방량
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gP,
                                                                  fntDraw6,
                                                                  br_Black,
                                                                  new PointF(sngLeft, sngY + (sngDevideValue * 2)),
                                                                  40,
                                                                  enm_Graduation.Mark_42,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                  m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                                  m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                                  true);
                    }

                    // BMI/PBF/WHR offsets: 1.8 up for paper setting 0, otherwise (3.7, -9.3);
                    // spacing 7.2.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -1.8F;
                        sngDevideValue = 7.2F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.7F;
                        m_UCOM.sngCurrentY = -9.3F;
                        sngDevideValue = 7.2F;
                    }

                    // Rows at 132.5, 139.7 and 146.9; this layout puts WHR on the third row
                    // instead of a fixed y.
                    sngY = 132.5F;
                    sngLineTimesX = 1.5F;

                    // For JPN with man_age at most 12, row 0 shows a Rohrer index bar instead of
                    // BMI.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.JPN && m_UCOM.CInt(m_UCOM.GetInterData("man_age")) <= 12)
                    {
                        //로러지수
                        if (m_UCOM.CSng(m_UCOM.GetInterData("rohrer_quantity")) > 0)
                        {
                            // The Rohrer percent is computed here, with rohrer_std as the middle
                            // bound rather than a midpoint.
                            String strGraphPercent = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("rohrer_quantity"),
                              m_UCOM.CSng(m_UCOM.GetInterData("rohrer_min")),
                              m_UCOM.CSng(m_UCOM.GetInterData("rohrer_low")),
                              m_UCOM.CSng(m_UCOM.GetInterData("rohrer_std")),
                              m_UCOM.CSng(m_UCOM.GetInterData("rohrer_top")),
                              m_UCOM.CSng(m_UCOM.GetInterData("rohrer_max")),
                              m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                              m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                              m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                              m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                              m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                              m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH);

                            m_UCOM.fuDrawLineData(gP,
                                                  fntDraw9b,
                                                  br_Black,
                                                  new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngY + (sngDevideValue * 0)),
                                                  new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngY + (sngDevideValue * 0)),
                                                  sngLineTimesX,
                                                  m_UCOM.CSng(strGraphPercent),
                                                  m_UCOM.GetInterData("rohrer_quantity"));

                            // The dividers use the same five Rohrer bounds, std included, so they
                            // match the percent above.
                            m_UCOM.fuDrawDevideLine(gP,
                                                    fntDraw9b,
                                                    br_Color,
                                                    sngY + (sngDevideValue * 0),
                                                    m_UCOM.CSng(m_UCOM.GetInterData("rohrer_quantity")),
                                                    m_UCOM.CSng(m_UCOM.GetInterData("rohrer_min")),
                                                    m_UCOM.CSng(m_UCOM.GetInterData("rohrer_low")),
                                                    m_UCOM.CSng(m_UCOM.GetInterData("rohrer_std")),
                                                    m_UCOM.CSng(m_UCOM.GetInterData("rohrer_top")),
                                                    m_UCOM.CSng(m_UCOM.GetInterData("rohrer_max")),
                                                    m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                    m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                    m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                    m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                    m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                    m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                    sngLineTimesX,
                                                    4);

                            // Besides the unit tag, a title ("Rohrer" / "Index") and its unit are
                            // drawn at the row's left edge (x 10.4 and 20).
                            m_UCOM.fuDrawTxtData(gP,
                                                 new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, (sngY - 3.5F) + sngDevideValue * 0),
                                                 fntDraw6,
                                                 br_Black,
                                                 "(kg/m³)",
                                                 enm_Align.Left,
                                                 enm_Align.Mid);

                            m_UCOM.fuDrawTxtData(gP,
                                                new PointF(20, 134.2F),
                                                fntDraw6,
                                                br_Black,
                                                "kg/m³",
                                                enm_Align.Left,
                                                enm_Align.Bottom);

                            m_UCOM.fuDrawTxtData(gP,
                                                new PointF(10.4F, 131.0F),
                                                fntDraw9b,
                                                br_Black,
                                                "Rohrer",
                                                enm_Align.Left,
                                                enm_Align.Bottom);
                            m_UCOM.fuDrawTxtData(gP,
                                                new PointF(10.4F, 134.0F),
                                                fntDraw9b,
                                                br_Black,
                                                "Index",
                                                enm_Align.Left,
                                                enm_Align.Bottom);
                        }
                    }
                    else
                    {
                        //BMI
                        if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                        {
                            // BMI bar with the rounded midpoint middle bound, as in the other
                            // layout.
                            m_UCOM.fuDrawLineData(gP,
                                                 fntDraw9b,
                                                 br_Black,
                                                 new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngY + (sngDevideValue * 0)),
                                                 new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngY + (sngDevideValue * 0)),
                                                 sngLineTimesX,
                                                 m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphBMIPercent")),
                                                 m_UCOM.GetInterData("bmi"));

                            m_UCOM.fuDrawDevideLine(gP,
                                                    fntDraw9b,
                                                    br_Color,
                                                    sngY + (sngDevideValue * 0),
                                                    m_UCOM.CSng(m_UCOM.GetInterData("bmi")),
                                                    m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")),
                                                    m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")),
                                                    m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2, 0, 2)),
                                                    m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")),
                                                    m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit")),
                                                    m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                    m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                    m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                    m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                    m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                    m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                    sngLineTimesX,
                                                    4);

                            m_UCOM.fuDrawTxtData(gP,
                                                 new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, (sngY - 3.5F) + sngDevideValue * 0),
                                                 fntDraw6,
                                                 br_Black,
                                                 "(kg/m²)",
                                                 enm_Align.Left,
                                                 enm_Align.Mid);
                        }
                    }

                    //체지방율
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        // Body fat rate on row 1.
                        m_UCOM.fuDrawLineData(gP,
                                             fntDraw9b,
                                             br_Black,
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngY + (sngDevideValue * 1)),
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngY + (sngDevideValue * 1)),
                                             sngLineTimesX,
                                             m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphPBFPercent")),
                                             m_UCOM.GetInterData("pbf_rate"));

                        m_UCOM.fuDrawDevideLine(gP,
                                                fntDraw9b,
                                                br_Color,
                                                sngY + (sngDevideValue * 1),
                                                m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")),
                                                m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2, 0, 2)),
                                                m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit")),
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                sngLineTimesX,
                                                4);

                        m_UCOM.fuDrawTxtData(gP,
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5F, (sngY - 3.5F) + sngDevideValue * 1),
                                             fntDraw6,
                                             br_Black,
                                             "(%)",
                                             enm_Align.Left,
                                             enm_Align.Mid);
                    }

                    //WHR
                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        // WHR percent from GetGraphPercent with the unrounded midpoint; 0.80 and
                        // 0.90 give 0.85.
                        float nGraphPercent = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("whr_rate"),
                                                                          m_UCOM.CSng(m_UCOM.GetInterData("whr_min")),
                                                                          m_UCOM.CSng(m_UCOM.GetInterData("whr_low")),
                                                                          m_UCOM.CSng(m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2,
                                                                          m_UCOM.CSng(m_UCOM.GetInterData("whr_top")),
                                                                          m_UCOM.CSng(m_UCOM.GetInterData("whr_max")),
                                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                           m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));

                        m_UCOM.fuDrawLineData(gP,
                                             fntDraw9b,
                                             br_Black,
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngY + (sngDevideValue * 2)),
                                             new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngY + (sngDevideValue * 2)),
                                             sngLineTimesX,
                                             nGraphPercent,
                                             m_UCOM.GetInterData("whr_rate"));

                        // Here the dividers also use the unrounded midpoint, so they match the
                        // percent exactly.
                        m_UCOM.fuDrawDevideLine(gP,
                                                fntDraw9b,
                                                br_Color,
                                                sngY + (sngDevideValue * 2),
                                                m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("whr_min")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("whr_low")),
                                                m_UCOM.CSng(m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2,
                                                m_UCOM.CSng(m_UCOM.GetInterData("whr_top")),
                                                m_UCOM.CSng(m_UCOM.GetInterData("whr_max")),
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                sngLineTimesX,
                                                4);

                        // Low and top labels 3.5 above the WHR row, at their anchor x positions.
                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, (sngY + (sngDevideValue * 2)) - 3.5F),
                                            fntDraw6,
                                            br_Black,
                                            m_UCOM.GetInterData("whr_low"),
                                            enm_Align.Center,
                                            enm_Align.Mid);

                        m_UCOM.fuDrawTxtData(gP,
                                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, (sngY + (sngDevideValue * 2)) - 3.5F),
                                            fntDraw6,
                                            br_Black,
                                            m_UCOM.GetInterData("whr_top"),
                                            enm_Align.Center,
                                            enm_Align.Mid);
                    }

                    // Marks 4.5 above rows 0 and 1, starting at 128.
                    sngLeft = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                    sngY = 128;
                    sngLineTimesX = 1.5F;

                    // The same age and language test as the bar picks Rohrer marks (Mark_Rohrer,
                    // start 0) or BMI marks.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.JPN && m_UCOM.CInt(m_UCOM.GetInterData("man_age")) <= 12)
                    {
                        if (m_UCOM.CSng(m_UCOM.GetInterData("rohrer_quantity")) > 0)
                        {
                            m_UCOM.Graph_Graduation_Mark_Adult_160222(gP,
                                                fntDraw6,
                                                br_Black,
                                                new PointF(sngLeft, sngY + (sngDevideValue * 0)),
                                                0,
                                                enm_Graduation.Mark_Rohrer,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                true);
                        }
                    }
                    else
                    {
                        //BMI
                        if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                        {
                            m_UCOM.Graph_Graduation_Mark_Adult_160222(gP,
                                                                       fntDraw6,
                                                                       br_Black,
                                                                       new PointF(sngLeft, sngY + (sngDevideValue * 0)),
                                                                       0,
                                                                       enm_Graduation.Mark_BMI,
                                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                       m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                                       m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                                       true);
                        }
                    }

                    //체지방율
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        // Body fat rate marks start from 10 with kind Mark_PBF.
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gP,
                                                                   fntDraw6,
                                                                   br_Black,
                                                                   new PointF(sngLeft, sngY + (sngDevideValue * 1)),
                                                                   10,
                                                                   enm_Graduation.Mark_PBF,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                   m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                                   m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                                   true);
                    }

                    // Both paper settings clear the offsets before the check marks.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;

                        m_UCOM.sngCurrentY = 0;
                    }

                    //단백/무기질/수분점수
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                    {
                        if (m_UCOM.CInt(m_UCOM.GetInterData("protein_grade")) <= 1)
                        {
                            m_UCOM.fuDrawTxtData(gP,
                                                 new PointF(110, 252),
                                                 fntDraw9b,
                                                 br_Black,
                                                 "V",
                                                 enm_Align.Center,
                                                 enm_Align.Bottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gP,
                                                 new PointF(97.3F, 252),
                                                 fntDraw9b,
                                                 br_Black,
                                                 "V",
                                                 enm_Align.Center,
                                                 enm_Align.Bottom);
                        }

                        if (m_UCOM.CInt(m_UCOM.GetInterData("mineral_grade")) <= 1)
                        {
                            m_UCOM.fuDrawTxtData(gP,
                                                 new PointF(27, 266.9F),
                                                 fntDraw9b,
                                                 br_Black,
                                                 "V",
                                                 enm_Align.Center,
                                                 enm_Align.Bottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gP,
                                                 new PointF(14.2F, 266.9F),
                                                 fntDraw9b,
                                                 br_Black,
                                                 "V",
                                                 enm_Align.Center,
                                                 enm_Align.Bottom);
                        }

                        // Fat mass against its limits: below low → 105.2, within low..top
                        // inclusive → 95.5, above top → 114.3. With limits 10 and 20, values 8, 15
                        // and 25 land in those three spots.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) < m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")))
                        {
                            m_UCOM.fuDrawTxtData(gP,
                                                 new PointF(105.2F, 282.4F),
                                                 fntDraw9b,
                                                 br_Black,
                                                 "V",
                                                 enm_Align.Center,
                                                 enm_Align.Bottom);
                        }
                        else if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) >= m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")) &&
                               (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) <= m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit"))))
                        {
                            m_UCOM.fuDrawTxtData(gP,
                                                 new PointF(95.5F, 282.4F),
                                                 fntDraw9b,
                                                 br_Black,
                                                 "V",
                                                 enm_Align.Center,
                                                 enm_Align.Bottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gP,
                                                 new PointF(114.3F, 282.4F),
                                                 fntDraw9b,
                                                 br_Black,
                                                 "V",
                                                 enm_Align.Center,
                                                 enm_Align.Bottom);
                        }
                    }

                    // The body type comment is drawn only for paper setting 0; GER moves it 5
                    // right.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.GER)
                        {
                            m_UCOM.sngCurrentX = 5F;
                            m_UCOM.sngCurrentY = 0f;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 0F;
                            m_UCOM.sngCurrentY = 0F;
                        }

                        // Only the last character of Kiko_fatXY_ext is used. An empty value makes
                        // Substring(-1, 1) throw, which ends the sheet with false.
                        string sPrintKiko_fatXY = string.Empty;
                        string strTemp_fatXY = m_UCOM.GetInterData("Kiko_fatXY_ext");
                        strTemp_fatXY = strTemp_fatXY.Substring(strTemp_fatXY.Length - 1, 1);

                        // The comment comes from fuGetBodyTypeComment_kiko_BRALEDOR with an empty
                        // first argument, that character and bujong_judge; sPrintKiko_fatXY is
                        // filled through ref.
                        strText = m_UCOM.fuGetBodyTypeComment_kiko_BRALEDOR(
                                m_LANG,
                                string.Empty,
                                strTemp_fatXY,
                                m_UCOM.GetInterData("bujong_judge"),
                                ref sPrintKiko_fatXY);

                        // ITA wraps the comment in a 50-unit-wide area; other languages center it
                        // on one line at (170, 46.8).
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ITA)
                        {
                            m_UCOM.fuDrawTxtData_Area(gP,
                                                 new PointF(150.5F, 48),
                                                 fntDraw9,
                                                 br_Black,
                                                 strText,
                                                 50.0F,
                                                 enm_Align.Left,
                                                 enm_Align.Bottom);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gP,
                                                new PointF(170, 46.8F),
                                                fntDraw9,
                                                br_Black,
                                                strText,
                                                enm_Align.Center,
                                                enm_Align.Bottom);
                        }
                    }
                    else
                    {
                        // Other paper settings draw no comment and only clear the offsets.
                        m_UCOM.sngCurrentX = 0F;
                        m_UCOM.sngCurrentY = 0F;
                    }

                    // Offsets for the right-hand figures: KOR has no shift, other languages move
                    // 15 right, spacing 4.9; non-zero paper settings use (18, -11.5) with spacing
                    // 5.1.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            m_UCOM.sngCurrentX = 0;
                            m_UCOM.sngCurrentY = 0;
                            sngDevideValue = 4.9F;
                        }
                        else
                        {
                            m_UCOM.sngCurrentX = 15;
                            m_UCOM.sngCurrentY = 0;
                            sngDevideValue = 4.9F;
                        }
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 18;
                        m_UCOM.sngCurrentY = -11.5F;
                        sngDevideValue = 5.1F;
                    }

                    // Rows right-aligned at 172: 49.5, 54.4, 59.3 and 64.2 for spacing 4.9.
                    sngLeft = 172;
                    sngY = 49.5F;
                    sngX = 2;

                    // bmr, calory and bcm print without a >0 test.
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft, sngY + sngDevideValue * 0),
                                        fntDraw9b,
                                        br_Black,
                                        m_UCOM.GetInterData("bmr"),
                                        enm_Align.Right,
                                        enm_Align.Mid);
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft, sngY + sngDevideValue * 1),
                                        fntDraw9b,
                                        br_Black,
                                        m_UCOM.GetInterData("calory"),
                                        enm_Align.Right,
                                        enm_Align.Mid);
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft, sngY + sngDevideValue * 2),
                                        fntDraw9b,
                                        br_Black,
                                        m_UCOM.GetInterData("bcm"),
                                        enm_Align.Right,
                                        enm_Align.Mid);
                    // For languages other than KOR, the 15-unit shift is dropped before the fat
                    // row, so that row sits at the unshifted x.
                    if (m_UCOM.gnu_SYS_Language != enm_LANGuage.KOR)
                    {
                        m_UCOM.sngCurrentX = 0;
                    }

                    // The fat value is right-aligned and its range left-aligned at the same x
                    // (166.5), so they sit either side of that point on row 3.
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft - 5.5F, sngY + sngDevideValue * 3),
                                        fntDraw9b,
                                        br_Black,
                                        m_UCOM.GetDivide(m_UCOM.GetInterData("fat"), 0, 1, true),
                                        enm_Align.Right,
                                        enm_Align.Mid);
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft - 5.5F, sngY + sngDevideValue * 3),
                                        fntDraw9b,
                                        br_Black,
                                        "( " + m_UCOM.GetDivide(m_UCOM.GetInterData("fat_low"), 0, 1, true) + " ~ " +
                                              m_UCOM.GetDivide(m_UCOM.GetInterData("fat_top"), 0, 1, true) + " )",
                                        enm_Align.Left,
                                        enm_Align.Mid);

                    // Balance mark offsets: (0.7, 0) for paper setting 0, otherwise (2.2, -9).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0.7F;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 2.2F;
                        m_UCOM.sngCurrentY = -9;
                    }

                    // Same tier rule as the other layout, but with fixed columns 148.3, 161.2 and
                    // 180.8.
                    float sngUpperD = m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_low"));
                    float sngUpperV = m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_std"));
                    float sngUpperU = m_UCOM.CSng(m_UCOM.GetInterData("upperbody_balance_top"));

                    float sngLowerD = m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_low"));
                    float sngLowerV = m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_std"));
                    float sngLowerU = m_UCOM.CSng(m_UCOM.GetInterData("lowerbody_balance_top"));

                    if (sngUpperD <= sngUpperV && sngUpperV <= sngUpperU)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(148.3F, 79.7F), fntDraw9b, br_Black, "V", enm_Align.Center, enm_Align.Bottom);
                    }
                    else if (sngUpperD - (2 - sngUpperD) <= sngUpperV && sngUpperV < sngUpperD || sngUpperU < sngUpperV && sngUpperV <= sngUpperU + (sngUpperU - 2))
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(161.2F, 79.7F), fntDraw9b, br_Black, "V", enm_Align.Center, enm_Align.Bottom);
                    }
                    else if (sngUpperV < sngUpperD - (2 - sngUpperD) || sngUpperU + (sngUpperU - 2) < sngUpperV)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(180.8F, 79.7F), fntDraw9b, br_Black, "V", enm_Align.Center, enm_Align.Bottom);
                    }
                    else
                    {
                        // In this layout the NaN-only fallback puts the mark in the third column.
                        m_UCOM.fuDrawTxtData(gP, new PointF(180.8F, 79.7F), fntDraw9b, br_Black, "V", enm_Align.Center, enm_Align.Bottom);
                    }

                    if (sngLowerD <= sngLowerV && sngLowerV <= sngLowerU)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(148.3F, 85.1F), fntDraw9b, br_Black, "V", enm_Align.Center, enm_Align.Bottom);
                    }
                    else if (sngLowerD - (2 - sngLowerD) <= sngLowerV && sngLowerV < sngLowerD || sngLowerU < sngLowerV && sngLowerV <= sngLowerU + (sngLowerU - 2))
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(161.2F, 85.1F), fntDraw9b, br_Black, "V", enm_Align.Center, enm_Align.Bottom);
                    }
                    else if (sngLowerV < sngLowerD - (2 - sngLowerD) || sngLowerU + (sngLowerU - 2) < sngLowerV)
                    {
                        m_UCOM.fuDrawTxtData(gP, new PointF(180.8F, 85.1F), fntDraw9b, br_Black, "V", enm_Align.Center, enm_Align.Bottom);
                    }
                    else
                    {
                        // Lower body fallback also goes to the third column.
                        m_UCOM.fuDrawTxtData(gP, new PointF(180.8F, 85.1F), fntDraw9b, br_Black, "V", enm_Align.Center, enm_Align.Bottom);
                    }

                    // Weight control offsets: 6 down for paper setting 0, keeping spacing 4.9 from
                    // the block above; other settings use (12, -3.4) with spacing 6.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 6;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 12;
                        m_UCOM.sngCurrentY = -3.4F;
                        sngDevideValue = 6;
                    }

                    // Control figures are centered at 172 from row 91.7: for spacing 4.9 the rows
                    // are 91.7, 96.6, 101.5 and 106.4.
                    sngLeft = 172;
                    sngY = 91.7F;
                    sngX = 2;

                    // Recommended weight, then the weight, muscle and fat control values, in that
                    // order.
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft, sngY + sngDevideValue * 0),
                                        fntDraw9b,
                                        br_Black,
                                        m_UCOM.GetInterData("weight_recommend"),
                                        enm_Align.Center,
                                        enm_Align.Mid);
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft, sngY + sngDevideValue * 1),
                                        fntDraw9b,
                                         br_Black,
                                        m_UCOM.GetInterData("inter_weight_control_value_1"),
                                        enm_Align.Center,
                                        enm_Align.Mid);
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft, sngY + sngDevideValue * 2),
                                        fntDraw9b,
                                        br_Black,
                                        m_UCOM.GetInterData("inter_muscle_control_value_1"),
                                        enm_Align.Center,
                                        enm_Align.Mid);
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft, sngY + sngDevideValue * 3),
                                        fntDraw9b,
                                        br_Black,
                                        m_UCOM.GetInterData("inter_mbf_control_value_1"),
                                        enm_Align.Center,
                                        enm_Align.Mid);

                    // Offsets for the segment fat diagram: none for paper setting 0, otherwise
                    // (3.4, -6.7).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.4F;
                        m_UCOM.sngCurrentY = -6.7F;
                    }

                    // Each limb shows its value and unit in 9pt bold, with the judgement word 3
                    // above in 7pt. Right limbs are at x 189 and left limbs at 139; arms at y 135
                    // and legs at 150.
                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(189, 135),
                                         fntDraw9b,
                                         br_Black,
                                         m_UCOM.GetInterData("right_hand_mbf") + " " + strBraledorUnitType,
                                         enm_Align.Center,
                                         enm_Align.Mid);
                    // The judgement number from comparing the value with its part limits selects a
                    // word under INI_KIKO_CURVE_RESULT.
                    int nResult_ = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")),
                                                                         m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top")),
                                                                         m_UCOM.GetInterData("right_hand_mbf"));

                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", nResult_);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(189, 132),
                                         fntDraw7,
                                         br_Black,
                                         strText,
                                         enm_Align.Center,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(139, 135),
                                        fntDraw9b,
                                        br_Black,
                                        m_UCOM.GetInterData("left_hand_bmf") + " " + strBraledorUnitType,
                                        enm_Align.Center,
                                        enm_Align.Mid);

                    // The left arm is judged against the part_right_hand_mbf limits, the same pair
                    // used for the right arm.
                    nResult_ = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_low")),
                                                                         m_UCOM.CSng(m_UCOM.GetInterData("part_right_hand_mbf_top")),
                                                                         m_UCOM.GetInterData("left_hand_bmf"));

                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", nResult_);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(139, 132),
                                         fntDraw7,
                                         br_Black,
                                         strText,
                                         enm_Align.Center,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(189, 150),
                                        fntDraw9b,
                                             br_Black,
                                        m_UCOM.GetInterData("right_foot_mbf") + " " + strBraledorUnitType,
                                        enm_Align.Center,
                                        enm_Align.Mid);

                    // Right leg judged against the part_right_foot_mbf limits.
                    nResult_ = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")),
                                                                   m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top")),
                                                                   m_UCOM.GetInterData("right_foot_mbf"));

                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", nResult_);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(189, 147),
                                         fntDraw7,
                                         br_Black,
                                         strText,
                                         enm_Align.Center,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(139, 150),
                                        fntDraw9b,
                                        br_Black,
                                        m_UCOM.GetInterData("left_foot_mbf") + " " + strBraledorUnitType,
                                        enm_Align.Center,
                                        enm_Align.Mid);

                    // The left leg uses the same right-foot limits as the right leg.
                    nResult_ = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_low")),
                                                                   m_UCOM.CSng(m_UCOM.GetInterData("part_right_foot_mbf_top")),
                                                                   m_UCOM.GetInterData("left_foot_mbf"));

                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", nResult_);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(139, 147),
                                         fntDraw7,
                                         br_Black,
                                         strText,
                                         enm_Align.Center,
                                         enm_Align.Mid);

                    // The trunk value and its unit go on separate lines (138 and 141) at x 164,
                    // with the judgement at 135.
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(164, 135 + 3),
                                        fntDraw9b,
                                        br_Black,
                                        m_UCOM.GetInterData("trunk_mbf"),
                                        enm_Align.Center,
                                        enm_Align.Mid);
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(164, 138 + 3),
                                        fntDraw9b,
                                        br_Black,
                                        strBraledorUnitType,
                                        enm_Align.Center,
                                        enm_Align.Mid);
                    nResult_ = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_low")),
                                                                   m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_mbf_top")),
                                                                   m_UCOM.GetInterData("trunk_mbf"));

                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", nResult_);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(164, 135),
                                         fntDraw7,
                                         br_Black,
                                         strText,
                                         enm_Align.Center,
                                         enm_Align.Mid);

                    // Segment muscle diagram offsets, the same as the fat diagram.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 3.4F;
                        m_UCOM.sngCurrentY = -6.7F;
                    }

                    // Muscle judgement words use INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE for every
                    // language; this layout has no ITA key switch.
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(189, 176),
                                        fntDraw9b,
                                        br_Black,
                                        m_UCOM.GetInterData("right_hand_muscle") + " " + strBraledorUnitType,
                                        enm_Align.Center,
                                        enm_Align.Mid);
                    nResult_ = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")),
                                                                   m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top")),
                                                                   m_UCOM.GetInterData("right_hand_muscle"));

                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", nResult_);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(189, 173),
                                         fntDraw7,
                                         br_Black,
                                         strText,
                                         enm_Align.Center,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(139, 176),
                                        fntDraw9b,
                                        br_Black,
                                        m_UCOM.GetInterData("left_hand_muscle") + " " + strBraledorUnitType,
                                        enm_Align.Center,
                                        enm_Align.Mid);
                    // Left arm judged against the same part_hand_muscle limits as the right arm.
                    nResult_ = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_low")),
                                                                   m_UCOM.CSng(m_UCOM.GetInterData("part_hand_muscle_top")),
                                                                   m_UCOM.GetInterData("left_hand_muscle"));

                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", nResult_);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(139, 173),
                                         fntDraw7,
                                         br_Black,
                                         strText,
                                         enm_Align.Center,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(189, 191),
                                        fntDraw9b,
                                        br_Black,
                                        m_UCOM.GetInterData("right_foot_muscle") + " " + strBraledorUnitType,
                                        enm_Align.Center,
                                        enm_Align.Mid);
                    // Legs judged against the part_foot_muscle limits.
                    nResult_ = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")),
                                                                   m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top")),
                                                                   m_UCOM.GetInterData("right_foot_muscle"));

                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", nResult_);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(189, 188),
                                         fntDraw7,
                                         br_Black,
                                         strText,
                                         enm_Align.Center,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(139, 191),
                                        fntDraw9b,
                                        br_Black,
                                        m_UCOM.GetInterData("left_foot_muscle") + " " + strBraledorUnitType,
                                        enm_Align.Center,
                                        enm_Align.Mid);
                    nResult_ = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_low")),
                                                                   m_UCOM.CSng(m_UCOM.GetInterData("part_foot_muscle_top")),
                                                                   m_UCOM.GetInterData("left_foot_muscle"));

                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", nResult_);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(139, 188),
                                         fntDraw7,
                                         br_Black,
                                         strText,
                                         enm_Align.Center,
                                         enm_Align.Mid);

                    // Trunk value, unit and judgement stacked at x 164, 41 below the fat diagram's
                    // trunk.
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(164, 176 + 3),
                                        fntDraw9b,
                                        br_Black,
                                        m_UCOM.GetInterData("trunk_muscle"),
                                        enm_Align.Center,
                                        enm_Align.Mid);
                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(164, 179 + 3),
                                        fntDraw9b,
                                        br_Black,
                                        strBraledorUnitType,
                                        enm_Align.Center,
                                        enm_Align.Mid);
                    nResult_ = m_UCOM.Get_Compare_Measure_Data_Judge(m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_low")),
                                                                   m_UCOM.CSng(m_UCOM.GetInterData("part_trunk_muscle_top")),
                                                                   m_UCOM.GetInterData("trunk_muscle"));

                    strText = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", nResult_);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(164, 176),
                                         fntDraw7,
                                         br_Black,
                                         strText,
                                         enm_Align.Center,
                                         enm_Align.Mid);

                    // Impedance table offsets: (-3, 34) for paper setting 0, otherwise (0, 28.8).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = -3;
                        m_UCOM.sngCurrentY = 34;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 28.8F;
                    }

                    // Same origin as the other layout, but with columns 7 apart: value columns end
                    // at 153, 160 and 167.
                    sngLeft = 134;
                    sngY = 172;
                    sngLineTimesX = 3.5F;
                    sngDevideValue = 7;

                    string strImpText = "";

                    // The overall impedance appears above the table at (156, 166.8).
                    m_UCOM.fuDrawTxtData(gP,
                                            new PointF(sngLeft + 22, sngY - 5.2F),
                                            fntDraw9,
                                            br_Black,
                                            "( " + m_UCOM.GetInterData("impedance") + " ) " + strImpText,
                                            enm_Align.Left,
                                            enm_Align.Mid);

                    // Horizontal rule at y 175.5 from x 134 to 134 + 28 + 2 = 164.
                    m_UCOM.fuDrawLine(gP,
                                        pLine,
                                        new PointF(sngLeft, sngY + 3.5F),
                                        new PointF(sngLeft + sngDevideValue * 4 + 2, sngY + 3.5F));

                    // Vertical rule at x 145 from 172 to 194, the same as the other layout.
                    m_UCOM.fuDrawLine(gP,
                                     pLine,
                                     new PointF(sngLeft + 11, sngY + 0),
                                     new PointF(sngLeft + 11, sngY + sngLineTimesX * 6 + 1));

                    m_UCOM.fuDrawTxtData(gP,
                                        new PointF(sngLeft, sngY + 0),
                                        fntDraw8,
                                        br_Black,
                                        "Freq.",
                                        enm_Align.Left,
                                        enm_Align.Mid);

                    // Labels start 5 below the header.
                    sngY += 5;

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + sngDevideValue * 0, sngY + sngLineTimesX * 0),
                                         fntDraw8,
                                         br_Black,
                                         m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp",
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + sngDevideValue * 0, sngY + sngLineTimesX * 1),
                                         fntDraw8,
                                         br_Black,
                                         m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp",
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + sngDevideValue * 0, sngY + sngLineTimesX * 2),
                                         fntDraw8,
                                         br_Black,
                                         m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"),
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + sngDevideValue * 0, sngY + sngLineTimesX * 3),
                                         fntDraw8,
                                         br_Black,
                                         m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp",
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + sngDevideValue * 0, sngY + sngLineTimesX * 4),
                                         fntDraw8,
                                         br_Black,
                                         m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp",
                                         enm_Align.Left,
                                         enm_Align.Mid);

                    // Frequency headings at 153, 160 and 168 on the header line.
                    sngLeft += 19;
                    sngY -= 5;

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 0), sngY + sngLineTimesX * 0),
                                         fntDraw8,
                                         br_Black,
                                         "5K",
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 1), sngY + sngLineTimesX * 0),
                                         fntDraw8,
                                         br_Black,
                                         "50K",
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 2) + 1, sngY + sngLineTimesX * 0),
                                         fntDraw8,
                                         br_Black,
                                         "250K",
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    // Values share the label rows, right-aligned under their headings.
                    sngY += 5;

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 0), sngY + sngLineTimesX * 0),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("right_hand_impedance_5k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 1), sngY + sngLineTimesX * 0),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("right_hand_impedance_50k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 2), sngY + sngLineTimesX * 0),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("right_hand_impedance_250k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 0), sngY + sngLineTimesX * 1),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("left_hand_impedance_5k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 1), sngY + sngLineTimesX * 1),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("left_hand_impedance_50k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 2), sngY + sngLineTimesX * 1),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("left_hand_impedance_250k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 0), sngY + sngLineTimesX * 2),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("trunk_impedance_5k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 1), sngY + sngLineTimesX * 2),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("trunk_impedance_50k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 2), sngY + sngLineTimesX * 2),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("trunk_impedance_250k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 0), sngY + sngLineTimesX * 3),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("right_foot_impedance_5k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 1), sngY + sngLineTimesX * 3),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("right_foot_impedance_50k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 2), sngY + sngLineTimesX * 3),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("right_foot_impedance_250k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 0), sngY + sngLineTimesX * 4),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("left_foot_impedance_5k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 1), sngY + sngLineTimesX * 4),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("left_foot_impedance_50k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    m_UCOM.fuDrawTxtData(gP,
                                         new PointF(sngLeft + (sngDevideValue * 2), sngY + sngLineTimesX * 4),
                                         fntDraw8,
                                         br_Black,
                                         m_UCOM.GetInterData("left_foot_impedance_250k"),
                                         enm_Align.Right,
                                         enm_Align.Mid);

                    // QR offsets: (0, 5) for paper setting 0, none otherwise.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 5;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }

                    // This layout draws the QR code only for KOR, and then only when IsQRCode is
                    // empty or "0".
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                    {
                        //QR코드
                        if (m_UCOM.GetInterData("IsQRCode") == String.Empty || m_UCOM.GetInterData("IsQRCode") == "0")
                        {
                            m_UCOM.Picture_Print_Measure_QRCODE_Create_BCA_160518("Mf", strTempQRFilePath);

                            // bmpTemp was disposed after the logo, so it is pointed at a fresh
                            // placeholder here and disposed again in the finally block below.
                            bmpTemp = new Bitmap(1, 1);
                            try
                            {
                                bmpTemp.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                                if (System.IO.File.Exists(strTempQRFilePath))
                                {
                                    bmpTemp = new Bitmap(strTempQRFilePath);

                                    using (PictureBox pctTemp = new PictureBox())
                                    {
                                        int nWidth = 27;
                                        int nHeigth = 27;

                                        pctTemp.SizeMode = PictureBoxSizeMode.StretchImage;

                                        pctTemp.Size = new Size(nWidth, nHeigth);
                                        pctTemp.Image = bmpTemp;

                                        // 27×27 at 136 + X, 256 + Y, which is (136, 261) for paper
                                        // setting 0. The guide text is wrapped 40 units wide at
                                        // (166, 262).
                                        gP.DrawImage(pctTemp.Image, 136 + m_UCOM.sngCurrentX, 256 + m_UCOM.sngCurrentY, nWidth, nHeigth);
                                        string strGuide = m_LANG.GetMsgValue("MSGBOX", "qrcode_help_down").Replace("|", "\r\n");

                                        m_UCOM.fuDrawTxtData_Area(gP,
                                                             new PointF(166, 262.0F),
                                                             fntDraw8,
                                                             br_Black,
                                                             strGuide,
                                                             40.0F);
                                    }
                                }
                            }
                            finally
                            {
                                bmpTemp.Dispose();
                            }
                        }
                    }

                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }

                    //신장체중 분포표
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offsets for the distribution curves: none for paper setting 0, otherwise
                        // (2.5, -7).
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 2.5F;
                        m_UCOM.sngCurrentY = -7;
                    }

                    int[,,] nHeight;
                    int[,,] nWeight;

                    nHeight = m_LANG.fuGetKikoHeightTable(); //0 세계표준 신장
                    nWeight = m_LANG.fuGetKikoWeightTable(); //0 세계표준 체중
                    // man_age gates both the curves and the graph below at under 18.
                    int nAge = m_UCOM.CInt(m_UCOM.GetInterData("man_age"));

                    //Age 18세 미만이고 세계표준 신장데이터값이 있을 때만
                    if ((nAge < 18) && nHeight.GetLength(0) > 0)
                    {
                        // Axis setup: KOR starts height at 70 with 23 steps and weight at 0 with
                        // 18 steps; other languages use 85/22 and 10/19. The defaults are the KOR
                        // values.
                        int nMinHeight = 70;
                        int nMinWeight = 0;
                        int nHeightCount = 23;
                        int nWeightCount = 18;

                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            nMinHeight = 70;
                            nMinWeight = 0;
                            nHeightCount = 23;
                            nWeightCount = 18;
                        }
                        else
                        {
                            nMinHeight = 85;
                            nMinWeight = 10;
                            nHeightCount = 22;
                            nWeightCount = 19;
                        }

                        // IsKgLb 0 selects fuDrawKikoBackgroundCurve; any other value selects the
                        // _USA variant with identical arguments.
                        if (m_UCOM.CInt(m_UCOM.GetInterData("IsKgLb")) == 0)
                        {
                            // Height curve at (15.5, 214) in a 43.5×46.5 box, passed the measured
                            // height; the weight curve goes at (73, 214), passed the measured
                            // weight.
                            m_UCOM.fuDrawKikoBackgroundCurve(m_LANG,
                                                            gP,
                                                            br_Black,
                                                            6,
                                                            new PointF(15.5F, 214),
                                                            new SizeF(43.5F, 46.5F),
                                                            nHeightCount,
                                                            18,
                                                            nMinHeight,
                                                            5,
                                                            nHeight,
                                                            1, //1: 신장(height) 2: 체중(weight)
                                                            nAge,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                            m_UCOM.CSng(m_UCOM.GetInterData("height")));
                            m_UCOM.fuDrawKikoBackgroundCurve(m_LANG,
                                                            gP,
                                                            br_Black,
                                                            6,
                                                            new PointF(73, 214),
                                                            new SizeF(43.5F, 46.5F),
                                                            nWeightCount,
                                                            18,
                                                            nMinWeight,
                                                            5,
                                                            nWeight,
                                                            2,
                                                            nAge,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                            m_UCOM.CSng(m_UCOM.GetInterData("weight")));
                        }
                        else
                        {
                            m_UCOM.fuDrawKikoBackgroundCurve_USA(m_LANG,
                                                            gP,
                                                            br_Black,
                                                            6,
                                                            new PointF(15.5F, 214),
                                                            new SizeF(43.5F, 46.5F),
                                                            nHeightCount,
                                                            18,
                                                            nMinHeight,
                                                            5,
                                                            nHeight,
                                                            1,
                                                            nAge,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                            m_UCOM.CSng(m_UCOM.GetInterData("height")));
                            m_UCOM.fuDrawKikoBackgroundCurve_USA(m_LANG,
                                                            gP,
                                                            br_Black,
                                                            6,
                                                            new PointF(73, 214),
                                                            new SizeF(43.5F, 46.5F),
                                                            nWeightCount,
                                                            18,
                                                            nMinWeight,
                                                            5,
                                                            nWeight,
                                                            2,
                                                            nAge,
                                                            m_UCOM.CInt(m_UCOM.GetInterData("sex")),
                                                            m_UCOM.CSng(m_UCOM.GetInterData("weight")));
                        }
                    }

                    // Offsets for the height/weight graph: none for paper setting 0, otherwise (2,
                    // -7).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 2;
                        m_UCOM.sngCurrentY = -7;
                    }

                    // This graph depends only on age; it does not check whether the height table
                    // has rows.
                    if (nAge < 18)
                    {
                        m_UCOM.Kiko_Height_Weight_Graph_Draw_160518(m_LANG, gP, br_Black);
                    }
                }

                // Reached only when the chosen layout finishes without an exception.
                fnRetVal = true;
            }
            catch (Exception ex)
            {
                // The failure is logged under "GetPrintInterfaceData", and whatever was drawn
                // before it stays on the surface.
                m_UCOM.fuSaveLog("GetPrintInterfaceData", ex);
                fnRetVal = false;
            }
            finally
            {
                // Releases gR, gP, metaPrt and pctBoc in that order, each only when fuIsAssigned
                // reports it as set.
                if (m_UCOM.fuIsAssigned(gR))
                {
                    gR.Dispose();
                }

                if (m_UCOM.fuIsAssigned(gP))
                {
                    gP.Dispose();
                }

                if (m_UCOM.fuIsAssigned(metaPrt))
                {
                    metaPrt.Dispose();
                }

                if (m_UCOM.fuIsAssigned(pctBoc))
                {
                    pctBoc.Dispose();
                }

                // For real prints imgMain is replaced by print.wmf from the application path, even
                // after a failure. The load happens after the surfaces are released, and an
                // exception from it leaves the method, because it is thrown inside finally.
                if (bIsReal)
                {
                    imgMain = System.Drawing.Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf");
                }
            }

            // fnRetVal is true only when the try block ran to its end.
            return fnRetVal;
        }
    }
}
