/*
 * Builds printed growth-curve content for a child's result. It picks the height, weight and trend
 * chart image paths by unit mode, gender and real-size option, falling back when a file is
 * missing, and it turns height and weight percentiles into localized comment text in four layouts.
 * Each comment builder sorts a percentile into three bands (below 3, from 3 up to below 97, and 97
 * or above) and fills templates from the language object passed in. gnu_SYS_Language sets the slot
 * order for two layouts, and gnu_SYS_UnitMode picks the image set. A helper maps a 0 to 100 value
 * onto a vertical coordinate, and the entry draw method gates drawing on stored protocol data.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using ZENNENIX;
using PRIRENOR;

using System.Diagnostics;

using DevExpress.XtraCharts;

using System.Drawing.Printing;


using CPLI_DEVICE;

namespace TALVITEC
{
    public sealed partial class uUCOM : uCOM
    {
        #region 'Constant Define'

        // 신장의 표준(%) 연령에 따른 값
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public const string CSU_KID_MALE_HEIGHT_FILE = "KID_MALE_HEIGHT.JPG";

        // 체중의 표준(%) 연령에 따른 값
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public const string CSU_KID_MALE_WEIGHT_FILE = "KID_MALE_WEIGHT.JPG";

        // 신장의 표준(%) 연령에 따른 값
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public const string CSU_KID_FEMALE_HEIGHT_FILE = "KID_FEMALE_HEIGHT.JPG";

        // 체중의 표준(%) 연령에 따른 값
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public const string CSU_KID_FEMALE_WEIGHT_FILE = "KID_FEMALE_WEIGHT.JPG";

        // 신장의 표준(%) 연령에 따른 값
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public const string CSU_KID_MALE_HEIGHT_FILE_LB = "LB KID_MALE_HEIGHT.JPG";

        // 체중의 표준(%) 연령에 따른 값
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public const string CSU_KID_MALE_WEIGHT_FILE_LB = "LB KID_MALE_WEIGHT.JPG";

        // 신장의 표준(%) 연령에 따른 값
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public const string CSU_KID_FEMALE_HEIGHT_FILE_LB = "LB KID_FEMALE_HEIGHT.JPG";

        // 체중의 표준(%) 연령에 따른 값
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public const string CSU_KID_FEMALE_WEIGHT_FILE_LB = "LB KID_FEMALE_WEIGHT.JPG";

        // 신장의 표준(%) 연령에 따른 값
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public const string CSU_KID_MALE_HEIGHT_FILE_REAL = "KID_MALE_HEIGHT_REAL.JPG";      // 'constant define

        // 체중의 표준(%) 연령에 따른 값
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public const string CSU_KID_MALE_WEIGHT_FILE_REAL = "KID_MALE_WEIGHT_REAL.JPG";      // 'constant define

        // 신장의 표준(%) 연령에 따른 값
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public const string CSU_KID_FEMALE_HEIGHT_FILE_REAL = "KID_FEMALE_HEIGHT_REAL.JPG";    // 'constant define

        // 체중의 표준(%) 연령에 따른 값
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public const string CSU_KID_FEMALE_WEIGHT_FILE_REAL = "KID_FEMALE_WEIGHT_REAL.JPG";    // 'constant define

        // 신장의 표준(%) 연령에 따른 값
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public const string CSU_KID_MALE_HEIGHT_FILE_REAL_LB = "LB KID_MALE_HEIGHT_REAL.JPG";   // 'constant define

        // 체중의 표준(%) 연령에 따른 값
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public const string CSU_KID_MALE_WEIGHT_FILE_REAL_LB = "LB KID_MALE_WEIGHT_REAL.JPG";   // 'constant define

        // 신장의 표준(%) 연령에 따른 값
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public const string CSU_KID_FEMALE_HEIGHT_FILE_REAL_LB = "LB KID_FEMALE_HEIGHT_REAL.JPG";

        // 체중의 표준(%) 연령에 따른 값
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public const string CSU_KID_FEMALE_WEIGHT_FILE_REAL_LB = "LB KID_FEMALE_WEIGHT_REAL.JPG";

        /// <summary>
        /// The trend chart has one file name for every unit mode, gender and real-size choice.
        /// GetKikoResultSheet appends it to the print folder in all eight branches, so there is no
        /// LB or REAL trend variant to fall back to.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public const string CSU_KID_TREND_FILE = "KID_TREND.JPG";    // 'constant define

        #endregion

        /// <summary>
        /// Read by GetKideHeightWeightComment_Type2 and _Type3 to order their four slots. KOR and
        /// KOR_EN put each template before its percentile message, and every other language puts
        /// the message first. It defaults to ENG, so the message-first order applies until this is
        /// changed.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public enm_LANGuage gnu_SYS_Language = enm_LANGuage.ENG;
        /// <summary>
        /// GetKikoResultSheet compares this against enm_UnitMode.KG. Any value that does not equal
        /// it, not only 1, takes the LB image branch.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public int gnu_SYS_UnitMode = 0;                              //단위 - 0:metric, 1:British Unit

        /// <summary>
        /// Returns four strings: two fixed templates for height and weight, and two messages
        /// carrying the height and weight percentiles. Despite the names, PosWeight1 receives the
        /// height message and PosWeight2 the weight message, while PosHeight1 and PosHeight2 hold
        /// the height and weight templates. When a percentile is 97 or above, its matching template
        /// has a fragment removed. If either percentile is NaN, no band matches and both message
        /// slots are left null.
        /// </summary>
        private string[] GetKideHeightWeightComment_Type2(uLANG m_LANG, float sngTempHeightPosition, float sngTempWeightPosition)
        {
            int PosHeight1 = 0; int PosHeight2 = 0;
            int PosWeight1 = 0; int PosWeight2 = 0;    
            string[] strMemo_Type2 = new string[4];

            if ((gnu_SYS_Language == enm_LANGuage.KOR) || (gnu_SYS_Language == enm_LANGuage.KOR_EN))
            {
                // Korean order: index 0 is the height template, 1 the height message, 2 the weight
                // template and 3 the weight message.
                PosHeight1 = 0; PosHeight2 = 2; PosWeight1 = 1; PosWeight2 = 3;
            }
            else
            {
                // Every other language, ENG included: index 0 is the height message, 1 the height
                // template, 2 the weight message and 3 the weight template.
                PosHeight1 = 1; PosHeight2 = 3; PosWeight1 = 0; PosWeight2 = 2;
            }

            // Both templates are written before any band test, so these two slots are set even
            // when no band matches.
            strMemo_Type2[PosHeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "HeightComment100");
            strMemo_Type2[PosHeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "WeightComment100");

            string strTempH_OutCommnet = "*****";
            string strTempW_OutCommnet = "*****";
            
            // The trim fragments come from a separate section under the same keys as the
            // templates. They are removed from a template with Replace only when the related
            // percentile is 97 or above.
            strTempH_OutCommnet = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_TEMP", "HeightComment100");
            strTempW_OutCommnet = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_TEMP", "WeightComment100");

            // The three bands leave no gaps: exactly 3 counts as normal and exactly 97 as high.
            // For example, a height of 96.9 falls in this branch, while 97.0 goes to the last one.
            if (sngTempHeightPosition >= 3 && sngTempHeightPosition < 97)      // 신장범위 (보통범위)
            {
                if (sngTempWeightPosition >= 3 && sngTempWeightPosition < 97)      // 체중범위 (보통범위)
                {
                    // The height message uses a key specific to this layout, and the weight
                    // message uses the shared inweight key. Both replace the "%num" marker with
                    // the whole-number form of the percentile from CInt.
                    strMemo_Type2[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inheight_XSP970").Replace("%num", CStr(CInt(sngTempHeightPosition)));
                    strMemo_Type2[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inweight").Replace("%num", CStr(CInt(sngTempWeightPosition)));
                }
                else if (sngTempWeightPosition < 3)                                 // 체중범위 (3% 미만)
                {
                    strMemo_Type2[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inheight_XSP970").Replace("%num", CStr(CInt(sngTempHeightPosition)));
                    // Below 3, the weight message carries no number and the weight template stays
                    // whole. In this layout, only a percentile of 97 or above trims a template.
                    strMemo_Type2[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_weight");
                }
                else if (sngTempWeightPosition >= 97)                                // 체중범위 (97% 이상)
                {
                    strMemo_Type2[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inheight_XSP970").Replace("%num", CStr(CInt(sngTempHeightPosition)));
                    strMemo_Type2[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_weight");
                    // Removes the fragment from the weight template. If the template does not
                    // contain the fragment, Replace returns it unchanged.
                    strMemo_Type2[PosHeight2] = strMemo_Type2[PosHeight2].Replace(strTempW_OutCommnet, string.Empty);
                }
            }
            else if (sngTempHeightPosition < 3)                                // 신장범위 (3% 미만)
            {
                if (sngTempWeightPosition >= 3 && sngTempWeightPosition < 97)      // 체중범위 (보통범위)
                {
                    // A low height gets a fixed message with no number, so the height percentile
                    // appears nowhere in these three cases.
                    strMemo_Type2[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_height_XSP970");
                    strMemo_Type2[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inweight").Replace("%num", CStr(CInt(sngTempWeightPosition)));
                }
                else if (sngTempWeightPosition < 3)                                 // 체중범위 (3% 미만)
                {
                    strMemo_Type2[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_height_XSP970");
                    strMemo_Type2[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_weight");
                }
                else if (sngTempWeightPosition >= 97)                                // 체중범위 (97% 이상)
                {
                    strMemo_Type2[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_height_XSP970");
                    strMemo_Type2[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_weight");
                    // This is the same weight-template trim as in the normal-height branch,
                    // because a weight of 97 or above trims regardless of the height band.
                    strMemo_Type2[PosHeight2] = strMemo_Type2[PosHeight2].Replace(strTempW_OutCommnet, string.Empty);
                }
            }
            else if (sngTempHeightPosition >= 97)                              // 신장범위 (97% 이상)
            {
                if (sngTempWeightPosition >= 3 && sngTempWeightPosition < 97)       // 체중범위 (보통범위)
                {
                    strMemo_Type2[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_height_XSP970");
                    strMemo_Type2[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inweight").Replace("%num", CStr(CInt(sngTempWeightPosition)));
                    // A height of 97 or above trims the height template in all three weight cases.
                    // Only the case where weight is also high trims the weight template as well.
                    strMemo_Type2[PosHeight1] = strMemo_Type2[PosHeight1].Replace(strTempH_OutCommnet, string.Empty);
                }
                else if (sngTempWeightPosition < 3)                                 // 체중범위 (3% 미만)
                {
                    strMemo_Type2[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_height_XSP970");
                    strMemo_Type2[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_weight");
                    strMemo_Type2[PosHeight1] = strMemo_Type2[PosHeight1].Replace(strTempH_OutCommnet, string.Empty);
                }
                else if (sngTempWeightPosition >= 97)                                // 체중범위 (97% 이상)
                {
                    strMemo_Type2[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_height_XSP970");
                    strMemo_Type2[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_weight");
                    strMemo_Type2[PosHeight1] = strMemo_Type2[PosHeight1].Replace(strTempH_OutCommnet, string.Empty);
                    // With both percentiles high, both templates are trimmed. This is the only
                    // combination in which _Type2 changes both templates.
                    strMemo_Type2[PosHeight2] = strMemo_Type2[PosHeight2].Replace(strTempW_OutCommnet, string.Empty);
                }
            }

            // The returned array always has length 4, in the slot order chosen at the top.
            return strMemo_Type2;
        }

        /// <summary>
        /// Uses the same four-slot layout and language ordering as _Type2. Instead of trimming a
        /// fragment, an out-of-range percentile replaces its whole template with an out-of-range
        /// template. Messages come from the plain inheight, inweight, 3rdoutof_* and 97thamong_*
        /// keys. As in _Type2, a NaN percentile leaves both message slots null.
        /// </summary>
        private string[] GetKideHeightWeightComment_Type3(uLANG m_LANG, float sngTempHeightPosition, float sngTempWeightPosition)
        {
            int PosHeight1 = 0;
            int PosHeight2 = 0;
            int PosWeight1 = 0;
            int PosWeight2 = 0;
            string strTempHeightOutCommnet3rd = "";
            string strTempWeightOutCommnet3rd = "";
            string[] strMemo_Type3 = new string[4];

            if ((gnu_SYS_Language == enm_LANGuage.KOR) || (gnu_SYS_Language == enm_LANGuage.KOR_EN))
            {
                PosHeight1 = 0; PosHeight2 = 2; PosWeight1 = 1; PosWeight2 = 3;
            }
            else
            {
                PosHeight1 = 1; PosHeight2 = 3; PosWeight1 = 0; PosWeight2 = 2;
            }
            strMemo_Type3[PosHeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "HeightComment100");
            strMemo_Type3[PosHeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "WeightComment100");
            // Both out-of-range templates are fetched up front, even when both percentiles are
            // normal. They are used only when a value is below 3 or at least 97.
            strTempHeightOutCommnet3rd = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "OutofHeightComment100");
            strTempWeightOutCommnet3rd = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "OutofWeightComment100");
            // Each out-of-range measure swaps only its own template. Height outside the 3 to 97
            // band replaces PosHeight1, and weight outside it replaces PosHeight2.
            if (sngTempHeightPosition >= 3 && sngTempHeightPosition < 97)       // 신장백분위수가 3이상 97미만
            {
                if (sngTempWeightPosition >= 3 && sngTempWeightPosition < 97)       // 체중백분위수가 3이상 97미만
                {
                    // Unlike _Type2, the normal height message here uses the plain inheight key.
                    strMemo_Type3[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inheight").Replace("%num", CStr(CInt(sngTempHeightPosition)));
                    strMemo_Type3[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inweight").Replace("%num", CStr(CInt(sngTempWeightPosition)));
                }
                else if (sngTempWeightPosition < 3)                                // 체중백분위수 3미만
                {
                    strMemo_Type3[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inheight").Replace("%num", CStr(CInt(sngTempHeightPosition)));
                    strMemo_Type3[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_weight");
                    // With weight out of range, the weight template slot is replaced. The height
                    // template keeps HeightComment100 because height is in range.
                    strMemo_Type3[PosHeight2] = strTempWeightOutCommnet3rd;
                }
                else if (sngTempWeightPosition >= 97)                              // 체중백분위수 97이상
                {
                    strMemo_Type3[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inheight").Replace("%num", CStr(CInt(sngTempHeightPosition)));
                    strMemo_Type3[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_weight");
                    strMemo_Type3[PosHeight2] = strTempWeightOutCommnet3rd;
                }
            }
            else if (sngTempHeightPosition < 3)                                // 신장백분위수가 3미만
            {
                if (sngTempWeightPosition >= 3 && sngTempWeightPosition < 97)      // 체중백분위수가 3이상 97미만
                {
                    strMemo_Type3[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_height");
                    strMemo_Type3[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inweight").Replace("%num", CStr(CInt(sngTempWeightPosition)));
                    // A low height replaces the height template. Weight is normal here, so the
                    // weight template keeps its default.
                    strMemo_Type3[PosHeight1] = strTempHeightOutCommnet3rd;
                }
                else if (sngTempWeightPosition < 3)                                // 체중백분위수 3미만
                {
                    strMemo_Type3[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_height");
                    strMemo_Type3[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_weight");
                    strMemo_Type3[PosHeight1] = strTempHeightOutCommnet3rd;
                    // With both below 3, both templates are replaced and the result holds neither
                    // default template.
                    strMemo_Type3[PosHeight2] = strTempWeightOutCommnet3rd;
                }
                else if (sngTempWeightPosition >= 97)                              // 체중백분위수 97이상
                {
                    strMemo_Type3[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_height");
                    strMemo_Type3[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_weight");
                    strMemo_Type3[PosHeight1] = strTempHeightOutCommnet3rd;
                    strMemo_Type3[PosHeight2] = strTempWeightOutCommnet3rd;
                }
            }
            else if (sngTempHeightPosition >= 97)                              // 신장백분위수가 97이상
            {
                if (sngTempWeightPosition >= 3 && sngTempWeightPosition < 97)      // 체중백분위수가 3이상 97미만
                {
                    strMemo_Type3[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_height");
                    strMemo_Type3[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "inweight").Replace("%num", CStr(CInt(sngTempWeightPosition)));
                    // Below 3 and at or above 97 both swap in the same out-of-range height
                    // template. Only the height message key differs between the two cases.
                    strMemo_Type3[PosHeight1] = strTempHeightOutCommnet3rd;
                }
                else if (sngTempWeightPosition < 3)                                // 체중백분위수 3미만
                {
                    strMemo_Type3[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_height");
                    strMemo_Type3[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "3rdoutof_weight");
                    strMemo_Type3[PosHeight1] = strTempHeightOutCommnet3rd;
                    strMemo_Type3[PosHeight2] = strTempWeightOutCommnet3rd;
                }
                else if (sngTempWeightPosition >= 97)                              // 체중백분위수 97이상
                {
                    strMemo_Type3[PosWeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_height");
                    strMemo_Type3[PosWeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT", "97thamong_weight");
                    strMemo_Type3[PosHeight1] = strTempHeightOutCommnet3rd;
                    strMemo_Type3[PosHeight2] = strTempWeightOutCommnet3rd;
                }
            }
            // The array has length 4 in every case.
            return strMemo_Type3;
        }

        /// <summary>
        /// Uses a fixed layout regardless of gnu_SYS_Language. Slot 0 holds the height sentence and
        /// slot 2 the weight sentence; slots 1 and 3 are never assigned and stay null. Each
        /// sentence fills a "%num%" marker (with a closing percent sign, unlike _Type2 and _Type3)
        /// with the whole-number percentile, in the out-of-range cases too. A NaN percentile leaves
        /// its slot null.
        /// </summary>
        private string[] GetKideHeightWeightComment_Type4(uLANG m_LANG, float sngTempHeightPosition, float sngTempWeightPosition)
        {
            int PosHeight1 = 0;
            int PosHeight2 = 2;

            string[] strMemo_Type4 = new string[4];

            // Height and weight are banded independently here, not nested as in the other layouts,
            // so six keys cover all nine combinations.
            if (sngTempHeightPosition >= 3 && sngTempHeightPosition < 97)      // 신장백분위수가 3이상 97미만
            {
                // Example: a height of 45.3 selects YourHeightNormal, and CInt's whole-number form
                // of 45.3 replaces "%num%".
                strMemo_Type4[PosHeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_160809", "YourHeightNormal").Replace("%num%", CStr(CInt(sngTempHeightPosition)));
            }
            else if (sngTempHeightPosition < 3)                                // 신장백분위수 3미만
            {
                strMemo_Type4[PosHeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_160809", "YourHeight3rd").Replace("%num%", CStr(CInt(sngTempHeightPosition)));
            }
            else if (sngTempHeightPosition >= 97)                              // 신장백분위수 97이상
            {
                strMemo_Type4[PosHeight1] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_160809", "YourHeight97th").Replace("%num%", CStr(CInt(sngTempHeightPosition)));
            }

            // PosHeight2 receives the weight sentence; the name is kept even though the slot holds
            // weight.
            if (sngTempWeightPosition >= 3 && sngTempWeightPosition < 97)       // 체중백분위수가 3이상 97미만
            {
                strMemo_Type4[PosHeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_160809", "YourWeightNormal").Replace("%num%", CStr(CInt(sngTempWeightPosition)));
            }
            else if (sngTempWeightPosition < 3)                                // 체중백분위수 3미만
            {
                // Even below 3, the weight sentence fills "%num%", so the text can show the actual
                // low percentile.
                strMemo_Type4[PosHeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_160809", "YourWeight3rd").Replace("%num%", CStr(CInt(sngTempWeightPosition)));
            }
            else if (sngTempWeightPosition >= 97)                              // 체중백분위수 97이상
            {
                strMemo_Type4[PosHeight2] = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_160809", "YourWeight97th").Replace("%num%", CStr(CInt(sngTempWeightPosition)));
            }

            return strMemo_Type4;
        }
        /// <summary>
        /// Returns one combined sentence rather than an array. Each of the nine height-and-weight
        /// band pairs has its own key, and both the "%h_num%" and "%w_num%" markers are filled, so
        /// a template may show either number or both. If either percentile is NaN, no branch
        /// matches and string.Empty is returned.
        /// </summary>
        private string GetKideHeightWeightComment_Type5(uLANG m_LANG, float sngTempHeightPosition, float sngTempWeightPosition)
        {
            string strKikoComment5 = string.Empty;

            // Both numbers are converted once up front and reused by whichever branch runs, the
            // out-of-range ones included.
            string strHeightForComment = CStr(CInt(sngTempHeightPosition));
            string strWeightForComment = CStr(CInt(sngTempWeightPosition));

            if (sngTempHeightPosition >= 3 && sngTempHeightPosition < 97)      // 신장백분위수가 3이상 97미만
            {
                if (sngTempWeightPosition >= 3 && sngTempWeightPosition < 97)      // 체중백분위수가 3이상 97미만
                {
                    // The key names encode the pair as Height, band, Weight, band, using Normal,
                    // 3rd and 97th as the band words.
                    strKikoComment5 = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_BRALEDOR", "YourHeightNormalWeightNormal").Replace("%h_num%", strHeightForComment).Replace("%w_num%", strWeightForComment);
                }
                else if (sngTempWeightPosition < 3)                                // 체중백분위수 3미만
                {
                    strKikoComment5 = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_BRALEDOR", "YourHeightNormalWeight3rd").Replace("%h_num%", strHeightForComment).Replace("%w_num%", strWeightForComment);
                }
                else if (sngTempWeightPosition >= 97)                              // 체중백분위수 97이상
                {
                    strKikoComment5 = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_BRALEDOR", "YourHeightNormalWeight97th").Replace("%h_num%", strHeightForComment).Replace("%w_num%", strWeightForComment);
                }
            }																		
            else if (sngTempHeightPosition < 3)                                // 신장백분위수가 3미만
            {													
                if (sngTempWeightPosition >= 3 && sngTempWeightPosition < 97)      // 체중백분위수가 3이상 97미만
                {											
                    strKikoComment5 = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_BRALEDOR", "YourHeight3rdWeightNormal").Replace("%h_num%", strHeightForComment).Replace("%w_num%", strWeightForComment);
                }
                else if (sngTempWeightPosition < 3)                                // 체중백분위수 3미만
                {											
                    strKikoComment5 = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_BRALEDOR", "YourHeight3rdWeight3rd").Replace("%h_num%", strHeightForComment).Replace("%w_num%", strWeightForComment);
                }
                else if (sngTempWeightPosition >= 97)                              // 체중백분위수 97이상
                {											
                    strKikoComment5 = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_BRALEDOR", "YourHeight3rdWeight97th").Replace("%h_num%", strHeightForComment).Replace("%w_num%", strWeightForComment);
                }
            }														
            else if (sngTempHeightPosition >= 97)                              // 신장백분위수가 97이상
            {													
                if (sngTempWeightPosition >= 3 && sngTempWeightPosition < 97)      // 체중백분위수가 3이상 97미만
                {											
                    strKikoComment5 = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_BRALEDOR", "YourHeight97thWeightNormal").Replace("%h_num%", strHeightForComment).Replace("%w_num%", strWeightForComment);
                }
                else if (sngTempWeightPosition < 3)                                // 체중백분위수 3미만
                {											
                    strKikoComment5 = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_BRALEDOR", "YourHeight97thWeight3rd").Replace("%h_num%", strHeightForComment).Replace("%w_num%", strWeightForComment);
                }
                else if (sngTempWeightPosition >= 97)                              // 체중백분위수 97이상
                {											
                    strKikoComment5 = m_LANG.GetMsgValue("INI_KIKO_CURVE_RESULT_BRALEDOR", "YourHeight97thWeight97th").Replace("%h_num%", strHeightForComment).Replace("%w_num%", strWeightForComment);
                }
            }

            // Returns string.Empty only when no band pair matched.
            return strKikoComment5;
        }

        /// <summary>
        /// Maps a value from 0 to 100 onto a coordinate that falls by 0.23 per unit from 258.4.
        /// Each band of 10 steps 2.3 below the previous band, and the remainder within the band
        /// adds a proportional part. Example for 45: it falls in the 40 to 50 band, so the result
        /// is 258.4 - 2.3*4 + (-2.3/10)*(45 % 10) = 258.4 - 9.2 - 1.15 = 248.05. Values below 0,
        /// above 100, or NaN match no band and return 0.
        /// </summary>
        private float Get_YPosition_Height_And_Weight(float sngTempHeightAndWeight)
        {
            float sngStart = 258.4f;
            float sngGap = -2.3f;
            // Subtracted in every branch, but it is zero, so it has no effect on the result.
            float sngFixingValue = 0f;

            float sngResultHeightAndWeight;
            float sngTempMemoHeightAndWeight;

            // Computed once before banding. At a band's upper edge such as 20, 20 % 10 is 0, which
            // is why each band handles its exact upper value separately by taking one more full
            // 2.3 step.
            sngTempMemoHeightAndWeight = sngGap / 10 * (sngTempHeightAndWeight % 10);
            sngResultHeightAndWeight = 0;

            // The first band is closed at 0 while later bands are open at the bottom. So 0 gives
            // 258.4, and 10 gives 258.4 - 2.3 = 256.1.
            if ((sngTempHeightAndWeight >= 0) && (sngTempHeightAndWeight <= 10))
            {
                if (sngTempHeightAndWeight == 10)
                {
                    sngResultHeightAndWeight = sngStart + sngGap * 1 - sngFixingValue;
                }
                else
                {
                    // Only this branch wraps the sum in CSng; the others already compute in float.
                    sngResultHeightAndWeight = CSng(sngStart + sngGap * 0 - sngFixingValue + sngTempMemoHeightAndWeight);
                }
            }
            else if ((sngTempHeightAndWeight > 10) && (sngTempHeightAndWeight <= 20))
            {
                if (sngTempHeightAndWeight == 20)
                {
                    sngResultHeightAndWeight = sngStart + sngGap * 2 - sngFixingValue;
                }
                else
                {
                    // Example for 15: 258.4 - 2.3 + (-0.23*5) = 254.95, the same as 258.4 -
                    // 0.23*15.
                    sngResultHeightAndWeight = sngStart + sngGap * 1 - sngFixingValue + sngTempMemoHeightAndWeight;
                }
            }
            else if ((sngTempHeightAndWeight > 20) && (sngTempHeightAndWeight <= 30))
            {
                if (sngTempHeightAndWeight == 30)
                {
                    sngResultHeightAndWeight = sngStart + sngGap * 3 - sngFixingValue;
                }
                else
                {
                    sngResultHeightAndWeight = sngStart + sngGap * 2 - sngFixingValue + sngTempMemoHeightAndWeight;
                }
            }
            else if ((sngTempHeightAndWeight > 30) && (sngTempHeightAndWeight <= 40))
            {
                if (sngTempHeightAndWeight == 40)
                {
                    sngResultHeightAndWeight = sngStart + sngGap * 4 - sngFixingValue;
                }
                else
                {
                    sngResultHeightAndWeight = sngStart + sngGap * 3 - sngFixingValue + sngTempMemoHeightAndWeight;
                }
            }
            else if ((sngTempHeightAndWeight > 40) && (sngTempHeightAndWeight <= 50))
            {
                if (sngTempHeightAndWeight == 50)
                {
                    sngResultHeightAndWeight = sngStart + sngGap * 5 - sngFixingValue;
                }
                else
                {
                    // Example for 49.9: 258.4 - 9.2 - 2.277 = 246.923, just above the 246.9 that
                    // the exact edge value 50 gives.
                    sngResultHeightAndWeight = sngStart + sngGap * 4 - sngFixingValue + sngTempMemoHeightAndWeight;
                }
            }
            else if ((sngTempHeightAndWeight > 50) && (sngTempHeightAndWeight <= 60))
            {
                if (sngTempHeightAndWeight == 60)
                {
                    sngResultHeightAndWeight = sngStart + sngGap * 6 - sngFixingValue;
                }
                else
                {
                    sngResultHeightAndWeight = sngStart + sngGap * 5 - sngFixingValue + sngTempMemoHeightAndWeight;
                }
            }
            else if ((sngTempHeightAndWeight > 60) && (sngTempHeightAndWeight <= 70))
            {
                if (sngTempHeightAndWeight == 70)
                {
                    // Example for 70: 258.4 - 2.3*7 = 242.3. A value of 70.5 goes to the next band
                    // instead and gives 258.4 - 16.1 - 0.115 = 242.185.
                    sngResultHeightAndWeight = sngStart + sngGap * 7 - sngFixingValue;
                }
                else
                {
                    sngResultHeightAndWeight = sngStart + sngGap * 6 - sngFixingValue + sngTempMemoHeightAndWeight;
                }
            }
            else if ((sngTempHeightAndWeight > 70) && (sngTempHeightAndWeight <= 80))
            {
                if (sngTempHeightAndWeight == 80)
                {
                    sngResultHeightAndWeight = sngStart + sngGap * 8 - sngFixingValue;
                }
                else
                {
                    sngResultHeightAndWeight = sngStart + sngGap * 7 - sngFixingValue + sngTempMemoHeightAndWeight;
                }
            }
            else if ((sngTempHeightAndWeight > 80) && (sngTempHeightAndWeight <= 90))
            {
                if (sngTempHeightAndWeight == 90)
                {
                    sngResultHeightAndWeight = sngStart + sngGap * 9 - sngFixingValue;
                }
                else
                {
                    sngResultHeightAndWeight = sngStart + sngGap * 8 - sngFixingValue + sngTempMemoHeightAndWeight;
                }
            }
            else if ((sngTempHeightAndWeight > 90) && (sngTempHeightAndWeight <= 100))
            {
                if (sngTempHeightAndWeight == 100)
                {
                    // A value of 100 gives 258.4 - 23, about 235.4, the lowest result for in-range
                    // input.
                    sngResultHeightAndWeight = sngStart + sngGap * 10 - sngFixingValue;
                }
                else
                {
                    sngResultHeightAndWeight = sngStart + sngGap * 9 - sngFixingValue + sngTempMemoHeightAndWeight;
                }
            }

            // Still 0 here when no band matched.
            return sngResultHeightAndWeight;
        }

        /// <summary>
        /// Overwrites all three ref paths on every call, so their incoming values are ignored.
        /// gnu_SYS_UnitMode equal to enm_UnitMode.KG picks the plain or REAL images, and any other
        /// value picks the LB images. nGender 1 picks the male files and any other value the female
        /// files, and bIsReal picks the REAL names. Each path is built under gsu_Img_Print_Path
        /// first and replaced only if File.Exists reports it missing. The fallback itself is not
        /// checked, so a returned path may not exist.
        /// </summary>
        public void GetKikoResultSheet(int nGender, bool bIsReal, ref string strTempKidHeightFilePath, ref string strTempKidWeightFilePath, ref string strTempKidTrendFilePath)
        {
            if (gnu_SYS_UnitMode == (int)enm_UnitMode.KG)
            {
                if (nGender == 1)
                {
                    if (bIsReal == false)
                    {
                        #region 'eng/kor'
                        // File names are joined by plain concatenation, so gsu_Img_Print_Path must
                        // end with a directory separator for these paths to resolve.
                        strTempKidHeightFilePath = gsu_Img_Print_Path + CSU_KID_MALE_HEIGHT_FILE;
                        strTempKidWeightFilePath = gsu_Img_Print_Path + CSU_KID_MALE_WEIGHT_FILE;
                        strTempKidTrendFilePath = gsu_Img_Print_Path + CSU_KID_TREND_FILE;
                        #endregion
                        #region 'diff. img ext. import'
                        if (File.Exists(strTempKidHeightFilePath) == false)
                        {
                            // The metric fallback keeps the same file name but switches to the
                            // default English print folder.
                            strTempKidHeightFilePath = gsu_Img_Default_Eng_Print_Path + CSU_KID_MALE_HEIGHT_FILE;
                        }

                        if (File.Exists(strTempKidWeightFilePath) == false)
                        {
                            strTempKidWeightFilePath = gsu_Img_Default_Eng_Print_Path + CSU_KID_MALE_WEIGHT_FILE;
                        }

                        if (File.Exists(strTempKidTrendFilePath) == false)
                        {
                            strTempKidTrendFilePath = gsu_Img_Default_Eng_Print_Path + CSU_KID_TREND_FILE;
                        }
                        #endregion
                    }
                    else    // 'EBA-830 [OPTION] 결과 Sheet 의 신장 & 체중 차트에 실제 사이즈에 가까운 값 Real Version MODE 추가
                    {
                        #region 'eng/kor'
                        // Real-size mode swaps only the height and weight names to their _REAL
                        // forms; the trend name stays the same.
                        strTempKidHeightFilePath = gsu_Img_Print_Path + CSU_KID_MALE_HEIGHT_FILE_REAL;
                        strTempKidWeightFilePath = gsu_Img_Print_Path + CSU_KID_MALE_WEIGHT_FILE_REAL;
                        strTempKidTrendFilePath = gsu_Img_Print_Path + CSU_KID_TREND_FILE;
                        #endregion
                        #region 'diff. img ext. import'
                        if (File.Exists(strTempKidHeightFilePath) == false)
                        {
                            // The fallback keeps the _REAL name, so a missing real-size chart
                            // never falls back to the plain chart.
                            strTempKidHeightFilePath = gsu_Img_Default_Eng_Print_Path + CSU_KID_MALE_HEIGHT_FILE_REAL;
                        }

                        if (File.Exists(strTempKidWeightFilePath) == false)
                        {
                            strTempKidWeightFilePath = gsu_Img_Default_Eng_Print_Path + CSU_KID_MALE_WEIGHT_FILE_REAL;
                        }

                        if (File.Exists(strTempKidTrendFilePath) == false)
                        {
                            strTempKidTrendFilePath = gsu_Img_Default_Eng_Print_Path + CSU_KID_TREND_FILE;
                        }
                        #endregion
                    }
                }
                else
                {
                    if (bIsReal == false)
                    {
                        #region 'eng/kor'
                        // Any nGender other than 1, including 0 or negative values, lands in this
                        // female branch.
                        strTempKidHeightFilePath = gsu_Img_Print_Path + CSU_KID_FEMALE_HEIGHT_FILE;
                        strTempKidWeightFilePath = gsu_Img_Print_Path + CSU_KID_FEMALE_WEIGHT_FILE;
                        strTempKidTrendFilePath = gsu_Img_Print_Path + CSU_KID_TREND_FILE;
                        #endregion
                        #region 'diff. img ext. import'
                        if (File.Exists(strTempKidHeightFilePath) == false)
                        {
                            strTempKidHeightFilePath = gsu_Img_Default_Eng_Print_Path + CSU_KID_FEMALE_HEIGHT_FILE;
                        }

                        if (File.Exists(strTempKidWeightFilePath) == false)
                        {
                            strTempKidWeightFilePath = gsu_Img_Default_Eng_Print_Path + CSU_KID_FEMALE_WEIGHT_FILE;
                        }

                        if (File.Exists(strTempKidTrendFilePath) == false)
                        {
                            strTempKidTrendFilePath = gsu_Img_Default_Eng_Print_Path + CSU_KID_TREND_FILE;
                        }
                        #endregion
                    }
                    else    // 'EBA-830 [OPTION] 결과 Sheet 의 신장 & 체중 차트에 실제 사이즈에 가까운 값 Real Version MODE 추가
                    {
                        #region 'eng/kor'
                        strTempKidHeightFilePath = gsu_Img_Print_Path + CSU_KID_FEMALE_HEIGHT_FILE_REAL;
                        strTempKidWeightFilePath = gsu_Img_Print_Path + CSU_KID_FEMALE_WEIGHT_FILE_REAL;
                        strTempKidTrendFilePath = gsu_Img_Print_Path + CSU_KID_TREND_FILE;
                        #endregion
                        #region 'diff. img ext. import'
                        if (File.Exists(strTempKidHeightFilePath) == false)
                        {
                            strTempKidHeightFilePath = gsu_Img_Default_Eng_Print_Path + CSU_KID_FEMALE_HEIGHT_FILE_REAL;
                        }

                        if (File.Exists(strTempKidWeightFilePath) == false)
                        {
                            strTempKidWeightFilePath = gsu_Img_Default_Eng_Print_Path + CSU_KID_FEMALE_WEIGHT_FILE_REAL;
                        }

                        if (File.Exists(strTempKidTrendFilePath) == false)
                        {
                            strTempKidTrendFilePath = gsu_Img_Default_Eng_Print_Path + CSU_KID_TREND_FILE;
                        }
                        #endregion
                    }
                }
            }
            else        // 'British Unit mode
            {
                if (nGender == 1)
                {
                    if (bIsReal == false)
                    {
                        ///BRITISH EXT.일 경우
                        strTempKidHeightFilePath = gsu_Img_Print_Path + CSU_KID_MALE_HEIGHT_FILE_LB;

                        strTempKidWeightFilePath = gsu_Img_Print_Path + CSU_KID_MALE_WEIGHT_FILE_LB;

                        strTempKidTrendFilePath = gsu_Img_Print_Path + CSU_KID_TREND_FILE;
                        #region 'diff. img ext. import'
                        if (File.Exists(strTempKidHeightFilePath) == false)
                        {
                            // The British fallback stays in gsu_Img_Print_Path and drops the LB
                            // prefix, using the metric file name. It never tries the default
                            // English folder.
                            strTempKidHeightFilePath = gsu_Img_Print_Path + CSU_KID_MALE_HEIGHT_FILE;
                        }

                        if (File.Exists(strTempKidWeightFilePath) == false)
                        {
                            strTempKidWeightFilePath = gsu_Img_Print_Path + CSU_KID_MALE_WEIGHT_FILE;
                        }

                        if (File.Exists(strTempKidTrendFilePath) == false)
                        {
                            // The fallback equals the path just tested, so a missing trend file is
                            // returned as the same path.
                            strTempKidTrendFilePath = gsu_Img_Print_Path + CSU_KID_TREND_FILE;         // 영국단위 별도 이미지 지정 안함
                        }
                        #endregion
                    }
                    else    // 'EBA-830 [OPTION] 결과 Sheet 의 신장 & 체중 차트에 실제 사이즈에 가까운 값 Real Version MODE 추가
                    {
                        #region 'eng/kor'
                        // Real-size LB names are tried first for height and weight, while trend
                        // still uses the shared name.
                        strTempKidHeightFilePath = gsu_Img_Print_Path + CSU_KID_MALE_HEIGHT_FILE_REAL_LB;
                        strTempKidWeightFilePath = gsu_Img_Print_Path + CSU_KID_MALE_WEIGHT_FILE_REAL_LB;
                        strTempKidTrendFilePath = gsu_Img_Print_Path + CSU_KID_TREND_FILE;
                        #endregion
                        #region 'diff. img ext. import'
                        if (File.Exists(strTempKidHeightFilePath) == false)
                        {
                            // A missing real-size LB height chart falls back to the real-size
                            // metric name in the same folder, never to the non-real chart.
                            strTempKidHeightFilePath = gsu_Img_Print_Path + CSU_KID_MALE_HEIGHT_FILE_REAL;
                        }


                        if (File.Exists(strTempKidWeightFilePath) == false)
                        {
                            strTempKidWeightFilePath = gsu_Img_Print_Path + CSU_KID_MALE_WEIGHT_FILE_REAL;

                        }

                        if (File.Exists(strTempKidTrendFilePath) == false)
                        {
                            strTempKidTrendFilePath = gsu_Img_Print_Path + CSU_KID_TREND_FILE;
                        }
                        #endregion
                    }
                }
                else
                {
                    if (bIsReal == false)
                    {
                        ///BRITISH EXT.일 경우
                        strTempKidHeightFilePath = gsu_Img_Print_Path + CSU_KID_FEMALE_HEIGHT_FILE_LB;

                        strTempKidWeightFilePath = gsu_Img_Print_Path + CSU_KID_FEMALE_WEIGHT_FILE_LB;

                        strTempKidTrendFilePath = gsu_Img_Print_Path + CSU_KID_TREND_FILE;
                        #region 'diff. img ext. import'
                        if (File.Exists(strTempKidHeightFilePath) == false)
                        {
                            // Same pattern as the male branch: the LB name first, then the metric
                            // name in the same folder if the LB file is missing.
                            strTempKidHeightFilePath = gsu_Img_Print_Path + CSU_KID_FEMALE_HEIGHT_FILE;
                        }


                        if (File.Exists(strTempKidWeightFilePath) == false)
                        {
                            strTempKidWeightFilePath = gsu_Img_Print_Path + CSU_KID_FEMALE_WEIGHT_FILE;

                        }

                        if (File.Exists(strTempKidTrendFilePath) == false)
                        {
                            strTempKidTrendFilePath = gsu_Img_Print_Path + CSU_KID_TREND_FILE;         // 영국단위 별도 이미지 지정 안함
                        }
                        #endregion
                    }
                    else    // 'EBA-830 [OPTION] 결과 Sheet 의 신장 & 체중 차트에 실제 사이즈에 가까운 값 Real Version MODE 추가
                    {
                        #region 'eng/kor'
                        strTempKidHeightFilePath = gsu_Img_Print_Path + CSU_KID_FEMALE_HEIGHT_FILE_REAL_LB;
                        strTempKidWeightFilePath = gsu_Img_Print_Path + CSU_KID_FEMALE_WEIGHT_FILE_REAL_LB;
                        strTempKidTrendFilePath = gsu_Img_Print_Path + CSU_KID_TREND_FILE;
                        #endregion
                        #region 'diff. img ext. import'
                        if (File.Exists(strTempKidHeightFilePath) == false)
                        {
                            strTempKidHeightFilePath = gsu_Img_Print_Path + CSU_KID_FEMALE_HEIGHT_FILE_REAL;
                        }

                        if (File.Exists(strTempKidWeightFilePath) == false)
                        {
                            strTempKidWeightFilePath = gsu_Img_Print_Path + CSU_KID_FEMALE_WEIGHT_FILE_REAL;
                        }

                        if (File.Exists(strTempKidTrendFilePath) == false)
                        {
                            strTempKidTrendFilePath = gsu_Img_Print_Path + CSU_KID_TREND_FILE;		// 영국단위 별도 이미지 지정 안함
                        }
                        #endregion
                    }
                }
            }
        }

        // Kiko_Height_Weight_Graph_Draw_160222 = Kiko_Height_Weight_Graph_Draw_dckim(ex.신장체중곡선페이지 구버전) copy
        public void Kiko_Height_Weight_Graph_Draw_160222(uLANG m_LANG, Graphics drawGraph, Brush drawBrush)
        {
            // Any exception raised inside the block, including ones from converting stored values,
            // is logged through fuSaveLog under this method's name and not rethrown. The caller
            // therefore gets a normal return with no error signalled.
            try
            {
                // The state string is derived from the stored kiko_kids_state_ext value and passed
                // to CBool. Only a true result leads to drawing.
                string strKikoBodyProtocolTypeTemp = GetProtocolKikoBodyResultSheetState(GetInterData("kiko_kids_state_ext"));

                if (CBool(strKikoBodyProtocolTypeTemp))	/// For ~kiko_kids_state_ext 	
                {
                    ///신장&체중 곡선 페이지 출력

                    float sngTempHeight = CSng(GetInterData("height_for_kiko"));
                    // Height and weight are read from stored data under separate keys and
                    // converted with CSng before the zero check.
                    float sngTempWeight = CSng(GetInterData("weight_for_kiko"));

                    // Drawing is skipped only when both values are zero. If one is zero and the
                    // other is not, the graph is still drawn.
                    if (sngTempHeight == 0 && sngTempWeight == 0)
                    {
                        return;
                    }

                    // Passes 0 as the fourth argument, along with the stored received_date
                    // converted by CDate.
                    Kiko_Height_Weight_Graph_Temp_Draw_160222(m_LANG, drawGraph, drawBrush, 0, sngTempHeight, sngTempWeight, CDate(GetInterData("received_date")));
                }
            }
            catch (Exception ex)
            {
                ///예외처리
                fuSaveLog("Kiko_Height_Weight_Graph_Draw_160222", ex);
            }
        }



    }
}
