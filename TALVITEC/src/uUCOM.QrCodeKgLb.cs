/*
 * Builds one long text payload from measurement values fetched by key through GetInterData, puts a
 * configured URL base and a viewer path in front of it, and passes the result with the target path
 * to ZENNENIX.uCOM.Create_QRCode. Most numbers are multiplied by 10, 100 or 1000 to keep their
 * decimals and are then zero-padded to a fixed digit count. No separators are written, so each
 * field can be found only by its position in the string. A few text fields are copied as they are,
 * and a final "@" closes the payload. Only the file step at the end sits inside try/catch: its
 * errors are logged and swallowed, while an exception raised while building the string reaches the
 * caller.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO.Ports;
using System.IO;
using DevExpress.XtraCharts;

namespace TALVITEC
{
    public sealed partial class uUCOM : ZENNENIX.uCOM
    {
        /// <summary>
        /// Picture_Print_Measure_QRCODE_Create_BCA_KgLb
        /// </summary>
        public void Picture_Print_Measure_QRCODE_Create_BCA_KgLb(String sMachineCode, String strTempQRFilePath)
        {
            // The payload only ever grows by appending. Each field therefore starts at an offset
            // equal to the total width of everything written before it. Changing the order or the
            // width of any field moves every field after it.
            String strHttpQRCode = String.Empty;
            // Holds the ten-character time stamp built from received_date on the next two lines.
            String strReceiveDateTime = String.Empty;

            // QR Code URL prefix and measurement date/time
            strHttpQRCode = gsu_SYS_QRCode_Http + "qview.aspx?bcadata=";
            // The "yyMMdd" custom pattern writes year, month and day as two digits each, giving
            // six characters. The received_date text is converted with CDate here and converted
            // again on the next line.
            strReceiveDateTime = string.Format("{0:yyMMdd}", CDate(GetInterData("received_date")));
            // HH uses the 24-hour clock, so an afternoon hour such as 14 stays "14" rather than
            // "02". The stamp always ends up as six date digits followed by four time digits, ten
            // characters in all.
            strReceiveDateTime += string.Format("{0:HHmm}", CDate(GetInterData("received_date"))).Replace(":", string.Empty);

            // Create QR Code
            strHttpQRCode += sMachineCode;
            // The ten-digit stamp follows the machine code directly.
            strHttpQRCode += strReceiveDateTime;
            // Unlike the numeric fields below, id_number is passed through fuFormatSetLengthChar
            // with CNU_MATRIX_X_CNT, '*' and a direction flag. Whatever text that call returns is
            // appended as is.
            strHttpQRCode += fuFormatSetLengthChar(GetInterData("id_number"), CNU_MATRIX_X_CNT, '*', ZENNENIX.enm_Direction.enm_RightTo);
            strHttpQRCode += "X"; // 체성분 접속부호
            // The custom format "0" writes at least one digit and rounds to a whole number. A
            // value of 1 gives "1", but a value of 10 would give "10" and widen the field by one
            // character.
            strHttpQRCode += string.Format("{0:0}", CSng(GetInterData("sex")));
            // Age is padded to three digits: 7 gives "007" and 45 gives "045".
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("age")));
            // Multiplying by 10 keeps one decimal inside a whole number, and "0000" rounds and
            // pads it. For a height of 172.5 this gives 1725, written "1725". For 99.0 it gives
            // 990, written "0990".
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("height")) * 10);
            // Weight and its five limits share one scale and width. A weight of 68.4 becomes 684,
            // written "0684". A scaled value of 10000 or more, for example 1000.0, would print
            // five digits and shift everything after it.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("weight")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("weight_min_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("weight_low_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("std_weight")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("weight_top_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("weight_max_limit")) * 10);
            // Control values are raw text, not numbers. Spaces are swapped for '*' one for one,
            // and the width of this field is the length of the stored text, which is not checked
            // here.
            strHttpQRCode += GetInterData("weight_control_value").Replace(" ", "*");

            // Percentage fields use three digits after scaling by 10. A rate of 23.7 becomes 237,
            // written "237", and 5.2 becomes "052". A rate of 100.0 gives 1000, which is four
            // characters.
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("pbf_rate")) * 10);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("pbf_min_limit")) * 10);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("pbf_low_limit")) * 10);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("pbf_top_limit")) * 10);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("pbf_max_limit")) * 10);

            // The mbf block follows the same one-decimal, four-digit pattern as weight, with a
            // standard value between the low and top limits. For example, 14.6 is written "0146".
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("mbf_quantity")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("mbf_min_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("mbf_low_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("mbf_standard")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("mbf_top_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("mbf_max_limit")) * 10);
            // This is the same space-to-'*' text copy as the weight control value; its length is
            // taken from the stored text.
            strHttpQRCode += GetInterData("mbf_control_value").Replace(" ", "*");

            // Segment values are scaled by 100 to keep two decimals in four digits. For example,
            // 1.23 becomes 123, written "0123". Any value of 100.0 or more would take five digits.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("left_hand_bmf")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("right_hand_mbf")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("left_foot_mbf")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("right_foot_mbf")) * 100);
            // The trunk segment gets five digits instead of four because it carries larger values.
            // For example, 12.34 becomes 1234, written "01234".
            strHttpQRCode += string.Format("{0:00000}", CSng(GetInterData("trunk_mbf")) * 100);
            // This grade value is not scaled, only padded: 3 is written "00003".
            strHttpQRCode += string.Format("{0:00000}", CSng(GetInterData("mbf_grade_i")));

            // This block writes only the quantity and the low and top limits. The lbm min and max
            // limits are written much later in the string, after the trunk lbm block, so their
            // position is set by that later line.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_quantity")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_low_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_top_limit")) * 10);
            // The lbm control text is copied with spaces turned into '*', like the other control
            // values.
            strHttpQRCode += GetInterData("lbm_control_value").Replace(" ", "*");

            // The tbw block has five values (quantity, min, low, top, max), each scaled by 10 into
            // four digits.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("tbw_quantity")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("tbw_min_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("tbw_low_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("tbw_top_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("tbw_max_limit")) * 10);

            // BMI keeps one decimal: 22.5 becomes 225, written "0225".
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bmi")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bmi_min_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bmi_low_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bmi_top_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bmi_max_limit")) * 10);

            // A non-negative value gets an explicit "+", and a negative value gets the "-" that
            // the format produces itself. Either way the field is a sign followed by four digits:
            // 2.5 gives "+0025" and -2.5 gives "-0025".
            if (CSng(GetInterData("fat")) >= 0)
                strHttpQRCode += "+" + string.Format("{0:0000}", CSng(GetInterData("fat")) * 10);
            else
                strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("fat")) * 10);

            // bmr and impedance are written unscaled, rounded to whole numbers in four digits. For
            // example, 1523.6 is written "1524".
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bmr")));
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("impedance")));
            // These two type codes take two digits each: 5 is written "05".
            strHttpQRCode += string.Format("{0:00}", CSng(GetInterData("fat_type")));
            strHttpQRCode += string.Format("{0:00}", CSng(GetInterData("fat_xy")));

            // The protein block writes quantity, low limit and top limit, each scaled by 10, then
            // a one-digit grade.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("protein_quantity")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("protein_low_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("protein_top_limit")) * 10);
            strHttpQRCode += string.Format("{0:0}", CSng(GetInterData("protein_grade")));

            // The mineral block has the same layout as protein: three values scaled by 10, then a
            // one-digit grade. For example, 3.4 is written "0034".
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("mineral_quantity")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("mineral_low_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("mineral_top_limit")) * 10);
            strHttpQRCode += string.Format("{0:0}", CSng(GetInterData("mineral_grade")));

            // The muscle block has the same six-value layout as mbf: quantity, min, low, standard,
            // top, max.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("muscle_quantity")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("muscle_min_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("muscle_low_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("muscle_standard")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("muscle_top_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("muscle_max_limit")) * 10);
            // As with the other control values, spaces become '*' here, and the character count
            // stays the same.
            strHttpQRCode += GetInterData("muscle_control_value").Replace(" ", "*");

            // Segmental muscle follows the segmental mbf layout: four limbs in four digits and the
            // trunk in five, all scaled by 100.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("left_hand_muscle")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("right_hand_muscle")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("left_foot_muscle")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("right_foot_muscle")) * 100);
            strHttpQRCode += string.Format("{0:00000}", CSng(GetInterData("trunk_muscle")) * 100);
            // The two grade strings are joined as text before conversion; they are not added as
            // numbers. For "3" and "4" the text handed to CSng is "34", and the six-digit pattern
            // would write "000034".
            strHttpQRCode += string.Format("{0:000000}", CSng(GetInterData("muscle_grade_i") + GetInterData("muscle_grade_ii")));

            // These five quantities share the one-decimal, four-digit scale. For example, 25.8 is
            // written "0258".
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("icf")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("ecf")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bcm")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("mvf_quantity")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("msf_quantity")) * 10);
            // The waist-hip ratio and its limits keep two decimals in three digits: 0.88 becomes
            // 88, written "088".
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("whr_rate")) * 100);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("whr_min")) * 100);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("whr_low")) * 100);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("whr_top")) * 100);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("whr_max")) * 100);
            // whr_level is written in two digits, and the whr_type after it in one.
            strHttpQRCode += string.Format("{0:00}", CSng(GetInterData("whr_level")));
            strHttpQRCode += string.Format("{0:0}", CSng(GetInterData("whr_type")));
            // Body age and calory are written unscaled, in three and four digits.
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("body_age")));
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("calory")));
            // This mbf step digit sits here, well away from the other mbf fields, because the
            // layout is defined purely by the order of writing.
            strHttpQRCode += string.Format("{0:0}", CSng(GetInterData("mbf_control_step")));

            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("beauty_weight")) * 10);

            // The edema ratio is scaled by 1000 into three digits: 0.382 becomes 382, written
            // "382". Any ratio of 1.0 or more gives four or more digits.
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("edema")) * 1000);
            // bujong_judge is a single digit placed between the edema value and its top and low
            // limits, which are also scaled by 1000.
            strHttpQRCode += string.Format("{0:0}", CSng(GetInterData("bujong_judge")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("bujong_judge_top")) * 1000);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("bujong_judge_low")) * 1000);

            // vfa is written unscaled, but vsr and its four limits are scaled by 1000 into three
            // digits: 0.45 is written "450".
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("vfa")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("vsr")) * 1000);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("VSR_min_limit")) * 1000);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("VSR_low_limit")) * 1000);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("VSR_top_limit")) * 1000);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("VSR_max_limit")) * 1000);

            strHttpQRCode += string.Format("{0:0}", CSng(GetInterData("control_guide_for_me"))); // 전신제지방 판단여부
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("week_time_for_calory"))); // 1kg지방 감량에 소요되는 시간
            // These four values are written as whole numbers in three digits: 72 is written "072".
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("sys")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("mean")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("dias")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("pulse")));

            // prp gets five digits, and the three values that follow get three digits each, all
            // unscaled.
            strHttpQRCode += string.Format("{0:00000}", CSng(GetInterData("prp")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("sys_se")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("mean_se")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("dias_se")));

            // Waist is scaled by 10, but the eight practical_* values after it are written
            // unscaled in four digits. The scale changes within this group.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("waist_measurement")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("practical_tbw_under")));
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("practical_tbw_top")));
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("practical_protein_under")));
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("practical_protein_top")));
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("practical_mineral_under")));
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("practical_mineral_top")));
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("practical_bodyfat_under")));
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("practical_bodyfat_top")));

            // A fixed six-character block is written here whatever the input, so later offsets do
            // not depend on any measurement.
            strHttpQRCode += "1-0000";

            // Segmental edema values follow the same order as the earlier segment blocks (right
            // hand, left hand, right foot, left foot, trunk), each scaled by 1000 into three
            // digits.
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_edema_ecw")) * 1000);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_edema_ecw")) * 1000);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_edema_ecw")) * 1000);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_edema_ecw")) * 1000);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_ecw")) * 1000);

            // Here top comes before low, which is the opposite of most other range blocks. The
            // order written is the order in the string.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("icw_top")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("icw_low")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("ecw_top")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("ecw_low")) * 10);

            // The hand lbm values come as right and left, then min, low, top and max, all scaled
            // by 100 into four digits. For example, 2.87 is written "0287".
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("right_hand_lbm")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("left_hand_lbm")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_hand_min")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_hand_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_hand_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_hand_max")) * 100);

            // The foot lbm values have the same six-field layout as the hand block.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("right_foot_lbm")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("left_foot_lbm")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_foot_min")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_foot_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_foot_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_foot_max")) * 100);

            // Trunk lbm and its limits use five digits, matching the other trunk blocks: 21.5
            // becomes 2150, written "02150".
            strHttpQRCode += string.Format("{0:00000}", CSng(GetInterData("trunk_lbm")) * 100);
            strHttpQRCode += string.Format("{0:00000}", CSng(GetInterData("lbm_trunk_min")) * 100);
            strHttpQRCode += string.Format("{0:00000}", CSng(GetInterData("lbm_trunk_low")) * 100);
            strHttpQRCode += string.Format("{0:00000}", CSng(GetInterData("lbm_trunk_top")) * 100);
            strHttpQRCode += string.Format("{0:00000}", CSng(GetInterData("lbm_trunk_max")) * 100);

            // These are the lbm min and max limits that the earlier lbm block left out, still
            // scaled by 10.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_min_limit")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_max_limit")) * 10);

            // The impedances are written in six frequency groups, each with five segments in the
            // order right hand, left hand, right foot, left foot, trunk. Values are unscaled and
            // padded to three digits, so a reading of 1000 or more takes four characters.
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_1k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_1k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_1k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_1k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_1k")));

            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_5k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_5k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_5k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_5k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_5k")));

            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_50k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_50k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_50k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_50k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_50k")));

            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_250k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_250k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_250k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_250k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_250k")));

            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_550k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_550k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_550k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_550k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_550k")));

            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_1m")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_1m")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_1m")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_1m")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_1m")));

            // bone_slim and its four limits are scaled by 10 into four digits.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bone_slim")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bone_slim_min")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bone_slim_low")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bone_slim_top")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bone_slim_max")) * 10);

            // Balance limits keep two decimals in four digits, in the order top, std, low.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("upperbody_balance_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("upperbody_balance_std")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("upperbody_balance_low")) * 100);

            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("lowerbody_balance_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("lowerbody_balance_std")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("lowerbody_balance_low")) * 100);

            // The part muscle limits come in top/low pairs for hand, foot and trunk, scaled by
            // 100.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_hand_muscle_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_hand_muscle_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_foot_muscle_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_foot_muscle_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_muscle_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_muscle_low")) * 100);

            // The part mbf limits come in top/low pairs for three segments, scaled by 100.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_mbf_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_mbf_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_mbf_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_mbf_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_mbf_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_mbf_low")) * 100);

            // The bcm limits are scaled by 10, while slm_graph_percent is written unscaled in
            // three digits.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bcm_top")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bcm_low")) * 10);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("slm_graph_percent")));

            // The vfa ranges are unscaled three-digit values in the order min, low, top, max.
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("vfa_min")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("vfa_low")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("vfa_top")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("vfa_max")));

            // Segment mbf percentages are unscaled and take only two digits, so 100 would need
            // three.
            strHttpQRCode += string.Format("{0:00}", CSng(GetInterData("part_right_hand_mbf_percent")));
            strHttpQRCode += string.Format("{0:00}", CSng(GetInterData("part_left_hand_mbf_percent")));
            strHttpQRCode += string.Format("{0:00}", CSng(GetInterData("part_right_foot_mbf_percent")));
            strHttpQRCode += string.Format("{0:00}", CSng(GetInterData("part_left_foot_mbf_percent")));
            strHttpQRCode += string.Format("{0:00}", CSng(GetInterData("part_trunk_mbf_percent")));

            // The xc values repeat the impedance layout exactly: six frequency groups of five
            // segments, unscaled, three digits each.
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_1k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_1k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_1k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_1k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_xc_1k")));

            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_5k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_5k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_5k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_5k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_xc_5k")));

            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_50k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_50k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_50k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_50k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_xc_50k")));

            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_250k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_250k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_250k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_250k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_xc_250k")));

            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_550k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_550k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_550k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_550k")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_xc_550k")));

            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_1m")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_1m")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_1m")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_1m")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_xc_1m")));

            // Twelve pair values are written, grouped by electrode pair with the 5k, 50k and 250k
            // frequencies inside each pair. Each is scaled by 10 into three digits: 5.6 becomes
            // 56, written "056".
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_left_hand_pa_5k")) * 10);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_left_hand_pa_50k")) * 10);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_left_hand_pa_250k")) * 10);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_right_foot_pa_5k")) * 10);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_right_foot_pa_50k")) * 10);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_right_foot_pa_250k")) * 10);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_left_foot_pa_5k")) * 10);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_left_foot_pa_50k")) * 10);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_left_foot_pa_250k")) * 10);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_left_foot_pa_5k")) * 10);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_left_foot_pa_50k")) * 10);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_left_foot_pa_250k")) * 10);

            // Segment icw values are scaled by 100 into four digits, and the ecw block after them
            // is laid out the same way.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw")) * 100);

            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw")) * 100);

            // Each segment range is written in the order low, top, std, min, max, which differs
            // from the min-to-max order used earlier in the string.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw_std")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw_min")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw_max")) * 100);

            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw_std")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw_min")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw_max")) * 100);

            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw_std")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw_min")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw_max")) * 100);

            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw_std")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw_min")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw_max")) * 100);

            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw_std")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw_min")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw_max")) * 100);

            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw_std")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw_min")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw_max")) * 100);

            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw_std")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw_min")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw_max")) * 100);

            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw_std")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw_min")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw_max")) * 100);

            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw_std")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw_min")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw_max")) * 100);

            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw_std")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw_min")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw_max")) * 100);

            // Segment water values follow the usual segment order, scaled by 100: 3.1 is written
            // "0310".
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("rigth_hand_water")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("left_hand_water")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("right_foot_water")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("left_foot_water")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("trunk_water")) * 100);

            // The tbw ranges repeat the low, top, std, min, max order of the icw and ecw range
            // blocks, for all five segments.
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_tbw_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_tbw_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_tbw_std")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_tbw_min")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_tbw_max")) * 100);

            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_tbw_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_tbw_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_tbw_std")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_tbw_min")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_tbw_max")) * 100);

            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_tbw_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_tbw_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_tbw_std")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_tbw_min")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_tbw_max")) * 100);

            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_tbw_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_tbw_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_tbw_std")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_tbw_min")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_tbw_max")) * 100);

            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_tbw_low")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_tbw_top")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_tbw_std")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_tbw_min")) * 100);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_tbw_max")) * 100);

            // sfm_top uses three digits after scaling, while the two bcm water values after it use
            // four.
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("sfm_top")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bcm_in_water")) * 10);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bcm_out_water")) * 10);

            // The four vfa projections are unscaled three-digit values, followed by four unscaled
            // four-digit bmr projections.
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("vfa_05_year")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("vfa_10_year")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("vfa_15_year")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("vfa_20_year")));

            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bmr_05_year")));
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bmr_10_year")));
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bmr_15_year")));
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bmr_20_year")));

            // pa_quantity keeps one decimal in three digits: 6.3 is written "063".
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("pa_quantity")) * 10);

            // Segment ecf edema values use the same ×1000, three-digit layout as the ecw edema
            // block.
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_edema_ecf")) * 1000);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_edema_ecf")) * 1000);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_edema_ecf")) * 1000);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_edema_ecf")) * 1000);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_ecf")) * 1000);

            // The min limit gets three digits, but the max on the next line gets four, so the two
            // are not the same width.
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("bujong_judge_min")) * 1000);
            strHttpQRCode += string.Format("{0:0000}", CSng(GetInterData("bujong_judge_max")) * 1000);
            // These muscle limits use five digits after scaling by 100, unlike the four-digit top
            // and low limits written earlier.
            strHttpQRCode += string.Format("{0:00000}", CSng(GetInterData("part_hand_muscle_max")) * 100);
            strHttpQRCode += string.Format("{0:00000}", CSng(GetInterData("part_hand_muscle_min")) * 100);
            strHttpQRCode += string.Format("{0:00000}", CSng(GetInterData("part_foot_muscle_max")) * 100);
            strHttpQRCode += string.Format("{0:00000}", CSng(GetInterData("part_foot_muscle_min")) * 100);
            strHttpQRCode += string.Format("{0:00000}", CSng(GetInterData("part_trunk_muscle_max")) * 100);
            strHttpQRCode += string.Format("{0:00000}", CSng(GetInterData("part_trunk_muscle_min")) * 100);
            // Segment slm percentages are unscaled three-digit values.
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("part_right_hand_slm_percent")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("part_left_hand_slm_percent")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("part_right_foot_slm_percent")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("part_left_foot_slm_percent")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("part_trunk_slm_percent")));

            // When this key holds an empty string, "+0000" fills the space in the same
            // sign-plus-four-digit shape as the fat field. Otherwise the stored text is copied
            // unchanged, with no width check.
            if (GetInterData("target_to_control").Equals(string.Empty))
                strHttpQRCode += "+0000";
            else
                strHttpQRCode += GetInterData("target_to_control");

            // Only a value that is exactly nine characters long after trimming is used; anything
            // else becomes nine zeros. This keeps the field's width fixed at nine.
            if (GetInterData("bca_main_set").Trim().Length == 9)
                strHttpQRCode += GetInterData("bca_main_set").Trim();
            else
                strHttpQRCode += "000000000";

            // The total score is unscaled, in three digits: 85 is written "085".
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("total_score")));

            // When Kiko_fatXY_ext is empty, a literal 1 is written. Otherwise the one-digit
            // kiko_kids_state_ext value is written.
            if (GetInterData("Kiko_fatXY_ext").Equals(string.Empty))
                strHttpQRCode += string.Format("{0:0}", 1);
            else
                strHttpQRCode += string.Format("{0:0}", CSng(GetInterData("kiko_kids_state_ext")));
            // This field is written whether or not the check above found the key empty.
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("Kiko_fatXY_ext")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("weight_for_kiko")));
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("height_for_kiko")));
            // The optional edema limits use the same ×1000, three-digit scale as the other bujong
            // limits.
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("bujong_judge_opt_low")) * 1000);
            strHttpQRCode += string.Format("{0:000}", CSng(GetInterData("bujong_judge_opt_top")) * 1000);
            // Three single-digit mode values close the data, with IsKgLb written last.
            strHttpQRCode += string.Format("{0:0}", CSng(GetInterData("dex_mode")));
            strHttpQRCode += string.Format("{0:0}", CSng(GetInterData("bmr_mode")));
            strHttpQRCode += string.Format("{0:0}", CSng(GetInterData("IsKgLb")));

            // "@" is appended after every field, so it is the final character of the payload.
            strHttpQRCode += "@";
            
            // Only the file step is guarded. If deleting or creating the file throws, the error is
            // logged and the method returns normally, which may leave no file at the path.
            try
            {
                // 파일이 있으면 삭제
                if (File.Exists(strTempQRFilePath))
                    File.Delete(strTempQRFilePath);

                // The old file has already been removed, so a leftover image from an earlier call
                // is not left at this path when this call runs.
                ZENNENIX.uCOM.Create_QRCode(strTempQRFilePath, strHttpQRCode);
            }
            catch (Exception ex)
            {
                // The exception is passed to fuSaveLog with a fixed label and is not rethrown, so
                // callers cannot tell that this step failed.
                fuSaveLog("Picture_Print_Measure_QRCODE_Create  Create_QRCode", ex);
            }
        }
    }
}
