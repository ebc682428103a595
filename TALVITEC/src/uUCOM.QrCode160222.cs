/*
 * Builds one long text payload from the current measurement's named values and writes it to an
 * image file as a QR code. Each value is read with GetInterData, converted with CSng, multiplied
 * by 10, 100 or 1000 where decimals must survive, and formatted as a zero-padded digit field.
 * Fields have no separators, so each field's position follows only from the order and widths of
 * the appends before it. The payload opens with a URL built from gsu_SYS_QRCode_Http and ends with
 * '@'. The file is replaced through uCOM.Create_QRCode only after the whole string exists, and
 * failures there are logged rather than thrown.
 */
namespace TALVITEC
{
    using ZENNENIX;
    using PRIRENOR;
    using CPLI_SECTION;
    using DevExpress.XtraCharts;
    using System;
    using System.Diagnostics;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.IO.Ports;
    using System.Media;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public sealed partial class uUCOM : uCOM
    {
        /// <summary>
        /// Width passed to fuFormatSetLengthChar for the id_number field. As a public const, the
        /// value 20 is compiled into any code that references it, so a change needs those callers
        /// rebuilt as well. The attribute only hides it from debugger variable windows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const int CNU_MATRIX_X_CNT = 20;

        /// <summary>
        /// Takes the machine code, which is written right after the URL prefix, and the path of the
        /// image to produce. Nothing is returned and nothing escapes from the file step, so the
        /// caller can only tell the outcome by whether a file exists at strTempQRFilePath
        /// afterwards. Every field comes from a GetInterData lookup, so the output reflects
        /// whatever measurement data is current when this is called.
        /// </summary>
        public void Picture_Print_Measure_QRCODE_Create_BCA_160222(string sMachineCode, string strTempQRFilePath)
        {
            // Accumulates the whole payload. It starts as the URL prefix and grows by one field
            // per append below.
            string sData = string.Empty;
            // Receives the timestamp built from received_date: six date digits followed by four
            // time digits.
            string str2 = string.Empty;
            // Everything after bcadata= is the measurement record. Fields are appended as raw text
            // with no encoding step, so any character a field produces lands in the URL as it is.
            sData = this.gsu_SYS_QRCode_Http + "qview.aspx?bcadata=";
            // received_date is converted here and again on the next line, once for each half of
            // the timestamp. yyMMdd gives a two-digit year, month and day, six characters in all.
            str2 = string.Format("{0:yyMMdd}", this.CDate(this.GetInterData("received_date")));
            // HHmm adds the 24-hour hour and the minutes as four digits, so str2 ends up ten
            // characters long.
            str2 = str2 + string.Format("{0:HHmm}", this.CDate(this.GetInterData("received_date"))).Replace(":", string.Empty);
            // The machine code is added as given, with no padding. A longer or shorter code
            // therefore moves the offset of every field after it.
            sData = sData + sMachineCode;
            sData = sData + str2;
            // id_number goes through fuFormatSetLengthChar with width CNU_MATRIX_X_CNT (20), fill
            // character '*' and enm_Direction.jstRight. The literal 'X' appended next sits between
            // this field and the sex digit.
            sData = sData + this.fuFormatSetLengthChar(this.GetInterData("id_number"), CNU_MATRIX_X_CNT, '*', enm_Direction.jstRight);
            sData = sData + "X";
            // Most numeric fields from here on follow one pattern. CSng converts the stored value,
            // and the custom format rounds it to a whole number and left-pads it with zeros to the
            // number of 0s in the pattern. A value that needs more digits is written in full, not
            // cut, and a negative value gains a leading '-'. In either case that field and the
            // whole payload get longer.
            sData = sData + string.Format("{0:0}", this.CSng(this.GetInterData("sex")));
            // Age is written as three digits, so 7 becomes 007 and 45 becomes 045.
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("age")));
            // Multiplying by 10 before formatting keeps one decimal as an implied digit. A height
            // of 172.5 becomes 1725, and a weight of 65.3 becomes 653, written as 0653. Rounding
            // also absorbs small float error, so a product like 652.99994 still prints as 0653.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("height")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("weight")) * 10f));
            // The weight bounds follow in the order min, low, standard, top, max. Each uses the
            // same one-decimal, four-digit encoding.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("weight_min_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("weight_low_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("std_weight")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("weight_top_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("weight_max_limit")) * 10f));
            // Control values are copied as stored rather than formatted, so their width is
            // whatever the stored text holds. Spaces are replaced with '*' so that no space
            // character enters the payload.
            sData = sData + this.GetInterData("weight_control_value").Replace(" ", "*");
            // pbf fields are three digits with one implied decimal, so 23.4 becomes 234. A value
            // of 100.0 or more produces four digits and shifts every later field.
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("pbf_rate")) * 10f));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("pbf_min_limit")) * 10f));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("pbf_low_limit")) * 10f));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("pbf_top_limit")) * 10f));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("pbf_max_limit")) * 10f));
            // The mbf group is quantity, min, low, standard, top, max, each four digits with one
            // implied decimal, then its control value.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("mbf_quantity")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("mbf_min_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("mbf_low_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("mbf_standard")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("mbf_top_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("mbf_max_limit")) * 10f));
            sData = sData + this.GetInterData("mbf_control_value").Replace(" ", "*");
            // The segment values use scale 100, two implied decimals, in four digits. For example,
            // 2.35 becomes 0235, and 99.995 or more overflows to five digits.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("left_hand_bmf")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("right_hand_mbf")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("left_foot_mbf")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("right_foot_mbf")) * 100f));
            // Trunk gets five digits at the same scale, so values up to 999.99 fit; 21.5 becomes
            // 02150.
            sData = sData + string.Format("{0:00000}", (float) (this.CSng(this.GetInterData("trunk_mbf")) * 100f));
            // mbf_grade_i is only rounded and padded to five digits, with no scaling.
            sData = sData + string.Format("{0:00000}", this.CSng(this.GetInterData("mbf_grade_i")));
            // The lbm block is quantity, low and top at one implied decimal, followed by its raw
            // control value.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("lbm_quantity")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("lbm_low_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("lbm_top_limit")) * 10f));
            sData = sData + this.GetInterData("lbm_control_value").Replace(" ", "*");
            // The tbw block is quantity then min, low, top and max bounds, each four digits at
            // scale 10.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("tbw_quantity")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("tbw_min_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("tbw_low_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("tbw_top_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("tbw_max_limit")) * 10f));
            // bmi and its four bounds use scale 10, so a bmi of 22.4 is written as 0224.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("bmi")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("bmi_min_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("bmi_low_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("bmi_top_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("bmi_max_limit")) * 10f));
            // fat is the signed field here. A value of zero or more gets an explicit '+', and a
            // negative value gets the '-' the format adds itself. Either way, the field is five
            // characters for values whose magnitude is under 1000.0.
            if (this.CSng(this.GetInterData("fat")) >= 0f)
            {
                // For example, 2.5 becomes 25 and is written as +0025, and 0 is written as +0000.
                sData = sData + "+" + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("fat")) * 10f));
            }
            else
            {
                // For example, -2.5 formats as -0025, the same five-character width as the
                // positive branch.
                sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("fat")) * 10f));
            }
            // bmr and impedance are whole numbers, rounded and padded to four digits with no
            // scaling.
            sData = sData + string.Format("{0:0000}", this.CSng(this.GetInterData("bmr")));
            sData = sData + string.Format("{0:0000}", this.CSng(this.GetInterData("impedance")));
            // fat_type and fat_xy are two-digit unscaled fields, so 3 is written as 03.
            sData = sData + string.Format("{0:00}", this.CSng(this.GetInterData("fat_type")));
            sData = sData + string.Format("{0:00}", this.CSng(this.GetInterData("fat_xy")));
            // Protein is quantity, low and top at scale 10 in four digits, then a single-digit
            // grade.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("protein_quantity")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("protein_low_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("protein_top_limit")) * 10f));
            sData = sData + string.Format("{0:0}", this.CSng(this.GetInterData("protein_grade")));
            // Mineral uses the same layout as protein: three scaled values, then one grade digit.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("mineral_quantity")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("mineral_low_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("mineral_top_limit")) * 10f));
            sData = sData + string.Format("{0:0}", this.CSng(this.GetInterData("mineral_grade")));
            // The muscle block has the same shape as the mbf block: six scaled values, a raw
            // control value, five segment values at scale 100 and a five-digit unscaled grade.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("muscle_quantity")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("muscle_min_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("muscle_low_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("muscle_standard")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("muscle_top_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("muscle_max_limit")) * 10f));
            sData = sData + this.GetInterData("muscle_control_value").Replace(" ", "*");
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("left_hand_muscle")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("right_hand_muscle")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("left_foot_muscle")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("right_foot_muscle")) * 100f));
            sData = sData + string.Format("{0:00000}", (float) (this.CSng(this.GetInterData("trunk_muscle")) * 100f));
            sData = sData + string.Format("{0:00000}", this.CSng(this.GetInterData("muscle_grade_i")));
            // icf, ecf, bcm, mvf_quantity and msf_quantity each take four digits at scale 10.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("icf")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("ecf")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("bcm")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("mvf_quantity")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("msf_quantity")) * 10f));
            // whr values use scale 100 in three digits, so 0.85 becomes 085. A value of 10.00 or
            // more would need four digits.
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("whr_rate")) * 100f));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("whr_min")) * 100f));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("whr_low")) * 100f));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("whr_top")) * 100f));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("whr_max")) * 100f));
            // whr_level is written as two digits and whr_type as one, both unscaled.
            sData = sData + string.Format("{0:00}", this.CSng(this.GetInterData("whr_level")));
            sData = sData + string.Format("{0:0}", this.CSng(this.GetInterData("whr_type")));
            // body_age takes three digits, and calory on the next line takes four.
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("body_age")));
            sData = sData + string.Format("{0:0000}", this.CSng(this.GetInterData("calory")));
            // The control step is a single digit; a value of 10 or more would widen it.
            sData = sData + string.Format("{0:0}", this.CSng(this.GetInterData("mbf_control_step")));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("beauty_weight")) * 10f));
            // edema uses scale 1000 in three digits, so 0.385 becomes 385. A value of 1.000 or
            // more produces four digits and lengthens the field.
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("edema")) * 1000f));
            // bujong_judge is one unscaled digit. Its top and low bounds that follow use scale
            // 1000 like edema.
            sData = sData + string.Format("{0:0}", this.CSng(this.GetInterData("bujong_judge")));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("bujong_judge_top")) * 1000f));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("bujong_judge_low")) * 1000f));
            // vfa is an unscaled three-digit field, while vsr and its four bounds use scale 1000.
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("vfa")));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("vsr")) * 1000f));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("VSR_min_limit")) * 1000f));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("VSR_low_limit")) * 1000f));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("VSR_top_limit")) * 1000f));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("VSR_max_limit")) * 1000f));
            // control_guide_for_me is one digit, and week_time_for_calory is three unscaled
            // digits.
            sData = sData + string.Format("{0:0}", this.CSng(this.GetInterData("control_guide_for_me")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("week_time_for_calory")));
            // sys through dias_se are unscaled integers in three digits each. prp alone gets five
            // digits.
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("sys")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("mean")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("dias")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("pulse")));
            sData = sData + string.Format("{0:00000}", this.CSng(this.GetInterData("prp")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("sys_se")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("mean_se")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("dias_se")));
            // waist_measurement keeps one implied decimal in four digits, so 80.5 becomes 0805.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("waist_measurement")) * 10f));
            // This position always holds the same six-character literal, whatever the measurement.
            sData = sData + "1-0000";
            // The ecw values for the five segments use scale 1000 in three digits, in the order
            // right hand, left hand, right foot, left foot, trunk.
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("right_hand_edema_ecw")) * 1000f));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("left_hand_edema_ecw")) * 1000f));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("right_foot_edema_ecw")) * 1000f));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("left_foot_edema_ecw")) * 1000f));
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("trunk_ecw")) * 1000f));
            // These icw and ecw bounds come top first, then low, each at scale 10 in four digits.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("icw_top")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("icw_low")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("ecw_top")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("ecw_low")) * 10f));
            // Impedance comes in six frequency groups with five segments each, in the same segment
            // order every time. That makes 30 unscaled three-digit fields, 90 characters when
            // every value is below 1000.
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("right_hand_impedance_1k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("left_hand_impedance_1k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("right_foot_impedance_1k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("left_foot_impedance_1k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("trunk_impedance_1k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("right_hand_impedance_5k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("left_hand_impedance_5k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("right_foot_impedance_5k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("left_foot_impedance_5k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("trunk_impedance_5k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("right_hand_impedance_50k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("left_hand_impedance_50k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("right_foot_impedance_50k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("left_foot_impedance_50k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("trunk_impedance_50k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("right_hand_impedance_250k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("left_hand_impedance_250k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("right_foot_impedance_250k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("left_foot_impedance_250k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("trunk_impedance_250k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("right_hand_impedance_550k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("left_hand_impedance_550k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("right_foot_impedance_550k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("left_foot_impedance_550k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("trunk_impedance_550k")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("right_hand_impedance_1m")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("left_hand_impedance_1m")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("right_foot_impedance_1m")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("left_foot_impedance_1m")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("trunk_impedance_1m")));
            // bone_slim and its min, low, top and max bounds use scale 10 in four digits.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("bone_slim")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("bone_slim_min")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("bone_slim_low")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("bone_slim_top")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("bone_slim_max")) * 10f));
            // The upper- and lower-body balance values use scale 100 in four digits, ordered top,
            // std, low.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("upperbody_balance_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("upperbody_balance_std")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("upperbody_balance_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("lowerbody_balance_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("lowerbody_balance_std")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("lowerbody_balance_low")) * 100f));
            // The part muscle bounds are top then low for hand, foot and trunk, at scale 100.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_hand_muscle_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_hand_muscle_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_foot_muscle_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_foot_muscle_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_trunk_muscle_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_trunk_muscle_low")) * 100f));
            // The part mbf bounds cover right hand, right foot and trunk only, top then low, at
            // scale 100.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_hand_mbf_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_hand_mbf_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_foot_mbf_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_foot_mbf_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_trunk_mbf_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_trunk_mbf_low")) * 100f));
            // bcm_top and bcm_low use scale 10 in four digits.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("bcm_top")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("bcm_low")) * 10f));
            // slm_graph_percent is three unscaled digits, so 105 is written as is and 95 becomes
            // 095.
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("slm_graph_percent")));
            // The vfa bounds are unscaled three-digit fields in the order min, low, top, max.
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("vfa_min")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("vfa_low")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("vfa_top")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("vfa_max")));
            // The part icw values for the five segments use scale 100, followed by the five part
            // ecw values in the same segment order.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_hand_icw")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_left_hand_icw")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_foot_icw")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_left_foot_icw")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_trunk_icw")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_hand_ecw")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_left_hand_ecw")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_foot_ecw")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_left_foot_ecw")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_trunk_ecw")) * 100f));
            // These bounds come low first, then top, for each segment and for icw before ecw. That
            // is the reverse of the earlier icw_top/icw_low pair, so each group's own order must
            // be kept.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_hand_icw_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_hand_icw_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_left_hand_icw_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_left_hand_icw_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_foot_icw_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_foot_icw_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_left_foot_icw_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_left_foot_icw_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_trunk_icw_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_trunk_icw_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_hand_ecw_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_hand_ecw_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_left_hand_ecw_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_left_hand_ecw_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_foot_ecw_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_foot_ecw_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_left_foot_ecw_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_left_foot_ecw_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_trunk_ecw_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_trunk_ecw_top")) * 100f));
            // The per-segment water values use scale 100 in four digits, in the same segment order
            // as the other groups.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("rigth_hand_water")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("left_hand_water")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("right_foot_water")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("left_foot_water")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("trunk_water")) * 100f));
            // The part tbw bounds go low then top per segment, at scale 100.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_hand_tbw_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_hand_tbw_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_left_hand_tbw_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_left_hand_tbw_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_foot_tbw_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_foot_tbw_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_left_foot_tbw_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_left_foot_tbw_top")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_trunk_tbw_low")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_trunk_tbw_top")) * 100f));
            // sfm_top uses only three digits at scale 10, so 12.5 becomes 125, and 100.0 or more
            // would need four.
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("sfm_top")) * 10f));
            // bcm_in_water and bcm_out_water take four digits at scale 10.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("bcm_in_water")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("bcm_out_water")) * 10f));
            // The vfa values at 5, 10, 15 and 20 years are three unscaled digits each; the
            // matching bmr values after them take four.
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("vfa_05_year")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("vfa_10_year")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("vfa_15_year")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("vfa_20_year")));
            sData = sData + string.Format("{0:0000}", this.CSng(this.GetInterData("bmr_05_year")));
            sData = sData + string.Format("{0:0000}", this.CSng(this.GetInterData("bmr_10_year")));
            sData = sData + string.Format("{0:0000}", this.CSng(this.GetInterData("bmr_15_year")));
            sData = sData + string.Format("{0:0000}", this.CSng(this.GetInterData("bmr_20_year")));
            // pa_quantity takes three digits at scale 10.
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("pa_quantity")) * 10f));
            // bujong_judge_min gets three digits but bujong_judge_max on the next line gets four,
            // both at scale 1000, so a max of 1.2 is written as 1200.
            sData = sData + string.Format("{0:000}", (float) (this.CSng(this.GetInterData("bujong_judge_min")) * 1000f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("bujong_judge_max")) * 1000f));
            // The part muscle max and min values take five digits at scale 100, so 12.34 becomes
            // 01234.
            sData = sData + string.Format("{0:00000}", (float) (this.CSng(this.GetInterData("part_hand_muscle_max")) * 100f));
            sData = sData + string.Format("{0:00000}", (float) (this.CSng(this.GetInterData("part_hand_muscle_min")) * 100f));
            sData = sData + string.Format("{0:00000}", (float) (this.CSng(this.GetInterData("part_foot_muscle_max")) * 100f));
            sData = sData + string.Format("{0:00000}", (float) (this.CSng(this.GetInterData("part_foot_muscle_min")) * 100f));
            sData = sData + string.Format("{0:00000}", (float) (this.CSng(this.GetInterData("part_trunk_muscle_max")) * 100f));
            sData = sData + string.Format("{0:00000}", (float) (this.CSng(this.GetInterData("part_trunk_muscle_min")) * 100f));
            // The slm percent values for the five segments are unscaled three-digit fields.
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("part_right_hand_slm_percent")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("part_left_hand_slm_percent")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("part_right_foot_slm_percent")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("part_left_foot_slm_percent")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("part_trunk_slm_percent")));
            // target_to_control is taken as text that is already formatted. When it is empty,
            // +0000 is used, the same sign-plus-four-digit shape as the fat field. A non-empty
            // value is appended exactly as stored.
            if (this.GetInterData("target_to_control").Equals(string.Empty))
            {
                sData = sData + "+0000";
            }
            else
            {
                sData = sData + this.GetInterData("target_to_control");
            }
            // bca_main_set is used only when its trimmed text is exactly nine characters. Anything
            // else, including empty or ten characters, is replaced by nine zeros, so this field
            // always takes nine positions.
            if (this.GetInterData("bca_main_set").Trim().Length == 9)
            {
                sData = sData + this.GetInterData("bca_main_set").Trim();
            }
            else
            {
                sData = sData + "000000000";
            }
            // total_score is three unscaled digits.
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("total_score")));
            // Whether Kiko_fatXY_ext is empty decides the digit written here. If it is empty, the
            // literal 1 is written; otherwise kiko_kids_state_ext is converted and written. The
            // test checks the fatXY key, not the key whose value is written.
            if (this.GetInterData("Kiko_fatXY_ext").Equals(string.Empty))
            {
                sData = sData + string.Format("{0:0}", 1);
            }
            else
            {
                sData = sData + string.Format("{0:0}", this.CSng(this.GetInterData("kiko_kids_state_ext")));
            }
            // Kiko_fatXY_ext is passed through CSng and written as three digits on both branches
            // above, including when it is empty.
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("Kiko_fatXY_ext")));
            // weight_for_kiko and height_for_kiko are three unscaled digits each.
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("weight_for_kiko")));
            sData = sData + string.Format("{0:000}", this.CSng(this.GetInterData("height_for_kiko")));
            // The rohrer value and its std, low and top bounds use scale 10 in four digits.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("rohrer_quantity")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("rohrer_std")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("rohrer_low")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("rohrer_top")) * 10f));
            // The topmax limits for bmi and pbf use four digits at scale 10, one digit wider than
            // the three-digit pbf fields earlier.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("bmi_topmax_limit")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("pbf_topmax_limit")) * 10f));
            // The part mbf min and max values for right hand, right foot and trunk use scale 100
            // in four digits.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_hand_mbf_min")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_hand_mbf_max")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_foot_mbf_min")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_right_foot_mbf_max")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_trunk_mbf_min")) * 100f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("part_trunk_mbf_max")) * 100f));
            // The fat bounds do not get the explicit '+' used for fat itself. A positive bound is
            // therefore four characters and a negative one five.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("fat_low")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("fat_top")) * 10f));
            // The icw and ecw min and max values use scale 10 in four digits.
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("icw_min")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("icw_max")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("ecw_min")) * 10f));
            sData = sData + string.Format("{0:0000}", (float) (this.CSng(this.GetInterData("ecw_max")) * 10f));
            // Three single-digit flags close the record: dex_mode, bmr_mode and IsKgLb.
            sData = sData + string.Format("{0:0}", this.CSng(this.GetInterData("dex_mode")));
            sData = sData + string.Format("{0:0}", this.CSng(this.GetInterData("bmr_mode")));
            sData = sData + string.Format("{0:0}", this.CSng(this.GetInterData("IsKgLb")));
            // The '@' terminator follows the last field.
            sData = sData + "@";
            // Only the file step is inside the try; an exception while building the string happens
            // before it and is not caught here.
            try
            {
                // Any existing file is removed first, so after a successful call the path holds
                // only the image made from this payload.
                if (File.Exists(strTempQRFilePath))
                {
                    File.Delete(strTempQRFilePath);
                }
                // The static uCOM.Create_QRCode receives the full URL-plus-record string as the
                // content to encode and the path to write to.
                uCOM.Create_QRCode(strTempQRFilePath, sData);
            }
            catch (Exception exception)
            {
                // Any exception, from the delete or from the encoding, is logged through fuSaveLog
                // under this label and then dropped. If the delete succeeded and creation failed,
                // no file remains at the path.
                base.fuSaveLog("Picture_Print_Measure_QRCODE_Create  Create_QRCode", exception);
            }
        }
    }
}
