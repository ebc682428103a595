/*
 * Builds one long fixed-layout text payload from a measurement record and renders it as a QR code
 * image file. The single method reads each field by key through GetInterData, converts numbers
 * with CSng, scales them to whole numbers and zero-pads them, then appends them in a fixed order
 * behind a base address taken from gsu_SYS_QRCode_Http. No separator is written between fields, so
 * a reader can find a field only by its position, and the width comments beside each line record
 * the expected size. After the closing "@" is added, any old file at the target path is deleted
 * and Create_QRCode writes the new one; failures in that last step are only logged.
 */
using System;
using System.IO;
using ZENNENIX;

namespace TALVITEC
{
    public sealed partial class uUCOM : uCOM
    {
        #region "Nap. Picture_Print_Measure_QRCODE_Create"

        /// <summary>
        /// QR_CODE변수 만들기
        /// </summary>
        public void Picture_Print_Measure_QRCODE_Create(string sMachineCode,    // 2                         
                                                        string strTempQRFilePath)
        {
            // Both locals start empty and are overwritten before use. sQRCode grows by repeated
            // concatenation, and each += builds a new string. sMachineCode goes into the payload
            // as it is, and strTempQRFilePath is used only in the file step at the end.
            string sQRCode = string.Empty;
            string sTime = string.Empty;

            // The payload is appended as a query value after "qview.aspx?bcadata=" with no URL
            // encoding. Every character written below therefore reaches the link exactly as
            // produced, including '*', '+', '-', '@' and whatever the raw text fields hold.
            sQRCode = gsu_SYS_QRCode_Http + "qview.aspx?bcadata=";

            // The timestamp takes ten digits. yyMMdd comes from this line and HHmm in 24-hour form
            // from the next, and both read the same received_date value. A reading taken at 09:07
            // ends the field with "0907".
            sTime = string.Format("{0:yyMMdd}", CDate(GetInterData("received_date")));
            sTime += string.Format("{0:HHmm}", CDate(GetInterData("received_date"))).Replace(":", string.Empty);

            // The machine code is appended without a length check. The comment beside it records
            // two characters, and any other length shifts every field that follows.
            sQRCode += sMachineCode;                           // 2
            sQRCode += sTime;                                  //10

            // The ID goes to fuFormatSetLengthChar with CNU_MATRIX_X_CNT as the length and '*' as
            // the fill character, so its width comes from that constant rather than from the ID.
            // The comment beside it records 16 characters.
            sQRCode += fuFormatSetLengthChar(GetInterData("id_number"), CNU_MATRIX_X_CNT, '*', enm_Direction.efmRight); //16
            // A literal "X" follows the ID field.
            sQRCode += "X";                                               // 1
            // The "0" pattern writes at least one digit and rounds any fraction, so a value of 1
            // gives "1". A two-digit value would widen the field and move every later field by
            // one.
            sQRCode += string.Format("{0:0}", CSng(GetInterData("sex")));              // 1
            sQRCode += string.Format("{0:000}", CSng(GetInterData("age")));            // 3
            // Values with one decimal are multiplied by 10 and written as whole numbers with
            // leading zeros. A height of 172.5 becomes 1725, written "1725", and a weight of 65.3
            // becomes 653, written "0653". The "0000" pattern pads but never truncates, so a
            // scaled value of 10000 or more gives five digits and displaces everything after it.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("height")) * 10);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("weight")) * 10);   // 4

            // The five weight reference values use the same one-decimal scaling and four-digit
            // width as the weight. Their order here is min, low, std, top, max, and because
            // position is the only key, that order has to stay exactly as written.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("weight_min_limit")) * 10);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("weight_low_limit")) * 10);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("std_weight")) * 10);        // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("weight_top_limit")) * 10);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("weight_max_limit")) * 10);  // 4

            // Control values are taken as text, not converted as numbers. The only change is that
            // spaces become '*', so a space-padded value keeps its width and still shows the
            // padding. The comment beside it records five characters, but the text's own length
            // decides the width.
            sQRCode += GetInterData("weight_control_value").Replace(" ", "*");  // 5

            // The rate and its four limits use three digits at one decimal. 23.4 becomes 234,
            // written "234", and 5.0 becomes 50, written "050". A rate of 100.0 would scale to
            // 1000 and take four digits.
            sQRCode += string.Format("{0:000}", CSng(GetInterData("pbf_rate")) * 10);           // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("pbf_min_limit")) * 10);      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("pbf_low_limit")) * 10);      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("pbf_top_limit")) * 10);      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("pbf_max_limit")) * 10);      // 3

            // This group is a quantity followed by five reference values from min to max, each
            // four digits at one decimal, so the group takes 24 characters.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("mbf_quantity")) * 10);      // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("mbf_min_limit")) * 10);     // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("mbf_low_limit")) * 10);     // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("mbf_standard")) * 10);      // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("mbf_top_limit")) * 10);     // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("mbf_max_limit")) * 10);     // 4

            // This is the same text handling as the weight control value: spaces become '*' and
            // the text's own length sets the width.
            sQRCode += GetInterData("mbf_control_value").Replace(" ", "*");     // 5

            // Values for body segments carry two decimals and are multiplied by 100. 2.35 becomes
            // 235, written "0235". The order is left hand, right hand, left foot, right foot, then
            // the trunk in five digits.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("left_hand_bmf")) * 100);    // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("right_hand_mbf")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("left_foot_mbf")) * 100);    // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("right_foot_mbf")) * 100);   // 4
            // The five-digit trunk field holds values up to 999.99 after scaling by 100. 28.75
            // becomes 2875, written "02875".
            sQRCode += string.Format("{0:00000}", CSng(GetInterData("trunk_mbf")) * 100);       // 5

            // The grade is written unscaled in five digits, so a grade of 3 becomes "00003".
            sQRCode += string.Format("{0:00000}", CSng(GetInterData("mbf_grade_i")));           // 5

            // Only the quantity, low limit and top limit are written here. The min and max limits
            // for the same measure are written much later, after the trunk values of the segment
            // breakdown.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_quantity")) * 10);      // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_low_limit")) * 10);     // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_top_limit")) * 10);     // 4

            // This control value is appended as text, with spaces turned into '*'.
            sQRCode += GetInterData("lbm_control_value").Replace(" ", "*");         // 5

            // This group is the quantity plus min, low, top and max, each four digits at one
            // decimal. No standard value is included, unlike the weight group above.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("tbw_quantity")) * 10);      // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("tbw_min_limit")) * 10);     // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("tbw_low_limit")) * 10);     // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("tbw_top_limit")) * 10);     // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("tbw_max_limit")) * 10);     // 4

            // The index and its four limits use one decimal in four digits. 22.4 becomes 224,
            // written "0224".
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("bmi")) * 10);               // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("bmi_min_limit")) * 10);     // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("bmi_low_limit")) * 10);     // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("bmi_top_limit")) * 10);     // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("bmi_max_limit")) * 10);     // 4

