/*
 * Adds two report helpers to the shared uUCOM class. fuKidPerComment_Draw reads two stored values
 * through GetInterData, scales each by one tenth and clamps it into a 3–97 band, attaching an over
 * or under message when it clamps. It then draws a height line, a weight line and sometimes a
 * footnote. The wording, suffix, columns and rows depend on m_LANG, on gnu_SYS_Language and, for
 * KAZ, on the machine name. Drawing happens only for an age below cintMEASURE_ECW when both values
 * are positive, and gnu_result_paper_a4_letter shifts the footnote row. fuDrawDEXAndBMRComment is
 * separate: it turns two numeric mode strings into an asterisk marker string and returns an empty
 * string on blank or failing input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

using ZENNENIX;
using PRIRENOR;

using CPLI_SECTION;

namespace TALVITEC
{
    /// <summary>
    /// 공통함수 Class
    /// </summary>
    public sealed partial class uUCOM : uCOM
    {
        // SRC Header 찾을 때 사용
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public const string CSU_HEADER_XSP970 = "ME";

        /// <summary>
        /// Second machine_name value accepted by the KAZ branch of fuKidPerComment_Draw, which
        /// handles a match on this or on CSU_HEADER_XSP970 the same way. string.Equals is
        /// case-sensitive, so the two constants are distinct matches even though they differ only
        /// in letter case.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public const string CSU_HEADER_BC730 = "Me";

        /// <summary>
        /// Layout switch read by fuKidPerComment_Draw. A value of 0 keeps the footnote at its base
        /// row, and any other value moves it up by 1.3; for example, the LANG_TR footnote row 33
        /// becomes 31.7.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int gnu_result_paper_a4_letter;

        /// <summary>
        /// Age limit for the kid block: fuKidPerComment_Draw draws only when nTempManAge is
        /// strictly below 18, so an age of 17 draws the lines and an age of 18 or more leaves the
        /// page untouched.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private const int cintMEASURE_ECW = 18;
        #region uUCOM functin

        /// <summary>
        /// Draws onto drawGraph with drawBrush and an 8-point gs_FontName font, taking every label
        /// and message from m_LANG. Positions are the fixed coordinates passed to fuDrawTxtData,
        /// with alignment LEFT/TOP.
        /// </summary>
        public void fuKidPerComment_Draw(uLANG m_LANG, Graphics drawGraph, SolidBrush drawBrush, int nTempManAge, int nPage)
        {
            Font drawFont = new Font(gs_FontName, 8);
            if (nTempManAge < cintMEASURE_ECW)
            {
                string sHeightString = string.Empty;
                string sWeightString = string.Empty;

                // Both stored values are divided by 10 before use, so a stored 505 becomes 50.5.
                // The unclamped fHeight and fWeight are kept because the IRN branch tests them,
                // while the fTemp copies are clamped and printed.
                float fHeight = CSng(GetInterData("height_for_kiko")) / 10;
                float fWeight = CSng(GetInterData("weight_for_kiko")) / 10;
                float fTempHeight = fHeight;
                float fTempWeight = fWeight;

                // Set only when a value was raised to 3. Several branches choose their printed
                // suffix from these flags.
                bool bHeightUnder = false;
                bool bWeightUnder = false;

                float fAddY = 0f;
                // fAddY is added only to the footnote row, never to the two value rows. The SGP
                // branch and the KAZ machine-match branch draw no footnote, so the offset has no
                // effect there.
                if (gnu_result_paper_a4_letter == 0)
                {
                    fAddY = 0f;
                }
                else
                {

                    fAddY = -1.3f;

                }

                // Nothing at all is drawn unless both values are positive, so a zero or negative
                // height also suppresses the weight line.
                if (fTempHeight > 0 && fTempWeight > 0)
                {
                    // A value of 97 or more prints as 97 with the over message; exactly 97 already
                    // counts as over. For example, 98.4 prints 97.
                    if (fTempHeight >= 97)
                    {
                        sHeightString = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strHeigthWeightKikoOver");
                        fTempHeight = 97;
                    }
                    // A value below 3 prints as 3 with the under message and sets the flag; for
                    // example, 2.1 prints 3. Values from 3 up to, but not including, 97 keep an
                    // empty message and print as they are.
                    if (fTempHeight < 3)
                    {
                        sHeightString = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strHeigthWeightKikoUnder");
                        fTempHeight = 3;
                        bHeightUnder = true;
                    }

                    // Weight is clamped by the same rules, independently of height, so one line
                    // can carry a message while the other does not.
                    if (fTempWeight >= 97)
                    {
                        sWeightString = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strHeigthWeightKikoOver");
                        fTempWeight = 97;
                    }
                    if (fTempWeight < 3)
                    {
                        sWeightString = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strHeigthWeightKikoUnder");
                        fTempWeight = 3;
                        bWeightUnder = true;
                    }


                    // This test on m_LANG's text runs before any gnu_SYS_Language check, so an
                    // m_LANG containing LANG_TR takes this branch whatever gnu_SYS_Language holds.
                    // ToUpper makes the match case-insensitive.
                    if (m_LANG.ToString().ToUpper().IndexOf("LANG_TR") > -1)
                    {
                        // Either arm draws the label, the CInt value, ". " and then the message at
                        // x=11, y=29.7, so under-clamping does not change the text in this branch.
                        // The weight line follows the same pattern at x=60 on the same row.
                        if (!bHeightUnder)
                        {
                            fuDrawTxtData(drawGraph, new PointF(11f, 29.7f), drawFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "kid_height_per") +
                                          CStr(CInt(fTempHeight)) + ". " + sHeightString, enm_Align.LEFT, enm_Align.TOP);
                        }
                        else
                        {

                            fuDrawTxtData(drawGraph, new PointF(11f, 29.7f), drawFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "kid_height_per") +
                                         CStr(CInt(fTempHeight)) + ". " + sHeightString, enm_Align.LEFT, enm_Align.TOP);
                        }

                        if (!bWeightUnder)
                        {
                            fuDrawTxtData(drawGraph, new PointF(60f, 29.7f), drawFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "kid_weight_per") +
                                          CStr(CInt(fTempWeight)) + ". " + sWeightString, enm_Align.LEFT, enm_Align.TOP);

                        }
                        else
                        {

                            fuDrawTxtData(drawGraph, new PointF(60f, 29.7f), drawFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "kid_weight_per") +
                                          CStr(CInt(fTempWeight)) + ". " + sWeightString, enm_Align.LEFT, enm_Align.TOP);
                        }

                        // The footnote appears only in KG unit mode. In this branch its base row
                        // is 33.
                        if (gnu_SYS_UnitMode == (int)enm_UnitMode.KG)
                        {
                            fuDrawTxtData(drawGraph, new PointF(11f, 33f + fAddY), drawFont, drawBrush,
                                          m_LANG.GetMsgValue("MSGBOX", "kid_per_comment"), enm_Align.LEFT, enm_Align.TOP);
                        }
                    }
                    else if (gnu_SYS_Language == enm_LANGuage.KOR || gnu_SYS_Language == enm_LANGuage.KOR_EN)
                    {
                        // The suffix follows the under flag. An unclamped value such as 40 prints
                        // "40 th", a clamped value prints "3 rd", and the over or under message is
                        // appended right after the suffix.
                        if (!bHeightUnder)
                        {
                            fuDrawTxtData(drawGraph, new PointF(11f, 29.7f), drawFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "kid_height_per") +
                                      CStr(CInt(fTempHeight)) + " th" + sHeightString, enm_Align.LEFT, enm_Align.TOP);
                        }
                        else
                        {
                            fuDrawTxtData(drawGraph, new PointF(11f, 29.7f), drawFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "kid_height_per") +
                                      CStr(CInt(fTempHeight)) + " rd" + sHeightString, enm_Align.LEFT, enm_Align.TOP);
                        }

                        // Weight uses the same suffix rule at x=60, driven by its own flag.
                        if (!bWeightUnder)
                        {
                            fuDrawTxtData(drawGraph, new PointF(60f, 29.7f), drawFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "kid_weight_per") +
                                      CStr(CInt(fTempWeight)) + " th" + sWeightString, enm_Align.LEFT, enm_Align.TOP);
                        }
                        else
                        {
                            fuDrawTxtData(drawGraph, new PointF(60f, 29.7f), drawFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "kid_weight_per") +
                                      CStr(CInt(fTempWeight)) + " rd" + sWeightString, enm_Align.LEFT, enm_Align.TOP);
                        }

                        // The footnote base row is 35 in this branch, and it again appears only in
                        // KG mode.
                        if (gnu_SYS_UnitMode == (int)enm_UnitMode.KG)
                        {
                            fuDrawTxtData(drawGraph, new PointF(11f, 35f + fAddY), drawFont, drawBrush,
                                          m_LANG.GetMsgValue("MSGBOX", "kid_per_comment"), enm_Align.LEFT, enm_Align.TOP);
                        }
                    }
                    else if (gnu_SYS_Language == enm_LANGuage.IRN)
                    {
                        // The trailing mark is decided from the original unclamped values: "%"
                        // when a value lies outside the 3–97 band and " ." otherwise. Here the
                        // message comes before the number, so 98.4 prints the label, the over
                        // message, a space and "97%".
                        string s_height = " .";
                        string s_weight = " .";
                        if ((fHeight >= 97) || (fHeight < 3))
                        {
                            s_height = "%";
                        }
                        if ((fWeight >= 97) || (fWeight < 3))
                        {
                            s_weight = "%";
                        }
                        fuDrawTxtData(drawGraph, new PointF(11f, 29.7f), drawFont, drawBrush,
                                      m_LANG.GetMsgValue("MSGBOX", "kid_height_per") + sHeightString + " " + CStr(CInt(fTempHeight)) + s_height,
                                      enm_Align.LEFT,
                                      enm_Align.TOP);
                        fuDrawTxtData(drawGraph, new PointF(60f, 29.7f), drawFont, drawBrush,
                                      m_LANG.GetMsgValue("MSGBOX", "kid_weight_per") + sWeightString + " " + CStr(CInt(fTempWeight)) + s_weight,
                                      enm_Align.LEFT,
                                      enm_Align.TOP);
                        // In this branch the footnote is drawn whatever the unit mode is.
                        fuDrawTxtData(drawGraph, new PointF(11f, 34f + fAddY), drawFont, drawBrush,
                                      m_LANG.GetMsgValue("MSGBOX", "kid_per_comment"), enm_Align.LEFT, enm_Align.TOP);

                    }

                    else if (gnu_SYS_Language == enm_LANGuage.SGP)
                    {
                        // Each line is label, message, space, value and " .". This branch draws no
                        // footnote in any unit mode.
                        fuDrawTxtData(drawGraph, new PointF(11f, 29.7f), drawFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "kid_height_per") +
                                   sHeightString + " " + CStr(CInt(fTempHeight)) + " .", enm_Align.LEFT, enm_Align.TOP);

                        fuDrawTxtData(drawGraph, new PointF(60f, 29.7f), drawFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "kid_weight_per") +
                             sWeightString + " " + CStr(CInt(fTempWeight)) + " .", enm_Align.LEFT, enm_Align.TOP);
                    }
                    else if (gnu_SYS_Language == enm_LANGuage.JPN)
                    {
                        // Both arms give the same layout: message before the value, then " º", at
                        // the usual columns 11 and 60.
                        if (!bHeightUnder)
                        {
                            fuDrawTxtData(drawGraph, new PointF(11f, 29.7f), drawFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "kid_height_per") +
                                    sHeightString + " " + CStr(CInt(fTempHeight)) + " º", enm_Align.LEFT, enm_Align.TOP);
                        }
                        else
                        {
                            fuDrawTxtData(drawGraph, new PointF(11f, 29.7f), drawFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "kid_height_per") +
                                    sHeightString + " " + CStr(CInt(fTempHeight)) + " º", enm_Align.LEFT, enm_Align.TOP);
                        }

                        if (!bWeightUnder)
                        {
                            fuDrawTxtData(drawGraph, new PointF(60f, 29.7f), drawFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "kid_weight_per") +
                                     sWeightString + " " + CStr(CInt(fTempWeight)) + " º", enm_Align.LEFT, enm_Align.TOP);
                        }
                        else
                        {
                            fuDrawTxtData(drawGraph, new PointF(60f, 29.7f), drawFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "kid_weight_per") +
                                     sWeightString + " " + CStr(CInt(fTempWeight)) + " º", enm_Align.LEFT, enm_Align.TOP);
                        }

                        // The footnote is drawn regardless of unit mode, at base row 34.
                        fuDrawTxtData(drawGraph, new PointF(11f, 34f + fAddY), drawFont, drawBrush,
                                m_LANG.GetMsgValue("MSGBOX", "kid_per_comment"), enm_Align.LEFT, enm_Align.TOP);
                    }
                    else if (gnu_SYS_Language == enm_LANGuage.KAZ)
                    {
                        // The machine name is compared with both header constants. A match
                        // switches the height label to the kid_height_per_XSP970 key, moves the
                        // weight column to x=65, drops any suffix and draws no footnote.
                        if (((GetInterData("machine_name").Equals(CSU_HEADER_XSP970))
                            || (GetInterData("machine_name").Equals(CSU_HEADER_BC730))))
                        {
                            if (!bHeightUnder)
                            {
                                fuDrawTxtData(drawGraph, new PointF(11f, 29.7f), drawFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "kid_height_per_XSP970") +
                                             sHeightString + " " + CStr(CInt(fTempHeight)),
                                             enm_Align.LEFT, enm_Align.TOP);
                            }
                            else
                            {
                                fuDrawTxtData(drawGraph, new PointF(11f, 29.7f), drawFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "kid_height_per_XSP970") +
                                             sHeightString + " " + CStr(CInt(fTempHeight)),
                                             enm_Align.LEFT, enm_Align.TOP);
                            }
                            if (!bWeightUnder)
                            {
                                fuDrawTxtData(drawGraph, new PointF(65f, 29.7f), drawFont, drawBrush,
                                              m_LANG.GetMsgValue("MSGBOX", "kid_weight_per") + sWeightString + " " + CStr(CInt(fTempWeight)),
                                              enm_Align.LEFT,
                                              enm_Align.TOP);
                            }
                            else
                            {
                                fuDrawTxtData(drawGraph, new PointF(65f, 29.7f), drawFont, drawBrush,
                                             m_LANG.GetMsgValue("MSGBOX", "kid_weight_per") + sWeightString + " " + CStr(CInt(fTempWeight)),
                                             enm_Align.LEFT,
                                             enm_Align.TOP);
                            }
                        }
                        else
                        {
                            // Without a match, both lines move down to row 34 with a " %" suffix,
                            // and the weight column shifts to x=90 to make room.
                            if (!bHeightUnder)
                            {
                                fuDrawTxtData(drawGraph, new PointF(11f, 34f), drawFont, drawBrush,
                                              m_LANG.GetMsgValue("MSGBOX", "kid_height_per") + sHeightString + " " + CStr(CInt(fTempHeight)) + " %",
                                              enm_Align.LEFT,
                                              enm_Align.TOP);
                            }
                            else
                            {
                                fuDrawTxtData(drawGraph, new PointF(11f, 34f), drawFont, drawBrush,
                                            m_LANG.GetMsgValue("MSGBOX", "kid_height_per") + sHeightString + " " + CStr(CInt(fTempHeight)) + " %",
                                            enm_Align.LEFT,
                                            enm_Align.TOP);
                            }
                            if (!bWeightUnder)
                            {
                                fuDrawTxtData(drawGraph, new PointF(90f, 34f), drawFont, drawBrush,
                                              m_LANG.GetMsgValue("MSGBOX", "kid_weight_per") + sWeightString + " " + CStr(CInt(fTempWeight)) + " %",
                                              enm_Align.LEFT,
                                              enm_Align.TOP);
                            }
                            else
                            {
                                fuDrawTxtData(drawGraph, new PointF(90f, 34f), drawFont, drawBrush,
                                             m_LANG.GetMsgValue("MSGBOX", "kid_weight_per") + sWeightString + " " + CStr(CInt(fTempWeight)) + " %",
                                             enm_Align.LEFT,
                                             enm_Align.TOP);
                            }
                            // The footnote sits at row 37.5, adjusted by fAddY, and is drawn only
                            // in KG mode.
                            if (gnu_SYS_UnitMode == (int)enm_UnitMode.KG)
                            {
                                fuDrawTxtData(drawGraph, new PointF(11f, 37.5f + fAddY), drawFont, drawBrush,
                                              m_LANG.GetMsgValue("MSGBOX", "kid_per_comment"), enm_Align.LEFT, enm_Align.TOP);
                            }
                        }
                    }
                    else
                    {
                        // Default layout for any other language: row 34, columns 11 and 60, and a
                        // " th" or " rd" suffix chosen by the under flag. This branch draws no
                        // footnote.
                        if (!bHeightUnder)
                        {
                            fuDrawTxtData(drawGraph, new PointF(11f, 34f), drawFont, drawBrush,
                                          m_LANG.GetMsgValue("MSGBOX", "kid_height_per") + sHeightString + " " + CStr(CInt(fTempHeight)) + " th",
                                          enm_Align.LEFT,
                                          enm_Align.TOP);
                        }
                        else
                        {
                            fuDrawTxtData(drawGraph, new PointF(11f, 34f), drawFont, drawBrush,
                                        m_LANG.GetMsgValue("MSGBOX", "kid_height_per") + sHeightString + " " + CStr(CInt(fTempHeight)) + " rd",
                                        enm_Align.LEFT,
                                        enm_Align.TOP);
                        }
                        if (!bWeightUnder)
                        {
                            fuDrawTxtData(drawGraph, new PointF(60f, 34f), drawFont, drawBrush,
                                          m_LANG.GetMsgValue("MSGBOX", "kid_weight_per") + sWeightString + " " + CStr(CInt(fTempWeight)) + " th",
                                          enm_Align.LEFT,
                                          enm_Align.TOP);
                        }
                        else
                        {
                            fuDrawTxtData(drawGraph, new PointF(60f, 34f), drawFont, drawBrush,
                                          m_LANG.GetMsgValue("MSGBOX", "kid_weight_per") + sWeightString + " " + CStr(CInt(fTempWeight)) + " rd",
                                          enm_Align.LEFT,
                                          enm_Align.TOP);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a marker string from two mode strings: the DEX mode sets the leading asterisks,
        /// and the BMR mode appends a second group after two spaces. The caller receives an empty
        /// string when either input is blank or processing fails.
        /// </summary>
        public string fuDrawDEXAndBMRComment(string sDexMode, string sBmrMode)
        {
            string sComment = string.Empty;

            try
            {
                // Both strings must be non-empty or the result stays empty. A null argument makes
                // the instance Equals call throw, which the catch below turns into an empty
                // result.
                if ((!sDexMode.Equals(string.Empty)) && (!sBmrMode.Equals(string.Empty)))
                {
                    // DEX codes outside 0–2 add nothing, so the result may start with the BMR
                    // part's two spaces; for example, ("5","0") gives "  *".
                    switch (CInt(sDexMode))
                    {
                        case 0:
                            sComment = "**";
                            break;
                        case 1:
                            sComment = "*";
                            break;
                        case 2:
                            sComment = "***";
                            break;
                    }

                    // Examples: ("2","1") gives "***  **" and ("0","0") gives "**  *". BMR codes
                    // other than 0 or 1 leave the DEX part unchanged.
                    switch (CInt(sBmrMode))
                    {
                        case 0:
                            sComment += "  *";
                            break;
                        case 1:
                            sComment += "  **";
                            break;
                    }                    
                }

            }
            catch (Exception e)
            {
                // Any exception raised inside the try, including one thrown by CInt, discards a
                // partly built marker and records the exception with this method's name.
                sComment = string.Empty;
                fuSaveLog("fuDrawDEXAndBMRComment", e);
            }

            // The result is never null: it is either empty or made only of asterisks and spaces.
            return sComment;
        }
        #endregion

    }
}
