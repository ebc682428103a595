/*
 * Builds and returns a new lookup table that maps field-name strings to PROTOCOL_DATA entries.
 * Each entry is created with an empty VALUE and a COLTYPE string that names a .NET System type,
 * such as Int32, Decimal, DateTime or Boolean. The method takes no arguments and reads no field of
 * uUCOM, so every call yields an independent table that the caller can change without touching any
 * other call's result. Rows are added one at a time with Dictionary.Add, which throws
 * ArgumentException on a repeated key, so a second row with an existing name makes the whole call
 * fail.
 */
using System;
using System.Collections.Generic;

namespace TALVITEC
{
    public sealed partial class uUCOM : ZENNENIX.uCOM
    {
        /// <summary>
        /// The caller gets the only reference to a newly built Dictionary and owns it outright.
        /// Each call allocates that Dictionary plus one PROTOCOL_DATA per row, so code that needs
        /// the table many times can keep one result instead of calling again. The COLTYPE text is
        /// the only place a row's type is recorded. VALUE is never converted here, so every row,
        /// whatever its COLTYPE, starts with the same string.Empty.
        /// </summary>
        public Dictionary<string, PROTOCOL_DATA> fuGetInterfaceTable()
        {
            // No comparer is passed, so keys use the default string equality, which is ordinal and
            // case-sensitive. "VSR_min_limit" and "vsr_min_limit" would be different keys, and a
            // lookup with the wrong case throws KeyNotFoundException through the indexer or
            // returns false from TryGetValue. No initial capacity is given either, so the
            // dictionary grows several times while the rows below are added; that changes only
            // speed, never content.
            Dictionary<string, PROTOCOL_DATA> lt = new Dictionary<string,PROTOCOL_DATA>();
            // This one local is reused for every row. Each row begins by assigning it a freshly
            // constructed PROTOCOL_DATA before setting its members, so every key gets an object of
            // its own rather than one set up for an earlier key. Keep that first step when adding
            // a row.
            PROTOCOL_DATA lp;

            // Every row repeats the same steps: construct, set VALUE to string.Empty, set COLTYPE,
            // then Add under the key. The COLTYPE texts used in this method are String, Int16,
            // Int32, Int64, Single, Double, Decimal, DateTime and Boolean, each the Name of the
            // matching System type (typeof(int).Name is "Int32"). The table does no check on this
            // text, so a new row should use one of these exact spellings.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("region_machine_model_name", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("key_machine_name", lp);
            // These two rows are Int32, whose range is -2,147,483,648 to 2,147,483,647.
            // Int32.Parse("2147483648") throws OverflowException, and Int32.Parse on the empty
            // starting VALUE throws FormatException. Code that reads these rows must allow for
            // both cases before converting.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("pinfo_index", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("simple_index", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("machine_name", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("sub_machine_name", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("mname", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("id_number", lp);
            // Both received_date and received_time are typed DateTime even though the names split
            // date from time. DateTime.Parse("13:45:00") yields the current date at 13:45, and a
            // date-only text yields midnight of that date. Joining the pair into one moment
            // therefore means taking the date part of one row and the time of day of the other.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "DateTime"; lt.Add("received_date", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "DateTime"; lt.Add("received_time", lp);
            // measure_date and measure_time follow the same DateTime split as the received pair.
            // The four rows are independent keys, so setting one pair leaves the other pair at its
            // empty starting VALUE.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "DateTime"; lt.Add("measure_date", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "DateTime"; lt.Add("measure_time", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("mode", lp);
            // height and weight are Decimal, which keeps base-10 fractions exact: "172.5" read
            // with Decimal.Parse stays exactly 172.5. Decimal.Parse uses the current culture
            // unless one is passed, and in a culture with a comma decimal separator the point can
            // be read as a group separator, giving 1725. C# has no implicit conversion between
            // Decimal and Double, so arithmetic that mixes these rows with the Double rows below
            // needs an explicit cast.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("height", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("weight", lp);
            // sex and age are Int16, range -32,768 to 32,767; Int16.Parse("40000") throws
            // OverflowException. The table fixes only the numeric width of sex and gives no list
            // of which numbers it may hold.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int16"; lt.Add("sex", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int16"; lt.Add("age", lp);
            // calory is Int32 while bmr further down is Double, so moving a value between them
            // needs a conversion. Int32.Parse("1520.5") throws FormatException under the default
            // integer number style, because a fractional part is not allowed.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("calory", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("pbf_rate", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("mbf_quantity", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lbm_quantity", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("tbw_quantity", lp);
            // bmi and std_weight continue the run of Decimal rows that starts at height. Only the
            // type is set here; the table holds no rounding rule or unit for any of them.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bmi", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("std_weight", lp);
            // fat is typed String in the middle of Decimal rows, so nothing in this table implies
            // a numeric parse for it. The same holds for fat_type and fat_xy just below.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("fat", lp);
            // bmr and impedance are the first Double rows. Double.Parse accepts the culture's NaN
            // and infinity symbols, which Decimal.Parse rejects, so these rows can hold texts that
            // the Decimal rows could not convert.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Double"; lt.Add("bmr", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Double"; lt.Add("impedance", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("fat_type", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("fat_xy", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("protein_quantity", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("muscle_quantity", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("mineral_quantity", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("icf", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("ecf", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bcm", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("muscle_standard", lp);
            // muscle_control_value is String among Decimal muscle rows. weight_control_value,
            // mbf_control_value and lbm_control_value further down are String as well, so all four
            // *_control_value rows share one type.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("muscle_control_value", lp);
            // lbm_top_limit and lbm_low_limit are added here, while lbm_min_limit and
            // lbm_max_limit come much later in the method. All four are Decimal, so code that
            // reads the full min, low, top and max band for lbm needs keys from both places.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lbm_top_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lbm_low_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Double"; lt.Add("reserved", lp);
            // The key here is spelled rigth_hand_water. Because lookups are ordinal, the text
            // right_hand_water does not find it. The five water rows for the hands, feet and trunk
            // are all Decimal.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("rigth_hand_water", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("left_hand_water", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_foot_water", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("left_foot_water", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("trunk_water", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_hand_muscle", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("left_hand_muscle", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_foot_muscle", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("left_foot_muscle", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("trunk_muscle", lp);
            // The mvf rows, and the whr rows just after msf_quantity, follow one pattern: one
            // Decimal value, then two String rows for level and type. Only the Decimal row implies
            // a numeric parse.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("mvf_quantity", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("mvf_level", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("mvf_type", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("msf_quantity", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("whr_rate", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("whr_level", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("whr_type", lp);
            // body_age is Int16 like age near the top, so both accept the same range, -32,768 to
            // 32,767.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int16"; lt.Add("body_age", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("weight_control_value", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("mbf_control_value", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("lbm_control_value", lp);
            // mbf_standard_under, mbf_standard and mbf_standard_over are Decimal, while
            // mbf_control_step, right after them, is String. Code that treats the four as one
            // group has to convert only the first three.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("mbf_standard_under", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("mbf_standard", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("mbf_standard_over", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("mbf_control_step", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("standard_beauty_weight", lp);
            // edema and vfa are Double, but vfa_min through vfa_max further down are Decimal.
            // Comparing vfa against that band needs an explicit cast such as (decimal)value, which
            // throws OverflowException for NaN, infinities or magnitudes beyond Decimal's range.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Double"; lt.Add("edema", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Double"; lt.Add("vfa", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_hand_mbf", lp);
            // This key reads left_hand_bmf while its neighbours read right_hand_mbf,
            // right_foot_mbf and so on. The same letters recur in left_hand_bmf_judge below, and
            // lookups must use exactly the text shown.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("left_hand_bmf", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_foot_mbf", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("left_foot_mbf", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("trunk_mbf", lp);
            // The five *_judge rows are String and match by name the five Decimal rows just above.
            // The table stores no link between each pair, so they are ten separate keys.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("right_hand_mbf_judge", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("left_hand_bmf_judge", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("right_foot_mbf_judge", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("left_foot_mbf_judge", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("trunk_mbf_judge", lp);
            // The grade rows from here through lbm_grade are all String. muscle_grade, added much
            // later, is yet another String key, distinct from muscle_grade_i and muscle_grade_ii.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("muscle_grade_i", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("muscle_grade_ii", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("mbf_grade_i", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("mbf_grade_ii", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("protein_grade", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("mineral_grade", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("lbm_grade", lp);
            // protein and mineral have only top and low limits. weight, bmi, pbf, muscle, tbw and
            // mbf below each have four Decimal limits: min, low, top and max.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("protein_top_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("protein_low_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("mineral_top_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("mineral_low_limit", lp);
            // The weight band is four Decimal limits plus weight_recommend as a fifth row. Nothing
            // in the table ties the recommended value to the band; they are independent keys.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("weight_min_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("weight_low_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("weight_top_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("weight_max_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("weight_recommend", lp);
            // The bmi and pbf bands repeat the min, low, top, max naming used for weight, all
            // Decimal. Keys differ only in the prefix and the level word, so a typo in either
            // misses the row.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bmi_min_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bmi_low_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bmi_top_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bmi_max_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("pbf_min_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("pbf_low_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("pbf_top_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("pbf_max_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("muscle_min_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("muscle_low_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("muscle_top_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("muscle_max_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("tbw_min_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("tbw_low_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("tbw_top_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("tbw_max_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("mbf_min_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("mbf_low_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("mbf_top_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("mbf_max_limit", lp);
            // vsr is lowercase, but its four limit rows begin with uppercase VSR. With the ordinal
            // comparer, "vsr_min_limit" is not a key; only "VSR_min_limit" is.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("vsr", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("VSR_min_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("VSR_low_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("VSR_top_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("VSR_max_limit", lp);
            // beauty_weight here and standard_beauty_weight above are Decimal, while
            // inter_standard_beauty_weight near the end is String. That makes three distinct keys
            // with related names and two types.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("beauty_weight", lp);
            // print_option_ctrl is String, so whatever options it carries stay as text in this
            // table.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("print_option_ctrl", lp);
            // These twelve Int32 rows cover the right_ and left_ prefixes with the suffixes 1k,
            // 5k, 50k, 250k, 550k and 1m. A fractional text such as "512.3" fails Int32.Parse.
            // These keys differ from the right_hand_ and left_hand_ impedance rows added later.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_impedance_1k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_impedance_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_impedance_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_impedance_250k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_impedance_550k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_impedance_1m", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_impedance_1k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_impedance_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_impedance_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_impedance_250k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_impedance_550k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_impedance_1m", lp);
            // Five more Int32 impedance rows name hand, foot and trunk with no suffix.
            // trunk_impedance is a different key from trunk_impedance_1k and its siblings in the
            // later block.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_impedance_hand", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_impedance_hand", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_impedance_foot", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_impedance_foot", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("trunk_impedance", lp);
            // These keys use a zero-padded 05, so the key is pbf_05_year, not pbf_5_year. pbf, vfa
            // and bmr each get 05, 10, 15 and 20 variants, twelve Int32 rows in all, although the
            // base vfa and bmr rows are Double.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("pbf_05_year", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("pbf_10_year", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("pbf_15_year", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("pbf_20_year", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("vfa_05_year", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("vfa_10_year", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("vfa_15_year", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("vfa_20_year", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("bmr_05_year", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("bmr_10_year", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("bmr_15_year", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("bmr_20_year", lp);
            // The reactance rows mirror the impedance set at the top: the same right_ and left_
            // prefixes, the same six suffixes, and Int32 throughout.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_reactance_1k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_reactance_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_reactance_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_reactance_250k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_reactance_550k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_reactance_1m", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_reactance_1k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_reactance_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_reactance_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_reactance_250k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_reactance_550k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_reactance_1m", lp);
            // The four limb rows use the infix _edema_ecf, but the trunk row is just trunk_ecf.
            // The ecw rows below follow the same shape, ending in trunk_ecw, so trunk lookups
            // cannot be built by swapping the limb name.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_hand_edema_ecf", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("left_hand_edema_ecf", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_foot_edema_ecf", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("left_foot_edema_ecf", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("trunk_ecf", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_hand_edema_ecw", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("left_hand_edema_ecw", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_foot_edema_ecw", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("left_foot_edema_ecw", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("trunk_ecw", lp);
            // bujong_judge is Int32, while bujong_judge_top and bujong_judge_low are Decimal.
            // Later rows add bujong_judge_opt_low, bujong_judge_opt_top, bujong_judge_min and
            // bujong_judge_max, also Decimal, giving six Decimal bounds around one Int32 row.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("bujong_judge", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bujong_judge_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bujong_judge_low", lp);
            // bcm_in_water, bcm_out_water and bone_slim are Decimal. bcm itself was added earlier,
            // with the other body-composition rows, as another Decimal key.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bcm_in_water", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bcm_out_water", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bone_slim", lp);
            // ecw_top, ecw_low, icw_top and icw_low are added here, and the matching max and min
            // rows appear near the end. Each four-level band is therefore split across two places
            // in the method.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("ecw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("ecw_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("icw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("icw_low", lp);
            // child_print is Boolean. Boolean.Parse accepts "True" or "False" in any letter case,
            // ignoring surrounding spaces, but throws FormatException for "1", "0" or an empty
            // text.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Boolean"; lt.Add("child_print", lp);

            // sys, mean, dias and pulse are Int32, and prp is Int64. Each has a counterpart with
            // the _se suffix just below, of the same type, so code that handles one set can reach
            // the other by appending "_se" to each key.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("sys", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("mean", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("dias", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("pulse", lp);
            // prp and prp_se are the only Int64 rows. Storing one in an int needs an explicit
            // cast, which in an unchecked context wraps: (int)2147483648L is -2147483648.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int64"; lt.Add("prp", lp);
            // blood_type is Int16. The table gives no mapping from its numbers to anything else;
            // only the width is fixed.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int16"; lt.Add("blood_type", lp);

            //20151111 통합프로그램 추가
            lp = new PROTOCOL_DATA();
            // These _se rows are written over four lines each instead of one, but the steps match
            // every other row: new object, empty VALUE, COLTYPE, Add.
            lp.VALUE = string.Empty;
            lp.COLTYPE = "Int32";
            // sys_se has the same Int32 type as sys. The mean_se, dias_se and pulse_se rows below
            // keep that pairing, and prp_se keeps Int64.
            lt.Add("sys_se", lp);
            lp = new PROTOCOL_DATA();
            lp.VALUE = string.Empty;
            lp.COLTYPE = "Int32";
            lt.Add("mean_se", lp);
            lp = new PROTOCOL_DATA();
            lp.VALUE = string.Empty;
            lp.COLTYPE = "Int32";
            lt.Add("dias_se", lp);
            lp = new PROTOCOL_DATA();
            lp.VALUE = string.Empty;
            lp.COLTYPE = "Int32";
            lt.Add("pulse_se", lp);
            lp = new PROTOCOL_DATA();
            lp.VALUE = string.Empty;
            lp.COLTYPE = "Int64";
            lt.Add("prp_se", lp);

            /* 20151016 키오스크 성장분석 추가 */
            //영유아 성장분석용 변수추가
            //키
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Single"; lt.Add("height_for_kiko", lp);
            // The height row just above is Single, while height near the top is Decimal. Single
            // holds about seven significant digits, so 172.53 survives, but the two rows are
            // separate keys of different types. These position rows are Int32.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("height_xposition_for_kiko", lp); //키오스크 x좌표
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("height_yposition_for_kiko", lp); //키오스크 y좌표
            //몸무게
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Single"; lt.Add("weight_for_kiko", lp);
            // weight_for_kiko, just above, is Single while weight is Decimal. Converting float to
            // decimal in C# requires an explicit cast, and NaN or infinity makes that cast throw
            // OverflowException.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("weight_xposition_for_kiko", lp); //키오스크 x좌표
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("weight_yposition_for_kiko", lp); //키오스크 y좌표
            //체형
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("waist_measurement", lp); //허리둘레
            //나이
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("man_age", lp);
            // kiko_kids_state is Boolean, but kiko_kids_state_ext, added later, is String. The
            // shared stem does not mean a shared type.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Boolean"; lt.Add("kiko_kids_state", lp);
            // Draw_Edema is Int32 and is written with capitals. Under ordinal comparison,
            // draw_edema would not find it.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("Draw_Edema", lp);
            //체지방도 위치
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("Kiko_fatXY", lp);

            /* 20151019 키오스크 권장표시 변수 추가 */
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("control_guide_for_me", lp);
            // week_time_for_calory is Int32, so the fractional-text rule from the calory row
            // applies. practical_limit_data_xme_you is String.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("week_time_for_calory", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("practical_limit_data_xme_you", lp);

            //부분 LBM 
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_hand_lbm", lp);
            // After five measured lbm rows for the hands, feet and trunk, the bands below are per
            // region (hand, foot, trunk), not per side. A right and a left value are both checked
            // against the same hand or foot band.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("left_hand_lbm", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_foot_lbm", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("left_foot_lbm", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("trunk_lbm", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lbm_hand_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lbm_hand_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lbm_hand_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lbm_hand_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lbm_foot_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lbm_foot_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lbm_foot_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lbm_foot_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lbm_trunk_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lbm_trunk_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lbm_trunk_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lbm_trunk_max", lp);
            // lbm_min_limit and lbm_max_limit complete the band whose top and low rows were added
            // near the top. All four keys exist only once the whole method has run.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lbm_min_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lbm_max_limit", lp);

            /* 20151023 키오스크 표준체중이탈도 관련 변수 추가 */
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Boolean"; lt.Add("Weight_Mode", lp);

            /* 20151023 키오스크 추가된 변수 추가 */
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("goal_target_pbf", lp);
            // The goal_ and wrestler_ rows are String even though several names suggest
            // quantities. The table implies no numeric parse for them.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("goal_predicted_weight", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("goal_predicted_fat_mass", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("goal_control", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("wrestler_target_pbf", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("wrestler_min_weight", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("wrestler_fat_mass", lp);

            /* 20151026 키오스크 추가된 변수 추가 */
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("icf_quantity", lp);
            // ecf_quantity and the icf_quantity row above are Decimal and are separate keys from
            // icf and ecf near the top of the table.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("ecf_quantity", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("muscle_grade", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bone_slim_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bone_slim_low", lp);
            // The practical_*_under and practical_*_top rows come in pairs for tbw, protein,
            // mineral and bodyfat, eight Int32 rows in all. A fractional text fails Int32.Parse.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("practical_tbw_under", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("practical_tbw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("practical_protein_under", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("practical_protein_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("practical_mineral_under", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("practical_mineral_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("practical_bodyfat_under", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("practical_bodyfat_top", lp);
            // IsKgLb is Int32, not Boolean. Its _2, _3 and _4_duplicate copies are also Int32, so
            // any number in range, not just two states, can be held.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("IsKgLb", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("bca_main_set", lp);//20151028 메인셋
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("total_score", lp);//20151123 건강종합점수
            // used_program is String and has no duplicate-suffixed copies, unlike IsKgLb and
            // Del_State.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("used_program", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("protocol", lp);//20151208 cube프로토콜

            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("Lot_Number", lp);//20151210 Lot Number
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("Company_Name", lp);//20151210 Company Name or Maker
            // Del_State is Boolean, but Del_State_2_duplicate, _3_duplicate and _4_duplicate are
            // Int32. Moving a value between them needs conversion: Convert.ToInt32(true) is 1, and
            // Convert.ToBoolean(0) is false while any other integer gives true.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Boolean"; lt.Add("Del_State", lp);//20151210 Del_State
            // Del_date is DateTime with a lowercase d in date, while Del_State capitalises State.
            // Both spellings must be used exactly.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "DateTime"; lt.Add("Del_date", lp);//20151210 Delete Date

            // The opt low and top rows are two more Decimal bounds for bujong_judge, separate from
            // the top, low, min and max rows.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bujong_judge_opt_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bujong_judge_opt_top", lp);

            // kiko_kids_state_ext and Kiko_fatXY_ext are String. Kiko_fatXY_ext keeps the capital
            // K of Kiko_fatXY, while kiko_kids_state_ext keeps the lowercase k of its base key.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("kiko_kids_state_ext", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("Kiko_fatXY_ext", lp);

            //20160204 키오스크 dex모드, bmr모드
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("dex_mode", lp);
            // dex_mode and bmr_mode are String, unrelated in type to bmr, which is Double.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("bmr_mode", lp);

            // IsQRCode is String despite its Is prefix, so Boolean.Parse is not implied by this
            // table. jnc7_who below is String as well.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("IsQRCode", lp);

            //20160808 jnc7 고혈압 분류
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("jnc7_who", lp);

            //20170816 스마트측정기 키오스크 이중검사 코드 반영
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("sinfo_index_2_duplicate", lp);
            // The _2_duplicate group is four Int32 rows: these two, then IsKgLb_2_duplicate and
            // Del_State_2_duplicate later. The _3 and _4 groups use the same four stems, so a
            // further numbered group would need all four rows.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("simple_index_2_duplicate", lp);

            //20170816 { 키오스크 BCM
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_hand_impedance_1k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_hand_impedance_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_hand_impedance_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_hand_impedance_250k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_hand_impedance_550k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_hand_impedance_1m", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_hand_impedance_1k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_hand_impedance_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_hand_impedance_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_hand_impedance_250k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_hand_impedance_550k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_hand_impedance_1m", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("trunk_impedance_1k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("trunk_impedance_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("trunk_impedance_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("trunk_impedance_250k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("trunk_impedance_550k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("trunk_impedance_1m", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_foot_impedance_1k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_foot_impedance_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_foot_impedance_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_foot_impedance_250k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_foot_impedance_550k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_foot_impedance_1m", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_foot_impedance_1k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_foot_impedance_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_foot_impedance_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_foot_impedance_250k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_foot_impedance_550k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_foot_impedance_1m", lp);
            // The xc rows repeat the same five-by-six grid as the impedance block above, for
            // example left_foot_xc_550k, all Int32.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_hand_xc_1k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_hand_xc_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_hand_xc_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_hand_xc_250k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_hand_xc_550k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_hand_xc_1m", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_hand_xc_1k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_hand_xc_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_hand_xc_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_hand_xc_250k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_hand_xc_550k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_hand_xc_1m", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("trunk_xc_1k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("trunk_xc_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("trunk_xc_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("trunk_xc_250k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("trunk_xc_550k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("trunk_xc_1m", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_foot_xc_1k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_foot_xc_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_foot_xc_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_foot_xc_250k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_foot_xc_550k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("right_foot_xc_1m", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_foot_xc_1k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_foot_xc_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_foot_xc_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_foot_xc_250k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_foot_xc_550k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("left_foot_xc_1m", lp);
            // pa_quantity is a single Decimal row with no segment or suffix.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("pa_quantity", lp);
            // These twelve Decimal rows cover four pairs (right_hand_left_hand,
            // right_hand_right_foot, left_hand_left_foot, right_foot_left_foot) with only the 5k,
            // 50k and 250k suffixes. The inter_ rows later name the pairs in a different order,
            // such as inter_LeftHandRightHandPA.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_hand_left_hand_pa_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_hand_left_hand_pa_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_hand_left_hand_pa_250k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_hand_right_foot_pa_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_hand_right_foot_pa_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_hand_right_foot_pa_250k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("left_hand_left_foot_pa_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("left_hand_left_foot_pa_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("left_hand_left_foot_pa_250k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_foot_left_foot_pa_5k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_foot_left_foot_pa_50k", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("right_foot_left_foot_pa_250k", lp);

            // The part muscle bands are per region, hand, foot and trunk, each with five Decimal
            // levels: min, low, std, top and max. That makes fifteen rows in all.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_hand_muscle_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_hand_muscle_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_hand_muscle_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_hand_muscle_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_hand_muscle_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_foot_muscle_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_foot_muscle_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_foot_muscle_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_foot_muscle_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_foot_muscle_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_muscle_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_muscle_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_muscle_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_muscle_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_muscle_max", lp);

            // The part mbf bands are per segment: five segments times five levels gives
            // twenty-five Decimal rows, named part_{segment}_mbf_{level}.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_mbf_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_mbf_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_mbf_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_mbf_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_mbf_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_mbf_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_mbf_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_mbf_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_mbf_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_mbf_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_mbf_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_mbf_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_mbf_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_mbf_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_mbf_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_mbf_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_mbf_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_mbf_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_mbf_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_mbf_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_mbf_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_mbf_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_mbf_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_mbf_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_mbf_max", lp);

            // The part tbw rows follow the same twenty-five-row grid and naming pattern as the mbf
            // bands above.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_tbw_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_tbw_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_tbw_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_tbw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_tbw_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_tbw_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_tbw_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_tbw_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_tbw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_tbw_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_tbw_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_tbw_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_tbw_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_tbw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_tbw_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_tbw_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_tbw_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_tbw_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_tbw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_tbw_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_tbw_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_tbw_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_tbw_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_tbw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_tbw_max", lp);

            // The part icw rows form one twenty-five-row Decimal grid, and the part ecw rows that
            // follow form another.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_icw_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_icw_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_icw_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_icw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_icw_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_icw_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_icw_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_icw_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_icw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_icw_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_icw_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_icw_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_icw_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_icw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_icw_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_icw_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_icw_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_icw_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_icw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_icw_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_icw_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_icw_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_icw_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_icw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_icw_max", lp);
            // part_right_hand_ecw with no level suffix is added later as a separate key. Appending
            // _std to that key does not read the same row.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_ecw_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_ecw_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_ecw_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_ecw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_ecw_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_ecw_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_ecw_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_ecw_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_ecw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_ecw_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_ecw_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_ecw_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_ecw_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_ecw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_ecw_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_ecw_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_ecw_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_ecw_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_ecw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_ecw_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_ecw_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_ecw_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_ecw_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_ecw_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_ecw_max", lp);

            // bcm_low and bcm_top are Decimal bounds and separate keys from bcm, bcm_in_water and
            // bcm_out_water.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bcm_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bcm_top", lp);

            // The growth rows come in top, low and std order for upper and lower body, all
            // Decimal.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("upperbody_growth_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("upperbody_growth_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("upperbody_growth_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lowerbody_growth_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lowerbody_growth_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lowerbody_growth_std", lp);
            // The balance rows are added in top, std, low order. Add order does not affect
            // lookups, and Dictionary does not promise any enumeration order, so code that lists
            // rows should not rely on it.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("upperbody_balance_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("upperbody_balance_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("upperbody_balance_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lowerbody_balance_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lowerbody_balance_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("lowerbody_balance_low", lp);
            // whr_min through whr_max are Decimal, separate from whr_rate, whr_level and whr_type
            // near the top and from the inter_whr rows later.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("whr_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("whr_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("whr_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("whr_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("whr_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("vfa_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("vfa_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("vfa_std", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("vfa_top", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("vfa_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("sfm_top", lp);
            // tbw_lbm and its low and top rows are Decimal, distinct from the tbw_*_limit rows
            // earlier.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("tbw_lbm", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("tbw_lbm_low", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("tbw_lbm_top", lp);

            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bujong_judge_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bujong_judge_max", lp);
            // slm_graph_percent is Int32, while the other slm percent rows below are Decimal and
            // the inter_ percent rows are String.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("slm_graph_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("icw_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("icw_min", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("ecw_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("ecw_min", lp);
            // These ten Decimal rows are part_{segment}_ecw and part_{segment}_icw with no level
            // suffix. They hold one value per segment, beside the banded rows above.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_ecw", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_ecw", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_ecw", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_ecw", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_ecw", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_icw", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_icw", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_icw", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_icw", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_icw", lp);

            // bone_slim_max and bone_slim_min complete the bone_slim band whose top and low rows
            // were added earlier.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bone_slim_max", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("bone_slim_min", lp);
            // The five slm percent rows and the five mbf percent rows below are per segment and
            // Decimal.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_slm_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_slm_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_slm_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_slm_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_slm_percent", lp);

            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_hand_mbf_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_hand_mbf_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_right_foot_mbf_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_left_foot_mbf_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Decimal"; lt.Add("part_trunk_mbf_percent", lp);
            // target_to_control is String, unlike the numeric rows of this block.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("target_to_control", lp);

            //20170816 } 키오스크 BCM

            //20170816 스마트측정기 키오스크 이중검사 코드 반영
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("IsKgLb_2_duplicate", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("Del_State_2_duplicate", lp);//20151210 Del_State

            //20170816 스마트측정기 키오스크 이중검사 코드 반영
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("sinfo_index_3_duplicate", lp);
            // sinfo_index_3_duplicate and simple_index_3_duplicate start the _3 group. Its IsKgLb
            // and Del_State rows follow after the block below.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("simple_index_3_duplicate", lp);

            //20200129 {
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("tpks", lp);
            // From tpks to ksg_num, every row is Int32 except pulswavedata and ksg_data, which are
            // String. The _se block that follows repeats these keys with the same types.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("tpr", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("sv", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("co", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("ci", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("bsa", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("etime", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("ptime", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("svi", lp);
            // pulswavedata is String, so any series of readings stored under it must be carried as
            // text and split by whoever reads it.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("pulswavedata", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("pulswavenum", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("ksg_pattern_type", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("ksg_data", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("ksg_num", lp);
            // Each _se key here has the same COLTYPE as its unsuffixed twin above. Code written
            // for one set can therefore reuse the same conversions for the other.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("tpks_se", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("tpr_se", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("sv_se", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("co_se", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("ci_se", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("bsa_se", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("etime_se", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("ptime_se", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("svi_se", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("pulswavedata_se", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("pulswavenum_se", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("ksg_pattern_type_se", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("ksg_data_se", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("ksg_num_se", lp);

            // ksg_ptn, maxksg, dflg and cardflg have no _se counterparts, unlike the rows just
            // above.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("ksg_ptn", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("maxksg", lp);
            // dflg and cardflg are Boolean, so the Boolean.Parse rules noted for child_print apply
            // to them.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Boolean"; lt.Add("dflg", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Boolean"; lt.Add("cardflg", lp);
            //20200129 }

            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("IsKgLb_3_duplicate", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("Del_State_3_duplicate", lp);//20151210 Del_State

            // sinfo_index_4_duplicate and simple_index_4_duplicate start the _4 group. Its IsKgLb
            // and Del_State rows close the method.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("sinfo_index_4_duplicate", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("simple_index_4_duplicate", lp);

            // inter_standard_beauty_weight is String, while standard_beauty_weight is Decimal.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_standard_beauty_weight", lp);

            // Every inter_ row from here on is String, including names ending in Percent. A
            // numeric view must be parsed from text, for example Decimal.Parse("37.5",
            // CultureInfo.InvariantCulture) gives 37.5 in any culture.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_GraphWeightPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_GraphBMIPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_GraphPBFPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_GraphSLMPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_GraphLBMPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_GraphMBFPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_GraphMBFPerSTDWPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_GraphSMMPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_GraphEdemaPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_GraphMVFLevelPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_GraphWHRLevelPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_GraphVFAPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_GraphMVFPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_GraphWHRRatePercent", lp);
            // The inter_ control rows are text-only keys. The table ties them to no numeric row
            // such as calory or weight_recommend.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_ControlTarget", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_OneWeekControl", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_ControlPeriod", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_OneDayControl", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_EatControl", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_TargetCalory", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_EatPrescriptionCalory", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_ExerciseControl", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_ExercisePrescriptionCalory", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_whr_rate_Percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_BodyFatControlPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_SLMControlPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_WeightControlStd", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_WeightControlPercent", lp);
            // These four keys are spelled inter_Pratical..., while the earlier Int32 rows use
            // practical_. Each key must be written exactly as shown.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_PraticalTBWPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_PraticalProteinPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_PraticalMineralPercent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_PraticalBodyFatPercent", lp);
            // The inter_ Imp and Xc rows name one segment each with no suffix, in PascalCase,
            // unlike the snake_case impedance and xc grids above.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_LeftHandImp", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_RightHandImp", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_LeftFootImp", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_RightFootImp", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_TrunkImp", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_LeftHandXc", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_RightHandXc", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_LeftFootXc", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_RightFootXc", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_TrunkXc", lp);
            // The inter_ PA rows name pairs in a different order from the Decimal pa rows:
            // LeftHandRightHand here against right_hand_left_hand above.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_LeftHandRightHandPA", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_LeftHandLeftFootPA", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_RightHandRightFootPA", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_LeftFootRightFootPA", lp);

            // inter_whrorvsr_rate_low_limit and inter_whrorvsr_rate_top_limit are lowercase, while
            // inter_WHRorVSR is uppercase. Under ordinal comparison these spellings are not
            // interchangeable.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_whr_rate_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_whrorvsr_rate_low_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_whrorvsr_rate_top_limit", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_WHRorVSR", lp);
            // Each _1 row is a separate String key beside its base row; inter_weight_control_value
            // and inter_weight_control_value_1 are two keys.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_weight_control_value", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_weight_control_value_1", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_mbf_control_value", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_mbf_control_value_1", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_muscle_control_value", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_muscle_control_value_1", lp);
            // The fir and sec percent rows give two String rows per segment for muscle, ten in
            // all.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_left_hand_muscle_fir_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_left_hand_muscle_sec_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_right_hand_muscle_fir_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_right_hand_muscle_sec_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_left_foot_muscle_fir_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_left_foot_muscle_sec_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_right_foot_muscle_fir_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_right_foot_muscle_sec_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_trunk_muscle_fir_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_trunk_muscle_sec_percent", lp);
            // The two balance rows and the five lbm percent rows that follow are String, like the
            // rest of the inter_ block.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_upperlowerbody_balance", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_leftrightbody_balance", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_left_hand_lbm_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_right_hand_lbm_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_left_foot_lbm_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_right_foot_lbm_percent", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_trunk_lbm_percent", lp);

            // inter_bodycomment and the four comment_ rows are String. They are the only keys here
            // beginning with comment_.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("inter_bodycomment", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("comment_body_bodytypecomment", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("comment_body_bmibodytypecomment", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("comment_abdom_abdominalcomment", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "String"; lt.Add("comment_part_partcomment", lp);

            // IsKgLb_4_duplicate and Del_State_4_duplicate complete the _4 group, so each of the
            // three numbered groups has all four Int32 rows.
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("IsKgLb_4_duplicate", lp);
            lp = new PROTOCOL_DATA(); lp.VALUE = string.Empty; lp.COLTYPE = "Int32"; lt.Add("Del_State_4_duplicate", lp);//20151210 Del_State

            // The method keeps no copy of the table. Later changes by the caller are seen only
            // through the returned reference, and the next call starts again from empty VALUEs.
            return lt;
        }
    }
}
