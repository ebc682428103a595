/*
 * Draws the blood-pressure section of a printed result onto a supplied Graphics. The readings come
 * from GetInterData by key: "sys", "dias" and "pulse", plus a second set, "sys_se" and "dias_se";
 * the labels come from the "MSGBOX" group of m_LANG. Both drawing methods first pick a small label
 * font and position offsets from gnu_SYS_Language. When both "sys" and "sys_se" are positive they
 * show the two sets side by side with their absolute differences; otherwise they show one reading
 * with pulse. Labels are drawn first, then the values in bold 9-point gs_FontName. The last method
 * only forwards to an overload of fuKidPerComment_Draw.
 */
using System;
using System.Windows.Forms;
using ZENNENIX;
using PRIRENOR;
using CPLI_DEVICE;
using CPLI_SECTION;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using System.Drawing;

namespace TALVITEC
{
    public sealed partial class uUCOM : ZENNENIX.uCOM
    {
        #region --------------- 인쇄 함수

        /// <summary>
        /// 혈압 관련 출력함수-일반
        /// </summary>
        /// <param name="m_LANG"></param>
        /// <param name="drawGraph"></param>
        /// <param name="drawBrush"></param>
        public void fuBloodPress_Draw(PRIRENOR.uLANG m_LANG, System.Drawing.Graphics drawGraph, System.Drawing.SolidBrush drawBrush)
        {
            // Every language branch below assigns this, so it is definitely assigned before its
            // first use; it carries labels and units.
            Font fSmallFont;
            // Bold 9-point font used for every measured number and difference in this method.
            Font fEmpFont = new Font(gs_FontName, 9, FontStyle.Bold);

            // fValue1 shifts the caption at x 150.2, the difference numbers and the single-reading
            // values to the right; it becomes 2 only for SPA and stays 0 otherwise.
            float fValue1 = 0;
            // fValue2 moves the right-aligned "sys_se" and "dias_se" values: 1 for SPA and ITA, 2
            // for TUR, 0 otherwise, so for TUR they end at 159.2 + 2 = 161.2.
            float fValue2 = 0;
            // fValue3 pushes the difference row down and is set to 4 only for machine_name "Mb"
            // with ARE.
            float fValue3 = 0;

            // TUR gets a 9-point label font; all other languages get 8-point.
            if (gnu_SYS_Language == enm_LANGuage.SPA)
            {
                fValue1 = 2;
                fValue2 = 1;
                fSmallFont = new Font(gs_FontName, 8);
            }
            else if (gnu_SYS_Language == enm_LANGuage.TUR)
            {
                fValue1 = 0;
                fValue2 = 2;
                fSmallFont = new Font(gs_FontName, 9);
            }
            else if (gnu_SYS_Language == enm_LANGuage.ITA)
            {
                fValue1 = 0;
                fValue2 = 1;
                fSmallFont = new Font(gs_FontName, 8);
            }
            else
            {
                fSmallFont = new Font(gs_FontName, 8);
            }

            // The two-set layout needs both "sys" and "sys_se" above zero; if either is zero or
            // below, the outer else draws the single-reading layout instead.
            if (CSng(GetInterData("sys")) > 0 && CSng(GetInterData("sys_se")) > 0)
            {
                // Rows are 235.5 systolic, 239.5 diastolic and 243.5 pulse. Each row has a label
                // at 135.2, the "blood_strLeft" caption for the "sys_se" value, "/ " with the
                // "blood_strRight" caption for the "sys" value, and units after each.
                fuDrawTxtData(drawGraph, new PointF(135.2F, 235.5F), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_Systolic"), enm_Align.Left, enm_Align.Middle);

                if (gnu_SYS_Language == enm_LANGuage.SPA)
                {
                    // SPA with a machine_name equal to CSU_HEADER_XSP970 or CSU_HEADER_BC730 takes
                    // the "_XSP970" caption keys, the left one with a leading space. Every other
                    // case uses the plain keys, and the same test repeats for each caption below.
                    if (GetInterData("machine_name").Equals(CSU_HEADER_XSP970) || GetInterData("machine_name").Equals(CSU_HEADER_BC730))
                    {
                        fuDrawTxtData(drawGraph, new PointF(150.2F + fValue1, 235.5F), fSmallFont, drawBrush, " " + m_LANG.GetMsgValue("MSGBOX", "blood_strLeft_XSP970"), enm_Align.Left, enm_Align.Middle);
                    }
                    else
                    {
                        fuDrawTxtData(drawGraph, new PointF(150.2F + fValue1, 235.5F), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strLeft"), enm_Align.Left, enm_Align.Middle);
                    }
                }
                else
                {
                    fuDrawTxtData(drawGraph, new PointF(150.2F + fValue1, 235.5F), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strLeft"), enm_Align.Left, enm_Align.Middle);
                }

                // Units after the "sys_se" column, whose value is right-aligned at 159.2 plus
                // fValue2 so it ends just left of this text.
                fuDrawTxtData(drawGraph, new PointF(163.7F, 235.5F), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);

                if (gnu_SYS_Language == enm_LANGuage.SPA)
                {
                    if (GetInterData("machine_name").Equals(CSU_HEADER_XSP970) || GetInterData("machine_name").Equals(CSU_HEADER_BC730))
                    {
                        fuDrawTxtData(drawGraph, new PointF(173.7F, 235.5F), fSmallFont, drawBrush, "/ " + m_LANG.GetMsgValue("MSGBOX", "blood_strRight_XSP970"), enm_Align.Left, enm_Align.Middle);
                    }
                    else
                    {
                        fuDrawTxtData(drawGraph, new PointF(173.7F, 235.5F), fSmallFont, drawBrush, "/ " + m_LANG.GetMsgValue("MSGBOX", "blood_strRight"), enm_Align.Left, enm_Align.Middle);
                    }
                }
                else
                {
                    fuDrawTxtData(drawGraph, new PointF(173.7F, 235.5F), fSmallFont, drawBrush, "/ " + m_LANG.GetMsgValue("MSGBOX", "blood_strRight"), enm_Align.Left, enm_Align.Middle);
                }

                // Units after the "sys" value, which is right-aligned at 189.7.
                fuDrawTxtData(drawGraph, new PointF(192.7F, 235.5F), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);

                fuDrawTxtData(drawGraph, new PointF(135.2F, 239.5F), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strDiastolic"), enm_Align.Left, enm_Align.Middle);

                if (gnu_SYS_Language == enm_LANGuage.SPA)
                {
                    if (GetInterData("machine_name").Equals(CSU_HEADER_XSP970) || GetInterData("machine_name").Equals(CSU_HEADER_BC730))
                    {
                        fuDrawTxtData(drawGraph, new PointF(150.2F + fValue1, 239.5F), fSmallFont, drawBrush, " " + m_LANG.GetMsgValue("MSGBOX", "blood_strLeft_XSP970"), enm_Align.Left, enm_Align.Middle);
                    }
                    else
                    {
                        fuDrawTxtData(drawGraph, new PointF(150.2F + fValue1, 239.5F), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strLeft"), enm_Align.Left, enm_Align.Middle);
                    }
                }
                else
                {
                    fuDrawTxtData(drawGraph, new PointF(150.2F + fValue1, 239.5F), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strLeft"), enm_Align.Left, enm_Align.Middle);
                }

                fuDrawTxtData(drawGraph, new PointF(163.7F, 239.5F), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);

                if (gnu_SYS_Language == enm_LANGuage.SPA)
                {
                    if (GetInterData("machine_name").Equals(CSU_HEADER_XSP970) || GetInterData("machine_name").Equals(CSU_HEADER_BC730))
                    {
                        fuDrawTxtData(drawGraph, new PointF(173.7F, 239.5F), fSmallFont, drawBrush, "/ " + m_LANG.GetMsgValue("MSGBOX", "blood_strRight_XSP970"), enm_Align.Left, enm_Align.Middle);
                    }
                    else
                    {
                        fuDrawTxtData(drawGraph, new PointF(173.7F, 239.5F), fSmallFont, drawBrush, "/ " + m_LANG.GetMsgValue("MSGBOX", "blood_strRight"), enm_Align.Left, enm_Align.Middle);
                    }
                }
                else
                {
                    fuDrawTxtData(drawGraph, new PointF(173.7F, 239.5F), fSmallFont, drawBrush, "/ " + m_LANG.GetMsgValue("MSGBOX", "blood_strRight"), enm_Align.Left, enm_Align.Middle);
                }

                fuDrawTxtData(drawGraph, new PointF(192.7F, 239.5F), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);

                // The pulse row has one value only, right-aligned at 157.2, with "bpm" at 162.7.
                fuDrawTxtData(drawGraph, new PointF(135.2F, 243.5F), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strPulse"), enm_Align.Left, enm_Align.Middle);
                fuDrawTxtData(drawGraph, new PointF(162.7F, 243.5F), fSmallFont, drawBrush, "bpm", enm_Align.Left, enm_Align.Middle);

                // The comment under the rows depends on language. GER puts the differences into
                // the message text itself. SPA, PRT and ITA draw the comment as an area with the
                // difference row at 254.5. All others draw it at 247.5 with the difference row at
                // 251.5 plus fValue3.
                if (gnu_SYS_Language == enm_LANGuage.GER)
                {
                    // Absolute differences between the sets after CInt conversion; for example
                    // "sys_se" 130 and "sys" 124 give "6", and "dias_se" 78 against "dias" 82
                    // gives "4".
                    String fCalValue1 = CStr(Math.Abs(CInt(GetInterData("sys_se")) - CInt(GetInterData("sys"))));
                    String fCalValue2 = CStr(Math.Abs(CInt(GetInterData("dias_se")) - CInt(GetInterData("dias"))));

                    String fWarningMsg = m_LANG.GetMsgValue("MSGBOX", "blood_strComment");

                    // "%SYS%" and "%DIAS%" take these differences and each "|" becomes a line
                    // break, so the GER comment carries its own numbers.
                    fWarningMsg = fWarningMsg.Replace("%SYS%", fCalValue1);
                    fWarningMsg = fWarningMsg.Replace("%DIAS%", fCalValue2);
                    fWarningMsg = fWarningMsg.Replace("|", "\r\n");

                    fuDrawTxtData(drawGraph, new PointF(135.2F, 247.0F), fSmallFont, drawBrush, fWarningMsg, enm_Align.Left, enm_Align.Middle);
                }
                else if (gnu_SYS_Language == enm_LANGuage.SPA || gnu_SYS_Language == enm_LANGuage.PRT || gnu_SYS_Language == enm_LANGuage.ITA)
                {
                    // Area variant called with 70 as its last argument; the difference row is then
                    // placed 7 units lower, at 254.5.
                    fuDrawTxtData_Area(drawGraph, new PointF(135.2F, 247.5F), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strComment"), 70);

                    // Difference row: labels at 135.2 and 169.7 with units at 157.7 and 193.2; the
                    // numbers are drawn later, right-aligned just before each unit.
                    fuDrawTxtData(drawGraph, new PointF(135.2F, 247.5F + 7), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_Systolic"), enm_Align.Left, enm_Align.Middle);
                    fuDrawTxtData(drawGraph, new PointF(157.7F, 247.5F + 7), fSmallFont, drawBrush, "mmHg ,", enm_Align.Left, enm_Align.Middle);
                    fuDrawTxtData(drawGraph, new PointF(169.7F, 247.5F + 7), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strDiastolic"), enm_Align.Left, enm_Align.Middle);
                    fuDrawTxtData(drawGraph, new PointF(193.2F, 247.5F + 7), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);
                }
                else
                {
                    // Only machine_name "Mb" with ARE uses the area variant (66, left, middle),
                    // and fValue3 = 4 then moves the difference row from 251.5 to 255.5.
                    if (GetInterData("machine_name").Equals("Mb") && gnu_SYS_Language == enm_LANGuage.ARE)
                    {
                        fValue3 = 4F;
                        fuDrawTxtData_Area(drawGraph, new PointF(135.2F, 247.5F), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strComment"), 66F, enm_Align.Left, enm_Align.Middle);
                    }
                    else
                    {
                        // Otherwise the comment is one plain text call at 247.5, and fValue3 stays
                        // 0.
                        fValue3 = 0;
                        fuDrawTxtData(drawGraph, new PointF(135.2F, 247.5F), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strComment"), enm_Align.Left, enm_Align.Middle);
                    }

                    fuDrawTxtData(drawGraph, new PointF(135.2F, 251.0F + fValue3 + 0.5F), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_Systolic"), enm_Align.Left, enm_Align.Middle);
                    fuDrawTxtData(drawGraph, new PointF(157.7F, 251.0F + fValue3 + 0.5F), fSmallFont, drawBrush, "mmHg ,", enm_Align.Left, enm_Align.Middle);
                    fuDrawTxtData(drawGraph, new PointF(169.7F, 251.0F + fValue3 + 0.5F), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strDiastolic"), enm_Align.Left, enm_Align.Middle);
                    fuDrawTxtData(drawGraph, new PointF(193.2F, 251.0F + fValue3 + 0.5F), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);
                }

                //내원리자료
                if (CSng(GetInterData("sys_se")) > 0)
                {
                    // Each value is drawn only when its own number is positive, so a zero reading
                    // leaves its column empty while the labels stay.
                    fuDrawTxtData(drawGraph, new PointF(159.2F + fValue2, 235.5F), fEmpFont, drawBrush, GetInterData("sys_se"), enm_Align.Right, enm_Align.Middle);
                }

                if (CSng(GetInterData("sys")) > 0)
                {
                    // "sys" ends at 189.7, just left of "mmHg" at 192.7; "dias" below follows the
                    // same rule.
                    fuDrawTxtData(drawGraph, new PointF(189.7F, 235.5F), fEmpFont, drawBrush, GetInterData("sys"), enm_Align.Right, enm_Align.Middle);
                }

                if (CSng(GetInterData("dias_se")) > 0)
                {
                    fuDrawTxtData(drawGraph, new PointF(159.2F + fValue2, 239.5F), fEmpFont, drawBrush, GetInterData("dias_se"), enm_Align.Right, enm_Align.Middle);
                }

                if (CSng(GetInterData("dias")) > 0)
                {
                    fuDrawTxtData(drawGraph, new PointF(189.7F, 239.5F), fEmpFont, drawBrush, GetInterData("dias"), enm_Align.Right, enm_Align.Middle);
                }

                if (CSng(GetInterData("pulse")) > 0)
                {
                    fuDrawTxtData(drawGraph, new PointF(157.2F, 243.5F), fEmpFont, drawBrush, GetInterData("pulse"), enm_Align.Right, enm_Align.Middle);
                }

                // Nothing is drawn for GER here because its differences were already substituted
                // into the comment text.
                if (gnu_SYS_Language == enm_LANGuage.GER)
                {

                }
                else if (gnu_SYS_Language == enm_LANGuage.SPA || gnu_SYS_Language == enm_LANGuage.PRT || gnu_SYS_Language == enm_LANGuage.ITA)
                {
                    if (CSng(GetInterData("sys_se")) > 0)
                    {
                        // Systolic difference ends at 151.5 + fValue1 + 2, which is 153.5 normally
                        // and 155.5 for SPA, before "mmHg ," at 157.7. Only "sys_se" is checked
                        // here; "sys" is already known positive from the outer test.
                        fuDrawTxtData(drawGraph, new PointF(151.5F + fValue1 + 2, 247.5F + 7), fEmpFont, drawBrush, CStr(Math.Abs(CInt(GetInterData("sys_se")) - CInt(GetInterData("sys")))), enm_Align.Right, enm_Align.Middle);
                    }

                    if (CSng(GetInterData("dias_se")) > 0)
                    {
                        // Diastolic difference ends at 189 normally or 191 for SPA, before the
                        // units at 193.2.
                        fuDrawTxtData(drawGraph, new PointF(187F + fValue1 + 2, 247.5F + 7), fEmpFont, drawBrush, CStr(Math.Abs(CInt(GetInterData("dias_se")) - CInt(GetInterData("dias")))), enm_Align.Right, enm_Align.Middle);
                    }
                }
                else
                {
                    if (CSng(GetInterData("sys_se")) > 0)
                    {
                        // Same columns as the branch above, but on the row at 251.5 plus fValue3.
                        fuDrawTxtData(drawGraph, new PointF(151.5F + fValue1 + 2, 251.0F + fValue3 + 0.5F), fEmpFont, drawBrush, CStr(Math.Abs(CInt(GetInterData("sys_se")) - CInt(GetInterData("sys")))), enm_Align.Right, enm_Align.Middle);
                    }

                    if (CSng(GetInterData("dias_se")) > 0)
                    {
                        fuDrawTxtData(drawGraph, new PointF(187F + fValue1 + 2, 251.0F + fValue3 + 0.5F), fEmpFont, drawBrush, CStr(Math.Abs(CInt(GetInterData("dias_se")) - CInt(GetInterData("dias")))), enm_Align.Right, enm_Align.Middle);
                    }
                }
            }
            else
            {
                // Single-reading layout: the region model name decides whether the labels depend
                // on a positive "sys".
                string fRegionModelName = GetInterData("region_machine_model_name");

                // For these 15 region constants the labels are drawn only when "sys" is positive;
                // any other name gets them unconditionally in the else branch.
                if (fRegionModelName.Equals(CSU_REGION_BC730_EN_1_0_00) ||
                    fRegionModelName.Equals(CSU_REGION_BC720_EN_1_0_00) ||
                    fRegionModelName.Equals(CSU_REGION_BC720_EN_1_1_00) ||
                    fRegionModelName.Equals(CSU_REGION_BC720_EN_1_0_01) ||
                    fRegionModelName.Equals(CSU_REGION_BC720_EN_1_0_02) ||
                    fRegionModelName.Equals(CSU_REGION_BC560_EN_1_0_00) ||
                    fRegionModelName.Equals(CSU_REGION_BC510_EN_1_0_00) ||
                    fRegionModelName.Equals(CSU_REGION_BC510_EN_1_1_00) ||
                    fRegionModelName.Equals(CSU_REGION_BC511_EN_1_0_00) ||
                    fRegionModelName.Equals(CSU_REGION_BC360_EN_1_0_00) ||
                    fRegionModelName.Equals(CSU_REGION_BC360_AP_1_0_00) ||
                    fRegionModelName.Equals(CSU_REGION_BC360_EN_1_1_00) ||
                    fRegionModelName.Equals(CSU_REGION_BC300_EN_1_0_00) ||
                    fRegionModelName.Equals(CSU_REGION_BC300_EN_1_1_00) ||
                    fRegionModelName.Equals(CSU_REGION_BC301_EN_1_0_00))
                {
                    if (CSng(GetInterData("sys")) > 0)
                    {
                        // Systolic and diastolic share the 235.5 row, with "/ " separating them;
                        // pulse gets the 239.5 row.
                        fuDrawTxtData(drawGraph, new PointF(135.2F, 235.5F), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_Systolic"), enm_Align.Left, enm_Align.Middle);
                        fuDrawTxtData(drawGraph, new PointF(160.7F, 235.5F), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);

                        fuDrawTxtData(drawGraph, new PointF(170.7F, 235.5F), fSmallFont, drawBrush, "/ " + m_LANG.GetMsgValue("MSGBOX", "blood_strDiastolic"), enm_Align.Left, enm_Align.Middle);
                        fuDrawTxtData(drawGraph, new PointF(195.7F, 235.5F), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);

                        fuDrawTxtData(drawGraph, new PointF(135.2F, 239.5F), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strPulse"), enm_Align.Left, enm_Align.Middle);
                        fuDrawTxtData(drawGraph, new PointF(160.7F, 239.5F), fSmallFont, drawBrush, "bpm", enm_Align.Left, enm_Align.Middle);
                    }
                }
                else
                {
                    // Same label positions as the branch above, drawn whatever the readings are.
                    fuDrawTxtData(drawGraph, new PointF(135.2F, 235.5F), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_Systolic"), enm_Align.Left, enm_Align.Middle);
                    fuDrawTxtData(drawGraph, new PointF(160.7F, 235.5F), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);

                    fuDrawTxtData(drawGraph, new PointF(170.7F, 235.5F), fSmallFont, drawBrush, "/ " + m_LANG.GetMsgValue("MSGBOX", "blood_strDiastolic"), enm_Align.Left, enm_Align.Middle);
                    fuDrawTxtData(drawGraph, new PointF(195.7F, 235.5F), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);

                    fuDrawTxtData(drawGraph, new PointF(135.2F, 239.5F), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strPulse"), enm_Align.Left, enm_Align.Middle);
                    fuDrawTxtData(drawGraph, new PointF(160.7F, 239.5F), fSmallFont, drawBrush, "bpm", enm_Align.Left, enm_Align.Middle);
                }

                //내원리자료
                if (CSng(GetInterData("sys")) > 0)
                {
                    // "sys" ends at 154.7 + fValue1 and "dias" at 192.0 + fValue1 on the first
                    // row, with pulse under "sys". Each is tested on its own, independently of the
                    // label decision above.
                    fuDrawTxtData(drawGraph, new PointF(154.7F + fValue1, 235.5F), fEmpFont, drawBrush, GetInterData("sys"), enm_Align.Right, enm_Align.Middle);
                }

                if (CSng(GetInterData("pulse")) > 0)
                {
                    fuDrawTxtData(drawGraph, new PointF(154.7F + fValue1, 239.5F), fEmpFont, drawBrush, GetInterData("pulse"), enm_Align.Right, enm_Align.Middle);
                }

                if (CSng(GetInterData("dias")) > 0)
                {
                    fuDrawTxtData(drawGraph, new PointF(192.0F + fValue1, 235.5F), fEmpFont, drawBrush, GetInterData("dias"), enm_Align.Right, enm_Align.Middle);
                }
            }

        }

        /// <summary>
        /// This is the BRALEDOR BC720 version of the section. It uses one vertical list of rows
        /// instead of the side-by-side columns. Row n sits at y = 243.3 + fTempValue_2 × n.
        /// </summary>
        public void fuBloodPress_Draw_BRALEDOR_BC720(PRIRENOR.uLANG m_LANG, System.Drawing.Graphics drawGraph, System.Drawing.SolidBrush drawBrush)
        {
            // Every language gets an 8-point label font here; only the row spacing and the drop of
            // the difference rows vary.
            Font fSmallFont;
            Font fEmpFont = new Font(gs_FontName, 9, FontStyle.Bold);

            // y of row 0, the title row.
            float fTempValue_1 = 243.3F;
            // Row pitch is 4.5 for SPA and TUR and 4.2 otherwise; with 4.2, row 5 (pulse) lands at
            // 243.3 + 21 = 264.3.
            float fTempValue_2 = 4.5f;
            // Extra drop added only to difference rows 8 and 9; it is 2 for languages other than
            // SPA, TUR and ITA.
            float fTempValue_3 = 0;

            if (gnu_SYS_Language == enm_LANGuage.SPA)
            {
                fTempValue_2 = 4.5f; fTempValue_3 = 0;
                fSmallFont = new Font(gs_FontName, 8);
            }
            else if (gnu_SYS_Language == enm_LANGuage.TUR)
            {
                fTempValue_2 = 4.5f; fTempValue_3 = 0;
                fSmallFont = new Font(gs_FontName, 8);
            }
            else if (gnu_SYS_Language == enm_LANGuage.ITA)
            {
                fTempValue_2 = 4.2f; fTempValue_3 = 0;
                fSmallFont = new Font(gs_FontName, 8);
            }
            else
            {
                fTempValue_2 = 4.2f; fTempValue_3 = 2;
                fSmallFont = new Font(gs_FontName, 8);
            }

            // Both "sys" and "sys_se" positive select the ten-row layout (rows 0 to 9); otherwise
            // rows 0 to 3 are used.
            if (CSng(GetInterData("sys")) > 0 && CSng(GetInterData("sys_se")) > 0)
            {
                fuDrawTxtData(drawGraph, new PointF(131, fTempValue_1 + (fTempValue_2 * 0)), fEmpFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_title"), enm_Align.Left, enm_Align.Middle);

                // Systolic uses rows 1 and 2 and diastolic rows 3 and 4. The caption at x 145
                // names the first set ("blood_strLeft") or the second ("blood_strRight"), and each
                // row's value is centred at x 158 below.
                fuDrawTxtData(drawGraph, new PointF(131, fTempValue_1 + (fTempValue_2 * 1)), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_Systolic"), enm_Align.Left, enm_Align.Middle);
                fuDrawTxtData(drawGraph, new PointF(145, fTempValue_1 + (fTempValue_2 * 1)), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strLeft"), enm_Align.Left, enm_Align.Middle);
                fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 1)), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);

                fuDrawTxtData(drawGraph, new PointF(145, fTempValue_1 + (fTempValue_2 * 2)), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strRight"), enm_Align.Left, enm_Align.Middle);
                fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 2)), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);

                fuDrawTxtData(drawGraph, new PointF(131, fTempValue_1 + (fTempValue_2 * 3)), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strDiastolic"), enm_Align.Left, enm_Align.Middle);
                fuDrawTxtData(drawGraph, new PointF(145, fTempValue_1 + (fTempValue_2 * 3)), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strLeft"), enm_Align.Left, enm_Align.Middle);
                fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 3)), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);

                fuDrawTxtData(drawGraph, new PointF(145, fTempValue_1 + (fTempValue_2 * 4)), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strRight"), enm_Align.Left, enm_Align.Middle);
                fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 4)), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);

                fuDrawTxtData(drawGraph, new PointF(131, fTempValue_1 + (fTempValue_2 * 5)), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strPulse"), enm_Align.Left, enm_Align.Middle);
                fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 5)), fSmallFont, drawBrush, "bpm", enm_Align.Left, enm_Align.Middle);


                // The comment area starts on row 6 with 35 as its last argument, and nothing else
                // is drawn on row 7. With the fallback spacing, row 8 sits at 243.3 + 33.6 + 2 =
                // 278.9.
                fuDrawTxtData_Area(drawGraph, new PointF(131, fTempValue_1 + (fTempValue_2 * 6)), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strComment"), 35);

                fuDrawTxtData(drawGraph, new PointF(131, fTempValue_1 + (fTempValue_2 * 8) + fTempValue_3), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_Systolic"), enm_Align.Left, enm_Align.Middle);
                fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 8) + fTempValue_3), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);

                fuDrawTxtData(drawGraph, new PointF(131, fTempValue_1 + (fTempValue_2 * 9) + fTempValue_3), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strDiastolic"), enm_Align.Left, enm_Align.Middle);
                fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 9) + fTempValue_3), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);

                //내원리자료
                if (CSng(GetInterData("sys_se")) > 0)
                {
                    // Values are drawn only when their own number is positive, the same as in the
                    // general method.
                    fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 1)), fEmpFont, drawBrush, GetInterData("sys_se"), enm_Align.Center, enm_Align.Middle);
                }

                if (CSng(GetInterData("sys")) > 0)
                {
                    fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 2)), fEmpFont, drawBrush, GetInterData("sys"), enm_Align.Center, enm_Align.Middle);
                }

                if (CSng(GetInterData("dias_se")) > 0)
                {
                    fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 3)), fEmpFont, drawBrush, GetInterData("dias_se"), enm_Align.Center, enm_Align.Middle);
                }

                if (CSng(GetInterData("dias")) > 0)
                {
                    fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 4)), fEmpFont, drawBrush, GetInterData("dias"), enm_Align.Center, enm_Align.Middle);
                }

                if (CSng(GetInterData("pulse")) > 0)
                {
                    fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 5)), fEmpFont, drawBrush, GetInterData("pulse"), enm_Align.Center, enm_Align.Middle);
                }




                // Differences are absolute values of the CInt difference, centred on rows 8 and 9;
                // for example "sys_se" 118 and "sys" 125 give "7".
                if (CSng(GetInterData("sys_se")) > 0)
                {
                    fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 8) + fTempValue_3), fEmpFont, drawBrush, CStr(Math.Abs(CInt(GetInterData("sys_se")) - CInt(GetInterData("sys")))), enm_Align.Center, enm_Align.Middle);
                }

                if (CSng(GetInterData("dias_se")) > 0)
                {
                    fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 9) + fTempValue_3), fEmpFont, drawBrush, CStr(Math.Abs(CInt(GetInterData("dias_se")) - CInt(GetInterData("dias")))), enm_Align.Center, enm_Align.Middle);
                }



            }
            else
            {
                // Single reading: title and labels for systolic, diastolic and pulse (rows 0 to 3)
                // appear only when "sys" is positive.
                if (CSng(GetInterData("sys")) > 0)
                {
                    fuDrawTxtData(drawGraph, new PointF(131, fTempValue_1 + (fTempValue_2 * 0)), fEmpFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_title"), enm_Align.Left, enm_Align.Middle);

                    fuDrawTxtData(drawGraph, new PointF(131, fTempValue_1 + (fTempValue_2 * 1)), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_Systolic"), enm_Align.Left, enm_Align.Middle);
                    fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 1)), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);

                    fuDrawTxtData(drawGraph, new PointF(131, fTempValue_1 + (fTempValue_2 * 2)), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strDiastolic"), enm_Align.Left, enm_Align.Middle);
                    fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 2)), fSmallFont, drawBrush, "mmHg", enm_Align.Left, enm_Align.Middle);

                    fuDrawTxtData(drawGraph, new PointF(131, fTempValue_1 + (fTempValue_2 * 3)), fSmallFont, drawBrush, m_LANG.GetMsgValue("MSGBOX", "blood_strPulse"), enm_Align.Left, enm_Align.Middle);
                    fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 3)), fSmallFont, drawBrush, "bpm", enm_Align.Left, enm_Align.Middle);
                }

                //내원리자료
                if (CSng(GetInterData("sys")) > 0)
                {
                    // These checks sit outside the block above, so the "dias" and "pulse" values
                    // are drawn whenever positive, even if the labels were skipped.
                    fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 1)), fEmpFont, drawBrush, GetInterData("sys"), enm_Align.Center, enm_Align.Middle);
                }

                if (CSng(GetInterData("pulse")) > 0)
                {
                    fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 3)), fEmpFont, drawBrush, GetInterData("pulse"), enm_Align.Center, enm_Align.Middle);
                }

                if (CSng(GetInterData("dias")) > 0)
                {
                    fuDrawTxtData(drawGraph, new PointF(158, fTempValue_1 + (fTempValue_2 * 2)), fEmpFont, drawBrush, GetInterData("dias"), enm_Align.Center, enm_Align.Middle);
                }

            }

        }
        #endregion

        #region --------------- 혈압관련
        /// <summary>
        /// BRALEDOR BC720 코멘트 결과
        /// </summary>
        /// <param name="m_LANG"></param>
        /// <param name="drawGraph"></param>
        /// <param name="drawBrush"></param>
        /// <param name="nTempManAge"></param>
        public void fuKidPerComment_Draw(PRIRENOR.uLANG m_LANG, System.Drawing.Graphics drawGraph, System.Drawing.SolidBrush drawBrush, int nTempManAge)
        {
            // Passes 1 as the fifth argument to the overload, which does the drawing.
            fuKidPerComment_Draw(m_LANG, drawGraph, drawBrush, nTempManAge, 1);
        }
        #endregion
    }
}
