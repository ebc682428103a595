/*
 * Builds the ordered list of 122 field names for an adult measurement record and returns it as a
 * new string array on each call. The order carries meaning: a name's index is its slot, so
 * inserting, removing or moving a name shifts every later slot. Names run from subject identity
 * and weight ranges through body composition, graph percentages, segmental muscle and edema
 * values, a second composition block, segment impedances and blood pressure, and end with a model
 * name.
 */
using CPLI_DEVICE;
using System.Windows.Forms;

namespace CPLU_BCA_X_SCAN_PLUS_950_EN_3_0_00
{
    public partial class uBCA_X_SCAN_PLUS_950_EN_3_0_00 : iDEVICE
    {
        public string[] fuGetInterfaceProtocol_adult()
        {
            // Write cursor: each assignment stores at i and then advances it. After the last
            // assignment i is 122, which exactly fills the array.
            int i = 0;
            // The size must match the number of assignments below. One extra name throws
            // IndexOutOfRangeException, and one fewer leaves the final slot null.
            string[] s_rt = new string[122];

            // Slots follow write order, so mname is index 0, id_number 1, and std_weight 10.
            s_rt[i++] = "mname";
            s_rt[i++] = "id_number";
            s_rt[i++] = "received_date";
            s_rt[i++] = "received_time";
            s_rt[i++] = "height";
            s_rt[i++] = "weight";
            s_rt[i++] = "age";
            s_rt[i++] = "sex";
            s_rt[i++] = "weight_low_limit";
            s_rt[i++] = "weight_top_limit";
            s_rt[i++] = "std_weight";

            s_rt[i++] = "lbm_quantity";
            s_rt[i++] = "lbm_low_limit";
            s_rt[i++] = "lbm_top_limit";
            s_rt[i++] = "muscle_quantity";
            s_rt[i++] = "muscle_low_limit";
            s_rt[i++] = "muscle_top_limit";
            s_rt[i++] = "bone_slim";
            s_rt[i++] = "bone_slim_low";
            s_rt[i++] = "bone_slim_top";
            // tbw_quantity lands at index 20 here and again at index 82 in the block further down.
            s_rt[i++] = "tbw_quantity";
            s_rt[i++] = "tbw_low_limit";
            s_rt[i++] = "tbw_top_limit";

            s_rt[i++] = "bcm_in_water";
            s_rt[i++] = "icw_low";
            s_rt[i++] = "icw_top";
            s_rt[i++] = "bcm_out_water";
            s_rt[i++] = "ecw_low";
            s_rt[i++] = "ecw_top";
            s_rt[i++] = "protein_quantity";
            s_rt[i++] = "protein_low_limit";
            s_rt[i++] = "protein_top_limit";
            s_rt[i++] = "mineral_quantity";
            s_rt[i++] = "mineral_low_limit";
            s_rt[i++] = "mineral_top_limit";
            s_rt[i++] = "mbf_quantity";
            s_rt[i++] = "mbf_low_limit";
            s_rt[i++] = "mbf_top_limit";

            // Index 38 begins the graph-percentage block, where names with "inter_" prefixes sit
            // between plain measured names.
            s_rt[i++] = "inter_GraphWeightPercent";
            s_rt[i++] = "inter_GraphBMIPercent";
            s_rt[i++] = "inter_GraphPBFPercent";
            s_rt[i++] = "inter_GraphSLMPercent";
            s_rt[i++] = "inter_GraphSMMPercent";
            s_rt[i++] = "whr_level";
            s_rt[i++] = "inter_GraphWHRLevelPercent";
            s_rt[i++] = "vfa";
            s_rt[i++] = "inter_GraphVFAPercent";
            s_rt[i++] = "whr_rate";
            s_rt[i++] = "inter_GraphWHRRatePercent";

            s_rt[i++] = "mvf_quantity";
            s_rt[i++] = "msf_quantity";
            // Each body segment takes four consecutive slots in the same order, so
            // left_hand_muscle is at 51 and trunk_muscle at 67.
            s_rt[i++] = "left_hand_muscle";
            s_rt[i++] = "inter_left_hand_muscle_fir_percent";
            s_rt[i++] = "part_left_hand_slm_percent";
            s_rt[i++] = "inter_left_hand_muscle_sec_percent";
            s_rt[i++] = "right_hand_muscle";
            s_rt[i++] = "inter_right_hand_muscle_fir_percent";
            s_rt[i++] = "part_right_hand_slm_percent";
            s_rt[i++] = "inter_right_hand_muscle_sec_percent";
            s_rt[i++] = "left_foot_muscle";
            s_rt[i++] = "inter_left_foot_muscle_fir_percent";
            s_rt[i++] = "part_left_foot_slm_percent";
            s_rt[i++] = "inter_left_foot_muscle_sec_percent";
            s_rt[i++] = "right_foot_muscle";
            s_rt[i++] = "inter_right_foot_muscle_fir_percent";
            s_rt[i++] = "part_right_foot_slm_percent";
            s_rt[i++] = "inter_right_foot_muscle_sec_percent";
            s_rt[i++] = "trunk_muscle";
            s_rt[i++] = "inter_trunk_muscle_fir_percent";
            s_rt[i++] = "part_trunk_slm_percent";
            s_rt[i++] = "inter_trunk_muscle_sec_percent";

            // The five ecf names come first and the five ecw names follow, both in the same
            // segment order, with edema closing the block at index 81.
            s_rt[i++] = "left_hand_edema_ecf";
            s_rt[i++] = "right_hand_edema_ecf";
            s_rt[i++] = "left_foot_edema_ecf";
            s_rt[i++] = "right_foot_edema_ecf";
            s_rt[i++] = "trunk_ecf";
            s_rt[i++] = "left_hand_edema_ecw";
            s_rt[i++] = "right_hand_edema_ecw";
            s_rt[i++] = "left_foot_edema_ecw";
            s_rt[i++] = "right_foot_edema_ecw";
            s_rt[i++] = "trunk_ecw";
            s_rt[i++] = "edema";

            // These names up to mineral_top_limit repeat names already placed above, in a
            // different order. Only their positions tell the two occurrences apart, so any lookup
            // by name alone cannot reach both.
            s_rt[i++] = "tbw_quantity";
            s_rt[i++] = "tbw_low_limit";
            s_rt[i++] = "tbw_top_limit";
            s_rt[i++] = "lbm_quantity";
            s_rt[i++] = "lbm_low_limit";
            s_rt[i++] = "lbm_top_limit";
            s_rt[i++] = "mbf_quantity";
            s_rt[i++] = "mbf_low_limit";
            s_rt[i++] = "mbf_top_limit";
            s_rt[i++] = "muscle_quantity";
            s_rt[i++] = "muscle_low_limit";
            s_rt[i++] = "muscle_top_limit";
            s_rt[i++] = "bone_slim";
            s_rt[i++] = "bone_slim_low";
            s_rt[i++] = "bone_slim_top";
            s_rt[i++] = "protein_quantity";
            s_rt[i++] = "protein_low_limit";
            s_rt[i++] = "protein_top_limit";
            s_rt[i++] = "mineral_quantity";
            s_rt[i++] = "mineral_low_limit";
            s_rt[i++] = "mineral_top_limit";
            s_rt[i++] = "bcm";
            s_rt[i++] = "bcm_low";
            s_rt[i++] = "bcm_top";
            s_rt[i++] = "bmr";
            s_rt[i++] = "calory";
            s_rt[i++] = "body_age";

            s_rt[i++] = "inter_LeftHandImp";
            s_rt[i++] = "inter_RightHandImp";
            s_rt[i++] = "inter_LeftFootImp";
            s_rt[i++] = "inter_RightFootImp";
            s_rt[i++] = "inter_TrunkImp";

            s_rt[i++] = "sys";
            s_rt[i++] = "dias";
            s_rt[i++] = "sys_se";
            s_rt[i++] = "dias_se";
            s_rt[i++] = "pulse";

            s_rt[i++] = "pbf_rate";

            s_rt[i++] = "impedance";

            // Index 121 is the last slot, length minus one, so a new name needs a larger array
            // size.
            s_rt[i++] = "region_machine_model_name";

            // The array is created on each call, so a caller that changes its copy does not alter
            // what later calls return.
            return s_rt;
        }
    }
}
