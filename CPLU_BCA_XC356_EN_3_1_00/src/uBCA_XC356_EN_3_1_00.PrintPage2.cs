/*
 * Draws the second page of a result printout onto a metafile graphics that m_UCOM prepares from a
 * page-2 background template. The template file names are picked by paper size and unit mode. The
 * method then writes the logo, the member header fields, per-part muscle and MBF values with their
 * ranges, two impedance tables, MBF body images chosen by grade digits, the part percentages and
 * the footer comments. It sets m_UCOM.sngCurrentX and sngCurrentY again and again, so each block
 * runs under whatever shared state was set just before it. When the kiko sheet state is on,
 * nothing is drawn and the method still returns true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CPLI_DEVICE;
using ZENNENIX;
using PRIRENOR;

namespace CPLU_BCA_XC356_EN_3_1_00
{
    /// <summary>
    /// XC-356 (LCD-20TM)
    /// </summary>
    public partial class uBCA_XC356_EN_3_1_00 : iDEVICE
    {
        /// <summary>
        /// 출력에 필요한 데이터 묶음받기 (2 Page : 소아 외형 및 부위별 결과)
        /// </summary>
        public bool GetPrintInterfaceData_Page2(bool bIsReal, ref System.Drawing.Image imgMain, string strTempQRFilePath)
        {
            // Working coordinates for the two part tables: sngLeft is the value column, sngTop the
            // first row, sngMarginLeft the step between rows and sngLinePlusX the gap before the
            // range text; all four are reassigned before each table.
            float sngLeft = 0;
            float sngTop = 0;
            float sngMarginLeft = 0;
            float sngLinePlusX = 0;

            // Stays false unless the whole try block finishes; the catch also forces it back to
            // false.
            bool bolReturn = false;
            // True when the kiko result sheet state is on, and in that case the whole page-2
            // drawing block below is skipped.
            bool bSheetSwitch = false;
            // Hold the two footer texts, one returned by the DEX/BMR helper and one read from the
            // language table.
            string strNextStepSpot = string.Empty;
            string strDigestPrimaryAmpm = string.Empty;

            // These are filled by GetPrintInterfaceBackground through ref and may still be null if
            // that call fails, which is why the finally block checks each one before disposing it.
            Graphics objImgGraphicsOfMain = null;
            Graphics objImgPrintGraphicsOfMain = null;
            System.Drawing.Imaging.Metafile objImgMetafileOfMain = null;
            IntPtr hMetafileOfMain = new IntPtr();

            // Four fonts in the shared font face: 9 pt bold for values, 9 pt regular for unit and
            // range text, 8 pt for the impedance tables and 7 pt for the footer.
            Font objFontOfModelBL = new Font(m_UCOM.gs_FontName, (float)9, FontStyle.Bold);
            Font objFontOfModelBLSample = new Font(m_UCOM.gs_FontName, (float)9, FontStyle.Regular);
            Font objFontOfModel = new Font(m_UCOM.gs_FontName, (float)8, FontStyle.Regular);
            Font objFontOfModelSmall = new Font(m_UCOM.gs_FontName, (float)7, FontStyle.Regular);

            PictureBox objPicBox = new PictureBox();

            try
            {
                // Starts from a zero shared offset before any helper reads or changes it.
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;
                // Reads kiko_kids_state_ext, maps it through the protocol sheet-state helper and
                // converts the result with CBool; this one flag decides whether the page is drawn
                // at all.
                bSheetSwitch = m_UCOM.CBool(m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext")));
                // Runs with the sheet state before any template name is chosen, for both values of
                // the flag.
                GetGraphDivideData(bSheetSwitch);
                // Trimmed unit label, placed in front of every muscle and MBF range and, on Letter
                // paper, beside the weight.
                string strUnitType = m_UCOM.fuGetUnitType().Trim();
                // Paper setting 0 selects the A4 names and any other value selects Letter. Within
                // each, unit mode 0 takes the plain names and any other mode the LB names, which
                // gives four name sets.
                if (m_UCOM.gnu_result_paper_a4_letter == 0)
                {
                    //A4
                    if (m_UCOM.gnu_SYS_UnitMode == 0)
                    {
                        // All nine page file names are assigned, but this method reads only the
                        // page-2 color, black and preview names; the other six stay set on the
                        // instance after the call.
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
                    //Letter
                    if (m_UCOM.gnu_SYS_UnitMode == 0)
                    {
                        // Letter names are the matching A4 names with LETTER put in front.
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

                //2장 출력
                if (!bSheetSwitch)
                {
                    // Loads the page-2 background and returns the metafile handle, both graphics
                    // objects, the metafile and imgMain through ref, with bIsReal passed through
                    // unchanged. Every later draw targets objImgPrintGraphicsOfMain, so this call
                    // must come first.
                    bolReturn = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage2, sPrintBlackPage2, sPrintPreviewPage2
                        , ref hMetafileOfMain, ref objImgGraphicsOfMain, ref objImgPrintGraphicsOfMain, ref objImgMetafileOfMain
                        , ref imgMain);
                    if (!bolReturn)
                    {
                        // Raising an exception sends control to the catch, which logs it and
                        // returns false; nothing else on the page is drawn.
                        throw new ArgumentException("background image load error");
                    }

                    // A 1 x 1 placeholder keeps DrawImage supplied with an image when the logo
                    // file is missing; only this placeholder gets the bitmap resolution.
                    Bitmap objBgLogo = new Bitmap(1, 1);
                    try
                    {
                        objBgLogo.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (System.IO.File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            // When the logo file exists, the variable is replaced by the loaded
                            // bitmap, which the finally block below then disposes.
                            objBgLogo = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }

                        // The temporary PictureBox only carries the bitmap. DrawImage gets the
                        // image and an explicit 51 x 12 size, so the logo is scaled into that box
                        // whatever its pixel size.
                        using (PictureBox objPicBoxTemp = new PictureBox())
                        {
                            int intLogoImageWidth = 51;
                            int intLogoImageHeight = 12;
                            objPicBoxTemp.SizeMode = PictureBoxSizeMode.StretchImage;
                            objPicBoxTemp.Size = new Size(intLogoImageWidth, intLogoImageHeight);
                            objPicBoxTemp.Image = objBgLogo;

                            // Letter paper places the logo at x 152.5 instead of 146, which is 6.5
                            // further right; the top stays at 20.5 on both paper sizes.
                            if (m_UCOM.gnu_result_paper_a4_letter == 0)
                            {
                                objImgPrintGraphicsOfMain.DrawImage(objPicBoxTemp.Image, 146F, 20.5F, intLogoImageWidth, intLogoImageHeight);
                            }
                            else
                            {
                                objImgPrintGraphicsOfMain.DrawImage(objPicBoxTemp.Image, 152.5F, 20.5F, intLogoImageWidth, intLogoImageHeight);
                            }
                        }
                    }
                    finally
                    {
                        // Disposes whichever bitmap the variable holds once it has been drawn,
                        // either the loaded logo or the placeholder.
                        objBgLogo.Dispose();
                    }

                    // One black brush and a 0.01-wide pen serve every text and line drawn on this
                    // page.
                    SolidBrush objSolidBrushOfColor = new SolidBrush(Color.Black);
                    Pen objPenOfColor = new Pen(objSolidBrushOfColor, 0.01F);

                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    // For Vietnamese the shared Y is set to -0.1 before the header is drawn; other
                    // languages keep 0.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.VIETNAM)
                    {
                        m_UCOM.sngCurrentY = -0.1F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentY = 0;
                    }
                    // Header fields use the 9 pt bold font, left-aligned and vertically centred at
                    // their anchors: the received date sits on the y 15.4 row, and the id and name
                    // sit on the y 9.7 row.
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(27.8F, 15.4F), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("received_date"), enm_Align.start, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(19F, 9.7F), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("id_number"), enm_Align.start, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(90F, 9.7F), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("mname"), enm_Align.start, enm_Align.middle);

                    // Unit mode 1 splits the height string through fuGetUnitForInchToFtIn into two
                    // right-aligned pieces at x 89.4 and 101. Other modes draw the raw height
                    // right-aligned at 96.5.
                    if (m_UCOM.gnu_SYS_UnitMode == 1)
                    {
                        ///feet: 5-8  inch: 24
                        string strConvertHeight = string.Empty;
                        string strConvertInch = string.Empty;
                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height"), ref strConvertHeight, ref strConvertInch);
                        m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(89.4F, 15.4F), objFontOfModelBL, objSolidBrushOfColor, strConvertHeight, enm_Align.end, enm_Align.middle);
                        m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(101F, 15.4F), objFontOfModelBL, objSolidBrushOfColor, strConvertInch, enm_Align.end, enm_Align.middle);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(96.5F, 15.4F), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("height"), enm_Align.end, enm_Align.middle);
                    }

                    // Stays 0 and is only added to the x of the Letter unit label near the end, so
                    // that label lands at 136.6.
                    float sngUnitPlusX = 0F;

                    // The Vietnamese layout moves age and weight right by 5 and 6 units: 162.1 and
                    // 135.6 instead of 157.1 and 129.6.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.VIETNAM)
                    {
                        m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(162.1F, 15.4F), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("age"), enm_Align.end, enm_Align.middle);
                        m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(135.6F, 15.4F), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("weight"), enm_Align.end, enm_Align.middle);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(157.1F, 15.4F), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("age"), enm_Align.end, enm_Align.middle);
                        m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(129.6F, 15.4F), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("weight"), enm_Align.end, enm_Align.middle);
                    }

                    // Language id draws the gender text at x 187 instead of 184. GetMemberGender
                    // turns the sex code, converted with CInt, into the label that is shown.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.id)
                    {
                        m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(187F, 15.4F), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.start, enm_Align.middle);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(184F, 15.4F), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.start, enm_Align.middle);
                    }

                    // Both paper sizes set the shared offset back to zero before the age comment
                    // block.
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

                    // Draws the age comment from man_age, with 2 passed as the last argument,
                    // under the zero offset just set.
                    m_UCOM.fuKidPerComment_Draw(m_LANG, objImgPrintGraphicsOfMain, objSolidBrushOfColor, m_UCOM.CInt(m_UCOM.GetInterData("man_age")), 2);
                    
                    // Letter paper sets the shared Y to -7 for the part tables that follow; A4
                    // keeps zero.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -7;
                    }

                    // Left table layout: each value is centred at x 38 and its range text starts
                    // 0.5 to the right, with rows 4.8 apart. Row 3, for example, sits at 94 + 4.8
                    // * 3 = 108.4. Language id moves the column to x 41.
                    sngLeft = 38F;
                    sngTop = 94F;
                    sngLinePlusX = 0.5F;
                    sngMarginLeft = 4.8F;
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.id)
                    {
                        sngLeft = 41F;
                    }
                    // Each row pairs a bold centred value with a regular text made of the unit
                    // type and the low ~ top range. Both hands share the hand range keys and both
                    // feet share the foot range keys.
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft, sngTop + (sngMarginLeft * 0)), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("left_hand_muscle"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft + sngLinePlusX, sngTop + (sngMarginLeft * 0)), objFontOfModelBLSample, objSolidBrushOfColor, strUnitType + "  [" + m_UCOM.GetInterData("part_hand_muscle_low") + " ~ " + m_UCOM.GetInterData("part_hand_muscle_top") + "]", enm_Align.start, enm_Align.middle);

                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft, sngTop + (sngMarginLeft * 1)), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("right_hand_muscle"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft + sngLinePlusX, sngTop + (sngMarginLeft * 1)), objFontOfModelBLSample, objSolidBrushOfColor, strUnitType + "  [" + m_UCOM.GetInterData("part_hand_muscle_low") + " ~ " + m_UCOM.GetInterData("part_hand_muscle_top") + "]", enm_Align.start, enm_Align.middle);

                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft, sngTop + (sngMarginLeft * 2)), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("left_foot_muscle"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft + sngLinePlusX, sngTop + (sngMarginLeft * 2)), objFontOfModelBLSample, objSolidBrushOfColor, strUnitType + "  [" + m_UCOM.GetInterData("part_foot_muscle_low") + " ~ " + m_UCOM.GetInterData("part_foot_muscle_top") + "]", enm_Align.start, enm_Align.middle);

                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft, sngTop + (sngMarginLeft * 3)), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("right_foot_muscle"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft + sngLinePlusX, sngTop + (sngMarginLeft * 3)), objFontOfModelBLSample, objSolidBrushOfColor, strUnitType + "  [" + m_UCOM.GetInterData("part_foot_muscle_low") + " ~ " + m_UCOM.GetInterData("part_foot_muscle_top") + "]", enm_Align.start, enm_Align.middle);

                    // Fifth row, the trunk, sits at 94 + 4.8 * 4 = 113.2 and uses its own trunk
                    // range keys.
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft, sngTop + (sngMarginLeft * 4)), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("trunk_muscle"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft + sngLinePlusX, sngTop + (sngMarginLeft * 4)), objFontOfModelBLSample, objSolidBrushOfColor, strUnitType + "  [" + m_UCOM.GetInterData("part_trunk_muscle_low") + " ~ " + m_UCOM.GetInterData("part_trunk_muscle_top") + "]", enm_Align.start, enm_Align.middle);

                    // Sets the same offsets as before the left table, so the two tables line up.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -7;
                    }

                    // The right table uses the same row grid at x 176 (174 for language id) and
                    // shows the MBF values.
                    sngLeft = 176F;
                    sngTop = 94F;
                    sngLinePlusX = 0.5F;
                    sngMarginLeft = 4.8F;

                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.id)
                    {
                        sngLeft = 174F;
                    }

                    // Both hand rows take their range from part_right_hand_mbf_low/top, and both
                    // foot rows from part_right_foot_mbf_low/top.
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft, sngTop + (sngMarginLeft * 0)), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("left_hand_bmf"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft + sngLinePlusX, sngTop + (sngMarginLeft * 0)), objFontOfModelBLSample, objSolidBrushOfColor, strUnitType + "  [" + m_UCOM.GetInterData("part_right_hand_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_mbf_top") + "]", enm_Align.start, enm_Align.middle);

                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft, sngTop + (sngMarginLeft * 1)), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("right_hand_mbf"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft + sngLinePlusX, sngTop + (sngMarginLeft * 1)), objFontOfModelBLSample, objSolidBrushOfColor, strUnitType + "  [" + m_UCOM.GetInterData("part_right_hand_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_hand_mbf_top") + "]", enm_Align.start, enm_Align.middle);

                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft, sngTop + (sngMarginLeft * 2)), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("left_foot_mbf"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft + sngLinePlusX, sngTop + (sngMarginLeft * 2)), objFontOfModelBLSample, objSolidBrushOfColor, strUnitType + "  [" + m_UCOM.GetInterData("part_right_foot_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_mbf_top") + "]", enm_Align.start, enm_Align.middle);

                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft, sngTop + (sngMarginLeft * 3)), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("right_foot_mbf"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft + sngLinePlusX, sngTop + (sngMarginLeft * 3)), objFontOfModelBLSample, objSolidBrushOfColor, strUnitType + "  [" + m_UCOM.GetInterData("part_right_foot_mbf_low") + " ~ " + m_UCOM.GetInterData("part_right_foot_mbf_top") + "]", enm_Align.start, enm_Align.middle);

                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft, sngTop + (sngMarginLeft * 4)), objFontOfModelBL, objSolidBrushOfColor, m_UCOM.GetInterData("trunk_mbf"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngLeft + sngLinePlusX, sngTop + (sngMarginLeft * 4)), objFontOfModelBLSample, objSolidBrushOfColor, strUnitType + "  [" + m_UCOM.GetInterData("part_trunk_mbf_low") + " ~ " + m_UCOM.GetInterData("part_trunk_mbf_top") + "]", enm_Align.start, enm_Align.middle);

                    // Letter paper shifts the impedance tables by X 10 and Y -7; A4 keeps both at
                    // zero.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 10;
                        m_UCOM.sngCurrentY = -7;
                    }

                    // Impedance table geometry: columns 12 wide and rows 3.5 high, anchored at
                    // (12, 230). Language id moves the anchor to x 25.
                    float sngW = 0F, sngH = 0F;
                    float sngSx = 0F, sngSy = 0F;
                    sngW = 12F; sngH = 3.5F;
                    sngSx = 12F; sngSy = 230F;
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.id)
                    {
                        sngSx = 25F;
                    }

                    // The table title sits 4 above the table top, in the bold font.
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx, sngSy - 4), objFontOfModelBL, objSolidBrushOfColor, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.start, enm_Align.middle);

                    // A rule under the header row at y 233.5 runs 12 * 4 - 5 = 43 wide, from x 12
                    // to 55. A divider at x 23 runs from y 230 down to 230 + 3.5 * 4 + 1 = 245,
                    // between the labels and the values.
                    m_UCOM.fuDrawLine(objImgPrintGraphicsOfMain, objPenOfColor, new PointF(sngSx, sngSy + 3.5f), new PointF(sngSx + (sngW * 4) - 5, sngSy + 3.5f));
                    m_UCOM.fuDrawLine(objImgPrintGraphicsOfMain, objPenOfColor, new PointF(sngSx + 11, sngSy), new PointF(sngSx + 11, sngSy + sngH * 4 + 1));

                    // After the Freq. header, Y steps down 5, so the three row labels sit at 235,
                    // 238.5 and 242.
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx, sngSy), objFontOfModel, objSolidBrushOfColor, "Freq.", enm_Align.start, enm_Align.middle);
                    sngSy += 5;
                    // Row labels come from the INI_STUDY_PART language section. The la and ll
                    // entries get .Imp appended; the trunk label is drawn without a suffix.
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 0), sngSy + (sngH * 0)), objFontOfModel, objSolidBrushOfColor, m_LANG.GetMsgValue("INI_STUDY_PART", "la") + ".Imp", enm_Align.start, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 0), sngSy + (sngH * 1)), objFontOfModel, objSolidBrushOfColor, m_LANG.GetMsgValue("INI_STUDY_PART", "ll") + ".Imp", enm_Align.start, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 0), sngSy + (sngH * 2)), objFontOfModel, objSolidBrushOfColor, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.start, enm_Align.middle);

                    // Moves 19 right to the first value column and back up 5 to the header row.
                    // With the default anchor the columns sit at 31, 43 and 55 and the header at
                    // 230, and the 250K header is drawn 1 further right, at 56.
                    sngSx += 19;
                    sngSy -= 5;

                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 0), sngSy + (sngH * 0)), objFontOfModel, objSolidBrushOfColor, @"5K", enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 1), sngSy + (sngH * 0)), objFontOfModel, objSolidBrushOfColor, @"50K", enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 2) + 1, sngSy + (sngH * 0)), objFontOfModel, objSolidBrushOfColor, @"250K", enm_Align.center, enm_Align.middle);

                    // The values then use the same three rows as the labels: left hand in row 0,
                    // left foot in row 1 and trunk in row 2, each with 5k, 50k and 250k columns.
                    sngSy += 5;
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 0), sngSy + (sngH * 0)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("left_hand_impedance_5k"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 1), sngSy + (sngH * 0)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("left_hand_impedance_50k"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 2), sngSy + (sngH * 0)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("left_hand_impedance_250k"), enm_Align.center, enm_Align.middle);

                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 0), sngSy + (sngH * 1)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("left_foot_impedance_5k"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 1), sngSy + (sngH * 1)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("left_foot_impedance_50k"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 2), sngSy + (sngH * 1)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("left_foot_impedance_250k"), enm_Align.center, enm_Align.middle);

                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 0), sngSy + (sngH * 2)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 1), sngSy + (sngH * 2)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 2), sngSy + (sngH * 2)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.center, enm_Align.middle);

                    // The right impedance table repeats the same geometry at x 135 with no
                    // language shift. Its rule runs from 135 to 178 and its divider sits at x 146.
                    sngW = 12F; sngH = 3.5F;
                    sngSx = 135F; sngSy = 230F;

                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx, sngSy - 4), objFontOfModelBL, objSolidBrushOfColor, m_LANG.GetMsgValue("INI_STUDY_ITEM", "strStudyItemTitle"), enm_Align.start, enm_Align.middle);

                    m_UCOM.fuDrawLine(objImgPrintGraphicsOfMain, objPenOfColor, new PointF(sngSx, sngSy + 3.5f), new PointF(sngSx + (sngW * 4) - 5, sngSy + 3.5f));
                    m_UCOM.fuDrawLine(objImgPrintGraphicsOfMain, objPenOfColor, new PointF(sngSx + 11, sngSy), new PointF(sngSx + 11, sngSy + sngH * 4 + 1));

                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx, sngSy), objFontOfModel, objSolidBrushOfColor, "Freq.", enm_Align.start, enm_Align.middle);
                    sngSy += 5;
                    // Same label scheme as the left table, using the ra and rl entries.
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 0), sngSy + (sngH * 0)), objFontOfModel, objSolidBrushOfColor, m_LANG.GetMsgValue("INI_STUDY_PART", "ra") + ".Imp", enm_Align.start, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 0), sngSy + (sngH * 1)), objFontOfModel, objSolidBrushOfColor, m_LANG.GetMsgValue("INI_STUDY_PART", "rl") + ".Imp", enm_Align.start, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 0), sngSy + (sngH * 2)), objFontOfModel, objSolidBrushOfColor, m_LANG.GetMsgValue("INI_STUDY_PART", "trunk"), enm_Align.start, enm_Align.middle);

                    sngSx += 19;
                    sngSy -= 5;

                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 0), sngSy + (sngH * 0)), objFontOfModel, objSolidBrushOfColor, @"5K", enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 1), sngSy + (sngH * 0)), objFontOfModel, objSolidBrushOfColor, @"50K", enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 2) + 1, sngSy + (sngH * 0)), objFontOfModel, objSolidBrushOfColor, @"250K", enm_Align.center, enm_Align.middle);

                    sngSy += 5;
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 0), sngSy + (sngH * 0)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("right_hand_impedance_5k"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 1), sngSy + (sngH * 0)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("right_hand_impedance_50k"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 2), sngSy + (sngH * 0)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("right_hand_impedance_250k"), enm_Align.center, enm_Align.middle);

                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 0), sngSy + (sngH * 1)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("right_foot_impedance_5k"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 1), sngSy + (sngH * 1)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("right_foot_impedance_50k"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 2), sngSy + (sngH * 1)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("right_foot_impedance_250k"), enm_Align.center, enm_Align.middle);

                    // The trunk row reads the same trunk_impedance keys as the left table, so both
                    // tables show the same trunk values.
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 0), sngSy + (sngH * 2)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("trunk_impedance_5k"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 1), sngSy + (sngH * 2)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("trunk_impedance_50k"), enm_Align.center, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(sngSx + (sngW * 2), sngSy + (sngH * 2)), objFontOfModel, objSolidBrushOfColor, m_UCOM.GetInterData("trunk_impedance_250k"), enm_Align.center, enm_Align.middle);

                    // Sets the offset for the MBF body images and percentages: Y 13.3 on A4 and
                    // 6.3 on Letter.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 13.3F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 6.3F;
                    }

                    string strImgSourcePath = string.Empty;
                    string strCheckMBFGrade = string.Empty;
                    string strCheckMBFGradeDegree = string.Empty;

                    // With the system MBF judge flag on, the grade string is mbf_grade_i followed
                    // by mbf_grade_ii. Otherwise fuGetMBFJudge builds it from the MBF range pairs
                    // and the five part values.
                    if (m_UCOM.gbu_SYS_MBF_Judge_Check)
                    {
                        strCheckMBFGrade = m_UCOM.GetInterData("mbf_grade_i") + m_UCOM.GetInterData("mbf_grade_ii");
                    }
                    else
                    {
                        strCheckMBFGrade = m_UCOM.fuGetMBFJudge(m_UCOM.GetInterData("part_right_hand_mbf_low"), m_UCOM.GetInterData("part_right_hand_mbf_top")
                            , m_UCOM.GetInterData("part_right_foot_mbf_low"), m_UCOM.GetInterData("part_right_foot_mbf_top")
                            , m_UCOM.GetInterData("part_trunk_mbf_low"), m_UCOM.GetInterData("part_trunk_mbf_top")
                            , m_UCOM.GetInterData("left_hand_bmf"), m_UCOM.GetInterData("right_hand_mbf")
                            , m_UCOM.GetInterData("left_foot_mbf"), m_UCOM.GetInterData("right_foot_mbf"), m_UCOM.GetInterData("trunk_mbf"));
                    }

                    // One character per image is read from the grade string: index 1 feeds RA, 0
                    // LA, 3 RL, 2 LL and 4 BD. The string needs at least five characters; a
                    // shorter one makes Substring throw, and the catch then returns false.
                    strCheckMBFGradeDegree = strCheckMBFGrade.Substring(1, 1);
                    // The image number is the digit plus one, so a '2' at index 1 gives X SCAN
                    // 970_MBF_RA_3.JPG. The print image folder is tried first, and the default
                    // English folder is used when the file is not there.
                    strImgSourcePath = "X SCAN 970_MBF_RA_" + m_UCOM.CStr(m_UCOM.CInt(strCheckMBFGradeDegree) + 1) + ".JPG";
                    if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + strImgSourcePath))
                    {
                        m_UCOM.fuDrawImageData(objImgPrintGraphicsOfMain, new PointF(127.8F, 75.8F), new SizeF(13.8F, 79.6F), m_UCOM.gsu_Img_Print_Path + strImgSourcePath);
                    }
                    else
                    {
                        // The fallback uses the same file name under the default English print
                        // folder and is drawn without a second existence check.
                        m_UCOM.fuDrawImageData(objImgPrintGraphicsOfMain, new PointF(127.8F, 75.8F), new SizeF(13.8F, 79.6F), m_UCOM.gsu_Img_Default_Eng_Print_Path + strImgSourcePath);
                    }

                    // LA follows the same pattern from index 0 and is drawn left of RA at x 69, in
                    // the same 13.8 x 79.6 box.
                    strCheckMBFGradeDegree = strCheckMBFGrade.Substring(0, 1);
                    strImgSourcePath = "X SCAN 970_MBF_LA_" + m_UCOM.CStr(m_UCOM.CInt(strCheckMBFGradeDegree) + 1) + ".JPG";
                    if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + strImgSourcePath))
                    {
                        m_UCOM.fuDrawImageData(objImgPrintGraphicsOfMain, new PointF(69F, 75.8F), new SizeF(13.8F, 79.6F), m_UCOM.gsu_Img_Print_Path + strImgSourcePath);
                    }
                    else
                    {
                        m_UCOM.fuDrawImageData(objImgPrintGraphicsOfMain, new PointF(69F, 75.8F), new SizeF(13.8F, 79.6F), m_UCOM.gsu_Img_Default_Eng_Print_Path + strImgSourcePath);
                    }

                    // RL uses index 3 and LL index 2, both in 18 x 92 boxes at y 153.5, at x 108.3
                    // and 84.4.
                    strCheckMBFGradeDegree = strCheckMBFGrade.Substring(3, 1);
                    strImgSourcePath = "X SCAN 970_MBF_RL_" + m_UCOM.CStr(m_UCOM.CInt(strCheckMBFGradeDegree) + 1) + ".JPG";
                    if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + strImgSourcePath))
                    {
                        m_UCOM.fuDrawImageData(objImgPrintGraphicsOfMain, new PointF(108.3F, 153.5F), new SizeF(18F, 92F), m_UCOM.gsu_Img_Print_Path + strImgSourcePath);
                    }
                    else
                    {
                        m_UCOM.fuDrawImageData(objImgPrintGraphicsOfMain, new PointF(108.3F, 153.5F), new SizeF(18F, 92F), m_UCOM.gsu_Img_Default_Eng_Print_Path + strImgSourcePath);
                    }

                    strCheckMBFGradeDegree = strCheckMBFGrade.Substring(2, 1);
                    strImgSourcePath = "X SCAN 970_MBF_LL_" + m_UCOM.CStr(m_UCOM.CInt(strCheckMBFGradeDegree) + 1) + ".JPG";
                    if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + strImgSourcePath))
                    {
                        m_UCOM.fuDrawImageData(objImgPrintGraphicsOfMain, new PointF(84.4F, 153.5F), new SizeF(18F, 92F), m_UCOM.gsu_Img_Print_Path + strImgSourcePath);
                    }
                    else
                    {
                        m_UCOM.fuDrawImageData(objImgPrintGraphicsOfMain, new PointF(84.4F, 153.5F), new SizeF(18F, 92F), m_UCOM.gsu_Img_Default_Eng_Print_Path + strImgSourcePath);
                    }

                    // BD uses index 4 and the larger 41.7 x 76.7 box at (84.5, 75), between the
                    // two arm images.
                    strCheckMBFGradeDegree = strCheckMBFGrade.Substring(4, 1);
                    strImgSourcePath = "X SCAN 970_MBF_BD_" + m_UCOM.CStr(m_UCOM.CInt(strCheckMBFGradeDegree) + 1) + ".JPG";
                    if (System.IO.File.Exists(m_UCOM.gsu_Img_Print_Path + strImgSourcePath))
                    {
                        m_UCOM.fuDrawImageData(objImgPrintGraphicsOfMain, new PointF(84.5F, 75F), new SizeF(41.7F, 76.7F), m_UCOM.gsu_Img_Print_Path + strImgSourcePath);
                    }
                    else
                    {
                        m_UCOM.fuDrawImageData(objImgPrintGraphicsOfMain, new PointF(84.5F, 75F), new SizeF(41.7F, 76.7F), m_UCOM.gsu_Img_Default_Eng_Print_Path + strImgSourcePath);
                    }

                    // Each percentage goes through CInt and back through CStr before % is
                    // appended, so it is shown as a whole number. Each draw creates its own 22 pt
                    // bold font and right-aligns the text at its anchor.
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(76.8F, 68F), new Font(m_UCOM.gs_FontName, (float)22, FontStyle.Bold), objSolidBrushOfColor, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_left_hand_mbf_percent"))) + "%", enm_Align.end, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(135F, 68F), new Font(m_UCOM.gs_FontName, (float)22, FontStyle.Bold), objSolidBrushOfColor, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_right_hand_mbf_percent"))) + "%", enm_Align.end, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(74F, 172F), new Font(m_UCOM.gs_FontName, (float)22, FontStyle.Bold), objSolidBrushOfColor, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_left_foot_mbf_percent"))) + "%", enm_Align.end, enm_Align.middle);
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(135F, 172F), new Font(m_UCOM.gs_FontName, (float)22, FontStyle.Bold), objSolidBrushOfColor, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_right_foot_mbf_percent"))) + "%", enm_Align.end, enm_Align.middle);
                    // The trunk percentage is anchored at (107, 112), between the arm rows at y 68
                    // and the leg rows at y 172.
                    m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(107F, 112F), new Font(m_UCOM.gs_FontName, (float)22, FontStyle.Bold), objSolidBrushOfColor, m_UCOM.CStr(m_UCOM.CInt(m_UCOM.GetInterData("part_trunk_mbf_percent"))) + "%", enm_Align.end, enm_Align.middle);

                    // Letter paper lifts the footer by setting the shared Y to -18; A4 keeps zero.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -18;
                    }

                    // The DEX/BMR helper gets the dex_mode and bmr_mode values, and the text it
                    // returns is placed at (187, 290) below.
                    strNextStepSpot = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));

                    strDigestPrimaryAmpm = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xc357s");

                    // On A4 the impedance comment is wrapped into a 150-wide area starting at (11,
                    // 290). Letter leaves that comment out and draws only the DEX/BMR text.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.fuDrawTxtData_Area(objImgPrintGraphicsOfMain, new PointF(11, 290F), objFontOfModelSmall, objSolidBrushOfColor, strDigestPrimaryAmpm, 150);
                        m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(187F, 290F), objFontOfModelSmall, objSolidBrushOfColor, strNextStepSpot, enm_Align.start, enm_Align.middle);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(187F, 290F), objFontOfModelSmall, objSolidBrushOfColor, strNextStepSpot, enm_Align.start, enm_Align.middle);
                    }

                    // Both paper sizes set the offset back to zero before the unit labels are
                    // drawn.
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

                    // Only Letter paper outside unit mode 1 writes cm after the height at x 107
                    // and the unit type after the weight at x 136.6.
                    if (m_UCOM.gnu_result_paper_a4_letter != 0)
                    {
                        if (m_UCOM.gnu_SYS_UnitMode != 1)
                        {
                            m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(107, 15.4F), objFontOfModelBLSample, objSolidBrushOfColor, "cm", enm_Align.end, enm_Align.middle);
                            m_UCOM.fuDrawTxtData(objImgPrintGraphicsOfMain, new PointF(136.6F + sngUnitPlusX, 15.4F), objFontOfModelBLSample, objSolidBrushOfColor, strUnitType, enm_Align.end, enm_Align.middle);
                        }
                    }
                }

                // This line is also reached when the sheet flag skipped all drawing, so a skipped
                // page still reports success.
                bolReturn = true;
            }
            catch (System.Exception e)
            {
                // Any failure in the try block is logged under this method's name and turns the
                // result to false. That includes the background error above and a grade string
                // that is too short.
                m_UCOM.fuSaveLog("GetPrintInterfaceData_Page2", e);
                bolReturn = false;
            }
            finally
            {
                // Each of these objects may still be null if the background load failed early, so
                // each disposal is guarded by fuIsAssigned.
                if (m_UCOM.fuIsAssigned(objImgGraphicsOfMain))
                {
                    objImgGraphicsOfMain.Dispose();
                }
                if (m_UCOM.fuIsAssigned(objImgPrintGraphicsOfMain))
                {
                    objImgPrintGraphicsOfMain.Dispose();
                }
                if (m_UCOM.fuIsAssigned(objImgMetafileOfMain))
                {
                    objImgMetafileOfMain.Dispose();
                }

                if (m_UCOM.fuIsAssigned(objPicBox))
                {
                    objPicBox.Dispose();
                }

                // For a real print, imgMain is replaced by the image read from print.wmf in the
                // application folder. Because this sits in finally, it runs on success and on
                // failure alike, after the graphics objects and metafile above have been disposed.
                if (bIsReal)
                {
                    imgMain = System.Drawing.Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf");
                }
            }

            return bolReturn;
        }
    }
}
