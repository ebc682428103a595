using System.IO.Ports;
using CPLI_DEVICE;
using ZENNENIX;

namespace CPLU_BCA_X_SCAN_PLUS_950_EN_3_1_00
{
    public partial class uBCA_X_SCAN_PLUS_950_EN_3_1_00 : iDEVICE
    {
        //인터페이스 프로토콜의 출력 순서를 지정합니다.
        //The output order of interface protocol defines.
        public string[] fuGetInterfaceProtocol_adult()
        {
            // Each name's position in the array is its slot in the output order, so `_a` is the
            // only index and every name is written exactly once, top to bottom.
            int _a = 0;
            // The size must equal the number of names below. The list fills all 126 slots, so
            // adding a name without enlarging the array throws IndexOutOfRangeException, and
            // removing one leaves a trailing null.
            string[] _arrData = new string[126];

            // Identity and examination time come first, so any consumer reading by position sees
            // them at slots 0 to 3.
            _arrData[_a++] = "mname";
            _arrData[_a++] = "id_number";

            _arrData[_a++] = "received_date";//검사 시행일
            _arrData[_a++] = "received_time";//검사 시행시간

            _arrData[_a++] = "height";//신장
            _arrData[_a++] = "weight";//체중
            _arrData[_a++] = "age";//나이
            _arrData[_a++] = "sex";//성별

            // From here on, most measures are followed by their reference range, in the order
            // value, low, top. Inserting a field inside a group shifts every later slot.
            _arrData[_a++] = "weight_low_limit";//표준체중 범위 하한
            _arrData[_a++] = "weight_top_limit";//표준체중 범위 상한
            _arrData[_a++] = "std_weight";//표준체중

            _arrData[_a++] = "lbm_quantity";//제지방량
            _arrData[_a++] = "lbm_low_limit";//제지방량 범위 하한
            _arrData[_a++] = "lbm_top_limit";//제지방량 범위 상한

            _arrData[_a++] = "muscle_quantity";//근육량
            _arrData[_a++] = "muscle_low_limit";//근육량 범위 하한
            _arrData[_a++] = "muscle_top_limit";//근육량 범위 상한

            _arrData[_a++] = "bone_slim";//골격근량
            _arrData[_a++] = "bone_slim_low";//골격근량 범위 하한
            _arrData[_a++] = "bone_slim_top";//골격근량 범위 상한

            _arrData[_a++] = "tbw_quantity";//체수분량     
            _arrData[_a++] = "tbw_low_limit";//체수분량 범위 하한
            _arrData[_a++] = "tbw_top_limit";//체수분량 범위 상한

            _arrData[_a++] = "bcm_in_water";//세포내 수분량       
            _arrData[_a++] = "icw_low";//세포내수분 범위 하한
            _arrData[_a++] = "icw_top";//세포내수분 범위 상한

            _arrData[_a++] = "bcm_out_water";//세포외 수분량       
            _arrData[_a++] = "ecw_low";//세포외수분 범위 하한
            _arrData[_a++] = "ecw_top";//세포외수분 범위 상한

            _arrData[_a++] = "protein_quantity";//단백질량   
            _arrData[_a++] = "protein_low_limit";//단백질량 범위 하한
            _arrData[_a++] = "protein_top_limit";//단백질량 범위 상한

            _arrData[_a++] = "mineral_quantity";//무기질량
            _arrData[_a++] = "mineral_low_limit";//무기질량 범위 하한
            _arrData[_a++] = "mineral_top_limit";//무기질량 범위 상한

            _arrData[_a++] = "mbf_quantity";//체지방량
            _arrData[_a++] = "mbf_low_limit";//체지방량 범위 하한
            _arrData[_a++] = "mbf_top_limit";//체지방량 범위 상한

            // These ratios are placed on their own, with no range pair after them.
            _arrData[_a++] = "inter_GraphWeightPercent";//체중의 표준체중대비 비율

            _arrData[_a++] = "inter_GraphBMIPercent";//비만도의 최적위치 비율

            _arrData[_a++] = "inter_GraphPBFPercent";//체지방률 최적위치 비율
            _arrData[_a++] = "inter_GraphSLMPercent";//제지방량 최적위치 비율
            _arrData[_a++] = "inter_GraphSMMPercent";//골격근량 최적위치 비율

            _arrData[_a++] = "whr_level"; //허리-엉덩이 둘레비 a
            _arrData[_a++] = "inter_GraphWHRLevelPercent";//허리-엉덩이 둘레비(Level)의 그래프 비율 

            _arrData[_a++] = "vfa";//내장지방(VFA)레벨 a
            _arrData[_a++] = "inter_GraphVFAPercent";//VFA레벨의 그래프 비율

            _arrData[_a++] = "whr_rate"; //허리-엉덩이 둘레비 b
            _arrData[_a++] = "inter_GraphWHRRatePercent";//허리-엉덩이 둘레비(rate)의 그래프 비율                                                                                                                    

            _arrData[_a++] = "mvf_quantity"; //비유지방식사적합량
            _arrData[_a++] = "msf_quantity"; //유지식사적합량

            // Each segment contributes four slots in the same order: muscle amount, circle-graph
            // ratio, percent, bar-graph ratio. Left hand, right hand, left leg, right leg, then
            // trunk.
            _arrData[_a++] = "left_hand_muscle";//좌측손 근육량       
            _arrData[_a++] = "inter_left_hand_muscle_fir_percent";//좌측손 근육 원그래프
            _arrData[_a++] = "part_left_hand_slm_percent";//좌측손 근육 퍼센트
            _arrData[_a++] = "inter_left_hand_muscle_sec_percent";//좌측손 근육 가로그래프       

            _arrData[_a++] = "right_hand_muscle";//우측손 근육량       
            _arrData[_a++] = "inter_right_hand_muscle_fir_percent";//우측손 근육 원그래프
            _arrData[_a++] = "part_right_hand_slm_percent";//우측손 근육 퍼센트
            _arrData[_a++] = "inter_right_hand_muscle_sec_percent";//우측손 근육 가로그래프       

            _arrData[_a++] = "left_foot_muscle";//좌측다리 근육량       
            _arrData[_a++] = "inter_left_foot_muscle_fir_percent";//좌측다리 근육 원그래프
            _arrData[_a++] = "part_left_foot_slm_percent";//좌측다리 근육 퍼센트
            _arrData[_a++] = "inter_left_foot_muscle_sec_percent";//좌측다리 근육 가로그래프       

            _arrData[_a++] = "right_foot_muscle";//우측다리 근육량       
            _arrData[_a++] = "inter_right_foot_muscle_fir_percent";//우측다리 근육 원그래프
            _arrData[_a++] = "part_right_foot_slm_percent";//우측다리 근육 퍼센트
            _arrData[_a++] = "inter_right_foot_muscle_sec_percent";//우측다리 근육 가로그래프                                                                                                                 

            _arrData[_a++] = "trunk_muscle";//몸통근육량       
            _arrData[_a++] = "inter_trunk_muscle_fir_percent";//몸통 근육 원그래프
            _arrData[_a++] = "part_trunk_slm_percent";//몸통 근육 퍼센트
            _arrData[_a++] = "inter_trunk_muscle_sec_percent";//몸통 근육 가로그래프       

            // These five are extracellular water over total body water, followed by five of
            // extracellular over intracellular water. Both use the order left hand, right hand,
            // left leg, right leg, trunk.
            _arrData[_a++] = "left_hand_edema_ecf"; //좌손 세포외수분/체수분
            _arrData[_a++] = "right_hand_edema_ecf";//우손  세포외수분/체수분
            _arrData[_a++] = "left_foot_edema_ecf"; //좌다리 세포외수분/체수분
            _arrData[_a++] = "right_foot_edema_ecf";//우다리  세포외수분/체수분
            _arrData[_a++] = "trunk_ecf";           //몸통 세포외수분/체수분
            
            _arrData[_a++] = "left_hand_edema_ecw"; //좌손 세포외수분/세포내수분 
            _arrData[_a++] = "right_hand_edema_ecw";//우손 세포외수분/세포내수분 
            _arrData[_a++] = "left_foot_edema_ecw"; //좌다리 세포외수분/세포내수분 
            _arrData[_a++] = "right_foot_edema_ecw";//우다리 세포외수분/세포내수분 
            _arrData[_a++] = "trunk_ecw";           //몸통 세포외수분/세포내수분 

            _arrData[_a++] = "edema"; //불균형지수

            // These names already appear earlier in the list. This block gives them a second,
            // separate position in the output, so they are identified by slot rather than by name.
            _arrData[_a++] = "tbw_quantity";//체수분량     
            _arrData[_a++] = "tbw_low_limit";//체수분량 범위 하한
            _arrData[_a++] = "tbw_top_limit";//체수분량 범위 상한

            _arrData[_a++] = "lbm_quantity";//제지방량
            _arrData[_a++] = "lbm_low_limit";//제지방량 범위 하한
            _arrData[_a++] = "lbm_top_limit";//제지방량 범위 상한

            _arrData[_a++] = "mbf_quantity";//체지방량
            _arrData[_a++] = "mbf_low_limit";//체지방량 범위 하한
            _arrData[_a++] = "mbf_top_limit";//체지방량 범위 상한

            _arrData[_a++] = "muscle_quantity";//근육량
            _arrData[_a++] = "muscle_low_limit";//근육량 범위 하한
            _arrData[_a++] = "muscle_top_limit";//근육량 범위 상한

            _arrData[_a++] = "bone_slim";//골격근량
            _arrData[_a++] = "bone_slim_low";//골격근량 범위 하한
            _arrData[_a++] = "bone_slim_top";//골격근량 범위 상한

            _arrData[_a++] = "protein_quantity";//단백질량   
            _arrData[_a++] = "protein_low_limit";//단백질량 범위 하한
            _arrData[_a++] = "protein_top_limit";//단백질량 범위 상한

            _arrData[_a++] = "mineral_quantity";//무기질량
            _arrData[_a++] = "mineral_low_limit";//무기질량 범위 하한
            _arrData[_a++] = "mineral_top_limit";//무기질량 범위 상한

            // This keeps the value, low, top pattern of the groups above.
            _arrData[_a++] = "bcm"; //체지방제거지수
            _arrData[_a++] = "bcm_low";//체지방제거지수 범위 하한
            _arrData[_a++] = "bcm_top";//체지방제거지수 범위 상한

            _arrData[_a++] = "bmr";//기초대사량
            _arrData[_a++] = "calory";//권장섭취량
            _arrData[_a++] = "body_age";//신체나이

            // The five segment impedances use the same segment order as the muscle and water
            // blocks.
            _arrData[_a++] = "inter_LeftHandImp";//좌측팔 임피던스
            _arrData[_a++] = "inter_RightHandImp";//우측팔 임피던스
            _arrData[_a++] = "inter_LeftFootImp";//좌측다리 임피던스
            _arrData[_a++] = "inter_RightFootImp";//우측다리 임피던스
            _arrData[_a++] = "inter_TrunkImp";//몸통 임피던스
             
            // Blood pressure is followed by pulse, body fat rate and overall impedance in fixed
            // slots 114 to 120.
            _arrData[_a++] = "sys"; //수축기 혈압
            _arrData[_a++] = "dias";//이완기 혈압
            _arrData[_a++] = "sys_se"; //수축기 혈압
            _arrData[_a++] = "dias_se";//이완기 혈압
            _arrData[_a++] = "pulse"; //맥박수 
            _arrData[_a++] = "pbf_rate"; //체지방률
            _arrData[_a++] = "impedance"; //임피던스

            // The comment text and model name sit at slots 121 and 122, just before the BMI group.
            _arrData[_a++] = "inter_bodycomment";         
            _arrData[_a++] = "region_machine_model_name";

            // BMI and its range take the last three slots, 123 to 125, ending exactly at the array
            // size.
            _arrData[_a++] = "bmi";
            _arrData[_a++] = "bmi_low_limit";
            _arrData[_a++] = "bmi_top_limit";

           return _arrData;
        }
    }
}
