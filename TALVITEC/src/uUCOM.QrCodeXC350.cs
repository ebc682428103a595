/*
 * Builds one fixed-order QR payload string from a single measurement record and writes it out as a
 * QR code image file. Picture_Print_Measure_QRCODE_Create_XC350 reads each value through
 * GetInterData by key and converts most of them with CSng. It scales them by 10, 100 or 1000 to
 * keep one to three decimals as an integer, then zero-pads each to a set width before appending.
 * The payload starts with gsu_SYS_QRCode_Http plus a qview.aspx query and ends with nine zeros and
 * '@'. Only after the whole string is built is any old file at strTempQRFilePath removed and
 * Create_QRCode called, and failures in those two steps are logged rather than rethrown.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using ZENNENIX;
using CPLI_SECTION;
using CPLI_DEVICE;

namespace TALVITEC
{
    /// <summary>
    /// 재사용 클래스[프로젝트공용]
    /// </summary>
    public sealed partial class uUCOM : uCOM
    {

        /// <summary>
        /// Field positions in the payload depend purely on order and width, so inserting, removing
        /// or reordering any append moves every later field. sMachineCode and sCompany_Name are
        /// appended as given, with no padding or trimming, so their lengths also shift everything
        /// after them. Nothing is returned; the only output is the file at strTempQRFilePath.
        /// </summary>
        public void Picture_Print_Measure_QRCODE_Create_XC350(string sMachineCode, string sCompany_Name, string strTempQRFilePath)
        {
            string str_Format = string.Empty;
            string strQRCode = string.Empty;

            // The payload is carried as the value of the bcadata query parameter. Nothing appended
            // below is URL-encoded, so characters such as '*', '+', '-' and '@' go into the URL as
            // they are.
            str_Format = gsu_SYS_QRCode_Http + "qview.aspx?bcadata=";
            // received_date is read and converted twice: once for the six-digit yyMMdd date and
            // once for the six-digit HHmmss time. Together they give a twelve-digit timestamp with
            // a two-digit year and 24-hour hours.
            strQRCode = string.Format("{0:yyMMdd}", CDate(GetInterData("received_date")));
            strQRCode += string.Format("{0:HHmmss}", CDate(GetInterData("received_date"))).Replace(":", string.Empty);

            // The order is machine code, then the timestamp, then the padded id_number, then the
            // company name.
            str_Format += sMachineCode;
            str_Format += strQRCode;
            // id_number goes through fuFormatSetLengthChar with width CNU_MATRIX_X_CNT, fill '*'
            // and enm_Direction.Right, so this field's width is tied to that constant rather than
            // to a format string.
            str_Format += fuFormatSetLengthChar(GetInterData("id_number"), CNU_MATRIX_X_CNT, '*', enm_Direction.Right);
            str_Format += sCompany_Name;
            // The value is multiplied, then the custom format rounds it to a whole number and pads
            // it with leading zeros to the minimum width. For example, weight 65.3 becomes 653 and
            // is written as 0653. The width is a minimum only: a scaled value of 10000 writes five
            // digits, and a negative value adds a '-', both shifting every later field.
            str_Format += string.Format("{0:0000}", CSng(GetInterData("height")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("weight")) * 10);
            str_Format += string.Format("{0:0}", CSng(GetInterData("sex")));
            str_Format += string.Format("{0:000}", CSng(GetInterData("age")));
            str_Format += string.Format("{0:000}", CSng(GetInterData("pbf_rate")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("mbf_quantity")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("lbm_quantity")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("tbw_quantity")) * 10);
            // Literal zeros hold slots for values this method never sends, here as three
            // characters '000'. The trailing comments name each slot.
            str_Format += string.Format("{0:000}", CSng(0));    // Entered_skin_fat_thickness
            str_Format += string.Format("{0:0000}", CSng(GetInterData("std_weight")) * 10);
            str_Format += string.Format("{0:000}", CSng(0));    // Obesity_rate
            str_Format += string.Format("{0:0000}", CSng(GetInterData("bmr")));
            str_Format += string.Format("{0:0000}", CSng(GetInterData("impedance")));
            str_Format += string.Format("{0:00}", CSng(GetInterData("fat_type")));
            // fat_xy is copied as its first two characters without conversion. A value shorter
            // than two characters makes Substring throw, and because this is outside the try
            // block, the exception reaches the caller instead of the log.
            str_Format += GetInterData("fat_xy").Substring(0, 2);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("protein_quantity")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("muscle_quantity")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("mineral_quantity")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("bcm_in_water")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("bcm_out_water")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("bcm")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("muscle_standard")) * 10);
            // Control values are appended with spaces turned into '*', with no width enforced, so
            // the source must already supply them at a fixed length.
            str_Format += GetInterData("muscle_control_value").Replace(" ", "*");
            str_Format += string.Format("{0:0000}", CSng(GetInterData("lbm_top_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("lbm_low_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(0));    // standard_skin_fat_thickness
            // Segment values use a factor of 100 to keep two decimals. The trunk uses five digits
            // where each limb uses four, so a limb value of 3.25 becomes 0325 while a trunk value
            // of 28.4 becomes 02840.
            str_Format += string.Format("{0:0000}", CSng(GetInterData("right_hand_muscle")) * 100);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("left_hand_muscle")) * 100);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("right_foot_muscle")) * 100);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("left_foot_muscle")) * 100);
            str_Format += string.Format("{0:00000}", CSng(GetInterData("trunk_muscle")) * 100);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("mvf_quantity")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("msf_quantity")) * 10);
            // whr_rate keeps two decimals in three digits, so 0.87 becomes 087. A ratio of 10 or
            // more would exceed that width.
            str_Format += string.Format("{0:000}", CSng(GetInterData("whr_rate")) * 100);
            str_Format += string.Format("{0:00}", CSng(GetInterData("whr_level")));
            str_Format += string.Format("{0:0}", CSng(GetInterData("whr_type")));
            str_Format += string.Format("{0:000}", CSng(GetInterData("body_age")));
            str_Format += GetInterData("weight_control_value").Replace(" ", "*");
            str_Format += GetInterData("mbf_control_value").Replace(" ", "*");
            str_Format += GetInterData("lbm_control_value").Replace(" ", "*");
            str_Format += string.Format("{0:0000}", CSng(GetInterData("calory")));
            str_Format += string.Format("{0:0000}", CSng(GetInterData("mbf_standard_under")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("mbf_standard")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("mbf_standard_over")) * 10);
            str_Format += string.Format("{0:0}", CSng(GetInterData("mbf_control_step")));
            str_Format += string.Format("{0:0}", CSng(0));    // ecf_normal_threshold
            // A factor of 1000 with width 3 fits values from 0 to 0.999, so 0.385 becomes 385,
            // while 1.0 would write 1000 and widen the field.
            str_Format += string.Format("{0:000}", CSng(GetInterData("edema")) * 1000);    // EdemaT
            str_Format += string.Format("{0:000}", CSng(GetInterData("vfa")));
            str_Format += string.Format("{0:0000}", CSng(GetInterData("right_hand_mbf")) * 100);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("left_hand_bmf")) * 100);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("right_foot_mbf")) * 100);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("left_foot_mbf")) * 100);
            str_Format += string.Format("{0:00000}", CSng(GetInterData("trunk_mbf")) * 100);
            // The two grade strings are joined before conversion, so CSng sees one combined number
            // that is padded to six digits. If muscle_grade_i is 012 and muscle_grade_ii is 034,
            // the text 012034 becomes 12034 and is written back as 012034. Both parts stay
            // separable only when each supplies three digits.
            str_Format += string.Format("{0:000000}", CSng(GetInterData("muscle_grade_i") + GetInterData("muscle_grade_ii")));
            // Each mbf grade is cut to its first three characters before joining. This throws if
            // either value is shorter than three characters, and the exception is not caught here.
            str_Format += string.Format("{0:000000}", CSng(GetInterData("mbf_grade_i").Substring(0, 3) + GetInterData("mbf_grade_ii").Substring(0, 3)));
            str_Format += string.Format("{0:0000}", CSng(GetInterData("protein_top_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("protein_low_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("mineral_top_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("mineral_low_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("weight_min_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("weight_low_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("weight_top_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("weight_max_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("bmi_min_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("bmi_low_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("bmi_top_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("bmi_max_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("pbf_min_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("pbf_low_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("pbf_top_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("pbf_max_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("muscle_min_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("muscle_low_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("muscle_top_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("muscle_max_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("tbw_min_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("tbw_low_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("tbw_top_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("tbw_max_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("mbf_min_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("mbf_low_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("mbf_top_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("mbf_max_limit")) * 10);
            // The four VSR limits and vsr itself share the factor 1000 and three-digit width used
            // for edema.
            str_Format += string.Format("{0:000}", CSng(GetInterData("VSR_min_limit")) * 1000);
            str_Format += string.Format("{0:000}", CSng(GetInterData("VSR_low_limit")) * 1000);
            str_Format += string.Format("{0:000}", CSng(GetInterData("VSR_top_limit")) * 1000);
            str_Format += string.Format("{0:000}", CSng(GetInterData("VSR_max_limit")) * 1000);
            str_Format += string.Format("{0:000}", CSng(GetInterData("vsr")) * 1000);              // VSR
            str_Format += string.Format("{0:0}", CSng(GetInterData("protein_grade")));
            str_Format += string.Format("{0:0}", CSng(GetInterData("mineral_grade")));
            str_Format += string.Format("{0:0}", CSng(GetInterData("lbm_grade")));
            str_Format += string.Format("{0:0000}", CSng(GetInterData("beauty_weight")) * 10);
            str_Format += string.Format("{0:000}", CSng(GetInterData("sys")));
            str_Format += string.Format("{0:000}", CSng(GetInterData("mean")));
            str_Format += string.Format("{0:000}", CSng(GetInterData("dias")));
            str_Format += string.Format("{0:000}", CSng(GetInterData("pulse")));
            str_Format += string.Format("{0:00000}", CSng(GetInterData("prp")));
            str_Format += string.Format("{0:0000}", CSng(GetInterData("waist_measurement")) * 10);
            str_Format += string.Format("{0:000}", CSng(GetInterData("right_hand_edema_ecf")) * 1000);
            str_Format += string.Format("{0:000}", CSng(GetInterData("right_hand_edema_ecw")) * 1000);
            str_Format += string.Format("{0:000}", CSng(GetInterData("left_hand_edema_ecf")) * 1000);
            str_Format += string.Format("{0:000}", CSng(GetInterData("left_hand_edema_ecw")) * 1000);
            str_Format += string.Format("{0:000}", CSng(GetInterData("right_foot_edema_ecf")) * 1000);
            str_Format += string.Format("{0:000}", CSng(GetInterData("right_foot_edema_ecw")) * 1000);
            str_Format += string.Format("{0:000}", CSng(GetInterData("left_foot_edema_ecf")) * 1000);
            str_Format += string.Format("{0:000}", CSng(GetInterData("left_foot_edema_ecw")) * 1000);
            str_Format += string.Format("{0:000}", CSng(GetInterData("trunk_ecf")) * 1000);
            str_Format += string.Format("{0:000}", CSng(GetInterData("trunk_ecw")) * 1000);
            // bujong_judge is a single digit. Its top and low bounds follow with three decimals in
            // three digits each.
            str_Format += string.Format("{0:0}", CSng(GetInterData("bujong_judge")));
            str_Format += string.Format("{0:000}", CSng(GetInterData("bujong_judge_top")) * 1000);
            str_Format += string.Format("{0:000}", CSng(GetInterData("bujong_judge_low")) * 1000);
            
            // Segment lbm values reuse the two-decimal scaling and the four- and five-digit widths
            // of the segment muscle fields.
            str_Format += string.Format("{0:0000}", CSng(GetInterData("right_hand_lbm")) * 100);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("left_hand_lbm")) * 100);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("right_foot_lbm")) * 100);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("left_foot_lbm")) * 100);
            str_Format += string.Format("{0:00000}", CSng(GetInterData("trunk_lbm")) * 100);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("ecw_top")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("ecw_low")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("icw_top")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("icw_low")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("lbm_min_limit")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("lbm_max_limit")) * 10);
            
            // These are three single-digit kiko fields; a value of 10 or more would take two
            // characters.
            str_Format += string.Format("{0:0}", CSng(GetInterData("kiko_height")));
            str_Format += string.Format("{0:0}", CSng(GetInterData("kiko_height_x")));
            str_Format += string.Format("{0:0}", CSng(GetInterData("kiko_height_y")));
            str_Format += string.Format("{0:0000}", CSng(GetInterData("bmi")) * 10);
            // fat is written as a signed five-character field. Non-negative values get an explicit
            // '+', and negative ones get the '-' that the format itself emits, so 2.5 gives +0025
            // and -3.1 gives -0031. The sign test and the written value come from separate CSng
            // conversions of the same key.
            if (CSng(GetInterData("fat")) >= 0)
            {
                str_Format += "+" + string.Format("{0:0000}", CSng(GetInterData("fat")) * 10);
            }
            else
            {
                str_Format += string.Format("{0:0000}", CSng(GetInterData("fat")) * 10);
            }
            // goal_target_pbf, and later wrestler_target_pbf, are whole numbers in two digits with
            // no scaling.
            str_Format += string.Format("{0:00}", CSng(GetInterData("goal_target_pbf")));
            str_Format += string.Format("{0:0000}", CSng(GetInterData("goal_predicted_weight")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("goal_predicted_fat_mass")) * 10);
            // goal_control follows the same explicit-sign rule as fat, always giving a sign plus
            // four digits.
            if (CSng(GetInterData("goal_control")) >= 0)
            {
                str_Format += "+" + string.Format("{0:0000}", CSng(GetInterData("goal_control")) * 10);
            }
            else
            {
                str_Format += string.Format("{0:0000}", CSng(GetInterData("goal_control")) * 10);
            }
            str_Format += string.Format("{0:00}", CSng(GetInterData("wrestler_target_pbf")));
            str_Format += string.Format("{0:0000}", CSng(GetInterData("wrestler_min_weight")) * 10);
            str_Format += string.Format("{0:0000}", CSng(GetInterData("wrestler_fat_mass")) * 10);
            str_Format += string.Format("{0:0}", CSng(GetInterData("IsKgLb")));
            str_Format += string.Format("{0:0}", CSng(GetInterData("dex_mode")));
            // Only a bca_main_set whose trimmed length is 9 contributes its fourth character; any
            // other length writes '0'. The length is tested on the trimmed text, but the character
            // is taken from the untrimmed value, so leading spaces would change which character is
            // read.
            if (GetInterData("bca_main_set").Trim().Length == 9)
            {
                str_Format += GetInterData("bca_main_set").Substring(3, 1);
            }
            else
            {
                str_Format += "0"; // Ratio G, IC/VC
            }
            str_Format += string.Format("{0:0}", CSng(GetInterData("bmr_mode")));
            // Nine zero digits follow as a fixed filler, and the '@' appended next ends the
            // payload.
            str_Format += string.Format("{0:000000000}", CSng(0));
            str_Format += "@";

            // Only file removal and QR creation are guarded. Exceptions from the string building
            // above leave this method uncaught.
            try
            {
                // File 삭제
                if (File.Exists(strTempQRFilePath))
                {
                    // The previous image is removed before Create_QRCode writes to the same path,
                    // so if Create_QRCode then fails, no file is left at that path.
                    File.Delete(strTempQRFilePath);
                }

                // QR Code 생성
                Create_QRCode(strTempQRFilePath, str_Format);
            }
            catch (Exception err)
            {
                // Errors are logged with the method name and swallowed, so a caller cannot tell
                // from this method whether the image was written.
                fuSaveLog("Picture_Print_Measure_QRCODE_Create_XC350  Create_QRCode", err);
            }
        }
    }
}
