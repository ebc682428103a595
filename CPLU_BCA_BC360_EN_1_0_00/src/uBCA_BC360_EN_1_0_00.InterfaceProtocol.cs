/*
 * Builds and returns a fixed, ordered list of 118 field names for the adult case. Each name is
 * written into the next slot of a preallocated array. Order is the only structure: a name's
 * position is its index in the returned array, so any caller that pairs these names with values by
 * position depends on this exact sequence. The method keeps no state, and each call creates and
 * returns a new array.
 */
using System.Windows.Forms;
using System.IO.Ports;

using TALVITEC;
using CPLI_DEVICE;

namespace CPLU_BCA_BC360_EN_1_0_00
{
    public partial class uBCA_BC360_EN_1_0_00 : iDEVICE
    {
        /// <summary>
        /// Takes no input and reads no fields. A caller may change the returned array without
        /// affecting later calls, because each call allocates its own.
        /// </summary>
        public string[] fuGetInterfaceProtocol_adult()
        {
            // iIndex is post-incremented after each write, so it always holds the next free slot.
            // After the last assignment it equals 118, the array length.
            int iIndex = 0;
            // The length must match the number of assignments below exactly. One more name would
            // throw IndexOutOfRangeException, and one fewer would leave the last slot null.
            string[] vProtocol = new string[118];
            // The first name lands at index 0, and every later name sits one slot further on. For
            // example, "height" ends up at index 4 and "weight" at index 5.
            vProtocol[iIndex++] = "mname";
            vProtocol[iIndex++] = "id_number";
            vProtocol[iIndex++] = "received_date";
            vProtocol[iIndex++] = "received_time";
            vProtocol[iIndex++] = "height";
            vProtocol[iIndex++] = "weight";
            vProtocol[iIndex++] = "age";
            vProtocol[iIndex++] = "sex";
            vProtocol[iIndex++] = "weight_low_limit";
            vProtocol[iIndex++] = "weight_top_limit";
            vProtocol[iIndex++] = "std_weight";
            vProtocol[iIndex++] = "lbm_quantity";
            vProtocol[iIndex++] = "lbm_low_limit";
            vProtocol[iIndex++] = "lbm_top_limit";
            vProtocol[iIndex++] = "muscle_quantity";
            vProtocol[iIndex++] = "muscle_low_limit";
            vProtocol[iIndex++] = "muscle_top_limit";
            vProtocol[iIndex++] = "bone_slim";
            vProtocol[iIndex++] = "bone_slim_low";
            vProtocol[iIndex++] = "bone_slim_top";
            vProtocol[iIndex++] = "tbw_quantity";
            vProtocol[iIndex++] = "tbw_low_limit";
            vProtocol[iIndex++] = "tbw_top_limit";
            vProtocol[iIndex++] = "protein_quantity";
            vProtocol[iIndex++] = "protein_low_limit";
            vProtocol[iIndex++] = "protein_top_limit";
            vProtocol[iIndex++] = "mineral_quantity";
            vProtocol[iIndex++] = "mineral_low_limit";
            vProtocol[iIndex++] = "mineral_top_limit";
            vProtocol[iIndex++] = "mbf_quantity";
            vProtocol[iIndex++] = "mbf_low_limit";
            vProtocol[iIndex++] = "mbf_top_limit";
            // Names starting with "inter_" are interleaved with the others rather than grouped, so
            // their positions come only from this sequence.
            vProtocol[iIndex++] = "inter_GraphWeightPercent";
            vProtocol[iIndex++] = "inter_GraphBMIPercent";
            vProtocol[iIndex++] = "inter_GraphPBFPercent";
            vProtocol[iIndex++] = "inter_GraphSLMPercent";
            vProtocol[iIndex++] = "inter_GraphSMMPercent";
            vProtocol[iIndex++] = "whr_level";
            vProtocol[iIndex++] = "inter_GraphWHRLevelPercent";
            vProtocol[iIndex++] = "vfa";
            vProtocol[iIndex++] = "inter_GraphVFAPercent";
            vProtocol[iIndex++] = "whr_rate";
            vProtocol[iIndex++] = "inter_GraphWHRRatePercent";
            vProtocol[iIndex++] = "waist_measurement";
            vProtocol[iIndex++] = "inter_mbf_control_value_1";
            vProtocol[iIndex++] = "inter_muscle_control_value_1";
            vProtocol[iIndex++] = "inter_weight_control_value_1";
            vProtocol[iIndex++] = "inter_OneWeekControl";
            vProtocol[iIndex++] = "inter_OneDayControl";
            vProtocol[iIndex++] = "calory";
            vProtocol[iIndex++] = "inter_EatControl";
            vProtocol[iIndex++] = "inter_ExerciseControl";
            vProtocol[iIndex++] = "inter_EatPrescriptionCalory";
            vProtocol[iIndex++] = "inter_ExercisePrescriptionCalory";
            // From here each body part takes three consecutive slots: a value name, then a low
            // name and a top name. The low and top names repeat across parts;
            // "part_hand_muscle_low" appears at indexes 55 and 58. The name alone therefore does
            // not identify a slot, only its position does.
            vProtocol[iIndex++] = "left_hand_muscle";
            vProtocol[iIndex++] = "part_hand_muscle_low";
            vProtocol[iIndex++] = "part_hand_muscle_top";
            vProtocol[iIndex++] = "right_hand_muscle";
            vProtocol[iIndex++] = "part_hand_muscle_low";
            vProtocol[iIndex++] = "part_hand_muscle_top";
            vProtocol[iIndex++] = "left_foot_muscle";
            vProtocol[iIndex++] = "part_foot_muscle_low";
            vProtocol[iIndex++] = "part_foot_muscle_top";
            vProtocol[iIndex++] = "right_foot_muscle";
            vProtocol[iIndex++] = "part_foot_muscle_low";
            vProtocol[iIndex++] = "part_foot_muscle_top";
            vProtocol[iIndex++] = "trunk_muscle";
            vProtocol[iIndex++] = "part_trunk_muscle_low";
            vProtocol[iIndex++] = "part_trunk_muscle_top";
            // The same three-slot pattern continues from index 69 with repeated low and top names.
            // "part_right_hand_mbf_low" sits at indexes 70 and 73, and "part_right_foot_mbf_low"
            // at 76 and 79.
            vProtocol[iIndex++] = "left_hand_bmf";
            vProtocol[iIndex++] = "part_right_hand_mbf_low";
            vProtocol[iIndex++] = "part_right_hand_mbf_top";
            vProtocol[iIndex++] = "right_hand_mbf";
            vProtocol[iIndex++] = "part_right_hand_mbf_low";
            vProtocol[iIndex++] = "part_right_hand_mbf_top";
            vProtocol[iIndex++] = "left_foot_mbf";
            vProtocol[iIndex++] = "part_right_foot_mbf_low";
            vProtocol[iIndex++] = "part_right_foot_mbf_top";
            vProtocol[iIndex++] = "right_foot_mbf";
            vProtocol[iIndex++] = "part_right_foot_mbf_low";
            vProtocol[iIndex++] = "part_right_foot_mbf_top";
            vProtocol[iIndex++] = "trunk_mbf";
            vProtocol[iIndex++] = "part_trunk_mbf_low";
            vProtocol[iIndex++] = "part_trunk_mbf_top";
            vProtocol[iIndex++] = "inter_upperlowerbody_balance";
            vProtocol[iIndex++] = "inter_leftrightbody_balance";
            vProtocol[iIndex++] = "edema";
            vProtocol[iIndex++] = "bcm";
            vProtocol[iIndex++] = "bcm_low";
            vProtocol[iIndex++] = "bcm_top";
            vProtocol[iIndex++] = "bmr";
            vProtocol[iIndex++] = "body_age";
            vProtocol[iIndex++] = "inter_LeftHandImp";
            vProtocol[iIndex++] = "inter_RightHandImp";
            vProtocol[iIndex++] = "inter_LeftFootImp";
            vProtocol[iIndex++] = "inter_RightFootImp";
            vProtocol[iIndex++] = "inter_TrunkImp";
            vProtocol[iIndex++] = "sys";
            vProtocol[iIndex++] = "dias";
            vProtocol[iIndex++] = "sys_se";
            vProtocol[iIndex++] = "dias_se";
            vProtocol[iIndex++] = "pulse";
            vProtocol[iIndex++] = "pbf_rate";
            vProtocol[iIndex++] = "impedance";
            // "bujong_judge" takes index 104. Its four related names come later, at the very end
            // of the array.
            vProtocol[iIndex++] = "bujong_judge";
            vProtocol[iIndex++] = "inter_bodycomment";
            vProtocol[iIndex++] = "region_machine_model_name";
            vProtocol[iIndex++] = "bmi";
            vProtocol[iIndex++] = "bmi_low_limit";
            vProtocol[iIndex++] = "bmi_top_limit";
            vProtocol[iIndex++] = "weight_recommend";
            vProtocol[iIndex++] = "inter_ControlTarget";
            vProtocol[iIndex++] = "week_time_for_calory";
            vProtocol[iIndex++] = "fat";
            // These four names fill indexes 114 to 117, the final slots, which is why the count of
            // assignments reaches the array length exactly.
            vProtocol[iIndex++] = "bujong_judge_min";
            vProtocol[iIndex++] = "bujong_judge_low";
            vProtocol[iIndex++] = "bujong_judge_top";
            vProtocol[iIndex++] = "bujong_judge_max";

            // The returned array is fully populated, with names at indexes 0 through 117 and no
            // null slots left.
            return vProtocol;
        }


    }
}
