/*
 * Builds the fixed, ordered list of column names for the adult measurement record, using the
 * position of each name as its column number. The one method fills a fresh array of 113 strings
 * through a running index that moves up by one per assignment, so the order of the lines below is
 * the column order. The array is made anew on each call, and no state is kept between calls.
 * Groups run from patient data through body composition, segment balance, metabolism and blood
 * pressure, and end with a few extra limits.
 */
using CPLI_DEVICE;
using ZENNENIX;
using PRIRENOR;
using TALVITEC;


namespace CPLU_BCA_BC300_EN_1_0_00
{
    public partial class uBCA_BC300_EN_1_0_00 : iDEVICE
    {
        /// <summary>
        /// Returns a new array each call, so a caller may change its copy without touching later
        /// results. Every one of the 113 slots is filled, from index 0 to 112, so no entry is left
        /// null.
        /// </summary>
        public string[] fuGetInterfaceProtocol_adult()
        {
            // Running write position: each assignment stores at i and then moves i up by one, so
            // after the last line i equals 113, the array length.
            int i = 0;
            // Length 112 + 1 = 113 matches the count of assignments below exactly, so adding a
            // name without raising this size throws IndexOutOfRangeException at the new line, and
            // removing one leaves the last slot null.
            string[] interface_column_organize = new string[112 + 1];

            //0 : 测量信息
            interface_column_organize[i++] = "mname"; //姓名
            // Index 1; with mname at 0, the eight patient fields take indices 0 to 7.
            interface_column_organize[i++] = "id_number"; //ID号
            interface_column_organize[i++] = "received_date"; //日期
            interface_column_organize[i++] = "received_time"; //时间
            interface_column_organize[i++] = "height"; //身高
            interface_column_organize[i++] = "weight"; //体重（重量）
            interface_column_organize[i++] = "age"; //年龄
            interface_column_organize[i++] = "sex"; //性别

            //1 : 体成分分析
            interface_column_organize[i++] = "weight_low_limit"; //体重（低）
            // The body composition group starts at index 8, and from lbm on each measure takes
            // three slots: value, low limit, top limit. For example, lbm uses 11 to 13 and mbf
            // uses 29 to 31.
            interface_column_organize[i++] = "weight_top_limit"; //体重（上）
            interface_column_organize[i++] = "std_weight"; //标准体重（重量）
            interface_column_organize[i++] = "lbm_quantity"; //瘦体重（重量）
            interface_column_organize[i++] = "lbm_low_limit"; //瘦体重（低）
            interface_column_organize[i++] = "lbm_top_limit"; //瘦体重（上）
            interface_column_organize[i++] = "muscle_quantity"; //骨骼肌量（重量）
            interface_column_organize[i++] = "muscle_low_limit"; //骨骼肌量（低）
            interface_column_organize[i++] = "muscle_top_limit"; //骨骼肌量（上）
            interface_column_organize[i++] = "bone_slim"; //非脂肪量（重量）
            interface_column_organize[i++] = "bone_slim_low"; //非脂肪量（低）
            interface_column_organize[i++] = "bone_slim_top"; //非脂肪量（上）
            interface_column_organize[i++] = "tbw_quantity"; //全身水分（重量）
            interface_column_organize[i++] = "tbw_low_limit"; //全身水分（低）
            interface_column_organize[i++] = "tbw_top_limit"; //全身水分（上）
            interface_column_organize[i++] = "protein_quantity"; //蛋白质（重量）
            interface_column_organize[i++] = "protein_low_limit"; //蛋白质（低）
            interface_column_organize[i++] = "protein_top_limit"; //蛋白质（上）
            interface_column_organize[i++] = "mineral_quantity"; //无机盐（重量）
            interface_column_organize[i++] = "mineral_low_limit"; //无机盐（低）
            interface_column_organize[i++] = "mineral_top_limit"; //无机盐（上）
            interface_column_organize[i++] = "mbf_quantity"; //脂肪（重量）
            interface_column_organize[i++] = "mbf_low_limit"; //脂肪（低）
            interface_column_organize[i++] = "mbf_top_limit"; //脂肪（上）

            /*
             *    检查
             */
            interface_column_organize[i++] = "inter_GraphWeightPercent"; //体重坐标轴在百分比图表中的位置
            // The five chart positions take indices 32 to 36.
            interface_column_organize[i++] = "inter_GraphBMIPercent"; //BMI在检查界面图表中的坐标位置
            interface_column_organize[i++] = "inter_GraphPBFPercent"; //体脂肪率在检查界面图表中的坐标位置
            interface_column_organize[i++] = "inter_GraphSLMPercent"; //去脂体重坐标轴在百分比图表中的位置
            interface_column_organize[i++] = "inter_GraphSMMPercent"; //骨骼肌坐标轴在百分比图表中的位置

            /*
             *    分析
             */
            interface_column_organize[i++] = "whr_level"; //腰臀比
            // The analysis group runs from index 37 (whr_level) to 43 (waist_measurement), with
            // each chart position directly after its value.
            interface_column_organize[i++] = "inter_GraphWHRLevelPercent"; //腰臀比坐标轴在百分比图表中的位置
            interface_column_organize[i++] = "vfa"; //VFA
            interface_column_organize[i++] = "inter_GraphVFAPercent"; //VFA坐标轴在百分比图表中的位置
            interface_column_organize[i++] = "whr_rate"; //腰围身高比（腰围0.5）
            interface_column_organize[i++] = "inter_GraphWHRRatePercent"; //腰围0.5坐标轴在百分比图表中的位置
            interface_column_organize[i++] = "waist_measurement"; //腰围

            /*
             *    控制
             */
            interface_column_organize[i++] = "inter_mbf_control_value_1"; //目标体重->脂肪控制
            // The control group takes indices 44 to 51; "calory" here lands at 47, and the same
            // name is stored again later at 88, so two columns share that name and only their
            // index tells them apart.
            interface_column_organize[i++] = "inter_muscle_control_value_1"; //目标体重->肌肉控制
            interface_column_organize[i++] = "inter_weight_control_value_1"; //目标体重
            interface_column_organize[i++] = "calory"; //目标体重->能量标准
            interface_column_organize[i++] = "inter_EatControl"; //目标体重能量摄入控制量
            interface_column_organize[i++] = "inter_ExerciseControl"; //目标体重能量消耗控制量
            interface_column_organize[i++] = "inter_EatPrescriptionCalory"; //能量摄入推荐量
            interface_column_organize[i++] = "inter_ExercisePrescriptionCalory"; //能量消耗推荐量

            /*
             *    肌肉平衡
             */
            interface_column_organize[i++] = "left_hand_muscle"; //骨骼肌量左上肢
            // The limit names in this group repeat for both arms and both legs, so for example
            // index 53 and index 56 hold the same string. Each limb takes three slots, from
            // left_hand_muscle at 52 to part_trunk_muscle_top at 66.
            interface_column_organize[i++] = "part_hand_muscle_low";
            interface_column_organize[i++] = "part_hand_muscle_top";
            interface_column_organize[i++] = "right_hand_muscle"; //骨骼肌量右上肢
            interface_column_organize[i++] = "part_hand_muscle_low";
            interface_column_organize[i++] = "part_hand_muscle_top";
            interface_column_organize[i++] = "left_foot_muscle"; //骨骼肌量左下肢
            interface_column_organize[i++] = "part_foot_muscle_low";
            interface_column_organize[i++] = "part_foot_muscle_top";
            interface_column_organize[i++] = "right_foot_muscle"; //骨骼肌量右下肢
            interface_column_organize[i++] = "part_foot_muscle_low";
            interface_column_organize[i++] = "part_foot_muscle_top";
            interface_column_organize[i++] = "trunk_muscle"; //骨骼肌量躯干
            interface_column_organize[i++] = "part_trunk_muscle_low";
            interface_column_organize[i++] = "part_trunk_muscle_top";

            /*
             *    脂肪平衡
             */
            interface_column_organize[i++] = "left_hand_bmf"; //脂肪左上肢
            // The fat balance group runs from index 67 (left_hand_bmf) to 81. As the lines show,
            // the left limbs reuse the right-named limit strings, so again only the position tells
            // these columns apart.
            interface_column_organize[i++] = "part_right_hand_mbf_low";
            interface_column_organize[i++] = "part_right_hand_mbf_top";
            interface_column_organize[i++] = "right_hand_mbf"; //脂肪右上肢
            interface_column_organize[i++] = "part_right_hand_mbf_low";
            interface_column_organize[i++] = "part_right_hand_mbf_top";
            interface_column_organize[i++] = "left_foot_mbf"; //脂肪左下肢
            interface_column_organize[i++] = "part_right_foot_mbf_low";
            interface_column_organize[i++] = "part_right_foot_mbf_top";
            interface_column_organize[i++] = "right_foot_mbf"; //脂肪右下肢
            interface_column_organize[i++] = "part_right_foot_mbf_low";
            interface_column_organize[i++] = "part_right_foot_mbf_top";
            interface_column_organize[i++] = "trunk_mbf"; //脂肪躯干
            interface_column_organize[i++] = "part_trunk_mbf_low";
            interface_column_organize[i++] = "part_trunk_mbf_top";

            /*
             *    分析总结
             */

            //上下肢体平衡
            interface_column_organize[i++] = "inter_upperlowerbody_balance";
            //左右肢体平衡
            interface_column_organize[i++] = "inter_leftrightbody_balance";

            /*
             *    基础代谢-肌肉量
             */
            interface_column_organize[i++] = "bcm";
            // The two balance summaries sit at 82 and 83, and bcm with its low and top limits
            // takes 84 to 86.
            interface_column_organize[i++] = "bcm_low";
            interface_column_organize[i++] = "bcm_top";

            /*
             *    基础代谢
             */
            interface_column_organize[i++] = "bmr";
            // bmr is at 87 and this second "calory" at 88; body_age follows at 89, and the five
            // segment impedance evaluations take 90 to 94.
            interface_column_organize[i++] = "calory";

            //身体年龄
            interface_column_organize[i++] = "body_age";
            //身体均衡评价分析_左上肢
            interface_column_organize[i++] = "inter_LeftHandImp";
            //身体均衡评价分析_右上肢
            interface_column_organize[i++] = "inter_RightHandImp";
            //身体均衡评价分析_左下肢
            interface_column_organize[i++] = "inter_LeftFootImp";
            //身体均衡评价分析_右下肢
            interface_column_organize[i++] = "inter_RightFootImp";
            //身体均衡评价分析_躯干
            interface_column_organize[i++] = "inter_TrunkImp";

            /*
             * 血压计相关的
             */
            interface_column_organize[i++] = "sys"; //收缩压
            // The blood pressure group starts with sys at 95, so dias is 96 and pulse ends the
            // group at 99.
            interface_column_organize[i++] = "dias"; //舒张压
            interface_column_organize[i++] = "sys_se"; //收缩压误差标
            interface_column_organize[i++] = "dias_se"; //舒张压误差标
            interface_column_organize[i++] = "pulse"; //脉搏（脉率）

            // Index 100, followed by bmi and its two limits at 101 to 103 and weight_recommend at
            // 104.
            interface_column_organize[i++] = "region_machine_model_name";
            interface_column_organize[i++] = "bmi";
            interface_column_organize[i++] = "bmi_low_limit";
            interface_column_organize[i++] = "bmi_top_limit";
            interface_column_organize[i++] = "weight_recommend";

            // pbf_rate is at 105 and impedance at 106.
            interface_column_organize[i++] = "pbf_rate";
            interface_column_organize[i++] = "impedance";

            // Index 107.
            interface_column_organize[i++] = "inter_bodycomment";


            // The three fat columns take 108 to 110, separate from the mbf triple at 29 to 31.
            interface_column_organize[i++] = "fat"; //脂肪（重量）
            interface_column_organize[i++] = "fat_low"; //脂肪（低）
            interface_column_organize[i++] = "fat_top"; //脂肪（上）


            // These last two entries fill indices 111 and 112, the final slots of the 113-element
            // array.
            interface_column_organize[i++] = "bmi_topmax_limit";
            interface_column_organize[i++] = "pbf_topmax_limit";

            // At this point i is 113, so every slot has been written exactly once.
            return interface_column_organize;
        }
    }
}
