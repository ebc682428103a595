// 1. 네임 스페이스
namespace CPLU_BCA_XC350_EN_1_0_00
{
    /// <summary>
    /// Names this device's code reads through constants: interface columns (uUCOM.GetInterData keys),
    /// language file sections, serial command strings and the licence key, each the text its sibling
    /// devices (XC350 CN/EN 2.0) write in place.
    /// </summary>
    static class enm_Interface_Columns
    {
        /// <summary>
        /// Each value equals its constant name, so renaming a column means changing both. The list
        /// is alphabetical, and the order has no effect on the compiler.
        /// </summary>
        public const string age = "age";
        public const string bca_main_set = "bca_main_set";
        public const string bcm_in_water = "bcm_in_water";
        public const string bcm_out_water = "bcm_out_water";
        public const string bmi = "bmi";
        public const string bmr = "bmr";
        public const string bmr_mode = "bmr_mode";
        public const string bujong_judge = "bujong_judge";
        public const string dex_mode = "dex_mode";
        /// <summary>
        /// Bounds use different suffixes. ecw and icw have only _low/_top, and tbw has
        /// _low_limit/_top_limit. lbm, mbf and weight have _low, _top, _min and _max with _limit,
        /// while whr has _low, _top, _min and _max without it. Each is its own column, so a wrong
        /// suffix reads a different value.
        /// </summary>
        public const string ecw_low = "ecw_low";
        public const string ecw_top = "ecw_top";
        public const string edema = "edema";
        public const string fat_xy = "fat_xy";
        public const string height = "height";
        public const string icw_low = "icw_low";
        public const string icw_top = "icw_top";
        public const string id_number = "id_number";
        public const string impedance = "impedance";
        public const string inter_GraphBMIPercent = "inter_GraphBMIPercent";
        public const string inter_GraphPBFPercent = "inter_GraphPBFPercent";
        public const string inter_GraphWeightPercent = "inter_GraphWeightPercent";
        /// <summary>
        /// The inter_ keys form a separate set from the plain ones: inter_left_hand_lbm_percent and
        /// left_hand_lbm name two different columns.
        /// </summary>
        public const string inter_left_foot_lbm_percent = "inter_left_foot_lbm_percent";
        public const string inter_left_hand_lbm_percent = "inter_left_hand_lbm_percent";
        public const string inter_mbf_control_value_1 = "inter_mbf_control_value_1";
        public const string inter_right_foot_lbm_percent = "inter_right_foot_lbm_percent";
        public const string inter_right_hand_lbm_percent = "inter_right_hand_lbm_percent";
        public const string inter_trunk_lbm_percent = "inter_trunk_lbm_percent";
        public const string inter_weight_control_value_1 = "inter_weight_control_value_1";
        public const string kiko_kids_state_ext = "kiko_kids_state_ext";
        public const string lbm_control_value = "lbm_control_value";
        public const string lbm_low_limit = "lbm_low_limit";
        public const string lbm_max_limit = "lbm_max_limit";
        public const string lbm_min_limit = "lbm_min_limit";
        public const string lbm_quantity = "lbm_quantity";
        public const string lbm_top_limit = "lbm_top_limit";
        public const string left_foot_lbm = "left_foot_lbm";
        public const string left_hand_lbm = "left_hand_lbm";
        public const string machine_name = "machine_name";
        public const string mbf_low_limit = "mbf_low_limit";
        public const string mbf_max_limit = "mbf_max_limit";
        public const string mbf_min_limit = "mbf_min_limit";
        public const string mbf_quantity = "mbf_quantity";
        public const string mbf_standard = "mbf_standard";
        public const string mbf_top_limit = "mbf_top_limit";
        /// <summary>
        /// mname, sex, age, height, weight and id_number carry the person's details within the same
        /// column set as the body values.
        /// </summary>
        public const string mname = "mname";
        public const string pbf_rate = "pbf_rate";
        public const string received_date = "received_date";
        public const string right_foot_lbm = "right_foot_lbm";
        public const string right_hand_lbm = "right_hand_lbm";
        public const string sex = "sex";
        public const string std_weight = "std_weight";
        public const string tbw_low_limit = "tbw_low_limit";
        public const string tbw_quantity = "tbw_quantity";
        public const string tbw_top_limit = "tbw_top_limit";
        public const string trunk_lbm = "trunk_lbm";
        public const string weight = "weight";
        public const string weight_low_limit = "weight_low_limit";
        public const string weight_max_limit = "weight_max_limit";
        public const string weight_min_limit = "weight_min_limit";
        public const string weight_top_limit = "weight_top_limit";
        public const string whr_low = "whr_low";
        public const string whr_max = "whr_max";
        public const string whr_min = "whr_min";
        public const string whr_rate = "whr_rate";
        public const string whr_top = "whr_top";
    }

    /// <summary>
    /// These values are section names looked up in the language file, not message text shown to the
    /// user.
    /// </summary>
    static class enm_Msg
    {
        public const string MSGBOX = "MSGBOX";
        public const string INI_XC350_DETAIL_MODEL = "INI_XC350_DETAIL_MODEL";
    }

    /// <summary>
    /// Command tokens kept as strings, with their roles given in the notes beside them. Every site
    /// that uses a constant picks up a changed text.
    /// </summary>
    static class enm_Serial_String_Info
    {
        public const string VI00 = "VI00";   //시스템 정보(버젼정보) 요청
        public const string M = "M";         //데이타 전송 시작
        public const string D = "D";         //데이타 수신 성공 (+ ACK)
        public const string FI = "FI";       //회원 정보 전송
    }

    /// <summary>
    /// As a const, this text is built into each using site when the library compiles, so a changed
    /// key takes effect only after a rebuild.
    /// </summary>
    static class enm_Constants
    {
        // The licence key is redacted, as in the sibling devices.
        public const string DES_KEY = "<DESKEY>";
    }
}