            // The sign of the value decides the layout here. A zero or positive value gets an
            // explicit "+", so the field is a sign plus four digits either way. 2.5 becomes
            // "+0025", and -3.1 becomes -31, which the "0000" pattern writes as "-0031".
            if (CSng(GetInterData("fat")) >= 0)   //Fat Warning 
            {
                sQRCode += "+" + string.Format("{0:0000}", CSng(GetInterData("fat")) * 10);         // 4
            }
            else
            {
                sQRCode += string.Format("{0:0000}", CSng(GetInterData("fat")) * 10);               // 4
            }

            // Both values are written unscaled in four digits, with any fraction rounded. 1450.6
            // becomes "1451".
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("bmr")));                    // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("impedance")));              // 4
            // Each of these two codes takes two digits, so 7 becomes "07".
            sQRCode += string.Format("{0:00}", CSng(GetInterData("fat_type")));                 // 2
            sQRCode += string.Format("{0:00}", CSng(GetInterData("fat_xy")));                   // 2

            // The quantity and its two limits are written at one decimal, followed by a one-digit
            // grade. The mineral values below repeat this same four-field layout.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("protein_quantity")) * 10);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("protein_low_limit")) * 10); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("protein_top_limit")) * 10); // 4
            sQRCode += string.Format("{0:0}", CSng(GetInterData("protein_grade")));             // 1

            // This group uses the same layout as the protein group: three four-digit values at one
            // decimal, then a one-digit grade.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("mineral_quantity")) * 10);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("mineral_low_limit")) * 10); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("mineral_top_limit")) * 10); // 4
            sQRCode += string.Format("{0:0}", CSng(GetInterData("mineral_grade")));             // 1

            // The muscle group has six four-digit fields at one decimal, in the order quantity,
            // min, low, standard, top, max.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("muscle_quantity")) * 10);        // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("muscle_min_limit")) * 10);       // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("muscle_low_limit")) * 10);       // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("muscle_standard")) * 10);        // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("muscle_top_limit")) * 10);       // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("muscle_max_limit")) * 10);       // 4

            // Like the other control values, spaces are turned into '*'. Its length alone decides
            // how many characters it takes.
            sQRCode += (GetInterData("muscle_control_value").Replace(" ", "*"));               // 5

            // Segment muscle values are scaled by 100 into four digits. 3.12 becomes 312, written
            // "0312". The trunk value follows in five digits.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("left_hand_muscle")) * 100);      // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("right_hand_muscle")) * 100);     // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("left_foot_muscle")) * 100);      // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("right_foot_muscle")) * 100);     // 4
            // Scaled by 100, the trunk value fills five digits. 24.6 becomes 2460, written
            // "02460".
            sQRCode += string.Format("{0:00000}", CSng(GetInterData("trunk_muscle")) * 100);         // 5

            // The two grade texts are joined as strings before conversion, so they form one number
            // rather than a sum. A grade_i of "3" and a grade_ii of "12" give "312", written
            // "000312".
            sQRCode += string.Format("{0:000000}", CSng(GetInterData("muscle_grade_i") + GetInterData("muscle_grade_ii"))); // 6

            // These five values are each written at one decimal in four digits. 31.7 becomes 317,
            // written "0317".
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("icf")) * 10);            // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("ecf")) * 10);            // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("bcm")) * 10);            // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("mvf_quantity")) * 10);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("msf_quantity")) * 10);   // 4

            // Ratio values are scaled by 100 into three digits. 0.87 becomes 87, written "087". A
            // ratio of 10.00 or more would need four digits.
            sQRCode += string.Format("{0:000}", CSng(GetInterData("whr_rate")) * 100);       // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("whr_min")) * 100);        // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("whr_low")) * 100);        // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("whr_top")) * 100);        // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("whr_max")) * 100);        // 3
            // The level takes two unscaled digits and the type takes one.
            sQRCode += string.Format("{0:00}", CSng(GetInterData("whr_level")));             // 2
            sQRCode += string.Format("{0:0}", CSng(GetInterData("whr_type")));               // 1

            // The age value is written unscaled in three digits, so 35 becomes "035".
            sQRCode += string.Format("{0:000}", CSng(GetInterData("body_age")));             // 3

            // calory is unscaled in four digits. mbf_control_step takes one digit, and
            // beauty_weight uses one decimal in four digits.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("calory")));              // 4
            sQRCode += string.Format("{0:0}", CSng(GetInterData("mbf_control_step")));       // 1
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("beauty_weight")) * 10);  // 4
            // Values with three decimals are scaled by 1000 into three digits. 0.385 becomes
            // "385", and 0.04 becomes 40, written "040". A value of 1.000 or more would take four
            // digits.
            sQRCode += string.Format("{0:000}", CSng(GetInterData("edema")) * 1000);        // 3
            sQRCode += string.Format("{0:0}", CSng(GetInterData("bujong_judge")));           // 1

            // The top and low judge values use the same three-decimal scaling in three digits.
            sQRCode += string.Format("{0:000}", CSng(GetInterData("bujong_judge_top")) * 1000);   // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("bujong_judge_low")) * 1000);   // 3

            // vfa is written unscaled. The vsr value and its four limits are scaled by 1000 into
            // three digits, so 0.215 becomes "215".
            sQRCode += string.Format("{0:000}", CSng(GetInterData("vfa")));                 // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("vsr")) * 1000);         // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("VSR_min_limit")) * 1000);   // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("VSR_low_limit")) * 1000);   // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("VSR_top_limit")) * 1000);   // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("VSR_max_limit")) * 1000);   // 3

            // The fields from control_guide_for_me through prp are written unscaled, with any
            // fraction rounded. prp takes five digits and the others take one or three.
            sQRCode += string.Format("{0:0}", CSng(GetInterData("control_guide_for_me")));     // 1
            sQRCode += string.Format("{0:000}", CSng(GetInterData("week_time_for_calory")));    // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("sys")));                     // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("mean")));                    // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("dias")));                    // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("pulse")));                   // 3
            sQRCode += string.Format("{0:00000}", CSng(GetInterData("prp")));                   // 5

            // The three _se values are unscaled in three digits. The waist measurement uses one
            // decimal in four digits, so 82.5 becomes "0825".
            sQRCode += string.Format("{0:000}", CSng(GetInterData("sys_se")));                  // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("mean_se")));                 // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("dias_se")));                 // 3
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("waist_measurement")) * 10); // 4

            // The practical bounds are written unscaled in four digits, so any fraction is rounded
            // away. 12.6 becomes "0013".
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("practical_tbw_under")));    // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("practical_tbw_top")));      // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("practical_protein_under")));//4 
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("practical_protein_top")));  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("practical_mineral_under")));//4 
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("practical_mineral_top")));  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("practical_bodyfat_under"))); //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("practical_bodyfat_top")));  // 4
            // A fixed six-character literal fills this position whatever the record holds, so the
            // fields behind it keep their positions.
            sQRCode += "1-0000"; //epsr                                                         // 6

            // The five segment values are scaled by 1000 into three digits, in the order right
            // hand, left hand, right foot, left foot, trunk.
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_edema_ecw")) * 1000);    // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_edema_ecw")) * 1000);     // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_edema_ecw")) * 1000);    // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_edema_ecw")) * 1000);     // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_ecw")) * 1000);               // 3

            // These four bounds use one decimal in four digits, in the order icw top, icw low, ecw
            // top, ecw low.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("icw_top")) * 10);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("icw_low")) * 10);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("ecw_top")) * 10);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("ecw_low")) * 10);   // 4

            // Limb values are scaled by 100 into four digits. Each limb pair (right, left) is
            // followed by its min, low, top and max values, first for the hands and then for the
            // feet.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("right_hand_lbm")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("left_hand_lbm")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_hand_min")) * 100);    // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_hand_low")) * 100);    // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_hand_top")) * 100);    // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_hand_max")) * 100);    // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("right_foot_lbm")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("left_foot_lbm")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_foot_min")) * 100);    // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_foot_low")) * 100);    // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_foot_top")) * 100);    // 4

            sQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_foot_max")) * 100);    // 4
            // The trunk value and its four reference values are scaled by 100 into five digits
            // each. 30.15 becomes 3015, written "03015".
            sQRCode += string.Format("{0:00000}", CSng(GetInterData("trunk_lbm")) * 100);      // 5
            sQRCode += string.Format("{0:00000}", CSng(GetInterData("lbm_trunk_min")) * 100);  // 5
            sQRCode += string.Format("{0:00000}", CSng(GetInterData("lbm_trunk_low")) * 100);  // 5
            sQRCode += string.Format("{0:00000}", CSng(GetInterData("lbm_trunk_top")) * 100);  // 5
            sQRCode += string.Format("{0:00000}", CSng(GetInterData("lbm_trunk_max")) * 100);  // 5
            // The overall min and max limits go here, far from the low and top limits written
            // earlier. Both use one decimal in four digits.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_min_limit")) * 10);       // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("lbm_max_limit")) * 10);       // 4

            // This block holds 30 fields over six suffixes (1k, 5k, 50k, 250k, 550k, 1m). Each
            // suffix has five segments in the order right hand, left hand, right foot, left foot,
            // trunk, written unscaled in three digits. Any value of 1000 or more widens its own
            // field and shifts the rest.
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_1k")));      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_1k")));       // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_1k")));      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_1k")));       // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_1k")));           // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_5k")));      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_5k")));       // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_5k")));      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_5k")));       // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_5k")));           // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_50k")));     // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_50k")));      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_50k")));     // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_50k")));      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_50k")));          // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_250k")));    // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_250k")));     // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_250k")));    // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_250k")));     // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_250k")));         // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_550k")));    // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_550k")));     // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_550k")));    // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_550k")));     // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_550k")));         // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_1m")));      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_1m")));       // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_1m")));      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_1m")));       // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_1m")));           // 3

            // These values use one decimal in three digits. 12.3 becomes 123, written "123". The
            // order is value, min, low, top, max.
            sQRCode += string.Format("{0:000}", CSng(GetInterData("bone_slim")) * 10);       // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("bone_slim_min")) * 10);   // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("bone_slim_low")) * 10);   // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("bone_slim_top")) * 10);   // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("bone_slim_max")) * 10);   // 3

            // The balance values are scaled by 100 into four digits. Their order is top, std, low,
            // first for the upper body and then for the lower body.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("upperbody_balance_top")) * 100); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("upperbody_balance_std")) * 100); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("upperbody_balance_low")) * 100); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("lowerbody_balance_top")) * 100); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("lowerbody_balance_std")) * 100); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("lowerbody_balance_low")) * 100); // 4

            // Segment muscle bounds are written in top-then-low pairs, scaled by 100 into four
            // digits. The hand, foot and trunk pairs run across the blank line.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_hand_muscle_top")) * 100); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_hand_muscle_low")) * 100); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_foot_muscle_top")) * 100); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_foot_muscle_low")) * 100); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_muscle_top")) * 100); // 4

            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_muscle_low")) * 100);   // 4
            // Three more top/low pairs follow for right hand, right foot and trunk, each scaled by
            // 100 into four digits.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_mbf_top")) * 100); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_mbf_low")) * 100); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_mbf_top")) * 100); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_mbf_low")) * 100); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_mbf_top")) * 100);      // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_mbf_low")) * 100);      // 4

            // The two bcm bounds use one decimal in three digits, so 35.2 becomes "352".
            sQRCode += string.Format("{0:000}", CSng(GetInterData("bcm_top")) * 10);        // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("bcm_low")) * 10);        // 3

            // The graph percentage and the four vfa reference values are written unscaled in three
            // digits.
            sQRCode += string.Format("{0:000}", CSng(GetInterData("slm_graph_percent")));           // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("vfa_min")));                     // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("vfa_low")));                     // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("vfa_top")));                     // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("vfa_max")));                     // 3
            // Each segment percentage takes two unscaled digits, so 8 becomes "08". A value of 100
            // would take three digits.
            sQRCode += string.Format("{0:00}", CSng(GetInterData("part_right_hand_mbf_percent")));  // 2      
            sQRCode += string.Format("{0:00}", CSng(GetInterData("part_left_hand_mbf_percent")));   // 2      
            sQRCode += string.Format("{0:00}", CSng(GetInterData("part_right_foot_mbf_percent")));  // 2    
            sQRCode += string.Format("{0:00}", CSng(GetInterData("part_left_foot_mbf_percent")));   // 2     
            sQRCode += string.Format("{0:00}", CSng(GetInterData("part_trunk_mbf_percent")));       // 2 

            // This block repeats the impedance layout: 30 fields over the same six suffixes and
            // the same five-segment order, unscaled in three digits.
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_1k")));        // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_1k")));         // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_1k")));        // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_1k")));         // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_xc_1k")));             // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_5k")));        // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_5k")));         // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_5k")));        // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_5k")));         // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_xc_5k")));             // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_50k")));       // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_50k")));        // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_50k")));       // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_50k")));        // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_xc_50k")));            // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_250k")));      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_250k")));       // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_250k")));      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_250k")));       // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_xc_250k")));           // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_550k")));      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_550k")));       // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_550k")));      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_550k")));       // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_xc_550k")));           // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_1m")));        // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_1m")));         // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_1m")));        // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_1m")));         // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_xc_1m")));             // 3
            // These twelve values use one decimal in three digits: four segment pairs, each at 5k,
            // 50k and 250k. 6.4 becomes 64, written "064".
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_left_hand_pa_5k")) * 10);      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_left_hand_pa_50k")) * 10);     // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_left_hand_pa_250k")) * 10);    // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_right_foot_pa_5k")) * 10);     // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_right_foot_pa_50k")) * 10);    // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_right_foot_pa_250k")) * 10);   // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_left_foot_pa_5k")) * 10);       // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_left_foot_pa_50k")) * 10);      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_left_foot_pa_250k")) * 10);     // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_left_foot_pa_5k")) * 10);      // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_left_foot_pa_50k")) * 10);     // 3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_left_foot_pa_250k")) * 10);    // 3

            // The ten segment values are scaled by 100 into four digits. The five icw values come
            // first, then the five ecw values, each in the order right hand, left hand, right
            // foot, left foot, trunk.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw")) * 100);   // 4   
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw")) * 100);   // 4 
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw")) * 100);       // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw")) * 100);       // 4
            // Each segment then gets five reference values in the order low, top, std, min, max.
            // This is not the min-to-max order used for the whole-body groups above. There are 25
            // icw fields here, then 25 ecw fields in the same pattern.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw_low")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw_top")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw_std")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw_min")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw_max")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw_low")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw_top")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw_std")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw_min")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw_max")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw_low")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw_top")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw_std")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw_min")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw_max")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw_low")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw_top")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw_std")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw_min")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw_max")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw_low")) * 100);       // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw_top")) * 100);       // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw_std")) * 100);       // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw_min")) * 100);       // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw_max")) * 100);       // 4
            // The ecw reference values repeat the icw pattern exactly: five segments, each with
            // low, top, std, min, max, scaled by 100 into four digits.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw_low")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw_top")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw_std")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw_min")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw_max")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw_low")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw_top")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw_std")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw_min")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw_max")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw_low")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw_top")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw_std")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw_min")) * 100);  // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw_max")) * 100);  // 4 
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw_low")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw_top")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw_std")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw_min")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw_max")) * 100);   // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw_low")) * 100);       // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw_top")) * 100);       // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw_std")) * 100);       // 4 
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw_min")) * 100);       // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw_max")) * 100);       // 4

            // Five segment water values come first, each scaled by 100 into four digits. Each
            // segment then gets five tbw reference values in the same low, top, std, min, max
            // order used for icw and ecw.
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("rigth_hand_water")) * 100);     // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("left_hand_water")) * 100);      // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("right_foot_water")) * 100);     // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("left_foot_water")) * 100);      // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("trunk_water")) * 100);          // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_tbw_low")) * 100); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_tbw_top")) * 100); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_tbw_std")) * 100); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_tbw_min")) * 100); // 4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_tbw_max")) * 100); // 4

            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_tbw_low")) * 100);   //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_tbw_top")) * 100);   //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_tbw_std")) * 100);   //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_tbw_min")) * 100);   //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_tbw_max")) * 100);   //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_tbw_low")) * 100);  //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_tbw_top")) * 100);  //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_tbw_std")) * 100);  //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_tbw_min")) * 100);  //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_tbw_max")) * 100);  //4

            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_tbw_low")) * 100);   //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_tbw_top")) * 100);   //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_tbw_std")) * 100);   //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_tbw_min")) * 100);   //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_tbw_max")) * 100);   //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_tbw_low")) * 100);       //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_tbw_top")) * 100);       //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_tbw_std")) * 100);       //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_tbw_min")) * 100);       //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("part_trunk_tbw_max")) * 100);       //4

            // sfm_top uses one decimal in three digits. The two bcm water values use one decimal
            // in four digits.
            sQRCode += string.Format("{0:000}", CSng(GetInterData("sfm_top")) * 10);              //3
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("bcm_in_water")) * 10);         //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("bcm_out_water")) * 10);        //4

            // Values at four horizons follow, written unscaled: vfa in three digits and bmr in
            // four. A bmr of 1388.4 becomes "1388".
            sQRCode += string.Format("{0:000}", CSng(GetInterData("vfa_05_year")));               //3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("vfa_10_year")));               //3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("vfa_15_year")));               //3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("vfa_20_year")));               //3
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("bmr_05_year")));              //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("bmr_10_year")));              //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("bmr_15_year")));              //4
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("bmr_20_year")));              //4

            // pa_quantity uses one decimal in three digits. The five ecf values are scaled by 1000
            // into three digits, so 0.392 becomes "392".
            sQRCode += string.Format("{0:000}", CSng(GetInterData("pa_quantity")) * 10);   //3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_hand_edema_ecf")) * 1000);   //3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_hand_edema_ecf")) * 1000);    //3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("right_foot_edema_ecf")) * 1000);   //3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("left_foot_edema_ecf")) * 1000);    //3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("trunk_ecf")) * 1000);              //3

            // Both judge bounds are scaled by 1000, but only the max gets four digits. A max of
            // 1.25 becomes 1250, written "1250", and a min of 0.36 becomes "360".
            sQRCode += string.Format("{0:000}", CSng(GetInterData("bujong_judge_min")) * 1000);       //3
            sQRCode += string.Format("{0:0000}", CSng(GetInterData("bujong_judge_max")) * 1000);      //4
            // Muscle max and min values for each segment are scaled by 100 into five digits. 3.05
            // becomes 305, written "00305".
            sQRCode += string.Format("{0:00000}", CSng(GetInterData("part_hand_muscle_max")) * 100);  //5
            sQRCode += string.Format("{0:00000}", CSng(GetInterData("part_hand_muscle_min")) * 100);  //5
            sQRCode += string.Format("{0:00000}", CSng(GetInterData("part_foot_muscle_max")) * 100);  //5

            sQRCode += string.Format("{0:00000}", CSng(GetInterData("part_foot_muscle_min")) * 100);   //5
            sQRCode += string.Format("{0:00000}", CSng(GetInterData("part_trunk_muscle_max")) * 100);   //5
            sQRCode += string.Format("{0:00000}", CSng(GetInterData("part_trunk_muscle_min")) * 100);   //5
            // Segment percentages are written unscaled in three digits, so 95 becomes "095".
            sQRCode += string.Format("{0:000}", CSng(GetInterData("part_right_hand_slm_percent")));    //3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("part_left_hand_slm_percent")));     //3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("part_right_foot_slm_percent")));    //3

            sQRCode += string.Format("{0:000}", CSng(GetInterData("part_left_foot_slm_percent")));    //3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("part_trunk_slm_percent")));        //3

            // An empty target_to_control is replaced by "+0000", which is a sign and four digits.
            // A non-empty value is appended exactly as received, so its width depends on the
            // source text.
            if (GetInterData("target_to_control").Equals(string.Empty)) //5
            {
                sQRCode += "+0000";
            }
            else
            {
                sQRCode += GetInterData("target_to_control");
            }

            // bca_main_set is used only when its trimmed text is exactly nine characters, so "
            // 123456789 " still qualifies. Any other length is replaced by nine zeros, which keeps
            // the width fixed.
            if (GetInterData("bca_main_set").Trim().Length == 9)        //9
            {
                sQRCode += GetInterData("bca_main_set").Trim();
            }
            else
            {
                sQRCode += "000000000";
            }

            // The total score is written unscaled in three digits, so 78 becomes "078".
            sQRCode += string.Format("{0:000}", CSng(GetInterData("total_score")));      //3

            // Whether Kiko_fatXY_ext is empty decides this one-digit field. When it is empty, a
            // literal 1 is written; otherwise the value of kiko_kids_state_ext is used.
            if (GetInterData("Kiko_fatXY_ext").Equals(string.Empty)) //1
            {
                sQRCode += string.Format("{0:0}", 1);
            }
            else
            {
                sQRCode += string.Format("{0:0}", CSng(GetInterData("kiko_kids_state_ext")));
            }

            // Kiko_fatXY_ext is read again here whichever branch ran above. It and the two kiko
            // sizes are written unscaled in three digits.
            sQRCode += string.Format("{0:000}", CSng(GetInterData("Kiko_fatXY_ext")));     //3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("weight_for_kiko")));    //3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("height_for_kiko")));    //3
            // The two opt bounds are scaled by 1000 into three digits, matching the other judge
            // bounds.
            sQRCode += string.Format("{0:000}", CSng(GetInterData("bujong_judge_opt_low")) * 1000);   //3
            sQRCode += string.Format("{0:000}", CSng(GetInterData("bujong_judge_opt_top")) * 1000);   //3
            // Three mode flags take one digit each. A value of 10 or more would widen the field
            // and move the terminator.
            sQRCode += string.Format("{0:0}", CSng(GetInterData("dex_mode")));                        //1
            sQRCode += string.Format("{0:0}", CSng(GetInterData("bmr_mode")));                       //1
            sQRCode += string.Format("{0:0}", CSng(GetInterData("IsKgLb")));                       //1


            // The "@" is the last character of the payload and closes the field sequence.
            sQRCode += "@";                 //1
            
            // QR파일이 존재하면 삭제한다.
            try
            {
                // The old file is deleted first, so if Create_QRCode then fails, no image from an
                // earlier call is left at the path. Create_QRCode receives the whole text,
                // including the base address.
                if (File.Exists(strTempQRFilePath) == true)
                {
                    File.Delete(strTempQRFilePath);
                }
                Create_QRCode(strTempQRFilePath, sQRCode);
            }
            catch (Exception ex)
            {
                // Failures in the delete or in Create_QRCode are caught and passed to fuSaveLog
                // with a fixed label. The method still returns normally, so the caller gets no
                // signal besides the log. Exceptions raised while the string is built lie outside
                // this try and reach the caller.
                fuSaveLog("Picture_Print_Measure_QRCODE_Create  Create_QRCode", ex);
            }

        }

        #endregion
    }
}
