// 020's print page names the interface data it draws through these constants, each the key under
// which fuGetMachineProtocol stores the value (so each constant is its own name, spelling included).
namespace CPLU_BCA_X_SCAN_PLUS_950_EN_3_0_00
{
    /// <summary>
    /// Callers reach a key as universalClass.uInfo.APP.Print.name or
    /// universalClass.uInfo.APP.Function.man_age. Each level is a static class holding only its
    /// nested class or constants, so the nesting just groups names.
    /// </summary>
    internal static class universalClass
    {
        /// <summary>
        /// Internal at every level, so these names are visible only inside this device library.
        /// </summary>
        internal static class uInfo
        {
            internal static class APP
            {
                /// <summary>
                /// man_age sits here rather than under Print, and it is a distinct key from
                /// Print.age; each names its own dictionary entry.
                /// </summary>
                internal static class Function
                {
                    /// <summary>
                    /// Being const, the string is copied into each use in this assembly at build
                    /// time, so a changed value reaches its users when the library is rebuilt.
                    /// </summary>
                    internal const string man_age = "man_age";
                }

                /// <summary>
                /// Print lists its keys sorted by value. Two constants with the same name fail to
                /// compile, but two names with the same value would not, so check a new entry
                /// against the existing values.
                /// </summary>
                internal static class Print
                {
                    /// <summary>
                    /// age, height, weight, sex, mname, id_number and received_date are not tied to
                    /// a body segment; they sit among the segment keys only because of the sorting.
                    /// </summary>
                    internal const string age = "age";
                    internal const string bmr_mode = "bmr_mode";
                    internal const string dex_mode = "dex_mode";
                    internal const string height = "height";
                    internal const string id_number = "id_number";
                    /// <summary>
                    /// Each limb has an edema pair ending _edema_ecf and _edema_ecw. The trunk's
                    /// pair is trunk_ecf and trunk_ecw, without the edema part, so code that builds
                    /// keys from a segment name and a suffix has to treat the trunk separately.
                    /// </summary>
                    internal const string left_foot_edema_ecf = "left_foot_edema_ecf";
                    internal const string left_foot_edema_ecw = "left_foot_edema_ecw";
                    /// <summary>
                    /// Each of the five segments (left and right hand, left and right foot, trunk)
                    /// has six impedance keys suffixed 1k, 5k, 50k, 250k, 550k and 1m, thirty in
                    /// all. Sorted as text they run 1k, 1m, 250k, 50k, 550k, 5k, not in numeric
                    /// order of the suffix.
                    /// </summary>
                    internal const string left_foot_impedance_1k = "left_foot_impedance_1k";
                    internal const string left_foot_impedance_1m = "left_foot_impedance_1m";
                    internal const string left_foot_impedance_250k = "left_foot_impedance_250k";
                    internal const string left_foot_impedance_50k = "left_foot_impedance_50k";
                    internal const string left_foot_impedance_550k = "left_foot_impedance_550k";
                    internal const string left_foot_impedance_5k = "left_foot_impedance_5k";
                    /// <summary>
                    /// Plain segment keys such as left_foot_mbf, left_foot_muscle and
                    /// left_foot_water hold single values. The part_ keys below hold a segment
                    /// value or its _low/_top bounds.
                    /// </summary>
                    internal const string left_foot_mbf = "left_foot_mbf";
                    internal const string left_foot_muscle = "left_foot_muscle";
                    internal const string left_foot_water = "left_foot_water";
                    internal const string left_hand_bmf = "left_hand_bmf";
                    internal const string left_hand_edema_ecf = "left_hand_edema_ecf";
                    internal const string left_hand_edema_ecw = "left_hand_edema_ecw";
                    internal const string left_hand_impedance_1k = "left_hand_impedance_1k";
                    internal const string left_hand_impedance_1m = "left_hand_impedance_1m";
                    internal const string left_hand_impedance_250k = "left_hand_impedance_250k";
                    internal const string left_hand_impedance_50k = "left_hand_impedance_50k";
                    internal const string left_hand_impedance_550k = "left_hand_impedance_550k";
                    internal const string left_hand_impedance_5k = "left_hand_impedance_5k";
                    internal const string left_hand_muscle = "left_hand_muscle";
                    internal const string left_hand_water = "left_hand_water";
                    internal const string mbf_grade_i = "mbf_grade_i";
                    internal const string mbf_grade_ii = "mbf_grade_ii";
                    internal const string mname = "mname";
                    /// <summary>
                    /// Muscle bounds are shared per limb type: part_foot_muscle_low/_top and
                    /// part_hand_muscle_low/_top serve both sides. Only the trunk has its own pair,
                    /// so there is no left or right muscle bound to look up.
                    /// </summary>
                    internal const string part_foot_muscle_low = "part_foot_muscle_low";
                    internal const string part_foot_muscle_top = "part_foot_muscle_top";
                    internal const string part_hand_muscle_low = "part_hand_muscle_low";
                    internal const string part_hand_muscle_top = "part_hand_muscle_top";
                    /// <summary>
                    /// For each of the five segments, ecw, icw and tbw have _low and _top bound
                    /// keys. ecw and icw also have a plain key for the value itself, but tbw has no
                    /// plain part_ key here.
                    /// </summary>
                    internal const string part_left_foot_ecw = "part_left_foot_ecw";
                    internal const string part_left_foot_ecw_low = "part_left_foot_ecw_low";
                    internal const string part_left_foot_ecw_top = "part_left_foot_ecw_top";
                    internal const string part_left_foot_icw = "part_left_foot_icw";
                    internal const string part_left_foot_icw_low = "part_left_foot_icw_low";
                    internal const string part_left_foot_icw_top = "part_left_foot_icw_top";
                    /// <summary>
                    /// Every segment has an _mbf_percent key, but _mbf_low and _mbf_top exist only
                    /// for the right hand, right foot and trunk.
                    /// </summary>
                    internal const string part_left_foot_mbf_percent = "part_left_foot_mbf_percent";
                    internal const string part_left_foot_tbw_low = "part_left_foot_tbw_low";
                    internal const string part_left_foot_tbw_top = "part_left_foot_tbw_top";
                    internal const string part_left_hand_ecw = "part_left_hand_ecw";
                    internal const string part_left_hand_ecw_low = "part_left_hand_ecw_low";
                    internal const string part_left_hand_ecw_top = "part_left_hand_ecw_top";
                    internal const string part_left_hand_icw = "part_left_hand_icw";
                    internal const string part_left_hand_icw_low = "part_left_hand_icw_low";
                    internal const string part_left_hand_icw_top = "part_left_hand_icw_top";
                    internal const string part_left_hand_mbf_percent = "part_left_hand_mbf_percent";
                    internal const string part_left_hand_tbw_low = "part_left_hand_tbw_low";
                    internal const string part_left_hand_tbw_top = "part_left_hand_tbw_top";
                    internal const string part_right_foot_ecw = "part_right_foot_ecw";
                    internal const string part_right_foot_ecw_low = "part_right_foot_ecw_low";
                    internal const string part_right_foot_ecw_top = "part_right_foot_ecw_top";
                    internal const string part_right_foot_icw = "part_right_foot_icw";
                    internal const string part_right_foot_icw_low = "part_right_foot_icw_low";
                    internal const string part_right_foot_icw_top = "part_right_foot_icw_top";
                    internal const string part_right_foot_mbf_low = "part_right_foot_mbf_low";
                    internal const string part_right_foot_mbf_percent = "part_right_foot_mbf_percent";
                    internal const string part_right_foot_mbf_top = "part_right_foot_mbf_top";
                    internal const string part_right_foot_tbw_low = "part_right_foot_tbw_low";
                    internal const string part_right_foot_tbw_top = "part_right_foot_tbw_top";
                    internal const string part_right_hand_ecw = "part_right_hand_ecw";
                    internal const string part_right_hand_ecw_low = "part_right_hand_ecw_low";
                    internal const string part_right_hand_ecw_top = "part_right_hand_ecw_top";
                    internal const string part_right_hand_icw = "part_right_hand_icw";
                    internal const string part_right_hand_icw_low = "part_right_hand_icw_low";
                    internal const string part_right_hand_icw_top = "part_right_hand_icw_top";
                    internal const string part_right_hand_mbf_low = "part_right_hand_mbf_low";
                    internal const string part_right_hand_mbf_percent = "part_right_hand_mbf_percent";
                    internal const string part_right_hand_mbf_top = "part_right_hand_mbf_top";
                    internal const string part_right_hand_tbw_low = "part_right_hand_tbw_low";
                    internal const string part_right_hand_tbw_top = "part_right_hand_tbw_top";
                    internal const string part_trunk_ecw = "part_trunk_ecw";
                    internal const string part_trunk_ecw_low = "part_trunk_ecw_low";
                    internal const string part_trunk_ecw_top = "part_trunk_ecw_top";
                    internal const string part_trunk_icw = "part_trunk_icw";
                    internal const string part_trunk_icw_low = "part_trunk_icw_low";
                    internal const string part_trunk_icw_top = "part_trunk_icw_top";
                    internal const string part_trunk_mbf_low = "part_trunk_mbf_low";
                    internal const string part_trunk_mbf_percent = "part_trunk_mbf_percent";
                    internal const string part_trunk_mbf_top = "part_trunk_mbf_top";
                    internal const string part_trunk_muscle_low = "part_trunk_muscle_low";
                    internal const string part_trunk_muscle_top = "part_trunk_muscle_top";
                    internal const string part_trunk_tbw_low = "part_trunk_tbw_low";
                    internal const string part_trunk_tbw_top = "part_trunk_tbw_top";
                    internal const string received_date = "received_date";
                    internal const string right_foot_edema_ecf = "right_foot_edema_ecf";
                    internal const string right_foot_edema_ecw = "right_foot_edema_ecw";
                    internal const string right_foot_impedance_1k = "right_foot_impedance_1k";
                    internal const string right_foot_impedance_1m = "right_foot_impedance_1m";
                    internal const string right_foot_impedance_250k = "right_foot_impedance_250k";
                    internal const string right_foot_impedance_50k = "right_foot_impedance_50k";
                    internal const string right_foot_impedance_550k = "right_foot_impedance_550k";
                    internal const string right_foot_impedance_5k = "right_foot_impedance_5k";
                    internal const string right_foot_mbf = "right_foot_mbf";
                    internal const string right_foot_muscle = "right_foot_muscle";
                    internal const string right_foot_water = "right_foot_water";
                    internal const string right_hand_edema_ecf = "right_hand_edema_ecf";
                    internal const string right_hand_edema_ecw = "right_hand_edema_ecw";
                    internal const string right_hand_impedance_1k = "right_hand_impedance_1k";
                    internal const string right_hand_impedance_1m = "right_hand_impedance_1m";
                    internal const string right_hand_impedance_250k = "right_hand_impedance_250k";
                    internal const string right_hand_impedance_50k = "right_hand_impedance_50k";
                    internal const string right_hand_impedance_550k = "right_hand_impedance_550k";
                    internal const string right_hand_impedance_5k = "right_hand_impedance_5k";
                    internal const string right_hand_mbf = "right_hand_mbf";
                    internal const string right_hand_muscle = "right_hand_muscle";
                    internal const string rigth_hand_water = "rigth_hand_water";
                    internal const string sex = "sex";
                    internal const string trunk_ecf = "trunk_ecf";
                    internal const string trunk_ecw = "trunk_ecw";
                    internal const string trunk_impedance_1k = "trunk_impedance_1k";
                    internal const string trunk_impedance_1m = "trunk_impedance_1m";
                    internal const string trunk_impedance_250k = "trunk_impedance_250k";
                    internal const string trunk_impedance_50k = "trunk_impedance_50k";
                    internal const string trunk_impedance_550k = "trunk_impedance_550k";
                    internal const string trunk_impedance_5k = "trunk_impedance_5k";
                    /// <summary>
                    /// trunk_mbf, trunk_muscle and trunk_water follow the limb key pattern, with
                    /// trunk in place of side and limb.
                    /// </summary>
                    internal const string trunk_mbf = "trunk_mbf";
                    internal const string trunk_muscle = "trunk_muscle";
                    internal const string trunk_water = "trunk_water";
                    internal const string weight = "weight";
                }
            }
        }
    }
}
