namespace CPLU_BCA_BC510_EN_1_0_00
{
    /// <summary>
    /// BC510 EN계열 프로토콜 기기계를 위한 프로토콜 확장 모듈입니다.
    /// </summary>
    /// <remarks>
    /// 버전   : 1.0.0.2
    /// </remarks>
    public sealed partial class uBCA_BC510_EN_1_0_00 : CPLI_DEVICE.iDEVICE
    {
        /// <summary>
        /// BCA 장비계 인터페이스 프로토콜 목록을 가져옵니다
        /// </summary>
        public string[] fuGetInterfaceProtocol_adult()
        {
            // The index is incremented after every assignment, so each field's position comes only
            // from how many lines come before it. Inserting, removing or reordering a line shifts
            // every later field and changes how the host maps the device results.
            int i = 0;
            // The array holds exactly 120 fields, indices 0 to 119, and the assignments below fill
            // every slot. Adding a field without enlarging the array throws
            // IndexOutOfRangeException, and removing one leaves a null at the end.
            string[] v_szProtocol = new string[120];
            // Identity fields take indices 0 to 3. Body measurements start at index 4.
            v_szProtocol[i++] = "mname"; // 0
            v_szProtocol[i++] = "id_number";
            v_szProtocol[i++] = "received_date";
            v_szProtocol[i++] = "received_time"; // 3
            v_szProtocol[i++] = "height";
            v_szProtocol[i++] = "weight";
            v_szProtocol[i++] = "age";
            v_szProtocol[i++] = "sex";
            // Most quantities are followed by their normal-range low and top limits, so each
            // quantity and its limits take three consecutive slots.
            v_szProtocol[i++] = "weight_low_limit"; // Normal Range
            v_szProtocol[i++] = "weight_top_limit";
            v_szProtocol[i++] = "std_weight";
            v_szProtocol[i++] = "lbm_quantity"; // Lean Body Mass
            v_szProtocol[i++] = "lbm_low_limit";
            v_szProtocol[i++] = "lbm_top_limit";
            v_szProtocol[i++] = "muscle_quantity";
            v_szProtocol[i++] = "muscle_low_limit";
            v_szProtocol[i++] = "muscle_top_limit";
            v_szProtocol[i++] = "bone_slim";
            v_szProtocol[i++] = "bone_slim_low";
            v_szProtocol[i++] = "bone_slim_top";
            v_szProtocol[i++] = "tbw_quantity";
            v_szProtocol[i++] = "tbw_low_limit";
            v_szProtocol[i++] = "tbw_top_limit";
            v_szProtocol[i++] = "bcm_in_water";
            v_szProtocol[i++] = "icw_low";
            v_szProtocol[i++] = "icw_top";
            v_szProtocol[i++] = "bcm_out_water";
            v_szProtocol[i++] = "ecw_low";
            v_szProtocol[i++] = "ecw_top";
            v_szProtocol[i++] = "protein_quantity";
            v_szProtocol[i++] = "protein_low_limit";
            v_szProtocol[i++] = "protein_top_limit";
            v_szProtocol[i++] = "mineral_quantity";
            v_szProtocol[i++] = "mineral_low_limit";
            v_szProtocol[i++] = "mineral_top_limit";
            v_szProtocol[i++] = "mbf_quantity";
            v_szProtocol[i++] = "mbf_low_limit";
            v_szProtocol[i++] = "mbf_top_limit";

            // Graph percentages and waist-hip and visceral-fat values take indices 38 to 48.
            v_szProtocol[i++] = "inter_GraphWeightPercent";
            v_szProtocol[i++] = "inter_GraphBMIPercent";
            v_szProtocol[i++] = "inter_GraphPBFPercent";
            v_szProtocol[i++] = "inter_GraphSLMPercent";
            v_szProtocol[i++] = "inter_GraphSMMPercent";
            v_szProtocol[i++] = "whr_level";
            v_szProtocol[i++] = "inter_GraphWHRLevelPercent";
            v_szProtocol[i++] = "vfa";
            v_szProtocol[i++] = "inter_GraphVFAPercent";
            v_szProtocol[i++] = "whr_rate";
            v_szProtocol[i++] = "inter_GraphWHRRatePercent";

            // Waist measurement sits alone at index 49.
            v_szProtocol[i++] = "waist_measurement";

            // Segmental lean mass takes indices 50 to 69 in blocks of four per segment: left hand,
            // right hand, left foot, right foot, then trunk. The trunk block starts at 50 + 4 × 4
            // = 66.
            v_szProtocol[i++] = "left_hand_muscle"; // Segmental Lean Body Mass Left Hand
            v_szProtocol[i++] = "inter_left_hand_muscle_fir_percent";
            v_szProtocol[i++] = "part_left_hand_slm_percent";
            v_szProtocol[i++] = "inter_left_hand_muscle_sec_percent";
            v_szProtocol[i++] = "right_hand_muscle"; // Segmental Lean Body Mass Right Hand
            v_szProtocol[i++] = "inter_right_hand_muscle_fir_percent";
            v_szProtocol[i++] = "part_right_hand_slm_percent";
            v_szProtocol[i++] = "inter_right_hand_muscle_sec_percent";
            v_szProtocol[i++] = "left_foot_muscle"; // Segmental Lean Body Mass Left Foot
            v_szProtocol[i++] = "inter_left_foot_muscle_fir_percent";
            v_szProtocol[i++] = "part_left_foot_slm_percent";
            v_szProtocol[i++] = "inter_left_foot_muscle_sec_percent";
            v_szProtocol[i++] = "right_foot_muscle"; // Segmental Lean Body Mass Right Foot
            v_szProtocol[i++] = "inter_right_foot_muscle_fir_percent";
            v_szProtocol[i++] = "part_right_foot_slm_percent";
            v_szProtocol[i++] = "inter_right_foot_muscle_sec_percent";
            v_szProtocol[i++] = "trunk_muscle"; // Segmental Lean Body Mass Trunk
            v_szProtocol[i++] = "inter_trunk_muscle_fir_percent";
            v_szProtocol[i++] = "part_trunk_slm_percent";
            v_szProtocol[i++] = "inter_trunk_muscle_sec_percent";

            // Control values take indices 70 to 72.
            v_szProtocol[i++] = "inter_mbf_control_value_1";
            v_szProtocol[i++] = "inter_muscle_control_value_1";
            v_szProtocol[i++] = "inter_weight_control_value_1";

            // Segmental fat mass takes indices 73 to 87 in blocks of three per segment, in the
            // same segment order. The trunk block starts at 73 + 4 × 3 = 85.
            v_szProtocol[i++] = "left_hand_bmf"; // Segmental Body Fat Mass Left Hand
            v_szProtocol[i++] = "part_right_hand_mbf_low";
            v_szProtocol[i++] = "part_right_hand_mbf_top";
            v_szProtocol[i++] = "right_hand_mbf"; // Segmental Body Fat Mass Right Hand
            v_szProtocol[i++] = "part_right_hand_mbf_low";
            v_szProtocol[i++] = "part_right_hand_mbf_top";
            v_szProtocol[i++] = "left_foot_mbf"; // Segmental Body Fat Mass Left Foot
            v_szProtocol[i++] = "part_right_foot_mbf_low";
            v_szProtocol[i++] = "part_right_foot_mbf_top";
            v_szProtocol[i++] = "right_foot_mbf"; // Segmental Body Fat Mass Right Foot
            v_szProtocol[i++] = "part_right_foot_mbf_low";
            v_szProtocol[i++] = "part_right_foot_mbf_top";
            v_szProtocol[i++] = "trunk_mbf"; // Segmental Body Fat Mass Trunk
            v_szProtocol[i++] = "part_trunk_mbf_low";
            v_szProtocol[i++] = "part_trunk_mbf_top";

            // Balance indicators take indices 88 and 89.
            v_szProtocol[i++] = "inter_upperlowerbody_balance"; // Upper/Lower Body Balance
            v_szProtocol[i++] = "inter_leftrightbody_balance"; // Left/Right Body Balance

            // The edema code and five segmental edema values take indices 90 to 95.
            v_szProtocol[i++] = "edema"; // Edema LL,LU,RL,RU,TR 코드값 Frequency <= 50Khz
            v_szProtocol[i++] = "left_hand_edema_ecw"; // Segmental Edema Left Hand
            v_szProtocol[i++] = "right_hand_edema_ecw"; // Segmental Edema Right Hand
            v_szProtocol[i++] = "left_foot_edema_ecw"; // Segmental Edema Left Foot
            v_szProtocol[i++] = "right_foot_edema_ecw"; // Segmental Edema Right Foot
            v_szProtocol[i++] = "trunk_ecw"; // Segmental Edema Trunk

            // Body cell mass, energy, impedance, blood-pressure, table, comment and model fields
            // take indices 96 to 114.
            v_szProtocol[i++] = "bcm"; // Body Cell Mass 체세포량
            v_szProtocol[i++] = "bcm_low";
            v_szProtocol[i++] = "bcm_top";
            v_szProtocol[i++] = "bmr";
            v_szProtocol[i++] = "calory";
            v_szProtocol[i++] = "inter_LeftHandImp"; // Segmental Impedance Left Hand
            v_szProtocol[i++] = "inter_RightHandImp"; // Segmental Impedance Right Hand
            v_szProtocol[i++] = "inter_LeftFootImp"; // Segmental Impedance Left Foot
            v_szProtocol[i++] = "inter_RightFootImp"; // Segmental Impedance Right Foot
            v_szProtocol[i++] = "inter_TrunkImp"; // Segmental Impedance Trunk
            v_szProtocol[i++] = "sys";
            v_szProtocol[i++] = "dias";
            v_szProtocol[i++] = "sys_se";
            v_szProtocol[i++] = "dias_se";
            v_szProtocol[i++] = "pulse";
            v_szProtocol[i++] = "pbf_rate"; // 구간표
            v_szProtocol[i++] = "impedance"; // 구간표
            v_szProtocol[i++] = "inter_bodycomment"; // 진단소견
            v_szProtocol[i++] = "region_machine_model_name"; // 장비모델 기종 _DIOB,_DIGK

            // BMI and its limits take indices 115 to 117.
            v_szProtocol[i++] = "bmi"; // 체질량지수
            v_szProtocol[i++] = "bmi_low_limit";
            v_szProtocol[i++] = "bmi_top_limit";

            // The last two fields fill indices 118 and 119, which completes the 120-slot array.
            v_szProtocol[i++] = "weight_recommend"; // 적정체중 표시
            v_szProtocol[i++] = "fat"; // 체지방량

            // A new array is built on every call, so callers may modify the result without
            // affecting later calls.
            return v_szProtocol;
        }
    }
}
