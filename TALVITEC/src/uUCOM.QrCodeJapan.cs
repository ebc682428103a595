/*
 * Builds one long text payload from the current measurement's stored values and renders it as a QR
 * code image file. The single method reads each value by key through GetInterData, converts it
 * with CSng or CDate, and usually scales it by 10, 100 or 1000 so that one, two or three decimal
 * places survive as whole digits. It zero-pads each value with a custom numeric format and appends
 * it in a fixed order with no delimiters, so a field's position depends only on the widths of all
 * the fields before it. A few fields are copied as text, with spaces turned into '*', or replaced
 * by fixed defaults when empty or of the wrong length. The payload starts with a base address and
 * a query parameter and ends with '@'; any earlier image at the target path is deleted before
 * Create_QRCode writes the new one, and failures in that file step are logged rather than thrown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ZENNENIX;

namespace TALVITEC
{
    public sealed partial class uUCOM : uCOM
    {
        /// <summary>
        /// Takes the text that opens the payload after the query prefix and the path of the image
        /// to write. It returns nothing, and its only output is the file that Create_QRCode
        /// produces. Every measurement value is looked up by key through GetInterData, so those
        /// values must already hold the current measurement before this is called. Only the file
        /// step sits inside the try block, so any exception raised while converting or formatting
        /// values reaches the caller and no file is touched.
        /// </summary>
        public void Picture_Print_Measure_QRCODE_Create_BCA_JPN(string sMachineCode, string strTempQRFilePath)
        {
            string strData = string.Empty;
            string strMeasureDateTime = string.Empty;

            // Everything appended below follows the bcadata= parameter directly, so the finished
            // string is a complete address: gsu_SYS_QRCode_Http, then the page and parameter name,
            // then the packed measurement fields in order.
            strData = gsu_SYS_QRCode_Http + "qview.aspx?bcadata=";
            // The received date is formatted as two-digit year, month and day, which gives six
            // characters. The next step adds four more for the time, giving the ten characters the
            // field comment describes.
            strMeasureDateTime = string.Format("{0:yyMMdd}", CDate(GetInterData("received_date")));
            // HHmm uses a 24-hour clock with no separator between hours and minutes, so a reading
            // taken at 2:05 p.m. adds 1405 and one taken at 9:05 a.m. adds 0905. The received date
            // is converted again here instead of reusing the earlier result.
            strMeasureDateTime += string.Format("{0:HHmm}", CDate(GetInterData("received_date"))).Replace(":", string.Empty);

            // The machine code is appended exactly as passed in, and its length is not checked
            // here. Because the fields have no delimiters, a code shorter or longer than the width
            // the comment gives moves every field that follows it.
            strData += sMachineCode;                                                                //機械固有番号 13 文字
            strData += strMeasureDateTime;                                                          //測定年月日 + 時刻 10 文字
            // The ID is sized by fuFormatSetLengthChar with the width CNU_MATRIX_X_CNT, the fill
            // character '*' and the Right direction. A literal X is appended after it, before the
            // numeric fields begin.
            strData += fuFormatSetLengthChar(GetInterData("id_number"), uUCOM.CNU_MATRIX_X_CNT, '*', enm_Direction.Right); //ID
            strData += "X";
            // The one-digit pattern rounds any fraction to a whole number. A value of 10 or more
            // would still print in full as two characters, because zero patterns pad but never
            // cut.
            strData += string.Format("{0:0}", CSng(GetInterData("sex")));                           //性別 1 固定文字
            strData += string.Format("{0:000}", CSng(GetInterData("age")));                         //年齢 3文字
            // The value is multiplied by 10 and rounded to a whole number, so one decimal place is
            // kept as a digit: 170.5 becomes 1705 and 65.3 becomes 0653. A value of 1000.0 or more
            // yields five characters and shifts every later field, and a negative value gains a
            // leading minus sign. The same scale, round and pad rule applies to every scaled field
            // below, with only the factor and the width changing.
            strData += string.Format("{0:0000}", CSng(GetInterData("height")) * 10);                //身長 4非小数点3位
            strData += string.Format("{0:0000}", CSng(GetInterData("weight")) * 10);
            // The weight limits use the same factor of 10 and width of four as the measured
            // weight. A limit of 48.25 therefore rounds to 0483.
            strData += string.Format("{0:0000}", CSng(GetInterData("weight_min_limit")) * 10);
            strData += string.Format("{0:0000}", CSng(GetInterData("weight_low_limit")) * 10);
            strData += string.Format("{0:0000}", CSng(GetInterData("std_weight")) * 10);
            strData += string.Format("{0:0000}", CSng(GetInterData("weight_top_limit")) * 10);
            strData += string.Format("{0:0000}", CSng(GetInterData("weight_max_limit")) * 10);
            // The control value is copied as text rather than converted as a number. Each space
            // becomes '*', so the field keeps the length of the stored text and contains no
            // spaces. No padding or length check is applied here.
            strData += GetInterData("weight_control_value").Replace(" ", "*");						  //体重コントロール 4
            // The body fat rate uses a width of three at a factor of 10, so 23.4 becomes 234 and
            // 5.0 becomes 050. A rate of 100.0 would produce four characters.
            strData += string.Format("{0:000}", CSng(GetInterData("pbf_rate")) * 10);
            strData += string.Format("{0:000}", CSng(GetInterData("pbf_min_limit")) * 10);
            strData += string.Format("{0:000}", CSng(GetInterData("pbf_low_limit")) * 10);
            strData += string.Format("{0:000}", CSng(GetInterData("pbf_top_limit")) * 10);
            strData += string.Format("{0:000}", CSng(GetInterData("pbf_max_limit")) * 10);
            // The fat mass group has six scaled values, from quantity to max limit, followed by
            // its own text control value below. 12.3 becomes 0123.
            strData += string.Format("{0:0000}", CSng(GetInterData("mbf_quantity")) * 10);          //男児成人体脂肪量 4  
            strData += string.Format("{0:0000}", CSng(GetInterData("mbf_min_limit")) * 10);         //男児成人体脂肪量 4 
            strData += string.Format("{0:0000}", CSng(GetInterData("mbf_low_limit")) * 10);         //男児成人体脂肪量 4 
            strData += string.Format("{0:0000}", CSng(GetInterData("mbf_standard")) * 10);          //男児成人体脂肪量 4 
            strData += string.Format("{0:0000}", CSng(GetInterData("mbf_top_limit")) * 10);         //男児成人体脂肪量 4 
            strData += string.Format("{0:0000}", CSng(GetInterData("mbf_max_limit")) * 10);         //男児成人体脂肪量 4 
            // Copied as text with spaces turned into '*', in the same way as the weight control
            // value.
            strData += GetInterData("mbf_control_value").Replace(" ", "*");
            // The limb values are scaled by 100, so two decimal places are kept: 1.23 becomes 0123
            // and 0.5 becomes 0050.
            strData += string.Format("{0:0000}", CSng(GetInterData("left_hand_bmf")) * 100);       //左腕体脂肪率 4
            strData += string.Format("{0:0000}", CSng(GetInterData("right_hand_mbf")) * 100);      //右腕体脂肪率 4
            strData += string.Format("{0:0000}", CSng(GetInterData("left_foot_mbf")) * 100);       //左足体脂肪率 4
            strData += string.Format("{0:0000}", CSng(GetInterData("right_foot_mbf")) * 100);
            // The trunk value is given five digits at the same factor of 100, so 12.34 becomes
            // 01234, which leaves room for one more whole digit than the limbs have.
            strData += string.Format("{0:00000}", CSng(GetInterData("trunk_mbf")) * 100);
            // This value is not scaled, so only its whole part is kept. It is padded to five
            // digits, and 3 becomes 00003.
            strData += string.Format("{0:00000}", CSng(GetInterData("mbf_grade_i")));              //体脂肪判定１ 5
            // The lean mass group has three scaled values: quantity, low and top. Its min and max
            // limits are added much later in the payload.
            strData += string.Format("{0:0000}", CSng(GetInterData("lbm_quantity")) * 10);         //除脂肪体重  4
            strData += string.Format("{0:0000}", CSng(GetInterData("lbm_low_limit")) * 10);        //除脂肪体重  4
            strData += string.Format("{0:0000}", CSng(GetInterData("lbm_top_limit")) * 10);        //除脂肪体重  4
            // The lean mass control value is appended as text with spaces turned into '*'.
            strData += GetInterData("lbm_control_value").Replace(" ", "*");
            // The water group has five values at a factor of 10: quantity, min, low, top and max.
            // 35.6 becomes 0356.
            strData += string.Format("{0:0000}", CSng(GetInterData("tbw_quantity")) * 10);         //体水分量  4
            strData += string.Format("{0:0000}", CSng(GetInterData("tbw_min_limit")) * 10);        //体水分量  4
            strData += string.Format("{0:0000}", CSng(GetInterData("tbw_low_limit")) * 10);        //体水分量 4
            strData += string.Format("{0:0000}", CSng(GetInterData("tbw_top_limit")) * 10);        //体水分量  4
            strData += string.Format("{0:0000}", CSng(GetInterData("tbw_max_limit")) * 10);        //体水分量  4
            // The BMI values use a factor of 10, so 22.4 becomes 0224.
            strData += string.Format("{0:0000}", CSng(GetInterData("bmi")) * 10);                  //BMI  4
            strData += string.Format("{0:0000}", CSng(GetInterData("bmi_min_limit")) * 10);       //BMI  4
            strData += string.Format("{0:0000}", CSng(GetInterData("bmi_low_limit")) * 10);       //BMI  4
            strData += string.Format("{0:0000}", CSng(GetInterData("bmi_top_limit")) * 10);       //BMI  4
            strData += string.Format("{0:0000}", CSng(GetInterData("bmi_max_limit")) * 10);       //BMI  4
            // The sign is written explicitly so that both cases take the same width. A
            // non-negative value gets a '+' in front, so 2.3 becomes +0023. A negative value gets
            // the minus sign from the format itself, so -2.3 becomes -0023. Either way the field
            // is five characters. The value is looked up and converted again in each branch.
            if (CSng(GetInterData("fat")) >= 0)									//皮下脂肪厚  4
            {
                 
                strData += "+" + string.Format("{0:0000}", CSng(GetInterData("fat")) * 10);

            }
            else
            {
                // Only negative values reach this branch, and the format writes their minus sign,
                // so no prefix is added here.
                strData += string.Format("{0:0000}", CSng(GetInterData("fat")) * 10);
            }
            
            // Basal metabolism and impedance are not scaled. Each is rounded to a whole number and
            // padded to four digits, so 1432.6 becomes 1433.
            strData += string.Format("{0:0000}", CSng(GetInterData("bmr")));               //基礎代謝  4
            strData += string.Format("{0:0000}", CSng(GetInterData("impedance")));         //インピーダンス  4
            // Two-digit category values with no scaling. 3 becomes 03.
            strData += string.Format("{0:00}", CSng(GetInterData("fat_type")));            //体型区分　2
            strData += string.Format("{0:00}", CSng(GetInterData("fat_xy")));              //体格判定　2
            // The protein and mineral groups each have quantity, low and top at a factor of 10,
            // then a one-digit grade with no scaling. 9.8 becomes 0098.
            strData += string.Format("{0:0000}", CSng(GetInterData("protein_quantity")) * 10); //たんぱく質　４
            strData += string.Format("{0:0000}", CSng(GetInterData("protein_low_limit")) * 10); //たんぱく質　４
            strData += string.Format("{0:0000}", CSng(GetInterData("protein_top_limit")) * 10); //たんぱく質　４
            strData += string.Format("{0:0}", CSng(GetInterData("protein_grade")));        //たんぱく質判定　１
            strData += string.Format("{0:0000}", CSng(GetInterData("mineral_quantity")) * 10); //無機質量　４
            strData += string.Format("{0:0000}", CSng(GetInterData("mineral_low_limit")) * 10); //無機質量　４
            strData += string.Format("{0:0000}", CSng(GetInterData("mineral_top_limit")) * 10); //無機質量　４
            strData += string.Format("{0:0}", CSng(GetInterData("mineral_grade")));        //無機質料判定　１
            // The muscle group follows the same six-value layout as the weight and fat mass
            // groups, then its text control value.
            strData += string.Format("{0:0000}", CSng(GetInterData("muscle_quantity")) * 10);//筋肉量　４
            strData += string.Format("{0:0000}", CSng(GetInterData("muscle_min_limit")) * 10);//筋肉量　４
            strData += string.Format("{0:0000}", CSng(GetInterData("muscle_low_limit")) * 10);//筋肉量　４
            strData += string.Format("{0:0000}", CSng(GetInterData("muscle_standard")) * 10);//筋肉量　４
            strData += string.Format("{0:0000}", CSng(GetInterData("muscle_top_limit")) * 10);//筋肉量　４
            strData += string.Format("{0:0000}", CSng(GetInterData("muscle_max_limit")) * 10);//筋肉量　４
            // The muscle control value is appended as text with spaces turned into '*'.
            strData += GetInterData("muscle_control_value").Replace(" ", "*");
            // The muscle limb and trunk values follow the same layout as the fat limb values: four
            // digits at a factor of 100 for each limb and five for the trunk.
            strData += string.Format("{0:0000}", CSng(GetInterData("left_hand_muscle")) * 100);//左腕筋肉率  4
            strData += string.Format("{0:0000}", CSng(GetInterData("right_hand_muscle")) * 100);//右腕筋肉率  4
            strData += string.Format("{0:0000}", CSng(GetInterData("left_foot_muscle")) * 100);
            strData += string.Format("{0:0000}", CSng(GetInterData("right_foot_muscle")) * 100);
            strData += string.Format("{0:00000}", CSng(GetInterData("trunk_muscle")) * 100);
            // The two grade texts are joined before conversion, so their digits are concatenated,
            // not added. For example, "12" and "3456" form 123456, which is padded to six digits.
            // The width of the result depends on the combined length of both texts.
            strData += string.Format("{0:000000}", CSng(GetInterData("muscle_grade_i") + GetInterData("muscle_grade_ii"))); //筋肉バランス判定 6
            // The intracellular, extracellular and cell mass values are four digits at a factor of
            // 10.
            strData += string.Format("{0:0000}", CSng(GetInterData("icf")) * 10);
            strData += string.Format("{0:0000}", CSng(GetInterData("ecf")) * 10);
            strData += string.Format("{0:0000}", CSng(GetInterData("bcm")) * 10);          //細胞量　４ 
            // The two ratio values are four digits at a factor of 10.
            strData += string.Format("{0:0000}", CSng(GetInterData("mvf_quantity")) * 10); //筋比　４ 
            strData += string.Format("{0:0000}", CSng(GetInterData("msf_quantity")) * 10); //筋脂肪比　4 

            // The ratio and its four limits are scaled by 100 into three digits, so 0.85 becomes
            // 085 and 1.02 becomes 102.
            strData += string.Format("{0:000}", CSng(GetInterData("whr_rate")) * 100);
            strData += string.Format("{0:000}", CSng(GetInterData("whr_min")) * 100);
            strData += string.Format("{0:000}", CSng(GetInterData("whr_low")) * 100);
            strData += string.Format("{0:000}", CSng(GetInterData("whr_top")) * 100);
            strData += string.Format("{0:000}", CSng(GetInterData("whr_max")) * 100);
            // Level and type are category numbers with no scaling, two digits and one digit.
            strData += string.Format("{0:00}", CSng(GetInterData("whr_level")));           //WHR段階区分　2
            strData += string.Format("{0:0}", CSng(GetInterData("whr_type")));             //内臓脂肪メタボ判定　１
            // Body age and calories are whole numbers with no scaling, at three and four digits.
            strData += string.Format("{0:000}", CSng(GetInterData("body_age")));
            strData += string.Format("{0:0000}", CSng(GetInterData("calory")));
            // A one-digit step with no scaling.
            strData += string.Format("{0:0}", CSng(GetInterData("mbf_control_step")));
            // Four digits at a factor of 10, like the other weights.
            strData += string.Format("{0:0000}", CSng(GetInterData("beauty_weight")) * 10);
            // Scaled by 1000 into three digits, so three decimal places are kept: 0.382 becomes
            // 382. A value of 1.0 or more would take four characters.
            strData += string.Format("{0:000}", CSng(GetInterData("edema")) * 1000);//浮腫率
            // A one-digit judgement, followed by its top and low bounds at a factor of 1000 in
            // three digits.
            strData += string.Format("{0:0}", CSng(GetInterData("bujong_judge")));
            strData += string.Format("{0:000}", CSng(GetInterData("bujong_judge_top")) * 1000);
            strData += string.Format("{0:000}", CSng(GetInterData("bujong_judge_low")) * 1000);
            // Three digits with no scaling, so 85.6 becomes 086.
            strData += string.Format("{0:000}", CSng(GetInterData("vfa")));
            // The ratio and its four limits are scaled by 1000 into three digits. 0.412 becomes
            // 412.
            strData += string.Format("{0:000}", CSng(GetInterData("vsr")) * 1000);
            strData += string.Format("{0:000}", CSng(GetInterData("VSR_min_limit")) * 1000);
            strData += string.Format("{0:000}", CSng(GetInterData("VSR_low_limit")) * 1000);
            strData += string.Format("{0:000}", CSng(GetInterData("VSR_top_limit")) * 1000);
            strData += string.Format("{0:000}", CSng(GetInterData("VSR_max_limit")) * 1000);
            // A single-digit value and a three-digit count, neither scaled.
            strData += string.Format("{0:0}", CSng(GetInterData("control_guide_for_me")));//１
            strData += string.Format("{0:000}", CSng(GetInterData("week_time_for_calory")));
            // The pressure and pulse readings are whole numbers in three digits with no scaling,
            // so 72 becomes 072.
            strData += string.Format("{0:000}", CSng(GetInterData("sys")));
            strData += string.Format("{0:000}", CSng(GetInterData("mean")));
            strData += string.Format("{0:000}", CSng(GetInterData("dias")));
            strData += string.Format("{0:000}", CSng(GetInterData("pulse")));
            // Five digits with no scaling.
            strData += string.Format("{0:00000}", CSng(GetInterData("prp")));
            // Three more unscaled three-digit values follow the same key pattern as the readings
            // above.
            strData += string.Format("{0:000}", CSng(GetInterData("sys_se")));
            strData += string.Format("{0:000}", CSng(GetInterData("mean_se")));
            strData += string.Format("{0:000}", CSng(GetInterData("dias_se")));
            // Four digits at a factor of 10, so 82.5 becomes 0825.
            strData += string.Format("{0:0000}", CSng(GetInterData("waist_measurement")) * 10);
            // These eight range values are not scaled, unlike most four-digit fields. Only whole
            // numbers survive, so 41.7 becomes 0042.
            strData += string.Format("{0:0000}", CSng(GetInterData("practical_tbw_under")));            //4
            strData += string.Format("{0:0000}", CSng(GetInterData("practical_tbw_top")));            //4
            strData += string.Format("{0:0000}", CSng(GetInterData("practical_protein_under")));            //4
            strData += string.Format("{0:0000}", CSng(GetInterData("practical_protein_top")));            //4
            strData += string.Format("{0:0000}", CSng(GetInterData("practical_mineral_under")));            //4
            strData += string.Format("{0:0000}", CSng(GetInterData("practical_mineral_top")));            //4
            strData += string.Format("{0:0000}", CSng(GetInterData("practical_bodyfat_under")));            //4
            strData += string.Format("{0:0000}", CSng(GetInterData("practical_bodyfat_top")));            //4
            // A fixed six-character text that carries no measured value. It keeps the positions of
            // the later fields at the same offsets.
            strData += "1-0000";
			// The five per-site values are scaled by 1000 into three digits, in the order right
			// hand, left hand, right foot, left foot, trunk.
			strData += string.Format("{0:000}", CSng(GetInterData("right_hand_edema_ecw")) * 1000);//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_hand_edema_ecw")) * 1000);	//3
            strData += string.Format("{0:000}", CSng(GetInterData("right_foot_edema_ecw")) * 1000);//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_foot_edema_ecw")) * 1000);	//3
            strData += string.Format("{0:000}", CSng(GetInterData("trunk_ecw")) * 1000);			//3
            // The intracellular and extracellular top and low values are four digits at a factor
            // of 10.
            strData += string.Format("{0:0000}", CSng(GetInterData("icw_top")) * 10);				//4
            strData += string.Format("{0:0000}", CSng(GetInterData("icw_low")) * 10);				//4
            strData += string.Format("{0:0000}", CSng(GetInterData("ecw_top")) * 10);				//4
            strData += string.Format("{0:0000}", CSng(GetInterData("ecw_low")) * 10);				//4
            // The arm lean values are followed by their shared min, low, top and max, all at a
            // factor of 100 in four digits. The leg values then follow in the same layout.
            strData += string.Format("{0:0000}", CSng(GetInterData("right_hand_lbm")) * 100);       //4
            strData += string.Format("{0:0000}", CSng(GetInterData("left_hand_lbm")) * 100);        //4
            strData += string.Format("{0:0000}", CSng(GetInterData("lbm_hand_min")) * 100);			//4
            strData += string.Format("{0:0000}", CSng(GetInterData("lbm_hand_low")) * 100);			//4
            strData += string.Format("{0:0000}", CSng(GetInterData("lbm_hand_top")) * 100);			//4
            strData += string.Format("{0:0000}", CSng(GetInterData("lbm_hand_max")) * 100);			//4
            strData += string.Format("{0:0000}", CSng(GetInterData("right_foot_lbm")) * 100);		//4
            strData += string.Format("{0:0000}", CSng(GetInterData("left_foot_lbm")) * 100);		//4
            strData += string.Format("{0:0000}", CSng(GetInterData("lbm_foot_min")) * 100);			//4
            strData += string.Format("{0:0000}", CSng(GetInterData("lbm_foot_low")) * 100);			//4
            strData += string.Format("{0:0000}", CSng(GetInterData("lbm_foot_top")) * 100);			//4
            strData += string.Format("{0:0000}", CSng(GetInterData("lbm_foot_max")) * 100);			//4
            // The trunk lean value and its four limits use five digits at a factor of 100, so
            // 24.56 becomes 02456.
            strData += string.Format("{0:00000}", CSng(GetInterData("trunk_lbm")) * 100);			//5
            strData += string.Format("{0:00000}", CSng(GetInterData("lbm_trunk_min")) * 100);		//5
            strData += string.Format("{0:00000}", CSng(GetInterData("lbm_trunk_low")) * 100);		//5
            strData += string.Format("{0:00000}", CSng(GetInterData("lbm_trunk_top")) * 100);		//5
            strData += string.Format("{0:00000}", CSng(GetInterData("lbm_trunk_max")) * 100);		//5
            // These are the min and max limits for the lean mass group that appears earlier,
            // written here at the same factor of 10.
            strData += string.Format("{0:0000}", CSng(GetInterData("lbm_min_limit")) * 10);			//4
            strData += string.Format("{0:0000}", CSng(GetInterData("lbm_max_limit")) * 10);			//4
            // There are 30 impedance fields: six frequency groups of five sites each. Within each
            // group the sites run right hand, left hand, right foot, left foot, trunk. Each value
            // is rounded and padded to three digits with no scaling, so 512.4 becomes 512 and 87
            // becomes 087.
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_1k")));     //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_1k")));      //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_1k")));     //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_1k")));      //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_1k")));          //測定周波数調査　３ 
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_5k")));     //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_5k")));      //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_5k")));     //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_5k")));      //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_5k")));          //測定周波数調査　３ 
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_50k")));    //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_50k")));     //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_50k")));    //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_50k")));     //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_50k")));         //測定周波数調査　３ 
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_250k")));   //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_250k")));    //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_250k")));   //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_250k")));    //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_250k")));        //測定周波数調査　３ 
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_550k")));   //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_550k")));    //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_550k")));   //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_550k")));    //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_550k")));        //測定周波数調査　３ 
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_1m")));     //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_1m")));      //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_1m")));     //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_1m")));      //測定周波数調査　３
            strData += string.Format("{0:000}", CSng(GetInterData("trunk_impedance_1m")));          //測定周波数調査　３
			// The bone value and its four limits are four digits at a factor of 10.
			strData += string.Format("{0:0000}", CSng(GetInterData("bone_slim")) * 10);				//4
            strData += string.Format("{0:0000}", CSng(GetInterData("bone_slim_min")) * 10);			//4
            strData += string.Format("{0:0000}", CSng(GetInterData("bone_slim_low")) * 10);			//4
            strData += string.Format("{0:0000}", CSng(GetInterData("bone_slim_top")) * 10);			//4
            strData += string.Format("{0:0000}", CSng(GetInterData("bone_slim_max")) * 10);			//4
            // The upper and lower balance values run top, std, low, a different order from the
            // min-to-max layouts used elsewhere. Each is scaled by 100 into four digits.
            strData += string.Format("{0:0000}", CSng(GetInterData("upperbody_balance_top")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("upperbody_balance_std")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("upperbody_balance_low")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("lowerbody_balance_top")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("lowerbody_balance_std")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("lowerbody_balance_low")) * 100);//４
            // The regional muscle and fat bounds are pairs in top then low order, scaled by 100
            // into four digits.
            strData += string.Format("{0:0000}", CSng(GetInterData("part_hand_muscle_top")) * 100);	//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_hand_muscle_low")) * 100);	//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_foot_muscle_top")) * 100);	//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_foot_muscle_low")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_muscle_top")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_muscle_low")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_mbf_top")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_mbf_low")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_mbf_top")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_mbf_low")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_mbf_top")) * 100);	 //４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_mbf_low")) * 100);		//４
            // Four digits at a factor of 10.
            strData += string.Format("{0:0000}", CSng(GetInterData("bcm_top")) * 10);				//4
            strData += string.Format("{0:0000}", CSng(GetInterData("bcm_low")) * 10);				//4
            // Three digits with no scaling, and the same applies to the visceral fat limits that
            // follow.
            strData += string.Format("{0:000}", CSng(GetInterData("slm_graph_percent")));			//３
            strData += string.Format("{0:000}", CSng(GetInterData("vfa_min")));						//３
            strData += string.Format("{0:000}", CSng(GetInterData("vfa_low")));						//３
            strData += string.Format("{0:000}", CSng(GetInterData("vfa_top")));						//３
            strData += string.Format("{0:000}", CSng(GetInterData("vfa_max")));						//３
            // Two digits with no scaling, one for each of the five sites.
            strData += string.Format("{0:00}", CSng(GetInterData("part_right_hand_mbf_percent")));			//２
            strData += string.Format("{0:00}", CSng(GetInterData("part_left_hand_mbf_percent")));	//２
            strData += string.Format("{0:00}", CSng(GetInterData("part_right_foot_mbf_percent")));	//２
            strData += string.Format("{0:00}", CSng(GetInterData("part_left_foot_mbf_percent")));	//２
            strData += string.Format("{0:00}", CSng(GetInterData("part_trunk_mbf_percent")));		//２
            // There are 30 reactance fields in exactly the same frequency and site order as the
            // impedance block. Each is three digits with no scaling.
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_1k")));        //右手・足ｘｃ（ﾘｱｸﾀﾝｽ良値）　３
            strData += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_1k")));			//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_1k")));		//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_1k")));			//３
            strData += string.Format("{0:000}", CSng(GetInterData("trunk_xc_1k")));				//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_5k")));		//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_5k")));			//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_5k")));		//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_5k")));			//３
            strData += string.Format("{0:000}", CSng(GetInterData("trunk_xc_5k")));				//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_50k")));		//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_50k")));		//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_50k")));		//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_50k")));		//３
            strData += string.Format("{0:000}", CSng(GetInterData("trunk_xc_50k")));			//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_250k")));		//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_250k")));		//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_250k")));		//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_250k")));		//３
            strData += string.Format("{0:000}", CSng(GetInterData("trunk_xc_250k")));			//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_550k")));		//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_550k")));		//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_550k")));		//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_550k")));		//３
            strData += string.Format("{0:000}", CSng(GetInterData("trunk_xc_550k")));			//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_xc_1m")));		//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_hand_xc_1m")));			//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_foot_xc_1m")));		//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_foot_xc_1m")));			//３
            strData += string.Format("{0:000}", CSng(GetInterData("trunk_xc_1m")));				//３
            // There are 12 angle fields: four limb pairs, each at three frequencies. Each is
            // scaled by 10 into three digits, so 6.4 becomes 064.
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_left_hand_pa_5k")) * 10);		//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_left_hand_pa_50k")) * 10);	//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_left_hand_pa_250k")) * 10);	//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_right_foot_pa_5k")) * 10);	//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_right_foot_pa_50k")) * 10);	//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_right_foot_pa_250k")) * 10);	//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_hand_left_foot_pa_5k")) * 10);		//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_hand_left_foot_pa_50k")) * 10);	//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_hand_left_foot_pa_250k")) * 10);	//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_foot_left_foot_pa_5k")) * 10);	//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_foot_left_foot_pa_50k")) * 10);	//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_foot_left_foot_pa_250k")) * 10);	//３
			// The intracellular values for the five sites come first, then the extracellular ones,
			// each at a factor of 100 in four digits.
			strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw")) * 100);	//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw")) * 100);	//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw")) * 100);	//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw")) * 100);	//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw")) * 100);		//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw")) * 100);	//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw")) * 100);	//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw")) * 100);	//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw")) * 100);	//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw")) * 100);		//４
            // There are 50 range fields: five sites for intracellular and then five for
            // extracellular. Each site has five values in the order low, top, std, min, max, which
            // is not ascending, so a reader must follow this exact order. Each is scaled by 100
            // into four digits.
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw_low")) * 100);//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw_top")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw_std")) * 100);//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw_min")) * 100);//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_icw_max")) * 100);//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw_low")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw_top")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw_std")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw_min")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_icw_max")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw_low")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw_top")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw_std")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw_min")) * 100);//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_icw_max")) * 100);//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw_low")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw_top")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw_std")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw_min")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_icw_max")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw_low")) * 100);		//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw_top")) * 100);		//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw_std")) * 100);		//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw_min")) * 100);		//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_icw_max")) * 100);		//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw_low")) * 100);//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw_top")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw_std")) * 100);//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw_min")) * 100);//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_ecw_max")) * 100);//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw_low")) * 100); //細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw_top")) * 100); //細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw_std")) * 100); //細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw_min")) * 100); //細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_ecw_max")) * 100); //細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw_low")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw_top")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw_std")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw_min")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_ecw_max")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw_low")) * 100); //細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw_top")) * 100); //細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw_std")) * 100); //細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw_min")) * 100); //細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_ecw_max")) * 100); //細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw_low")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw_top")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw_std")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw_min")) * 100);	//細胞量部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_ecw_max")) * 100);	//細胞量部位別個人データ　４
            // The per-site water values are in the usual site order at a factor of 100. The keys
            // are used exactly as written.
            strData += string.Format("{0:0000}", CSng(GetInterData("rigth_hand_water")) * 100);		//４
            strData += string.Format("{0:0000}", CSng(GetInterData("left_hand_water")) * 100);		//４
            strData += string.Format("{0:0000}", CSng(GetInterData("right_foot_water")) * 100);		//４
            strData += string.Format("{0:0000}", CSng(GetInterData("left_foot_water")) * 100);		//４
            strData += string.Format("{0:0000}", CSng(GetInterData("trunk_water")) * 100);			//４
            // There are 25 water range fields, five for each site, in the same low, top, std, min,
            // max order as the cell ranges above.
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_tbw_low")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_tbw_top")) * 100);	//全体水分部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_tbw_std")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_tbw_min")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_hand_tbw_max")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_tbw_low")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_tbw_top")) * 100);	//全体水分部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_tbw_std")) * 100); //４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_tbw_min")) * 100); //４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_hand_tbw_max")) * 100); //４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_tbw_low")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_tbw_top")) * 100);	//全体水分部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_tbw_std")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_tbw_min")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_right_foot_tbw_max")) * 100);//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_tbw_low")) * 100); //４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_tbw_top")) * 100); //全体水分部位別個人データ　４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_tbw_std")) * 100); //４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_tbw_min")) * 100); //４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_left_foot_tbw_max")) * 100); //４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_tbw_low")) * 100);	//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_tbw_top")) * 100);	//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_tbw_std")) * 100);	//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_tbw_min")) * 100);	//４
            strData += string.Format("{0:0000}", CSng(GetInterData("part_trunk_tbw_max")) * 100);	//４
            // Three digits at a factor of 10, so 12.5 becomes 125.
            strData += string.Format("{0:000}", CSng(GetInterData("sfm_top")) * 10);				//３
            // Four digits at a factor of 10.
            strData += string.Format("{0:0000}", CSng(GetInterData("bcm_in_water")) * 10);			//４
            strData += string.Format("{0:0000}", CSng(GetInterData("bcm_out_water")) * 10);			//４
            // There are four projected values each for visceral fat and for basal metabolism,
            // keyed 05 to 20. They are unscaled, at three and four digits.
            strData += string.Format("{0:000}", CSng(GetInterData("vfa_05_year")));					//３
            strData += string.Format("{0:000}", CSng(GetInterData("vfa_10_year")));					//３
            strData += string.Format("{0:000}", CSng(GetInterData("vfa_15_year")));					//３
            strData += string.Format("{0:000}", CSng(GetInterData("vfa_20_year")));					//３
            strData += string.Format("{0:0000}", CSng(GetInterData("bmr_05_year")));				//４
            strData += string.Format("{0:0000}", CSng(GetInterData("bmr_10_year")));				//４
            strData += string.Format("{0:0000}", CSng(GetInterData("bmr_15_year")));				//４
            strData += string.Format("{0:0000}", CSng(GetInterData("bmr_20_year")));				//４
            // Three digits at a factor of 10.
            strData += string.Format("{0:000}", CSng(GetInterData("pa_quantity")) * 10);            //３	
            // The five per-site values are scaled by 1000 into three digits, in the usual site
            // order.
            strData += string.Format("{0:000}", CSng(GetInterData("right_hand_edema_ecf")) * 1000);	//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_hand_edema_ecf")) * 1000);	//３
            strData += string.Format("{0:000}", CSng(GetInterData("right_foot_edema_ecf")) * 1000);	//３
            strData += string.Format("{0:000}", CSng(GetInterData("left_foot_edema_ecf")) * 1000);	//３
            strData += string.Format("{0:000}", CSng(GetInterData("trunk_ecf")) * 1000);			//３
            // The min bound is three digits but the max bound is four, both at a factor of 1000.
            // So a max of 1.2 fits as 1200, while a min of 1.0 or more would overflow its width.
            strData += string.Format("{0:000}", CSng(GetInterData("bujong_judge_min")) * 1000);		//３	
            strData += string.Format("{0:0000}", CSng(GetInterData("bujong_judge_max")) * 1000);	//４
            // The regional muscle limits are five digits at a factor of 100. They are written max
            // before min, unlike the top-then-low pairs earlier.
            strData += string.Format("{0:00000}", CSng(GetInterData("part_hand_muscle_max")) * 100);//５
            strData += string.Format("{0:00000}", CSng(GetInterData("part_hand_muscle_min")) * 100);//５
            strData += string.Format("{0:00000}", CSng(GetInterData("part_foot_muscle_max")) * 100);//５
            strData += string.Format("{0:00000}", CSng(GetInterData("part_foot_muscle_min")) * 100);//５
            strData += string.Format("{0:00000}", CSng(GetInterData("part_trunk_muscle_max")) * 100);//５
            strData += string.Format("{0:00000}", CSng(GetInterData("part_trunk_muscle_min")) * 100);//５
            // Three digits with no scaling, one for each site.
            strData += string.Format("{0:000}", CSng(GetInterData("part_right_hand_slm_percent")));	//３
            strData += string.Format("{0:000}", CSng(GetInterData("part_left_hand_slm_percent")));//３
            strData += string.Format("{0:000}", CSng(GetInterData("part_right_foot_slm_percent")));//３
            strData += string.Format("{0:000}", CSng(GetInterData("part_left_foot_slm_percent")));	//３
            strData += string.Format("{0:000}", CSng(GetInterData("part_trunk_slm_percent")));		//３
            // An empty value becomes a signed five-character zero. A non-empty value is copied
            // verbatim, with no sign, padding or length check, so its stored text must already be
            // in the layout that the rest of the payload expects.
            if (GetInterData("target_to_control").Equals(string.Empty))
            {
                strData += "+0000";
            }
            else
            {
                strData += GetInterData("target_to_control");	//目指す体重コントロール値 4
            }
            // Only a value whose trimmed length is exactly 9 is used. Anything else, including an
            // empty value, becomes nine zeros. The trimmed value is what gets appended.
            if (GetInterData("bca_main_set").Trim().Length == 9)
            {
                strData += GetInterData("bca_main_set").Trim();	//スポーツ関係の色々（メインセット版） 9
            }
            else
            {
                strData += "000000000";	//スポーツ関係の色々（メインセット版） 9
            }
			// Three digits with no scaling.
			strData += string.Format("{0:000}", CSng(GetInterData("total_score")));	//総合スコア
            // The choice depends on Kiko_fatXY_ext being empty, not on the value that is written.
            // If it is empty, a fixed 1 is used. Otherwise kiko_kids_state_ext is converted into
            // one digit.
            if (GetInterData("Kiko_fatXY_ext").Equals(string.Empty))
            {
                strData += string.Format("{0:0}", 1);								//キッズ標準体重の年齢・性別
                
            }
            else
            {
                strData += string.Format("{0:0}", CSng(GetInterData("kiko_kids_state_ext")));                  //キッズ標準体重の年齢・性別
            }
            // This is written in both cases above, and it is converted whether or not its text is
            // empty.
            strData += string.Format("{0:000}", CSng(GetInterData("Kiko_fatXY_ext")));						//その学年の標準体重
            // Standard weight and height are unscaled three-digit whole numbers.
            strData += string.Format("{0:000}", CSng(GetInterData("weight_for_kiko")));                     //標準体重
            strData += string.Format("{0:000}", CSng(GetInterData("height_for_kiko")));                     //標準身長
            // The two bounds are scaled by 1000 into three digits, like the other judgement
            // bounds.
            strData += string.Format("{0:000}", CSng(GetInterData("bujong_judge_opt_low")) * 1000);            //四肢波下限
            strData += string.Format("{0:000}", CSng(GetInterData("bujong_judge_opt_top")) * 1000);            //四肢波上限
            // Single-digit mode and unit flags with no scaling. A value of 10 or more would print
            // as two characters.
            strData += string.Format("{0:0}", CSng(GetInterData("dex_mode")));//dexamode
            strData += string.Format("{0:0}", CSng(GetInterData("bmr_mode")));//bmrmode
            strData += string.Format("{0:0}", CSng(GetInterData("IsKgLb")));//IsKgLb
            // The quantity and its five reference values are four digits at a factor of 10, in the
            // order min, low, std, top, max.
            strData += string.Format("{0:0000}", CSng(GetInterData("rohrer_quantity")) * 10);//肥満度（平均体重に対する過不足度）
            strData += string.Format("{0:0000}", CSng(GetInterData("rohrer_min")) * 10);//体重（Min）
            strData += string.Format("{0:0000}", CSng(GetInterData("rohrer_low")) * 10);//体重（Low）
            strData += string.Format("{0:0000}", CSng(GetInterData("rohrer_std")) * 10);//体重（Std）
            strData += string.Format("{0:0000}", CSng(GetInterData("rohrer_top")) * 10);//体重（Top）
            strData += string.Format("{0:0000}", CSng(GetInterData("rohrer_max")) * 10);//体重（Max）
            // Three single-digit control flags close the numeric fields.
            strData += string.Format("{0:0}", CSng(GetInterData("IsQrcode")));//QRコード悪化メッセージの発信制御
            strData += string.Format("{0:0}", CSng(GetInterData("IsPA")));//位相角表示をするか否か
            strData += string.Format("{0:0}", CSng(GetInterData("IsTotalScore")));//総合スコア表示制御
            // The '@' is the last character of the payload and follows the final flag.
            strData += "@";
            

            // Only the file step is guarded. The payload has been fully built before this point.
            try
            {
                // 古いものが存在すれば削除
                if (System.IO.File.Exists(strTempQRFilePath))
                {
                    // Deleting first means no earlier image remains at the path if Create_QRCode
                    // then fails. An exception from the delete itself skips creation and goes to
                    // the same log.
                    System.IO.File.Delete(strTempQRFilePath);
                }
                // The full address and payload text are handed over together with the path of the
                // file to produce.
                Create_QRCode(strTempQRFilePath, strData);
            }
            catch (Exception ex)
            {
                // The exception is logged under this label and not rethrown. The caller gets no
                // signal, so a missing or stale file is the only sign that the step failed.
                fuSaveLog("Picture_Print_Measure_QRCODE_Create  Create_QRCode", ex);
            }
        }


    }
}
