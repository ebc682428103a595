/*
 * Builds one long text payload from the current measurement record and turns it into a QR code
 * image file. A single method reads many named values through GetInterData and converts each with
 * CSng, or with CDate for the timestamp. It scales each value by a power of ten, zero-pads it with
 * a custom numeric format and appends it to a string that starts with the gsu_SYS_QRCode_Http
 * address plus "qview.aspx?bcadata=". No separators are written, so each field is found only by
 * its position, and the order of the appends is the layout. After a closing "@", any file already
 * at the target path is deleted and ZENNENIX.uCOM.Create_QRCode writes the new image there;
 * failures in that last step go to fuSaveLog.
 */
using System;
using System.IO;

using System.Windows.Forms;
using System.Data.OleDb;


using System.Resources;
using System.Data.Common;


namespace TALVITEC {
    public sealed partial class uUCOM : ZENNENIX.uCOM {

        #region "Picture 서브루틴"

        ///>=================================================================================
        /// <summary>
        /// 기능 : 그래프 출력 - QR코드 생성
        /// </summary>
        /// <param name="sMachineCode"></param>
        /// <param name="strTempQRFilePath"></param>
        ///>=================================================================================
        public void Picture_Print_Measure_QRCODE_Create_CZ930
                            (string sMachineCode, string strTempQRFilePath) {

            // sTmp accumulates the whole payload, and each append stands in for a separator, so a
            // field's meaning comes only from the combined width of every field before it.
            // sResult_Date_Time holds the ten-character timestamp built from received_date. The
            // method returns nothing: its only output is the image file at strTempQRFilePath.
            // sMachineCode is copied into the payload unchanged, with no check on its length.
            string sTmp = string.Empty;
            string sResult_Date_Time = string.Empty;

            // The payload is the value of a URL query parameter: gsu_SYS_QRCode_Http supplies the
            // base, and everything appended afterwards becomes bcadata. No URL encoding is applied
            // anywhere in this method, so every appended character goes into the URL exactly as
            // written.
            sTmp = gsu_SYS_QRCode_Http + "qview.aspx?bcadata=";

            // received_date is converted twice with CDate: once for the date as yyMMdd and once
            // for the time as HHmm on a 24-hour clock, giving six plus four digits. A reading
            // taken at half past two in the afternoon contributes "1430" as its time part. If
            // received_date cannot be converted, the exception is raised here, outside the try
            // block, and reaches the caller before any file is touched.
            sResult_Date_Time = String.Format("{0:yyMMdd}", CDate(this.GetInterData("received_date")));
            sResult_Date_Time+= String.Format("{0:HHmm}", CDate(this.GetInterData("received_date"))).Replace(":",string.Empty);

            // The machine code comes first, then the timestamp. The machine code has no fixed
            // width here, so the offset of every later field depends on its length.
            sTmp += sMachineCode;
            sTmp += sResult_Date_Time;
            // The id number goes to fuFormatSetLengthChar with the width CNU_MATRIX_X_CNT, '*' as
            // the fill character and the Left direction, so the width of this block comes from
            // that constant and not from the data.
            sTmp += fuFormatSetLengthChar(this.GetInterData("id_number"), CNU_MATRIX_X_CNT, '*', ZENNENIX.enm_Direction.Left);
            // A literal "X" is appended right after the id block as one fixed character, before
            // the numeric fields begin with sex.
            sTmp += "X";

            // From here most values follow one recipe: read the text with GetInterData, convert it
            // with CSng, multiply by a power of ten to keep the wanted decimals, and format with a
            // pattern of zeros. The pattern sets a minimum width and rounds to a whole number, but
            // it does not cut off extra digits. For example, an age of 7 with "000" prints "007",
            // and a sex value of 1 with "0" prints "1".
            sTmp += string.Format("{0:0}", CSng(this.GetInterData("sex")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("age")));
            // Multiplying by 10 keeps one decimal place as an implied fraction. A height of 172.5
            // becomes 1725 and prints "1725". A weight of 65.43 becomes 654.3, which the pattern
            // rounds to "0654". A value of 1000.0 or more would print five digits after scaling
            // and move every later field one place to the right.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("height")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("weight")) * 10);

            // Each weight limit is encoded like the weight itself, with one implied decimal in
            // four digits. The order is min, low, standard, top, max, and the mbf, tbw, bmi and
            // muscle limit blocks below use the same order.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("weight_min_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("weight_low_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("std_weight")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("weight_top_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("weight_max_limit")) * 10);

            // Control values are appended as text, not as formatted numbers, with each space
            // changed to "*". Their width is whatever GetInterData returns, so the positions of
            // all later fields move with the length of this string.
            sTmp += GetInterData("weight_control_value").Replace(" ", "*");

            // Percent-body-fat values use three digits with one implied decimal. 23.4 becomes 234
            // and prints "234", and 8.0 becomes 80 and prints "080". A rate of 100.0 or more would
            // need four characters.
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("pbf_rate")) * 10);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("pbf_min_limit")) * 10);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("pbf_low_limit")) * 10);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("pbf_top_limit")) * 10);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("pbf_max_limit")) * 10);

            // The mbf block has six values, one more than the weight limits, because it includes
            // both the quantity and a standard between low and top.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("mbf_quantity")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("mbf_min_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("mbf_low_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("mbf_standard")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("mbf_top_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("mbf_max_limit")) * 10);

            sTmp += GetInterData("mbf_control_value").Replace(" ", "*");

            // Segmental fat values are scaled by 100, keeping two decimal places, so 1.23 becomes
            // 123 and prints "0123". The trunk value uses five digits instead of four, so 12.34
            // prints "01234". Widths differ from field to field, so each one has to be matched on
            // its own when the payload is read.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("left_hand_bmf")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("right_hand_mbf")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("left_foot_mbf")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("right_foot_mbf")) * 100);
            sTmp += string.Format("{0:00000}", CSng(this.GetInterData("trunk_mbf")) * 100);

            // mbf_grade_i is written without scaling into five digits, so a value of "321" prints
            // "00321". Any fractional part is rounded away by the pattern.
            sTmp += string.Format("{0:00000}", CSng(this.GetInterData("mbf_grade_i")));

            // Only low and top limits are written for lbm at this point. Its min and max limits
            // are appended much later in the payload, after the trunk lbm block.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("lbm_quantity")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("lbm_low_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("lbm_top_limit")) * 10);

            sTmp += GetInterData("lbm_control_value").Replace(" ", "*");

            // Total body water and its four limits follow the same one-decimal, four-digit
            // encoding, so 38.6 prints "0386".
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("tbw_quantity")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("tbw_min_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("tbw_low_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("tbw_top_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("tbw_max_limit")) * 10);

            // bmi uses one implied decimal: 22.7 becomes 227 and prints "0227".
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("bmi")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("bmi_min_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("bmi_low_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("bmi_top_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("bmi_max_limit")) * 10);

            // fat is the only field with an explicit sign branch. When the value is zero or more,
            // a "+" is prepended; when it is negative, the pattern itself writes "-". Either way
            // the field is five characters: 3.2 gives "+0032", -3.2 gives "-0032" and 0 gives
            // "+0000". The other fields have no such branch, so a negative value in any of them
            // adds a "-" and widens that field by one.
            if (CSng(GetInterData("fat")) >= 0) {
                sTmp += "+" + string.Format("{0:0000}", CSng(this.GetInterData("fat")) * 10);
            } else {
                sTmp += string.Format("{0:0000}", CSng(this.GetInterData("fat")) * 10);
            }

            // These values are not scaled, so only their rounded whole-number part survives: a bmr
            // of 1432.6 prints "1433". Two-digit codes such as fat_type use the "00" pattern, so a
            // value of 3 prints "03".
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("bmr")));
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("impedance")));
            sTmp += string.Format("{0:00}", CSng(this.GetInterData("fat_type")));
            sTmp += string.Format("{0:00}", CSng(this.GetInterData("fat_xy")));
            // Protein and mineral each write a quantity, a low and a top limit with one implied
            // decimal, then a single-digit grade, so a grade of 10 or more would add a character.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("protein_quantity")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("protein_low_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("protein_top_limit")) * 10);
            sTmp += string.Format("{0:0}", CSng(this.GetInterData("protein_grade")));
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("mineral_quantity")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("mineral_low_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("mineral_top_limit")) * 10);
            sTmp += string.Format("{0:0}", CSng(this.GetInterData("mineral_grade")));
            // The muscle quantity starts a six-value group in the same min, low, standard, top,
            // max order used for weight.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("muscle_quantity")) * 10);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("muscle_min_limit")) * 10);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("muscle_low_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("muscle_standard")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("muscle_top_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("muscle_max_limit")) * 10);

            // Like the other control values, spaces are replaced with "*" here, so no blank in
            // muscle_control_value goes into the URL.
            sTmp += GetInterData("muscle_control_value").Replace(" ", "*");

            // Segmental muscle values keep two decimals: 2.85 becomes 285 and prints "0285". The
            // trunk entry uses five digits.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("left_hand_muscle")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("right_hand_muscle")) * 100);


            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("left_foot_muscle")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("right_foot_muscle")) * 100);
            sTmp += string.Format("{0:00000}", CSng(this.GetInterData("trunk_muscle")) * 100);

            // The two grade strings are joined as text before conversion, not added as numbers.
            // "12" and "34" become "1234", which CSng turns into 1234 and the six-digit pattern
            // prints as "001234". If the second grade is an empty string, only the first grade's
            // digits remain, so "12" prints "000012".
            sTmp += string.Format("{0:000000}", CSng(this.GetInterData("muscle_grade_i") +
                                    this.GetInterData("muscle_grade_ii")));

            // icf, ecf, bcm, mvf_quantity and msf_quantity are each written with one implied
            // decimal in four digits.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("icf")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("ecf")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("bcm")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("mvf_quantity")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("msf_quantity")) * 10);
            // Waist-hip ratio values keep two decimals in three digits. 0.87 becomes 87 and prints
            // "087", and 1.02 becomes 102 and prints "102". whr_level and whr_type after them are
            // written unscaled in two digits and one digit.
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("whr_rate")) * 100);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("whr_min")) * 100);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("whr_low")) * 100);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("whr_top")) * 100);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("whr_max")) * 100);
            sTmp += string.Format("{0:00}", CSng(this.GetInterData("whr_level")));
            sTmp += string.Format("{0:0}", CSng(this.GetInterData("whr_type")));
            // body_age and calory are unscaled. calory gets four digits, so 2150 prints "2150".
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("body_age")));
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("calory")));
            sTmp += string.Format("{0:0}", CSng(this.GetInterData("mbf_control_step")));
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("beauty_weight")) * 10);
            // These ratios are multiplied by 1000 and written in three digits, so 0.385 prints
            // "385" and 0.04 prints "040". This fits only while the value stays below 1.0; a value
            // of 1.0 prints "1000" and moves the rest of the payload by one.
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("edema")) * 1000);
            sTmp += string.Format("{0:0}", CSng(this.GetInterData("bujong_judge")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("bujong_judge_top")) * 1000);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("bujong_judge_low")) * 1000);
            // vfa is unscaled, but vsr and its four VSR limits use the same thousandths encoding
            // as edema. The keys are passed to GetInterData in the exact case shown.
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("vfa")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("vsr")) * 1000);


            sTmp += string.Format("{0:000}", CSng(this.GetInterData("VSR_min_limit")) * 1000);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("VSR_low_limit")) * 1000);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("VSR_top_limit")) * 1000);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("VSR_max_limit")) * 1000);

            sTmp += string.Format("{0:0}", CSng(this.GetInterData("control_guide_for_me")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("week_time_for_calory")));
            // sys, mean, dias and pulse are written unscaled in three digits, so 72 prints "072".
            // prp gets five digits, and the three *_se values return to three.
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("sys")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("mean")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("dias")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("pulse")));
            sTmp += string.Format("{0:00000}", CSng(this.GetInterData("prp")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("sys_se")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("mean_se")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("dias_se")));
            // Waist measurement keeps one implied decimal, while the practical_* ranges that
            // follow are unscaled four-digit whole numbers.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("waist_measurement")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("practical_tbw_under")));
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("practical_tbw_top")));
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("practical_protein_under")));
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("practical_protein_top")));
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("practical_mineral_under")));
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("practical_mineral_top")));
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("practical_bodyfat_under")));
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("practical_bodyfat_top")));
            // Unlike its neighbours, this six-character block is a constant that does not depend
            // on the record. Its width has to stay six so that the segmental ecw fields after it
            // keep their positions.
            sTmp += "1-0000"; // standard_temp 표준화 온도
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_edema_ecw")) * 1000);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_hand_edema_ecw")) * 1000);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_foot_edema_ecw")) * 1000);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_foot_edema_ecw")) * 1000);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("trunk_ecw")) * 1000);
            // These icw and ecw bounds are encoded with one implied decimal. The matching icw_min,
            // icw_max, ecw_min and ecw_max come near the end of the payload.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("icw_top")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("icw_low")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("ecw_top")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("ecw_low")) * 10);
            // Segmental lbm values and their hand and foot ranges use two implied decimals in four
            // digits: 3.05 prints "0305". The trunk entries from here on use five digits.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("right_hand_lbm")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("left_hand_lbm")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("lbm_hand_min")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("lbm_hand_low")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("lbm_hand_top")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("lbm_hand_max")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("right_foot_lbm")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("left_foot_lbm")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("lbm_foot_min")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("lbm_foot_low")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("lbm_foot_top")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("lbm_foot_max")) * 100);
            sTmp += string.Format("{0:00000}", CSng(this.GetInterData("trunk_lbm")) * 100);
            sTmp += string.Format("{0:00000}", CSng(this.GetInterData("lbm_trunk_min")) * 100);
            sTmp += string.Format("{0:00000}", CSng(this.GetInterData("lbm_trunk_low")) * 100);
            sTmp += string.Format("{0:00000}", CSng(this.GetInterData("lbm_trunk_top")) * 100);
            sTmp += string.Format("{0:00000}", CSng(this.GetInterData("lbm_trunk_max")) * 100);
            // These are the lbm min and max limits that were left out of the earlier lbm group.
            // Their position here, and not beside lbm_low_limit, is part of the layout.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("lbm_min_limit")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("lbm_max_limit")) * 10);
            // Impedance readings are written unscaled in three digits for the five segments in the
            // order right hand, left hand, right foot, left foot, trunk. That group of five
            // repeats for the suffixes 1k, 5k, 50k, 250k, 550k and 1m. A reading of 1234 would
            // print four digits and move every following field by one.
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_impedance_1k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_hand_impedance_1k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_foot_impedance_1k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_foot_impedance_1k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("trunk_impedance_1k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_impedance_5k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_hand_impedance_5k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_foot_impedance_5k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_foot_impedance_5k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("trunk_impedance_5k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_impedance_50k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_hand_impedance_50k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_foot_impedance_50k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_foot_impedance_50k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("trunk_impedance_50k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_impedance_250k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_hand_impedance_250k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_foot_impedance_250k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_foot_impedance_250k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("trunk_impedance_250k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_impedance_550k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_hand_impedance_550k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_foot_impedance_550k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_foot_impedance_550k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("trunk_impedance_550k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_impedance_1m")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_hand_impedance_1m")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_foot_impedance_1m")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_foot_impedance_1m")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("trunk_impedance_1m")));
            // bone_slim and its four limits keep one implied decimal in three digits: 12.5 becomes
            // 125 and prints "125".
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("bone_slim")) * 10);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("bone_slim_min")) * 10);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("bone_slim_low")) * 10);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("bone_slim_top")) * 10);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("bone_slim_max")) * 10);
            // Balance bounds are written top, std, low, which is the reverse of the low-to-top
            // order used elsewhere, with two implied decimals: 0.95 prints "0095".
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("upperbody_balance_top")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("upperbody_balance_std")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("upperbody_balance_low")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("lowerbody_balance_top")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("lowerbody_balance_std")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("lowerbody_balance_low")) * 100);
            // Each part muscle and part mbf bound pair is written top first, then low. Only the
            // right-side mbf segments and the trunk appear here.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_hand_muscle_top")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_hand_muscle_low")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_foot_muscle_top")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_foot_muscle_low")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_muscle_top")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_muscle_low")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_mbf_top")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_mbf_low")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_mbf_top")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_mbf_low")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_mbf_top")) * 100);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_mbf_low")) * 100);
            // bcm bounds use three digits with one decimal, unlike the four-digit bcm value
            // written earlier.
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("bcm_top")) * 10);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("bcm_low")) * 10);
            // slm_graph_percent and the vfa range values are unscaled three-digit whole numbers.
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("slm_graph_percent")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("vfa_min")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("vfa_low")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("vfa_top")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("vfa_max")));
            // Per-segment fat percentages get two unscaled digits, so 7 prints "07". A value of
            // 100 prints three characters and widens the field.
            sTmp += string.Format("{0:00}", CSng(this.GetInterData("part_right_hand_mbf_percent")));
            sTmp += string.Format("{0:00}", CSng(this.GetInterData("part_left_hand_mbf_percent")));
            sTmp += string.Format("{0:00}", CSng(this.GetInterData("part_right_foot_mbf_percent")));
            sTmp += string.Format("{0:00}", CSng(this.GetInterData("part_left_foot_mbf_percent")));
            sTmp += string.Format("{0:00}", CSng(this.GetInterData("part_trunk_mbf_percent")));
            // The xc block repeats the layout of the impedance block exactly: three unscaled
            // digits per segment, five segments per suffix, and the same suffix order from 1k to
            // 1m.
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_xc_1k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_hand_xc_1k")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_foot_xc_1k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_foot_xc_1k")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("trunk_xc_1k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_xc_5k")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_hand_xc_5k")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_foot_xc_5k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_foot_xc_5k")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("trunk_xc_5k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_xc_50k")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_hand_xc_50k")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_foot_xc_50k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_foot_xc_50k")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("trunk_xc_50k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_xc_250k")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_hand_xc_250k")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_foot_xc_250k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_foot_xc_250k")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("trunk_xc_250k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_xc_550k")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_hand_xc_550k")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_foot_xc_550k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_foot_xc_550k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("trunk_xc_550k")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_xc_1m")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_hand_xc_1m")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_foot_xc_1m")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_foot_xc_1m")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("trunk_xc_1m")));
            // Each pa value names a pair of segments at one suffix and keeps one decimal in three
            // digits: 5.6 becomes 56 and prints "056". The pairs come in the order right hand–left
            // hand, right hand–right foot, left hand–left foot, right foot–left foot, each at 5k,
            // 50k and 250k.
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_left_hand_pa_5k")) * 10);

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_left_hand_pa_50k")) * 10);


            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_left_hand_pa_250k")) * 10);

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_right_foot_pa_5k")) * 10);

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_right_foot_pa_50k")) * 10);


            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_right_foot_pa_250k")) * 10);

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_hand_left_foot_pa_5k")) * 10);

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_hand_left_foot_pa_50k")) * 10);


            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_hand_left_foot_pa_250k")) * 10);

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_foot_left_foot_pa_5k")) * 10);

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_foot_left_foot_pa_50k")) * 10);

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_foot_left_foot_pa_250k")) * 10);

            // The part icw values for all five segments come first, then the part ecw values. Each
            // keeps two implied decimals, so 2.15 prints "0215".
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_icw")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_hand_icw")) * 100);


            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_icw")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_foot_icw")) * 100);


            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_icw")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_ecw")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_hand_ecw")) * 100);


            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_ecw")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_foot_ecw")) * 100);


            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_ecw")) * 100);

            // From here each segment has a five-value range block in the order low, top, std, min,
            // max. This differs from the min, low, standard, top, max order of the whole-body
            // limits earlier, so each block's order has to be read from its own appends.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_icw_low")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_icw_top")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_icw_std")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_icw_min")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_icw_max")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_hand_icw_low")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_hand_icw_top")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_hand_icw_std")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_hand_icw_min")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_hand_icw_max")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_icw_low")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_icw_top")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_icw_std")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_icw_min")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_icw_max")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_foot_icw_low")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_foot_icw_top")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_foot_icw_std")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_foot_icw_min")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_foot_icw_max")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_icw_low")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_icw_top")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_icw_std")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_icw_min")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_icw_max")) * 100);

            // The ecw range blocks mirror the icw ones: the same segment order, the same low, top,
            // std, min, max order within each segment, and the same four-digit, two-decimal
            // encoding.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_ecw_low")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_ecw_top")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_ecw_std")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_ecw_min")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_ecw_max")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_hand_ecw_low")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_hand_ecw_top")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_hand_ecw_std")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_hand_ecw_min")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_hand_ecw_max")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_ecw_low")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_ecw_top")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_ecw_std")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_ecw_min")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_ecw_max")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_foot_ecw_low")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_foot_ecw_top")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_foot_ecw_std")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_foot_ecw_min")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_foot_ecw_max")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_ecw_low")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_ecw_top")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_ecw_std")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_ecw_min")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_ecw_max")) * 100);

            // Segment water values come in the usual segment order, followed by a low, top, std,
            // min, max range block per segment, as with icw and ecw.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("rigth_hand_water")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("left_hand_water")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("right_foot_water")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("left_foot_water")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("trunk_water")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_tbw_low")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_tbw_top")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_tbw_std")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_tbw_min")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_hand_tbw_max")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_hand_tbw_low")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_hand_tbw_top")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_hand_tbw_std")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_hand_tbw_min")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_hand_tbw_max")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_tbw_low")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_tbw_top")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_tbw_std")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_tbw_min")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_right_foot_tbw_max")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_foot_tbw_low")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_foot_tbw_top")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_foot_tbw_std")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_foot_tbw_min")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_left_foot_tbw_max")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_tbw_low")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_tbw_top")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_tbw_std")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_tbw_min")) * 100);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("part_trunk_tbw_max")) * 100);

            // Widths change from field to field here: sfm_top uses three digits with one decimal,
            // and the two bcm water values use four.
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("sfm_top")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("bcm_in_water")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("bcm_out_water")) * 10);
            // Forecast values for the 05, 10, 15 and 20 suffixes are unscaled: vfa in three digits
            // and bmr in four, so a bmr of 1390 prints "1390".
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("vfa_05_year")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("vfa_10_year")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("vfa_15_year")));
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("vfa_20_year")));
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("bmr_05_year")));
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("bmr_10_year")));
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("bmr_15_year")));
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("bmr_20_year")));
            // pa_quantity keeps one decimal in three digits, and the segment ecf ratios after it
            // use thousandths in three digits like the ecw ratios earlier.
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("pa_quantity")) * 10);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_hand_edema_ecf")) * 1000);

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_hand_edema_ecf")) * 1000);


            sTmp += string.Format("{0:000}", CSng(this.GetInterData("right_foot_edema_ecf")) * 1000);

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("left_foot_edema_ecf")) * 1000);

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("trunk_ecf")) * 1000);

            // bujong_judge_min uses three digits and bujong_judge_max uses four, both scaled by
            // 1000, so 0.4 prints "400" as the min and "0400" as the max.
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("bujong_judge_min")) * 1000);

            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("bujong_judge_max")) * 1000);

            // Part muscle max and min bounds use five digits with two implied decimals: 12.34
            // prints "01234".
            sTmp += string.Format("{0:00000}", CSng(this.GetInterData("part_hand_muscle_max")) * 100);

            sTmp += string.Format("{0:00000}", CSng(this.GetInterData("part_hand_muscle_min")) * 100);

            sTmp += string.Format("{0:00000}", CSng(this.GetInterData("part_foot_muscle_max")) * 100);

            sTmp += string.Format("{0:00000}", CSng(this.GetInterData("part_foot_muscle_min")) * 100);


            sTmp += string.Format("{0:00000}", CSng(this.GetInterData("part_trunk_muscle_max")) * 100);

            sTmp += string.Format("{0:00000}", CSng(this.GetInterData("part_trunk_muscle_min")) * 100);

            // Segment slm percentages are unscaled three-digit whole numbers, so 98 prints "098".
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("part_right_hand_slm_percent")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("part_left_hand_slm_percent")));


            sTmp += string.Format("{0:000}", CSng(this.GetInterData("part_right_foot_slm_percent")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("part_left_foot_slm_percent")));

            sTmp += string.Format("{0:000}", CSng(this.GetInterData("part_trunk_slm_percent")));
            // target_to_control is appended as raw, unformatted text. Only an exactly empty string
            // is replaced, with "+0000", which matches the signed five-character shape of the fat
            // field. A value made only of spaces is not empty and is appended as it is.
            if (GetInterData("target_to_control").Equals(string.Empty))
                sTmp += "+0000";
            else
                sTmp += GetInterData("target_to_control");
            // The tbw_lbm ratio and its bounds are scaled by 1000 into four digits, so 0.735
            // prints "0735".
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("tbw_lbm")) * 1000);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("tbw_lbm_low")) * 1000);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("tbw_lbm_top")) * 1000);
            // The icw and ecw min and max limits are written here, apart from the top and low
            // bounds earlier, using the same one-decimal encoding.
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("icw_min")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("icw_max")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("ecw_min")) * 10);
            sTmp += string.Format("{0:0000}", CSng(this.GetInterData("ecw_max")) * 10);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("bujong_judge_opt_low")) * 1000);
            sTmp += string.Format("{0:000}", CSng(this.GetInterData("bujong_judge_opt_top")) * 1000);
            // bca_main_set is accepted only when its trimmed length is exactly 9. Otherwise nine
            // zeros are written, which keeps the field 9 characters wide. The trimmed value is
            // what gets appended, so surrounding spaces do not widen the field.
            if (GetInterData("bca_main_set").Trim().Length == 9)
                sTmp += GetInterData("bca_main_set").Trim();
            else
                sTmp += "000000000";
            // dex_mode and bmr_mode are single digits; a value of 10 or more would print two
            // characters.
            sTmp += string.Format("{0:0}", CSng(this.GetInterData("dex_mode")));
            sTmp += string.Format("{0:0}", CSng(this.GetInterData("bmr_mode")));
            // The "@" is the last character of the data and closes the payload.
            sTmp += "@";

            // Only the file work is guarded. If deleting the old file throws, for example because
            // the file is still open, Create_QRCode is never reached and the exception goes to the
            // log. The method then returns normally, so a caller cannot tell from the return that
            // the image was not refreshed.
            try {
                // 이미지 파일 처리
                if (File.Exists(strTempQRFilePath)) {
                    // Deleting the earlier image first means a failure inside Create_QRCode does
                    // not leave the previous measurement's image at this path.
                    File.Delete(strTempQRFilePath);
                }
                // Create_QRCode is called through the type name ZENNENIX.uCOM, so it is static and
                // gets only the path and the finished payload from this instance.
                ZENNENIX.uCOM.Create_QRCode(strTempQRFilePath, sTmp);

            } catch (Exception ex) {
                // The log message names this method and the Create_QRCode step. The exception is
                // not rethrown after logging.
                fuSaveLog("Picture_Print_Measure_QRCODE_Create_CZ930  Create_QRCode", ex);
            }
        }

        #endregion


    }
}
