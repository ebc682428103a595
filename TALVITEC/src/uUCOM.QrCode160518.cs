/*
 * Builds a single text payload from measurement values held in the shared inter-data store, writes
 * it out as a QR code image, and supplies the surfaces and helpers used to draw printed result
 * pages. The QR builder reads each value with GetInterData, scales and zero-pads most of them into
 * fixed-width digit runs, appends them after a URL prefix with no separators, ends the text with
 * "@", and hands it to Create_QRCode. Two small checks parse version numbers out of gsu_SYS_Region
 * and the ap_version entry. The two background methods return, through ref parameters, a Graphics
 * that draws either into a metafile file for real printing or into a bitmap for preview, both set
 * to gn_PrintUnit. The text and bar helpers measure in that same unit and add the shared
 * sngCurrentX and sngCurrentY offsets, so they are meant to draw on the Graphics those methods
 * produce.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.IO;
using ZENNENIX;


namespace TALVITEC {
    public sealed partial class uUCOM : uCOM {
        #region Picture_Print_Measure_QRCODE_Create_BCA_160518
        /// <summary>
        /// Every field is read from the inter-data store, so the measurement must already be loaded
        /// there before this is called. Fields are appended in code order, not in the order of
        /// their numbered labels, and a reader can find a field only by its position, so every slot
        /// must keep its width. Most values are multiplied by 10, 100 or 1000 and formatted with a
        /// zero-padded pattern that rounds to a whole number. For example, a weight of 65.3 becomes
        /// 653 and is written "0653", and a ratio of 0.87 times 100 is written "087". A value whose
        /// scaled form has more digits than the pattern, or a negative value, widens its slot and
        /// shifts all later fields.
        /// </summary>
        public void Picture_Print_Measure_QRCODE_Create_BCA_160518(string sMachineCode, string strTempQRFilePath) {
            string sResultCode = string.Empty;
            string sDate = string.Empty;

            // Everything after this prefix and query key is positional text. The base address
            // comes from gsu_SYS_QRCode_Http.
            sResultCode = gsu_SYS_QRCode_Http + "braledor?bcadata=";

            //검사날짜, 시간
            sDate = string.Format("{0:yyMMdd}", CDate(GetInterData("received_date")));
            // The date part is ten digits long. The first format gives the two-digit year, month
            // and day, and this one adds the 24-hour hour and the minutes. received_date is read
            // and converted separately for each half.
            sDate = sDate + string.Format("{0:HHmm}", CDate(GetInterData("received_date"))).Replace(":", "");
            //1. 체성분 ProductNumber
            sResultCode = sResultCode + sMachineCode;
            //2. 체성분 Language
            if (GetInterData("ap_version").Trim() == string.Empty) {
                // When ap_version is blank, the slot gets a six-character default in the
                // two-letter plus four-digit shape that fuGetprotocol_VerCheck splits apart.
                sResultCode = sResultCode + "EN0100";
            } else {
                // The stored value is appended untrimmed and without a length check, so a value
                // that is not six characters long moves every later field.
                sResultCode = sResultCode + GetInterData("ap_version");
            }
            //3. 측정날짜
            sResultCode = sResultCode + sDate;
            //4. 고객ID
            sResultCode = sResultCode + fuFormatSetLengthChar(GetInterData("id_number"), CNU_MATRIX_X_CNT, '*', enm_Direction.Left);
            //5. 성별
            sResultCode = sResultCode + string.Format("{0:0}", CSng(GetInterData("sex")));
            //6. 나이
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("age")));
            //7. 신장
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("height")) * 10);
            //8. 체중
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("weight")) * 10);
            //9. 체중_최소
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("weight_min_limit")) * 10);
            //10. 체중_낮음
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("weight_low_limit")) * 10);
            //11. 체중_표준
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("std_weight")) * 10);
            //12. 체중_높음
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("weight_top_limit")) * 10);
            //13. 체중_최고
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("weight_max_limit")) * 10);
            //14. 체중_권장
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("weight_recommend")) * 10);
            //15. 체지방제외체중
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("lbm_quantity")) * 10);
            //16. 체지방제외체중_낮음
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("lbm_low_limit")) * 10);
            //17. 체지방제외체중_표준
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("lbm_top_limit")) * 10);
            //18. 근육함량
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("muscle_quantity")) * 10);
            //19. 근육함량_부족
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("muscle_min_limit")) * 10);
            //20. 근육함량_낮음
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("muscle_low_limit")) * 10);
            //21. 근육함량_표준
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("muscle_standard")) * 10);
            //22. 근육함량_높음
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("muscle_top_limit")) * 10);
            //23. 근육함량_초과
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("muscle_max_limit")) * 10);
            //24. 체수분
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("tbw_quantity")) * 10);
            //25. 체수분최소
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("tbw_min_limit")) * 10);
            //26. 체수분낮음
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("tbw_low_limit")) * 10);
            //27. 체수분높음
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("tbw_top_limit")) * 10);
            //28. 체수분최고
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("tbw_max_limit")) * 10);
            //29. 단백질
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("protein_quantity")) * 10);
            //30. 단백질_낮음
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("protein_low_limit")) * 10);
            //31. 단백질_높음
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("protein_top_limit")) * 10);
            //32. 무기질
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("mineral_quantity")) * 10);
            //33. 무기질_낮음
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("mineral_low_limit")) * 10);
            //34. 무기질_높음
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("mineral_top_limit")) * 10);
            //35. 골격근량
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("mbf_quantity")) * 10);
            //36. 골격근량최소
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("mbf_min_limit")) * 10);
            //37. 골격근량낮음
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("mbf_low_limit")) * 10);
            //38. 골격근량표준
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("mbf_standard")) * 10);
            //39. 골격근량높음
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("mbf_top_limit")) * 10);
            //40. 골격근량초과
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("mbf_max_limit")) * 10);
            //41. 골량
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("bone_slim")) * 10);
            //42. 골량최소
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("bone_slim_min")) * 10);
            //43. 골량낮음
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("bone_slim_low")) * 10);
            //44. 골량높음
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("bone_slim_top")) * 10);
            //45. 골량최고
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("bone_slim_max")) * 10);
            //46. BMI비만도
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("bmi")) * 10);
            //47. BMI비만도_최소
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("bmi_min_limit")) * 10);
            //48. BMI비만도_낮음
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("bmi_low_limit")) * 10);
            //49. BMI비만도_정상
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("bmi_top_limit")) * 10);
            //50. BMI비만도_과체중
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("bmi_topmax_limit")) * 10);
            //51. BMI비만도_비만
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("bmi_max_limit")) * 10);
            //52. 체지방율
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("pbf_rate")) * 10);
            //53. 체지방율_최소
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("pbf_min_limit")) * 10);
            //54. 체지방율_낮음
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("pbf_low_limit")) * 10);
            //55. 체지방율_표준
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("pbf_top_limit")) * 10);
            //56. 체지방율_표준+
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("pbf_topmax_limit")) * 10);
            //57. 체지방율_비반
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("pbf_max_limit")) * 10);
            //58. 비만허리둘레비율
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("whr_rate")) * 100);
            //59. 비만허리둘레비율_최소
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("whr_min")) * 100);
            //60. 비만허리둘레비율_낮음
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("whr_low")) * 100);
            //61. 비만허리둘레비율_정상
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("whr_top")) * 100);
            //62. 비만허리둘레비율_비만
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("whr_max")) * 100);
            //63. 내장지방면적
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("vsr")) * 1000);
            //64. 내장지방면적_최소
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("VSR_min_limit")) * 1000);
            //65. 내장지방면적_낮음
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("VSR_low_limit")) * 1000);
            //66. 내장지방면적_높음
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("VSR_top_limit")) * 1000);
            //67. 내장지방면적_최고
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("VSR_max_limit")) * 1000);
            //74. 비만판정 체형위험 
            sResultCode = sResultCode + string.Format("{0:0}", CSng(GetInterData("whr_type")));
            //75. 비만판정 체형판정 
            sResultCode = sResultCode + string.Format("{0:00}", CSng(GetInterData("whr_level")));
            //76. 비만판정_VFA%
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("vfa")));
            //77. 비만판정_적정Area%
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("vfa_min")));
            //78. 비만판정_낮음Area%
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("vfa_low")));
            //79. 비만판정_높음Area%
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("vfa_top")));
            //80. 비만판정_최고Area%
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("vfa_max")));
            //81. 부위 별 근육량 - 상체
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("mvf_quantity")) * 10);
            //82. 부위 별 근육량 - 하체
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("msf_quantity")) * 10);
            //83. 이상적 상체 근육량
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("sfm_top")) * 10);
            //84. 세포내수분
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("bcm_in_water")) * 10);
            //85. 세포외수분
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("bcm_out_water")) * 10);
            //86. 체수분비율
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("edema")) * 1000);
            //87. 체수분비율_최소
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("bujong_judge_min")) * 1000);
            //88. 체수분비율_낮음
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("bujong_judge_low")) * 1000);
            //89. 체수분비율_정상
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("bujong_judge_top")) * 1000);
            //90. 체수분비율_초과
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("bujong_judge_max")) * 1000);
            //95.체지방 형
            sResultCode = sResultCode + string.Format("{0:00}", CSng(GetInterData("fat_type")));
            //96.체지방만족 형
            sResultCode = sResultCode + string.Format("{0:00}", CSng(GetInterData("fat_xy")));
            //98.체지방Age
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("body_age")));
            //99.BMR
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("bmr")));
            //100.Calory
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("calory")));
            //102.MBF control
            sResultCode = sResultCode + string.Format("{0:0}", CSng(GetInterData("mbf_control_step")));
            //103.수분균형
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("bcm")) * 10);

            //91. 체중조절단계
            sResultCode = sResultCode + GetInterData("weight_control_value").Replace(" ", "*");
            //92. 근육조절단계
            sResultCode = sResultCode + GetInterData("muscle_control_value").Replace(" ", "*");
            //93. 체지방조절단계
            sResultCode = sResultCode + GetInterData("mbf_control_value").Replace(" ", "*");
            //94. 체지방 제외 체중
            sResultCode = sResultCode + GetInterData("lbm_control_value").Replace(" ", "*");
            //97. 체중 조절값
            if (GetInterData("target_to_control").Equals(string.Empty)) {
                // An empty weight-control target is sent as a sign plus four zeros, five
                // characters in all. A non-empty target is appended exactly as stored, so its own
                // length sets the slot width.
                sResultCode = sResultCode + "+0000";
            } else {
                sResultCode = sResultCode + GetInterData("target_to_control");
            }
            //100. 목표체중과 체중조절값 중 선택된 값
            sResultCode = sResultCode + string.Format("{0:0}", CSng(GetInterData("control_guide_for_me")));
            //101. 필요 운동일
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("week_time_for_calory")));
            // 102.지방량 
            if (CSng(GetInterData("fat")) >= 0) {
                // The fat slot always starts with a sign. Zero and positive values get an explicit
                // "+", so 3.1 gives "+0031". A negative value gets its "-" from the format itself,
                // so -2.5 gives "-0025".
                sResultCode = sResultCode + "+" + string.Format("{0:0000}", CSng(GetInterData("fat")) * 10);
            } else {
                sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("fat")) * 10);
            }
            // 103.지방남는양 fat_low 
            if (GetInterData("fat_low") == string.Empty) {
                // Missing fat limits are written back into the store rather than only substituted
                // here, so later readers of fat_low and fat_top see these defaults too. Once
                // encoded, -10.0 becomes "-0100", which is five characters, and 10.0 becomes
                // "0100".
                SetInterData("fat_low", "-10.0");
            }
            if (GetInterData("fat_top") == string.Empty) {
                SetInterData("fat_top", "10.0");
            }
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("fat_low")) * 10);
            // 104.지방필요양 fat_top 
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("fat_top")) * 10);
            // 105.허리둘레 waist_measurement 
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("waist_measurement")) * 10);
            //106.전신임피던스값    아바타_전신임피던스값 
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("impedance")));
            //107.좌수임피던스값 5Khz
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_5k")));
            //108.우수임피던서값 5Khz
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_5k")));
            //109.좌족임피던스값 5Khz
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_5k")));
            //110.우족임피던서값 5Khz
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_5k")));
            //111.몸통임피던스값 5Khz    
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("trunk_impedance_5k")));
            //112.좌수임피던스값 50Khz
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_50k")));
            //113.우수임피던서값 50Khz
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_50k")));
            //114.좌족임피던스값 50Khz
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_50k")));
            //115.우족임피던서값 50Khz
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_50k")));
            //116.몸통임피던스값 50Khz    
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("trunk_impedance_50k")));
            //117.좌수임피던스값 250Khz
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("left_hand_impedance_250k")));
            //118.우수임피던서값 250Khz
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("right_hand_impedance_250k")));
            //119.좌족임피던스값 250Khz
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("left_foot_impedance_250k")));
            //120.우족임피던서값 250Khz
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("right_foot_impedance_250k")));
            //121.몸통임피던스값 250Khz
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("trunk_impedance_250k")));
            //122.아바타 미용체중(아바타 차 표시 시 [체중/신장^2] 값을 표시한다. )
            sResultCode = sResultCode + string.Format("{0:0000}", CSng(GetInterData("beauty_weight")) * 10);
            //123.영양평가점수
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("total_score")));
            //124.위상각           
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("pa_quantity")) * 10);
            //125.관상눈금 퍼센트
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("slm_graph_percent")));
            //126-1.노인검사 유무
            sResultCode = sResultCode + "1-0000";
            //126-2.단백질 평가
            sResultCode = sResultCode + string.Format("{0:0}", CSng(GetInterData("protein_grade")));
            //126-3.무기질 평가
            sResultCode = sResultCode + string.Format("{0:0}", CSng(GetInterData("mineral_grade")));
            //126-4.부족평가 평가
            sResultCode = sResultCode + string.Format("{0:0}", CSng(GetInterData("bujong_judge")));
            //126-5.근비대 평가
            sResultCode = sResultCode + string.Format("{0:00000}", CSng(GetInterData("muscle_grade_i")));
            //126-6.골격근부족 평가
            sResultCode = sResultCode + string.Format("{0:00000}", CSng(GetInterData("mbf_grade_i")));
            //127. 키성장검사
            //127-1.상태
            if (GetInterData("Kiko_fatXY_ext").Equals(string.Empty)) {
                // The state digit is chosen by whether Kiko_fatXY_ext is empty, but the digit
                // itself comes from kiko_kids_state_ext. With no Kiko_fatXY_ext entry, a fixed 1
                // is written.
                sResultCode = sResultCode + string.Format("{0:0}", 1);
            } else {
                sResultCode = sResultCode + string.Format("{0:0}", CSng(GetInterData("kiko_kids_state_ext")));
            }
            //127-2.체성분fatxy
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("Kiko_fatXY_ext")));
            //127-3.체중
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("weight_for_kiko")));
            //127-4.신장
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("height_for_kiko")));
            //128. BP
            //128-1. SYS
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("sys")));
            //128-2. MEAN
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("mean")));
            //128-3. DIAS
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("dias")));
            //128-4. PULSE
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("pulse")));
            //128-5. PRP
            sResultCode = sResultCode + string.Format("{0:00000}", CSng(GetInterData("prp")));
            //128-4. SYS 95% 수축기혈압 상한치
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("sys_se")));
            //128-5. MEAN 95% 평균동맥압 상한치
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("mean_se")));
            //128-6. DIAS 95%	 확장기혈압 상한치
            sResultCode = sResultCode + string.Format("{0:000}", CSng(GetInterData("dias_se")));
            //129-1. MAIN SET
            if (GetInterData("bca_main_set").Trim().Length == 9) {
                // Only a value that is exactly 9 characters after trimming is used, and the
                // trimmed value is appended. Any other length becomes nine zeros, which keeps
                // this slot at a fixed width.
                sResultCode = sResultCode + GetInterData("bca_main_set").Trim();
            } else {
                sResultCode = sResultCode + "000000000";
            }
            //129-2. DEX MODE
            sResultCode = sResultCode + string.Format("{0:0}", CSng(GetInterData("dex_mode")));
            //129-3. BMR MODE
            sResultCode = sResultCode + string.Format("{0:0}", CSng(GetInterData("bmr_mode")));
            //129-4. IsKgLb
            sResultCode = sResultCode + string.Format("{0:0}", CSng(GetInterData("IsKgLb")));
            // The "@" closes the payload after the last fixed-width field.
            sResultCode = sResultCode + "@";         /* Endcode */

            // Only the file steps are guarded. An exception raised while the string above is being
            // built still reaches the caller, whereas a failure here is logged and swallowed.
            try {
                // Any older image at the same path is deleted before Create_QRCode writes the new
                // one. If the delete throws, Create_QRCode is not called.
                if (File.Exists(strTempQRFilePath)) {
                    System.IO.File.Delete(strTempQRFilePath);
                }
                Create_QRCode(strTempQRFilePath, sResultCode);
            } catch (Exception ex) {
                // The method returns nothing, so the caller cannot tell from here whether the
                // image was written; only the log records a failure.
                fuSaveLog("Picture_Print_Measure_QRCODE_Create_BCA_160518  Create_QRCode", ex);
            }
        }
        #endregion

        /// <summary>
        /// Reads the fourth underscore-separated part of gsu_SYS_Region as a number and reports
        /// true when it is 4 or more. For example, "a_b_c_4" gives true and "a_b_c_3" gives false.
        /// A region with fewer than four parts throws inside the try and yields false, as does any
        /// failing conversion.
        /// </summary>
        public bool fuGet160222_VerCheck() {
            bool bResult = false;

            try {
                string[] sRegionParts = gsu_SYS_Region.Split(new char[] { '_' });
                if (CInt(sRegionParts[3]) >= 4) {
                    bResult = true;
                } else {
                    bResult = false;
                }
            } catch {
                bResult = false;
            }
            return bResult;
        }
        /// <summary>
        /// Splits ap_version into a two-character language code and the number in the next four
        /// characters, returns both through ref and reports true. Characters past the sixth are
        /// ignored. If the value is shorter than six characters, or any step throws, both outputs
        /// are reset to empty and 0 and false is returned, so the outputs are always assigned. For
        /// the default "EN0100" used by the QR builder, the language is "EN" and the number comes
        /// from "0100".
        /// </summary>
        public bool fuGetprotocol_VerCheck(ref string sLanguage, ref int nVersion) {
            bool bResult = false;

            try {
                string sVer = GetInterData("ap_version");

                if (sVer.Length >= 6) {
                    sLanguage = sVer.Substring(0,2);
                    nVersion = CInt(sVer.Substring(2,4));
                    bResult = true;
                } else {
                    sLanguage = string.Empty;
                    nVersion = 0;
                    bResult = false;
                }

            } catch (Exception) {
                sLanguage = string.Empty;
                nVersion = 0;
                bResult = false;
            }
            return bResult;
        }
        #region [print interface]
        //--------------------------------------------------------------------------------------
        // Method   , public bool GetPrintInterfaceBackground( bool ...
        // Date     , 2016-01-25
        // Parameter, bool bIsReal ---> Real Print Picture
        // Parameter, sPrintColorPage ---> Real Print Picture Page Name --- Color
        // Parameter, sPrintBlackPage ---> Real Print Picture Page Name --- Black
        // Parameter, sPrintPreviewPage --->  Preview Picture Page Name
        // Parameter, ref IntPtr hdc     ---> Printer device contxt
        // Parameter, ref Graphics FormGraphics ---> Graphics for cleaning screen
        // Parameter, ref Graphics drawGraph --->Real Printer Graphics
        //                                       Preview Printer Graphics
        // Parameter, ref Metafile  mf   --->Real Printer Metafile
        // Parameter, ref Image imgMain  --->Preview Printer Image
        // Return   , bool               --->processing state
        //--------------------------------------------------------------------------------------
        public bool GetPrintInterfaceBackground(bool bIsReal, string sPrintColorPage, string sPrintBlackPage, string sPrintPreviewPage
                                                , ref IntPtr hdc, ref Graphics FormGraphics
                                                , ref Graphics drawGraph, ref Metafile mf, ref Image imgMain) {
            // In real mode this takes a Graphics and its device context from a throwaway
            // PictureBox, then records drawing into a metafile file at gsu_App_Path plus
            // CSU_REAL_PRINT_WMF_FILE that references that context. In preview mode it loads the
            // preview template into a bitmap and draws on it. Whichever of hdc, FormGraphics, mf,
            // drawGraph and imgMain a mode sets are handed back through ref, so releasing the
            // context and disposing those objects is left to the caller.
            bool bResult = false;
            //Propaties
            string sPrintPage = "";
            PictureBox pBox = new PictureBox();
            //procedure
            try {
                if (bIsReal == true) {
                    #region ' Real print mode '
                    // Any metafile left at this fixed path by an earlier print is deleted before
                    // the new one is created there.
                    if (System.IO.File.Exists(gsu_App_Path + CSU_REAL_PRINT_WMF_FILE) == true) {
                        System.IO.File.Delete(gsu_App_Path + CSU_REAL_PRINT_WMF_FILE);
                    }

                    FormGraphics = pBox.CreateGraphics();
                    hdc = FormGraphics.GetHdc();
                    // The metafile takes its reference device from hdc, which is why a Graphics on
                    // the PictureBox is obtained first.
                    mf = new Metafile(gsu_App_Path + CSU_REAL_PRINT_WMF_FILE, hdc);
                    drawGraph = Graphics.FromImage(mf);
                    //Select Image
                    if (gbu_result_paper_normal == true) {
                        // On normal paper, the colour setting decides between the colour page and
                        // the black page. Each page is looked up in gsu_Img_Print_Path first and
                        // otherwise taken from gsu_Img_Default_Eng_Print_Path. The fallback path
                        // is not checked, so if that file is missing too, Image.FromFile throws
                        // and the method logs and returns false.
                        if (gbu_result_print_color == true) {
                            if (System.IO.File.Exists(gsu_Img_Print_Path + sPrintColorPage) == true) {
                                sPrintPage = gsu_Img_Print_Path + sPrintColorPage;
                            } else {
                                sPrintPage = gsu_Img_Default_Eng_Print_Path + sPrintColorPage;
                            }
                        } else {
                            if (System.IO.File.Exists(gsu_Img_Print_Path + sPrintBlackPage) == true) {
                                sPrintPage = gsu_Img_Print_Path + sPrintBlackPage;
                            } else {
                                sPrintPage = gsu_Img_Default_Eng_Print_Path + sPrintBlackPage;
                            }
                        }
                        // The chosen template is drawn at its own size at the origin of the
                        // metafile, and everything drawn afterwards lands on top of it.
                        drawGraph.DrawImage(Image.FromFile(sPrintPage), 0, 0);
                    } else {
                        // Other paper gets no template; an empty bitmap of the result page size is
                        // drawn instead.
                        drawGraph.DrawImage(new Bitmap(CNU_RESULT_PAGE_WIDTH, CNU_RESULT_PAGE_HEIGHT), 0, 0);
                    }
                    //Initialize
                    drawGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    bResult = true;
                    #endregion
                } else {
                    #region ' Preview print mode '
                    //Select Image
                    if (System.IO.File.Exists(gsu_Img_Print_Path + sPrintPreviewPage) == true) {
                        // Preview looks up the page the same way, but unlike real mode it checks
                        // the chosen path before loading it.
                        sPrintPage = gsu_Img_Print_Path + sPrintPreviewPage;
                    } else {
                        sPrintPage = gsu_Img_Default_Eng_Print_Path + sPrintPreviewPage;
                    }
                    if (System.IO.File.Exists(sPrintPage) == true) {
                        // The template is read through a read-only FileStream, which is closed
                        // right after the image is created from it.
                        FileStream fStream = new FileStream(sPrintPage, FileMode.Open, FileAccess.Read);
                        // The loaded image is cast to Bitmap, so a template in a non-raster format
                        // makes the cast throw, and the method returns false.
                        imgMain = (Bitmap)Image.FromStream(fStream);
                        fStream.Close();
                        bResult = true;
                    } else {
                        // A missing template still yields a 1-by-1 bitmap and a working drawGraph,
                        // so the caller gets a usable surface, but the result is false.
                        imgMain = new Bitmap(1, 1, PixelFormat.Format32bppPArgb);
                        bResult = false;
                    }
                    ((Bitmap)imgMain).SetResolution(gn_BitXResol, gn_BitXResol);
                    drawGraph = Graphics.FromImage(imgMain);
                    drawGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    drawGraph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    #endregion
                }
                //Ser scale
                drawGraph.PageUnit = gn_PrintUnit;
                // drawGraph now uses gn_PrintUnit, the same unit the text helpers below measure
                // in, so measured sizes and drawing positions agree.
                drawGraph.ScaleTransform(1, 1);
            } catch (Exception ex) {
                fuSaveLog("GetPrintInterfaceBackground", ex);
                // After an exception, the ref outputs keep whatever had been assigned before the
                // failure. A false result can therefore come with a device context already taken
                // or a metafile already created.
                bResult = false;
            } finally {
                // The PictureBox is disposed on every path, whether setup succeeded or failed.
                if (fuIsAssigned(pBox)) {
                    pBox.Dispose();
                }
            }
            return bResult;
        }
        /// <summary>
        /// Same two-mode setup as GetPrintInterfaceBackground, but without a template. In real mode
        /// both paper settings draw an empty bitmap of the study page size. Preview mode draws on a
        /// fresh blank bitmap of that size, with resolution taken from gn_BitXResol and
        /// gn_BitYResol. Preview therefore always reports true, and only an exception makes the
        /// result false.
        /// </summary>
        public bool GetPrintStudyBackground(bool bIsReal
                                    , ref IntPtr hdc, ref Graphics FormGraphics
                                    , ref Graphics drawGraph, ref Metafile mf, ref Image imgMain) {
            bool bResult = false;
            PictureBox pBox = new PictureBox();
            //procedure
            try {
                if (bIsReal == true) {
                    #region ' Real print mode '
                    if (System.IO.File.Exists(gsu_App_Path + CSU_REAL_PRINT_WMF_FILE) == true) {
                        System.IO.File.Delete(gsu_App_Path + CSU_REAL_PRINT_WMF_FILE);
                    }
                    FormGraphics = pBox.CreateGraphics();
                    hdc = FormGraphics.GetHdc();
                    mf = new Metafile(gsu_App_Path + CSU_REAL_PRINT_WMF_FILE, hdc);
                    drawGraph = Graphics.FromImage(mf);
                    //Select Image
                    if (gbu_result_paper_normal == true) {
                        drawGraph.DrawImage(new Bitmap(CNU_RESULT_STUDY_WIDTH, CNU_RESULT_STUDY_HEIGHT), 0, 0);
                    } else {
                        drawGraph.DrawImage(new Bitmap(CNU_RESULT_STUDY_WIDTH, CNU_RESULT_STUDY_HEIGHT), 0, 0);
                    }
                    //Initialize
                    drawGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    bResult = true;
                    #endregion
                } else {
                    #region ' Preview print mode '
                    //Select Image
                    imgMain = new Bitmap(CNU_RESULT_STUDY_WIDTH, CNU_RESULT_STUDY_HEIGHT, PixelFormat.Format32bppPArgb);
                    ((Bitmap)imgMain).SetResolution(gn_BitXResol, gn_BitYResol);
                    drawGraph = Graphics.FromImage(imgMain);
                    drawGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    bResult = true;
                    #endregion
                }
                //Ser scale
                drawGraph.PageUnit = gn_PrintUnit;
                drawGraph.ScaleTransform(1, 1);
            } catch (Exception ex) {
                fuSaveLog("GetPrintStudyBackground", ex);
                bResult = false;
            } finally {
                if (fuIsAssigned(pBox)) {
                    pBox.Dispose();
                }
            }
            return bResult;
        }
        /// <summary>
        /// Wraps sData greedily within sngMaxWidth, one line per row, then draws each row with
        /// fuDrawTxtData. Words are split on single spaces, so two spaces in a row give an empty
        /// word. Widths are measured on a private 1-by-1 surface in gn_PrintUnit, independent of
        /// drawGraph. Rows start at drawPoint and step down by the height of the first word. For
        /// example, with "aa bb cc", where "aa bb" fits but "aa bb cc" does not, row 0 is "aa bb "
        /// and row 1 is "cc ".
        /// </summary>
        public void fuDrawTxtData_Area(Graphics drawGraph, PointF drawPoint, Font drawFont, SolidBrush drawBrush, String sData,
                                  Single sngMaxWidth, enm_Align nAlignHor, enm_Align nAlignVer) {
            int i = 0;
            int nFrom = 0;
            int nCount = 0;
            int nRow = 0;
            string sTempData = "";
            Single sngWidth = 0;
            Single sngHeight = 0;
            Single sngLineHeight = 0;
            PointF drawPos = new PointF(0, 0);
            Graphics grapPt = Graphics.FromImage(new Bitmap(1, 1));
            grapPt.PageUnit = gn_PrintUnit;
            grapPt.ScaleTransform(1, 1);
            List<TextData> SplitData = new List<TextData>();

            // String.Split always returns at least one element, so the check below holds even when
            // sData is empty.
            String[] TempList = sData.Split(new char[] { ' ' });
            if (TempList.Length > 0) {
                // The line height is taken from the first word and reused as the step between rows
                // (sngLineHeight).
                sngHeight = grapPt.MeasureString(TempList[0].Trim(), drawFont).Height;

                // In the layout loop, i is the word being tried, nFrom is the first word of the
                // current row, and nRow counts the rows already stored.
                i = 0;
                nFrom = i;
                nCount = TempList.Length;
                nRow = 0;
                sngLineHeight = sngHeight;
                Single TempNewWidth = 0;
                do {
                    sTempData = sTempData + TempList[i] + " ";
                    sngWidth = grapPt.MeasureString(sTempData.Trim(), drawFont).Width;
                    // An empty word adds only a space, which Trim removes, so its width is
                    // expected not to change and it is exempt. For a non-empty word, an unchanged
                    // width ends the loop at once. The words gathered since nFrom are then not
                    // added to SplitData, so they are not drawn.
                    if (!TempList[i].Equals(string.Empty) && TempNewWidth == sngWidth) {
                        break;
                    }
                    // TempNewWidth holds the width of the row so far and is cleared at each new
                    // row, so the comparison above only ever spans one row.
                    TempNewWidth = sngWidth;
                    // The word that overflows is not consumed here: i stays the same, so that word
                    // starts the next line. A single word wider than the limit (i == nFrom) is put on
                    // its own line so the loop still moves forward. Because nCount is the absolute
                    // index i, with nFrom > 0 the line holds words nFrom..i-1.
                    if (sngWidth > sngMaxWidth) {
                        // nCount is set to the index where this row stops. That is the overflowing
                        // word when earlier words exist, or one past it when that word alone is
                        // already too wide.
                        if (i > nFrom) {
                            nCount = i;
                        } else {
                            nCount = i + 1;
                        }
                        sTempData = string.Empty;
                        // The stored row is rebuilt from the original words from nFrom up to but
                        // not including nCount, each followed by a space. It therefore excludes
                        // the overflowing word unless that word stands alone.
                        for (int j = nFrom; j < nCount; j++) {
                            sTempData = sTempData + TempList[j] + " ";
                        }

                        // Each row is placed at drawPoint.Y plus one line height per row already
                        // stored. X is always drawPoint.X, and horizontal alignment is applied
                        // later, row by row.
                        drawPos = new PointF(drawPoint.X, (drawPoint.Y + (sngLineHeight * nRow)));
                        TextData Split = new TextData();
                        Split.sTempData = sTempData;
                        Split.fResPos = drawPos;
                        SplitData.Add(Split);
                        sTempData = string.Empty;
                        nRow++;
                        // The next line starts with the overflowing word, unless that word was
                        // placed alone on this line, in which case i moves past it.
                        i = nCount;
                        TempNewWidth = 0;
                        nFrom = i;
                    } else {
                        // Reaching this point on the last word means it fits, so all words from
                        // nFrom to the end form the final row. Had the last word overflowed, the
                        // branch above would store the earlier words, and the next pass would
                        // handle that word as a row of its own.
                        if (i == (TempList.Length - 1)) {
                            sTempData = string.Empty;
                            for (int v = nFrom; v < TempList.Length; v++) {
                                sTempData = sTempData + TempList[v] + " ";
                            }

                            drawPos = new PointF(drawPoint.X, (drawPoint.Y + (sngLineHeight * nRow)));
                            TextData Split2 = new TextData();
                            Split2.sTempData = sTempData;
                            Split2.fResPos = drawPos;
                            SplitData.Add(Split2);
                        }
                        //Go Next
                        i = i + 1;
                    }
                } while (i < TempList.Length);
                // For middle or bottom vertical alignment, the whole block is lifted by half or
                // all of its total height (row count times line height), so drawPoint marks the
                // block's middle or bottom. nAlignVer is also passed to fuDrawTxtData below, which
                // shifts each row again by its own measured height.
                Single sngTCY = 0;
                if (nAlignVer == enm_Align.Align_Center_TCT50) {
                    sngTCY = (sngLineHeight * SplitData.Count) / 2;
                } else if (nAlignVer == enm_Align.Align_Center_TCT100) {
                    sngTCY = (sngLineHeight * SplitData.Count);
                }
                for (int v = 0; v < SplitData.Count; v++) {
                    fuDrawTxtData(drawGraph, new PointF(SplitData[v].fResPos.X, SplitData[v].fResPos.Y - sngTCY), drawFont, drawBrush, SplitData[v].sTempData, nAlignHor, nAlignVer);
                }
            }
            grapPt.Dispose();
        }
        /// <summary>
        /// Convenience form that aligns left and treats drawPoint as the top-left of the first row.
        /// </summary>
        public void fuDrawTxtData_Area(Graphics drawGraph, PointF drawPoint, Font drawFont, SolidBrush drawBrush, String sData, Single sngMaxWidth) {
            fuDrawTxtData_Area(drawGraph, drawPoint, drawFont, drawBrush, sData, sngMaxWidth, enm_Align.Align_Left, enm_Align.Align_Center_TCT0);
        }
        /// <summary>
        /// Converts drawPoint from an anchor into a top-left position with fuDrawTextAlignPos, then
        /// adds the shared sngCurrentX and sngCurrentY offsets. Every string drawn through here
        /// therefore moves together when those offsets change.
        /// </summary>
        public void fuDrawTxtData(Graphics drawGraph, PointF drawPoint, Font drawFont, SolidBrush drawBrush, String sData, enm_Align nAlignHor, enm_Align nAlignVer) {
            PointF drawPos = fuDrawTextAlignPos(drawPoint, drawFont, drawBrush, sData, nAlignHor, nAlignVer);
            drawPos.X = drawPos.X + sngCurrentX;
            drawPos.Y = drawPos.Y + sngCurrentY;

            drawGraph.DrawString(sData, drawFont, drawBrush, drawPos);
        }
        // Get text position by format
        public PointF fuDrawTextAlignPos(PointF drawPoint, Font drawFont, SolidBrush drawBrush, String sData, enm_Align nAlignHor, enm_Align nAlignVer) {
            // Returns the top-left point at which sData must start so that drawPoint becomes the
            // chosen anchor. Align_Center makes X the middle and Align_Right makes it the right
            // edge; Align_Center_TCT50 makes Y the middle and Align_Center_TCT100 makes it the
            // bottom. Any other value leaves that coordinate unchanged. For example, text 40 units
            // wide at X = 100 starts at 80 when centred and at 60 when right-aligned. The
            // sngCurrent offsets are not added here.
            PointF drawPos = new PointF(0, 0);
            using (Graphics grap = Graphics.FromImage(new Bitmap(1, 1))) {
                grap.PageUnit = gn_PrintUnit;
                grap.ScaleTransform(1, 1);

                switch (nAlignHor) {
                    case enm_Align.Align_Center:
                        drawPos.X = drawPoint.X - grap.MeasureString(sData, drawFont).Width / 2;
                        break;
                    case enm_Align.Align_Right:
                        drawPos.X = drawPoint.X - grap.MeasureString(sData, drawFont).Width;
                        break;
                    case enm_Align.Align_Left:
                        drawPos.X = drawPoint.X;
                        break;
                    default:
                        drawPos.X = drawPoint.X;
                        break;
                }

                switch (nAlignVer) {
                    case enm_Align.Align_Center_TCT50:
                        drawPos.Y = drawPoint.Y - grap.MeasureString(sData, drawFont).Height / 2;
                        break;
                    case enm_Align.Align_Center_TCT100:
                        drawPos.Y = drawPoint.Y - grap.MeasureString(sData, drawFont).Height;
                        break;
                    case enm_Align.Align_Center_TCT0:
                        drawPos.Y = drawPoint.Y;
                        break;
                    default:
                        drawPos.Y = drawPoint.Y;
                        break;
                }
            }
            return drawPos;
        }
        //Draw Bar Line
        public void fuDrawLineData(Graphics drawGraph, Font drawFont, Brush drawBrush, PointF drawStxPoint, PointF drawEtxPoint,
                               Single fBarWidth, Single fPercent, String sData) {

            // Draws a horizontal bar whose length is fPercent of the span between the two points,
            // then its label just past the bar's end. Only the X of drawEtxPoint is used. For
            // example, from X = 10 to X = 110 at 75 percent, the bar is 75 units long and
            // fBarWidth high. fPercent is not clamped, so 150 draws a bar one and a half times the
            // span.
            SizeF drawSize = new SizeF(0, 0);
            //Real DPI calculate size
            drawSize.Width = (drawEtxPoint.X - drawStxPoint.X) * fPercent / 100;
            drawSize.Height = fBarWidth;
            // The bar gets the sngCurrent offsets here. The label point below is built from the
            // unshifted start because fuDrawTxtData adds the same offsets itself.
            PointF starPoint = new PointF(drawStxPoint.X + sngCurrentX, drawStxPoint.Y + sngCurrentY);
            RectangleF tRect = new RectangleF(starPoint, drawSize);
            RectangleF[] DrawRecList = { tRect };
            //draw it
            drawGraph.FillRectangles(drawBrush, DrawRecList);
            // Reassigning the parameter only replaces the local reference, so the caller's brush
            // is left as it was, and the label is always black.
            drawBrush = new System.Drawing.SolidBrush(Color.Black);
            // The label starts one unit to the right of the bar's end and, through
            // Align_Center_TCT50, is vertically centred on the bar.
            PointF drawPos = new PointF(drawStxPoint.X + drawSize.Width + 1, drawStxPoint.Y + drawSize.Height / 2);
            fuDrawTxtData(drawGraph, drawPos, drawFont, (SolidBrush)drawBrush, sData, enm_Align.Align_Left, enm_Align.Align_Center_TCT50);
        }
        #endregion
    }
}
